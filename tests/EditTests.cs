/*
 * Checks the edit commands: undo and redo through two sets of menu items, tile flips, rotations
 * and mirrors, free-angle rotation, clearing with confirmation, and copy/paste between tiles. L
 * draws a four-dot figure in the tile's top-left corner, and AssertRed checks a flat list of x,y
 * pairs for mostly opaque pixels, which lets every transform case state its expected dots.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class EditTests
    {
        [Fact]
        public void TwelveDotsThenTenUndosAndTenRedos()
        {
            // Twelve dots and then ten undos leave only dots 0 and 1, so each press is one undo
            // step and at least ten steps are kept. Ten redos bring back dot 11.
            Run(f =>
            {
                Fore(f, Color.Red);
                for (int i = 0; i < 12; i++) Press(f, i, 0);
                for (int i = 0; i < 10; i++) Click(f, "前に戻すToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 1, 0));
                Assert.Equal(0, Argb(f, 2, 0));
                for (int i = 0; i < 10; i++) Click(f, "やり直すToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 11, 0));
            });
        }

        [Fact]
        public void DrawingAfterUndoKeepsTheUndoneState()
        {
            // After three undos a new dot is drawn. The undone dots must not come back, and a
            // further undo removes only the new dot.
            Run(f =>
            {
                Fore(f, Color.Red);
                for (int i = 0; i < 5; i++) Press(f, i, 0);
                for (int i = 0; i < 3; i++) Click(f, "undoToolStripMenuItem");
                Press(f, 0, 5);
                Assert.Equal(Red, Argb(f, 0, 5));
                Assert.Equal(Red, Argb(f, 1, 0));
                Assert.Equal(0, Argb(f, 2, 0));
                Click(f, "undoToolStripMenuItem");
                Assert.Equal(0, Argb(f, 0, 5));
                Press(f, 1, 5);
                Assert.Equal(Red, Argb(f, 1, 5));
                Assert.Equal(Red, Argb(f, 1, 0));
            });
        }

        [Fact]
        public void DrawingAfterUndoingATransformWorks()
        {
            // The flip maps x to 15 − x, so (0,0) moves to (15,0). Undo puts it back, and drawing
            // must still work afterwards.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 0, 0);
                Click(f, "左右反転ToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 15, 0));
                Click(f, "前に戻すToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 0, 0));
                Press(f, 3, 3);
                Assert.Equal(Red, Argb(f, 3, 3));
            });
        }

        /// <summary>
        /// Dots at (0,0), (1,0), (2,0) and (0,1): a three-dot top row with one dot below its left
        /// end, so every flip or turn moves it to a different position.
        /// </summary>
        static void L(Form1 f)
        {
            Fore(f, Color.Red);
            Press(f, 0, 0);
            Press(f, 1, 0);
            Press(f, 2, 0);
            Press(f, 0, 1);
        }

        /// <summary>
        /// Takes pairs from xy two at a time; an odd count throws on xy[i + 1]. Alpha above 128 is
        /// accepted, not one exact colour.
        /// </summary>
        static void AssertRed(Form1 f, params int[] xy)
        {
            using (var b = Sheet(f))
                for (int i = 0; i < xy.Length; i += 2)
                    Assert.True(b.GetPixel(xy[i], xy[i + 1]).A > 128, $"dot at {xy[i]},{xy[i + 1]}");
        }

        /// <summary>
        /// The flips use x → 15 − x or y → 15 − y. Left 90 maps (x,y) to (y, 15 − x), so (1,0) goes
        /// to (0,14); right 90 maps it to (15 − y, x). The two mirror items keep (0,0) and add
        /// reflected copies.
        /// </summary>
        [Theory]
        [InlineData("左右反転ToolStripMenuItem", new[] { 15, 0, 14, 0, 13, 0, 15, 1 })]
        [InlineData("udToolStripMenuItem", new[] { 0, 15, 1, 15, 2, 15, 0, 14 })]
        [InlineData("左９０度回転ToolStripMenuItem", new[] { 0, 15, 0, 14, 0, 13, 1, 15 })]
        [InlineData("r90ToolStripMenuItem", new[] { 15, 0, 15, 1, 15, 2, 14, 0 })]
        [InlineData("左鏡面ToolStripMenuItem", new[] { 0, 0, 15, 0, 13, 0, 15, 1 })]
        [InlineData("udToolStripMenuItem1", new[] { 0, 0, 0, 15, 2, 15, 0, 14 })]
        public void TileTransformsMoveTheFigure(string item, int[] expected)
        {
            Run(f =>
            {
                L(f);
                Click(f, item);
                AssertRed(f, expected);
            });
        }

        [Fact]
        public void FreeAngleTurnsByTheChosenAngleAboutTheTileCentre()
        {
            // A row of dots from x = 10 to 13 at y = 7 is turned using the combo's default index
            // 7. Afterwards (11,10) is painted and (13,7) is cleared; two l45 turns then bring a
            // dot to (10,4).
            Run(f =>
            {
                Fore(f, Color.Red);
                for (int x = 10; x <= 13; x++) Press(f, x, 7);
                Assert.Equal(7, Get<ToolStripComboBox>(f, "angleToolStripComboBox").SelectedIndex);
                Click(f, "右自由角度回転ToolStripMenuItem");
                AssertRed(f, 11, 10);
                Assert.True(Argb(f, 13, 7) == 0);

                Click(f, "l45ToolStripMenuItem");
                Click(f, "l45ToolStripMenuItem");
                AssertRed(f, 10, 4);
            });
        }

        [Fact]
        public void ClearTileAsksFirst()
        {
            // A No answer leaves the figure in place; a Yes answer clears it.
            Run(f =>
            {
                L(f);
                AnswerMessage(DialogResult.No);
                Click(f, "選択領域全消去ToolStripMenuItem");
                AssertRed(f, 0, 0);
                AnswerMessage(DialogResult.Yes);
                Click(f, "選択領域全消去ToolStripMenuItem");
                Assert.Equal(0, Argb(f, 0, 0));
            });
        }

        [Fact]
        public void CopyAndPasteATileElsewhere()
        {
            // PickTile(20,5) selects the tile starting at x = 16, so the copied dot at (3,4) is
            // pasted at (19,4). The other paste item does the same one tile down.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 3, 4);
                Click(f, "コピーToolStripMenuItem");
                PickTile(f, 20, 5);
                Click(f, "貼付けToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 16 + 3, 4));
                PickTile(f, 5, 20);
                Click(f, "pasteToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 3, 16 + 4));
            });
        }
    }
}
