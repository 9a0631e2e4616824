/*
 * Drives a Form1 with pointer presses, moves and control clicks, then reads the drawing sheet's
 * pixels back to check each drawing tool: dots, lines and shapes, dashed and rounded outlines,
 * polygons and stars, free polygons, flood fill, clip-out, blur, text, and stamped spiral and
 * cylinder shapes. Press and Move coordinates land on the same sheet pixels that Argb reads, and
 * most checks stay inside the 16×16 tile at the origin. Painted, Pixels and Count turn a bitmap
 * into a count of non-transparent pixels or a row-major ARGB array, so whole areas and whole
 * previews can be compared.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class DrawTests
    {
        /// <summary>
        /// Counts pixels with nonzero alpha in a square of the sheet and disposes the sheet bitmap
        /// afterwards. The defaults cover the 16×16 tile at the origin; passing size 256 widens the
        /// count to the whole area the tests can reach, which shows whether anything landed outside
        /// the tile.
        /// </summary>
        static int Painted(Form1 f, int left = 0, int top = 0, int size = 16)
        {
            using (var b = Sheet(f)) return Count(b, new Rectangle(left, top, size, size));
        }

        /// <summary>
        /// Flattens a bitmap in row-major order, with x = i % Width and y = i / Width. For a
        /// 16-wide bitmap, i = 35 reads (3, 2). Two arrays are equal only if every pixel matches at
        /// the same position, which is how previews and repeated drawings are compared.
        /// </summary>
        static int[] Pixels(Bitmap b) =>
            Enumerable.Range(0, b.Width * b.Height).Select(i => b.GetPixel(i % b.Width, i / b.Width).ToArgb()).ToArray();

        /// <summary>
        /// Whole-bitmap count, used on stamp preview images whose size the tests do not fix.
        /// </summary>
        static int Count(Bitmap b) => Count(b, new Rectangle(Point.Empty, b.Size));

        /// <summary>
        /// Any colour counts as long as alpha is not zero, so opaque black dots are counted too.
        /// The rectangle must lie inside the bitmap, or GetPixel throws.
        /// </summary>
        static int Count(Bitmap b, Rectangle r) =>
            Enumerable.Range(r.Left, r.Width).Sum(x => Enumerable.Range(r.Top, r.Height).Count(y => b.GetPixel(x, y).A != 0));

        [Fact]
        public void DotsPaintForeAndBackColoursAndTheMiddleButtonPicks()
        {
            // A left press paints the fore colour and a left-button drag paints where it moves. A
            // right press paints the back colour, which the assert shows is black by default, so
            // three pixels are painted.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                Move(f, 4, 3, MouseButtons.Left);
                Press(f, 5, 5, MouseButtons.Right);
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 2, 3));
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 4, 3));
                Assert.Equal(Color.Black.ToArgb(), Argb(f, 5, 5));
                Assert.Equal(3, Painted(f));

                // After switching to the large dot, whose label reads 点(大), one press adds a 3×3
                // block, which gives 3 + 9 painted pixels.
                Click(f, "switchPictureBox");
                Assert.Equal("点(大)", Get<Label>(f, "label11").Text);
                Press(f, 10, 10);
                Assert.Equal(3 + 9, Painted(f));

                // The fore colour is set to blue first, so finding red in the panel afterwards
                // shows that the middle press picked up the red at (2,3).
                Fore(f, Color.Blue);
                Press(f, 2, 3, MouseButtons.Middle);
                Assert.Equal(Color.Red.ToArgb(), Get<Panel>(f, "foreColorPanel").BackColor.ToArgb());
            });
        }

        [Fact]
        public void ThickDotsOnTheSheetsEdgeKeepToTheSheet()
        {
            // A large dot is pressed at a tile corner at each end of the sheet. After picking the
            // tile that holds (255,255), Press(15,15) is tile-relative and lands on sheet pixel
            // (255,255). Each 3×3 block is clipped to its 2×2 part inside the sheet, so 8 pixels
            // in all.
            Run(f =>
            {
                Click(f, "新規ToolStripMenuItem");
                Fore(f, Color.Red);
                Click(f, "switchPictureBox");
                Press(f, 0, 0);
                PickTile(f, 255, 255);
                Press(f, 15, 15);
                foreach (int at in new[] { 0, 1, 254, 255 })
                {
                    // For at = 0 this checks (0,0) and (0,1); for at = 254 it checks (254,254) and
                    // (254,255). Together the loop covers both 2×2 corner blocks.
                    Assert.Equal(Red, Argb(f, at, at < 2 ? 0 : 254));
                    Assert.Equal(Red, Argb(f, at, at < 2 ? 1 : 255));
                }
                // Counting across the whole sheet shows that the clipped dots did not wrap around
                // or spill into other cells.
                Assert.Equal(8, Painted(f, 0, 0, 256));
            });
        }

        [Fact]
        public void ShapesTakeTwoClicksAndARightClickCancels()
        {
            // The line, rectangle and ellipse tools each take a start press and an end press. The
            // assert at (4,1) shows that the line filled the gap between x = 1 and x = 6.
            Run(f =>
            {
                Fore(f, Color.Red);
                Click(f, "lineRadioButton");
                Press(f, 1, 1);
                Move(f, 6, 1);
                Press(f, 6, 1);
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 4, 1));

                Click(f, "fillSqareRadioButton");
                Press(f, 2, 4);
                Press(f, 5, 6);
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 2, 4));
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 5, 6));
                // The filled rectangle includes both clicked corners, (2,4) and (5,6), and stops
                // there, so (6,6) stays empty.
                Assert.Equal(0, Argb(f, 6, 6));

                Click(f, "ellipseRadioButton");
                Press(f, 8, 8);
                Move(f, 14, 14);
                // A move after the first ellipse press already draws a preview into the sheet
                // bitmap. The right press then removes that preview and leaves the 8×8 area empty.
                Assert.NotEqual(0, Painted(f, 8, 8, 8));
                Press(f, 14, 14, MouseButtons.Right);
                Assert.Equal(0, Painted(f, 8, 8, 8));
            });
        }

        [Fact]
        public void DashedLinesLeaveGapsAndRoundCornersCutTheCorner()
        {
            // Index 1 of lineDomainUpDown turns on a dashed style and enables tipNumericUpDown. A
            // dashed line from x = 0 to x = 15 must leave gaps yet cover at least half of the 16
            // cells, hence the 8 to 14 range.
            Run(f =>
            {
                Fore(f, Color.Red);
                Get<DomainUpDown>(f, "lineDomainUpDown").SelectedIndex = 1;
                Assert.True(Get<NumericUpDown>(f, "tipNumericUpDown").Enabled);
                Click(f, "lineRadioButton");
                Press(f, 0, 0);
                Press(f, 15, 0);
                int onLine = Enumerable.Range(0, 16).Count(x => Argb(f, x, 0) != 0);
                Assert.InRange(onLine, 8, 14);

                // Going back to index 0 disables the tip setting again. A round value of 3 then
                // cuts the rectangle's corner at (2,4), while the middle of its left edge, (2,9),
                // stays painted.
                Get<DomainUpDown>(f, "lineDomainUpDown").SelectedIndex = 0;
                Assert.False(Get<NumericUpDown>(f, "tipNumericUpDown").Enabled);
                Get<NumericUpDown>(f, "roundNumericUpDown").Value = 3;
                Click(f, "sqareRadioButton");
                Press(f, 2, 4);
                Press(f, 13, 14);
                Assert.Equal(0, Argb(f, 2, 4));
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 2, 9));
            });
        }

        [Fact]
        public void RoundedRectanglesLandBetweenTheClicksInEitherDirection()
        {
            // Both the outline and filled rounded rectangles are drawn once from (1,1) to (13,10)
            // and once the other way round. The two pixel arrays must match exactly.
            Run(f =>
            {
                Fore(f, Color.Red);
                Get<NumericUpDown>(f, "roundNumericUpDown").Value = 3;
                foreach (var tool in new[] { "sqareRadioButton", "fillSqareRadioButton" })
                {
                    int[][] drawn = new int[2][];
                    for (int way = 0; way < 2; way++)
                    {
                        // A Yes answer is queued only while donotSave reads true, so that New's
                        // unsaved-drawing prompt is answered before the sheet is cleared.
                        if (Get<bool>(f, "donotSave")) AnswerMessage(DialogResult.Yes);
                        Click(f, "新規ToolStripMenuItem");
                        Click(f, tool);
                        Press(f, way == 0 ? 1 : 13, way == 0 ? 1 : 10);
                        Press(f, way == 0 ? 13 : 1, way == 0 ? 10 : 1);
                        using (var b = Sheet(f)) drawn[way] = Pixels(b);
                        // The whole-sheet count must equal the tile count, so the rounded corners
                        // never land outside the 16×16 tile.
                        Assert.Equal(Painted(f, 0, 0, 256), Painted(f));
                    }
                    Assert.NotEqual(0, Painted(f));
                    Assert.Equal(drawn[0], drawn[1]);
                }
            });
        }

        [Fact]
        public void PolygonsAndStarsFollowTheCornerCount()
        {
            // The filled 4-corner polygon is centred on the first press, and the second press sets
            // a vertex 4 dots above it, so the centre (8,8) is covered. The star outline drawn
            // after it leaves its centre empty.
            Run(f =>
            {
                Fore(f, Color.Red);
                Click(f, "fillNkakuRadioButton");
                Get<NumericUpDown>(f, "cornerNumericUpDown").Value = 4;
                Press(f, 8, 8);
                Press(f, 8, 4);
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 8, 8));
                int square = Painted(f);

                AnswerMessage(DialogResult.Yes);
                Click(f, "新規ToolStripMenuItem");
                Click(f, "nkakuRadioButton");
                Click(f, "starCheckBox");
                Assert.True(Get<CheckBox>(f, "starCheckBox").Checked);
                Press(f, 8, 8);
                Move(f, 8, 2);
                Press(f, 8, 2);
                Assert.NotEqual(0, Painted(f));
                Assert.Equal(0, Argb(f, 8, 8));
            });
        }

        [Fact]
        public void FreePolygonFromThePointList()
        {
            // With polyCheckBox on, selecting row i of pointListView and then pressing stores that
            // press as vertex i. Column 1 holds x, so row 1 shows 12 from (12,2).
            Run(f =>
            {
                Fore(f, Color.Red);
                Tab(f, "tabPage2");
                var list = Get<ListView>(f, "pointListView");
                Click(f, "polyCheckBox");
                int[][] points = { new[] { 2, 2 }, new[] { 12, 2 }, new[] { 7, 12 } };
                for (int i = 0; i < points.Length; i++)
                {
                    foreach (ListViewItem item in list.Items) item.Selected = item.Index == i;
                    Press(f, points[i][0], points[i][1]);
                }
                Assert.Equal("12", list.Items[1].SubItems[1].Text);

                // With stalkerCheck on, an orange marker follows the pointer. The fill later
                // removes it from (3,9) while painting the inside of the triangle at (7,6), and
                // the tool drops back to dots.
                Click(f, "stalkerCheck");
                Move(f, 3, 9);
                Assert.Equal(Color.Orange.ToArgb(), Argb(f, 3, 9));

                Click(f, "polyFillButton");
                Press(f, 0, 15);
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 7, 6));
                Assert.Equal(0, Argb(f, 3, 9));
                Assert.True(Get<RadioButton>(f, "dotRadioButton").Checked);

                // resetButton clears only the selected row, which is row 2 after the loop, so row
                // 1 keeps 12. allResetButton zeroes column 2 in every row.
                Click(f, "resetButton");
                Assert.Equal("0", list.Items[2].SubItems[1].Text);
                Assert.Equal("12", list.Items[1].SubItems[1].Text);
                Click(f, "allResetButton");
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal("0", i.SubItems[2].Text));

                // Twenty vertices, none at (0,0), outlined with a gradient over the whole shape.
                Press(f, 3, 3);
                // The gradient option is on tabPage6. Because colours vary along the outline, only
                // nonzero pixels are checked afterwards.
                Tab(f, "tabPage6");
                Click(f, "gradetionCheckBox");
                Tab(f, "tabPage2");
                Click(f, "polyCheckBox");
                for (int i = 0; i < 20; i++)
                {
                    foreach (ListViewItem item in list.Items) item.Selected = item.Index == i;
                    // Rows 0–9 put vertices at (1..10, 2) and rows 10–19 put them at (10..1, 12).
                    // The outline therefore runs down x = 1 through (1,7) and never touches y = 1.
                    Press(f, i < 10 ? 1 + i : 20 - i, i < 10 ? 2 : 12);
                }
                Click(f, "polyLineButton");
                Press(f, 0, 15);
                Assert.NotEqual(0, Argb(f, 1, 7));
                Assert.Equal(0, Argb(f, 2, 1));
                Click(f, "polyCheckBox");
                Move(f, 14, 14);
                Assert.Equal(Color.Orange.ToArgb(), Argb(f, 14, 14));
            });
        }

        [Fact]
        public void FloodFillStaysInsideTheTile()
        {
            // Filling an empty tile at (3,3) paints all 256 tile pixels. The fill stops at the
            // tile edge, so (16,0) in the next cell stays empty.
            Run(f =>
            {
                Fore(f, Color.Red);
                Click(f, "paintButton");
                Press(f, 3, 3);
                Assert.Equal(256, Painted(f));
                Assert.Equal(0, Argb(f, 16, 0));

                Tab(f, "tabPage5");
                // Red is picked again through the colour dialog, then the already red area is
                // filled with that same colour. The 5-second bound checks that a same-colour fill
                // finishes.
                AnswerColour(f, Color.Red);
                Click(f, "foreColorPanel");
                var clock = System.Diagnostics.Stopwatch.StartNew();
                Press(f, 3, 3);
                Assert.True(clock.ElapsedMilliseconds < 5000);
                Assert.Equal(Red, Argb(f, 3, 3));
            });
        }

        [Fact]
        public void ClipOutClearsTheConnectedDotsOfOneColourAndStopsAtOnceOnAnEmptyCell()
        {
            // Red dots at (1,1), (2,1) and (5,5) and a blue dot at (3,1) give a mix of touching
            // and separate dots of two colours.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 1, 1);
                Press(f, 2, 1);
                Press(f, 5, 5);
                Fore(f, Color.Blue);
                Press(f, 3, 1);
                Click(f, "clipButton");

                // A clip press on an empty cell must return at once and remove nothing, so all 4
                // dots remain.
                var clock = System.Diagnostics.Stopwatch.StartNew();
                Press(f, 9, 9);
                Assert.True(clock.ElapsedMilliseconds < 5000);
                Assert.Equal(4, Painted(f));

                // Only (1,1) and the red dot touching it are cleared. The separate red at (5,5)
                // and the blue neighbour at (3,1) stay.
                Press(f, 1, 1);
                Assert.Equal(0, Argb(f, 1, 1));
                Assert.Equal(0, Argb(f, 2, 1));
                Assert.Equal(Color.Red.ToArgb(), Argb(f, 5, 5));
                Assert.Equal(Color.Blue.ToArgb(), Argb(f, 3, 1));
            });
        }

        [Fact]
        public void BlurFillsAnEllipseFadingFromTheForeColour()
        {
            // The two presses bound the ellipse. The centre is almost pure red, its alpha falls
            // towards the edge at (8,3), and the corner (2,2) outside the ellipse stays clear.
            Run(f =>
            {
                Fore(f, Color.Red);
                Click(f, "blurButton");
                Press(f, 2, 2);
                Press(f, 14, 14);
                using (var b = Sheet(f))
                {
                    Assert.InRange(b.GetPixel(8, 8).R, 250, 255);
                    Assert.True(b.GetPixel(8, 8).A > b.GetPixel(8, 3).A);
                    Assert.Equal(0, b.GetPixel(2, 2).A);
                }
            });
        }

        [Fact]
        public void TextIsPreviewedAndPlacedOnTheTile()
        {
            // With the text box still empty, a press brings up a message, answered OK, and paints
            // nothing. After W is typed and the box is clicked, a preview appears.
            Run(f =>
            {
                Fore(f, Color.Red);
                Tab(f, "tabPage3");
                Click(f, "stringCheckBox");
                AnswerMessage(DialogResult.OK);
                Press(f, 0, 0);
                Assert.Equal(0, Painted(f));

                var text = Get<TextBox>(f, "textBox");
                text.Text = "W";
                Click(text);
                Assert.NotNull(Get<PictureBox>(f, "strPictureBox").BackgroundImage);
                // With the shadow on, the stamped text must contain at least one pixel of exactly
                // Gray.
                Click(f, "shadowCheckBox");
                Press(f, 0, 0);
                Assert.NotEqual(0, Painted(f));
                using (var b = Sheet(f))
                    Assert.Contains(Enumerable.Range(0, 256).Select(i => b.GetPixel(i % 16, i / 16).ToArgb()), c => c == Color.Gray.ToArgb());
            });
        }

        [Fact]
        public void SpiralIsPreviewedTurnedAndStamped()
        {
            Run(f =>
            {
                Fore(f, Color.Red);
                Tab(f, "tabPage4");
                Click(f, "spiralRadioButton");
                // preview keeps the image from before LRButton. The check relies on the button
                // installing a new bitmap rather than changing this one.
                var preview = (Bitmap)Get<PictureBox>(f, "spiralPictureBox").BackgroundImage;
                int drawn = Count(preview);
                Assert.NotEqual(0, drawn);
                Click(f, "LRButton");
                var turned = (Bitmap)Get<PictureBox>(f, "spiralPictureBox").BackgroundImage;
                // Mirroring maps x to Width − 1 − x, so pixel 3 moves to Width − 4.
                Assert.Equal(preview.GetPixel(3, 5).ToArgb(), turned.GetPixel(preview.Width - 4, 5).ToArgb());
                // setButton makes the preview the current stamp. After the rotation menu items and
                // moves, a press at (0,0) must still stamp something.
                Click(f, "setButton");
                Click(f, "左９０度回転ToolStripMenuItem");
                Move(f, 1, 1);
                Click(f, "右自由角度回転ToolStripMenuItem");
                Move(f, 2, 2);
                Press(f, 0, 0);
                Assert.NotEqual(0, Painted(f));

                Click(f, "screwRadioButton");
                Assert.NotEqual(0, Count((Bitmap)Get<PictureBox>(f, "spiralPictureBox").BackgroundImage));
                Click(f, "spirographRadioButton");
                Assert.NotEqual(0, Count((Bitmap)Get<PictureBox>(f, "spiralPictureBox").BackgroundImage));
            });
        }

        [Fact]
        public void CylinderIsPreviewedTurnedAndStamped()
        {
            // UDPButton flips vertically, so row 3 moves to Height − 4. setPButton then makes the
            // shape the stamp for the press at (0,0).
            Run(f =>
            {
                Fore(f, Color.Red);
                Tab(f, "tabPage8");
                Click(f, "timberRadioButton");
                var preview = (Bitmap)Get<PictureBox>(f, "polygonPictureBox").BackgroundImage;
                Assert.NotEqual(0, Count(preview));
                Click(f, "UDPButton");
                var turned = (Bitmap)Get<PictureBox>(f, "polygonPictureBox").BackgroundImage;
                Assert.Equal(preview.GetPixel(8, 3).ToArgb(), turned.GetPixel(8, preview.Height - 4).ToArgb());
                Click(f, "setPButton");
                Press(f, 0, 0);
                Assert.NotEqual(0, Painted(f));

                Click(f, "cornRadioButton");
                Assert.NotEqual(0, Count((Bitmap)Get<PictureBox>(f, "polygonPictureBox").BackgroundImage));
            });
        }

        [Fact]
        public void TurningAStampPreviewLeavesTheTileAlone()
        {
            // Each rotate button must change its preview's pixels while the tile keeps exactly its
            // two red dots.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                Press(f, 12, 9);
                // Reads the preview before each click and checks after it. A turn that redrew the
                // tile, or left the preview unchanged, fails here.
                void Turn(string page, string tool, string preview, params string[] turns)
                {
                    Tab(f, page);
                    Click(f, tool);
                    var box = Get<PictureBox>(f, preview);
                    foreach (var turn in turns)
                    {
                        var before = Pixels((Bitmap)box.BackgroundImage);
                        Click(f, turn);
                        Assert.NotEqual(before, Pixels((Bitmap)box.BackgroundImage));
                        Assert.Equal(Red, Argb(f, 2, 3));
                        Assert.Equal(Red, Argb(f, 12, 9));
                        Assert.Equal(2, Painted(f));
                    }
                }
                Turn("tabPage4", "spiralRadioButton", "spiralPictureBox", "LrotateButton", "RrotateButton");
                Turn("tabPage8", "timberRadioButton", "polygonPictureBox", "L90PButton", "R90PButton");
            });
        }
    }
}
