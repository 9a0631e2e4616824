/*
 * Drives Form1 through the Ui helpers to check three things. A tile picked on the sheet decides
 * where grid dots land. The arrow buttons move a tile's dots, wrapping at its edges. Mirror, flip,
 * colour-swap, fill and erase stay within a tile at the sheet's corner. The tile size follows the
 * combo box and the size numerics.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class TileTests
    {
        [Fact]
        public void ClickingTheSheetPicksTheTileAndTheArrowsScrollIt()
        {
            Run(f =>
            {
                Fore(f, Color.Red);
                // Sheet pixel (40, 20) lies in the tile whose top-left pixel is (32, 16), so tile
                // dot (1, 1) shows at sheet pixel (33, 17).
                PickTile(f, 40, 20);
                Press(f, 1, 1);
                Assert.Equal(Red, Argb(f, 33, 17));

                Click(f, "rightButton");
                Assert.Equal(Red, Argb(f, 34, 17));
                Click(f, "upButton");
                // The first step takes tile row 1 to row 0. The second wraps to row 15, which is
                // sheet row 31 (16 + 15).
                Click(f, "upButton");
                Assert.Equal(Red, Argb(f, 34, 31));
                Click(f, "downButton");
                Click(f, "leftButton");
                Assert.Equal(Red, Argb(f, 33, 16));
                // The old spot is cleared, so the arrows move dots rather than copy them.
                Assert.Equal(0, Argb(f, 34, 31));
            });
        }

        [Fact]
        public void ToolsOnTheLastTileOfA24DotSheetKeepToTheSheet()
        {
            Run(f =>
            {
                Click(f, "新規ToolStripMenuItem");
                PickTile(f, 170, 170);
                Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = 1;
                Fore(f, Color.Red);
                Press(f, 10, 10);
                Click(f, "左鏡面ToolStripMenuItem");
                Click(f, "上鏡面ToolStripMenuItem");
                Click(f, "左右反転ToolStripMenuItem");
                Click(f, "上下反転ToolStripMenuItem");
                // The four tools leave red at four points set symmetrically around one centre.
                foreach (var (x, y) in new[] { (250, 250), (253, 250), (250, 253), (253, 253) })
                    Assert.Equal(Red, Argb(f, x, y));

                Click(f, "upButton");
                Click(f, "leftButton");
                Assert.Equal(Red, Argb(f, 249, 249));
                Click(f, "downButton");
                Click(f, "rightButton");
                Assert.Equal(Red, Argb(f, 250, 250));

                Tab(f, "tabPage5");
                // The colour dialog is modal, so its answer is queued on a timer before the click
                // that opens it.
                AnswerColour(f, Color.Red);
                Click(f, "backColorPanel");
                Click(f, "colorChengButton");
                Assert.Equal(Color.White.ToArgb(), Argb(f, 250, 250));
                Click(f, "allTranceButton");

                Tab(f, "tabPage1");
                Click(f, "paintButton");
                Press(f, 1, 1);
                // A fill from dot (1, 1) reaches pixel (255, 255), the last pixel of the 256-wide
                // sheet.
                Assert.Equal(Red, Argb(f, 255, 255));
                // Queued before the click, because the erase asks for confirmation in a message
                // box.
                AnswerMessage(DialogResult.Yes);
                Click(f, "選択領域全消去ToolStripMenuItem");
                Assert.Equal(0, Argb(f, 255, 255));
                Assert.Equal(0, Argb(f, 250, 250));
            });
        }

        [Fact]
        public void TileSizeFromTheComboAndTheNumerics()
        {
            Run(f =>
            {
                Get<ToolStripComboBox>(f, "toolStripComboBox1").SelectedIndex = 2;
                Assert.Equal("32×32", Get<Label>(f, "sizeLabel").Text);
                Assert.Equal(32, Get<NumericUpDown>(f, "xNumericUpDown").Value);
                Fore(f, Color.Red);
                Press(f, 31, 31);
                // With no tile picked, grid dot (31, 31) lands at sheet pixel (31, 31).
                Assert.Equal(Red, Argb(f, 31, 31));

                var x = Get<NumericUpDown>(f, "xNumericUpDown");
                // One down step takes the width from 32 to 24; once xSmallCheckBox is clicked, the
                // next step takes it from 24 to 23.
                x.DownButton();
                Assert.Equal("24×32", Get<Label>(f, "sizeLabel").Text);
                Click(f, "xSmallCheckBox");
                x.DownButton();
                Assert.Equal("23×32", Get<Label>(f, "sizeLabel").Text);
                Get<NumericUpDown>(f, "yNumericUpDown").Value = 15;
                Assert.Equal("23×15", Get<Label>(f, "sizeLabel").Text);
            });
        }
    }
}
