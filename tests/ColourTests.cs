/*
 * Drives the main drawing form through its colour, gradient, pattern and colour-replacement
 * controls, checking panel colours and pixels of the drawn sheet. Each test works inside Run on
 * the form, finds controls by name with Get, and simulates clicks, control values and canvas
 * presses. A colour dialog's answer is queued with AnswerColour before the click that opens it.
 * Pixel checks compare ToArgb integers, so named and constructed colours with the same channels
 * count as equal.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class ColourTests
    {
        [Fact]
        public void ColourPanelsNumericsSwapAndTransparent()
        {
            Run(f =>
            {
                var fore = Get<Panel>(f, "foreColorPanel");
                var back = Get<Panel>(f, "backColorPanel");
                Tab(f, "tabPage5");
                // The green queued here becomes the back panel's colour once the panel is clicked.
                AnswerColour(f, Color.FromArgb(0, 128, 0));
                Click(back);
                Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), back.BackColor.ToArgb());

                // Transparency 100 shows as the fore alpha, but the fully opaque expected value
                // after Fore shows that setting a colour there replaces the alpha too.
                Get<NumericUpDown>(f, "transparNumericUpDown").Value = 100;
                Assert.Equal(100, fore.BackColor.A);
                Fore(f, Color.FromArgb(10, 20, 30));
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), fore.BackColor.ToArgb());

                // The swap exchanges the two panels, and the green numeric follows the new fore
                // colour, 128.
                Click(f, "colorChengeButton");
                Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), fore.BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), back.BackColor.ToArgb());
                Assert.Equal(128, Get<NumericUpDown>(f, "greenNumericUpDown").Value);

                // Clearing the back colour to alpha 0 also moves the tool from line back to dot.
                Click(f, "lineRadioButton");
                Click(f, "transparentButton");
                Assert.Equal(0, back.BackColor.A);
                Assert.True(Get<RadioButton>(f, "dotRadioButton").Checked);

                AnswerColour(f, Color.Yellow);
                Click(f, "tileBackPanel");
                Assert.Equal(Color.Yellow.ToArgb(), Get<PictureBox>(f, "tilePictureBox").BackColor.ToArgb());
            });
        }

        [Fact]
        public void GradientSettingsAndTheirFill()
        {
            Run(f =>
            {
                // With the first colour red, the preview is strongly red at its left edge and weak
                // in red near its right edge.
                Tab(f, "tabPage6");
                Click(f, "gradetionCheckBox");
                AnswerColour(f, Color.Red);
                Click(f, "firstColorButton");
                Assert.Equal(Color.Red.ToArgb(), Get<Button>(f, "firstColorButton").BackColor.ToArgb());
                using (var g = new Bitmap(Get<Panel>(f, "gradetionPanel").BackgroundImage))
                {
                    Assert.True(g.GetPixel(1, g.Height / 2).R > 200);
                    Assert.True(g.GetPixel(g.Width - 2, g.Height / 2).R < 50);
                }

                var round = Get<Panel>(f, "roundSelectPanel");
                // A left click at (50, 10) on the dial is expected to read 90; scroll value 2 then
                // reads 30.
                Raise(round, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 10, 0));
                Assert.Equal("90", Get<Label>(f, "angleLabel").Text);
                Get<HScrollBar>(f, "hScrollBar").Value = 2;
                Assert.Equal("30", Get<Label>(f, "angleLabel").Text);
                // Put back to 0 before the fills below.
                Get<HScrollBar>(f, "hScrollBar").Value = 0;

                Tab(f, "tabPage1");
                Click(f, "fillSqareRadioButton");
                // The rectangle from (0, 0) to (15, 3) takes the gradient: red at the left, opaque
                // with little red at column 15.
                Press(f, 0, 0);
                Press(f, 15, 3);
                using (var b = Sheet(f))
                {
                    Assert.True(b.GetPixel(0, 1).R > 200);
                    Assert.True(b.GetPixel(15, 1).R < 50 && b.GetPixel(15, 1).A == 255);
                }
                Click(f, "fillEllipseRadioButton");
                // Both corners share row 12, so a flat ellipse must still leave a non-zero pixel
                // at (5, 12).
                Press(f, 2, 12);
                Press(f, 9, 12);
                Assert.NotEqual(0, Argb(f, 5, 12));

                Tab(f, "tabPage6");
                // Swapping the gradient colours moves red into the second slot.
                Click(f, "gradeChengeButton");
                Assert.Equal(Color.Red.ToArgb(), Get<Button>(f, "secondColorButton").BackColor.ToArgb());
                // Centre mode swaps the angle dial for the position panel; a click at (60, 60)
                // reads 8.
                Click(f, "centerRadioButton");
                Assert.True(Get<Panel>(f, "posSelectPanel").Visible);
                Assert.False(round.Visible);
                Raise(Get<Panel>(f, "posSelectPanel"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 60, 60, 0));
                Assert.Equal("8", Get<Label>(f, "gradetionPosLabel").Text);
            });
        }

        [Fact]
        public void PatternFillUsesTheChosenHatch()
        {
            Run(f =>
            {
                Fore(f, Color.Red);
                Tab(f, "tabPage7");
                var list = Get<ListView>(f, "patternListView");
                // With 41 hatch entries, the preview for entry 4 holds only black and red over its
                // 16×16 corner.
                Assert.Equal(41, list.Items.Count);
                list.Items[4].Selected = true;
                using (var p = new Bitmap(Get<Panel>(f, "patternPanel").BackgroundImage))
                    Assert.Equal(new[] { Color.Black.ToArgb(), Color.Red.ToArgb() }, Colours(p, 16));
                // Turning the pattern on turns the gradient off.
                Click(f, "patternCheckBox");
                Assert.False(Get<CheckBox>(f, "gradetionCheckBox").Checked);

                Tab(f, "tabPage1");
                Click(f, "fillSqareRadioButton");
                Press(f, 0, 0);
                Press(f, 15, 15);
                using (var b = Sheet(f))
                    Assert.Equal(new[] { Color.Black.ToArgb(), Color.Red.ToArgb() }, Colours(b, 16));

                list.Items[32].Selected = true;
                using (var p = new Bitmap(Get<Panel>(f, "patternPanel").BackgroundImage))
                using (var expected = new Bitmap(8, 8))
                {
                    using (var g = Graphics.FromImage(expected))
                    using (var hatch = new HatchBrush(HatchStyle.DottedDiamond, Color.Red, Color.Black))
                        g.FillRectangle(hatch, 0, 0, 8, 8);
                    // Each of the 64 indices maps to (i % 8, i / 8), so entry 32's preview must
                    // equal a DottedDiamond hatch of red over black pixel for pixel.
                    Assert.All(Enumerable.Range(0, 64), i => Assert.Equal(expected.GetPixel(i % 8, i / 8).ToArgb(), p.GetPixel(i % 8, i / 8).ToArgb()));
                }
            });
        }

        [Fact]
        public void ReplaceAndClearTheBackColourExactlyOrWithinARange()
        {
            Run(f =>
            {
                Fore(f, Color.Red);
                // (1, 1) and (2, 2) are drawn with the right button and (3, 3) with red; only the
                // first two turn blue, so the replacement targets what the right button drew.
                Press(f, 1, 1, MouseButtons.Right);
                Press(f, 2, 2, MouseButtons.Right);
                Press(f, 3, 3);
                Tab(f, "tabPage5");
                AnswerColour(f, Color.FromArgb(0, 0, 255));
                Click(f, "chengColorPanel");
                Click(f, "colorChengButton");
                Assert.Equal(Color.Blue.ToArgb(), Argb(f, 1, 1));
                Assert.Equal(Color.Blue.ToArgb(), Argb(f, 2, 2));
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 3, 3));

                Fore(f, Color.FromArgb(101, 102, 100));
                Press(f, 4, 4);
                Fore(f, Color.FromArgb(104, 100, 100));
                Press(f, 5, 5);
                // With back colour (100, 100, 100) and range 2, (101, 102, 100) is within 2 and is
                // cleared, while (104, 100, 100) differs by 4 and stays; afterwards the range is
                // back at 0 and no Form2 remains open.
                AnswerColour(f, Color.FromArgb(100, 100, 100));
                Click(f, "backColorPanel");
                Get<NumericUpDown>(f, "colorValueUpDown").Value = 2;
                Click(f, "allTranceButton");
                Assert.Equal(0, Argb(f, 4, 4));
                Assert.Equal(Color.FromArgb(104, 100, 100).ToArgb(), Argb(f, 5, 5));
                Assert.Equal(0, Get<NumericUpDown>(f, "colorValueUpDown").Value);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), x => x is Form2);

                // Once the back colour is transparent, the untouched (8, 8) and the cleared (4, 4)
                // both become blue.
                Click(f, "transparentButton");
                Tab(f, "tabPage5");
                Click(f, "colorChengButton");
                Assert.Equal(Color.Blue.ToArgb(), Argb(f, 8, 8));
                Assert.Equal(Color.Blue.ToArgb(), Argb(f, 4, 4));
            });
        }

        /// <summary>
        /// Returns the distinct ARGB values of the top-left size×size square in ascending order, so
        /// comparisons ignore where each colour lies.
        /// </summary>
        static int[] Colours(Bitmap b, int size) =>
            Enumerable.Range(0, size * size).Select(i => b.GetPixel(i % size, i / size).ToArgb()).Distinct().OrderBy(c => c).ToArray();
    }
}
