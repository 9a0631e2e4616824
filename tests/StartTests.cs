/*
 * Opens a fresh Form1 through Ui.Run and checks its start state: an 800×800 grid, a 256-wide sheet
 * inside displayPanel, both menu strips visible, and the X/Y readout after a pointer move.
 */
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensWithGridSheetMenusAndReadouts()
        {
            Run(f =>
            {
                var grid = Get<PictureBox>(f, "drawPictureBox");
                var sheet = Get<PictureBox>(f, "selectPictureBox");
                Assert.Equal(800, grid.Width);
                Assert.Equal(800, grid.Height);
                Assert.Same(Get<Panel>(f, "displayPanel"), sheet.Parent);
                Assert.Equal(256, sheet.Width);
                Assert.True(Get<MenuStrip>(f, "menuStrip2").Visible);
                Assert.True(Get<MenuStrip>(f, "menuStrip1").Visible);

                // With 50-pixel cells assumed, x 170 and y 220 fall inside column 3, row 4, away
                // from the cell edges.
                Raise(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 3 * 50 + 20, 4 * 50 + 20, 0));
                Assert.Equal("X:3　Y:4", Get<ToolStripTextBox>(f, "positionLabel").Text);
            });
        }
    }
}
