/*
 * Runs the file commands against real files in one temp folder: New and its unsaved-drawing
 * prompt, whole and part save, open and insert, background reset, animation playback and animated
 * GIF save, and the Form3 prompt on quit or close. Dialogs are answered ahead of each click, and
 * saved files are checked after Run returns by loading them with Bitmap or Image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class FileTests
    {
        // One folder kept between runs: Mono's file dialog starts in the last folder it used.
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dotPicDraw-tests")).FullName;
        /// <summary>
        /// A file name the dialogs' filters hide: Mono's file dialog makes thumbnails of the
        /// images in its folder on a thread that can deadlock with its Save/Open button.
        /// </summary>
        string NewFile(string name)
        {
            // The suffix turns all.png into all.png.out. Deleting any earlier file first means the
            // asserts read only what this run wrote; File.Delete does nothing if the file is
            // absent.
            string path = Path.Combine(dir, name + ".out");
            File.Delete(path);
            return path;
        }

        static int Pixel(string file, int x, int y)
        {
            // The bitmap is disposed so that the file is not left open for later tests.
            using (var b = new Bitmap(file)) return b.GetPixel(x, y).ToArgb();
        }

        [Fact]
        public void NewSaveOpenAndInsert()
        {
            string all = NewFile("all.png"), part = NewFile("part.png");
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                // A No answer keeps the drawing. A Yes through the second New item,
                // newToolStripMenuItem1, clears it.
                AnswerMessage(DialogResult.No);
                Click(f, "新規ToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 2, 3));
                AnswerMessage(DialogResult.Yes);
                Click(f, "newToolStripMenuItem1");
                Assert.Equal(0, Argb(f, 2, 3));

                Fore(f, Color.Red);
                Press(f, 2, 3);
                AnswerFile(f, "allSaveFileDialog", all);
                Click(f, "全体保存ToolStripMenuItem");
                AnswerFile(f, "partSaveFileDialog", part);
                Click(f, "部分保存ToolStripMenuItem");
                // No answer is queued before this New, yet the sheet clears.
                Click(f, "新規ToolStripMenuItem");
                Assert.Equal(0, Argb(f, 2, 3));
            });
            // The whole save keeps the dot at (2,3). The part save holds only the 16×16 tile, with
            // the same dot.
            Assert.Equal(Red, Pixel(all, 2, 3));
            using (var b = new Bitmap(part)) Assert.Equal(new Size(16, 16), b.Size);
            Assert.Equal(Red, Pixel(part, 2, 3));

            Run(f =>
            {
                AnswerFile(f, "openFileDialog", all);
                Click(f, "開くToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 2, 3));
                PickTile(f, 200, 5);
                AnswerFile(f, "openFileDialog", part);
                Click(f, "画像挿入ToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 128 + 2, 3));
            });
        }

        [Fact]
        public void BackgroundResetAsksFirst()
        {
            // With a No answer the red dot stays. Each Yes replaces the whole sheet, as (200,200)
            // shows, and choosing black unchecks white.
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                AnswerMessage(DialogResult.No);
                Click(f, "白ToolStripMenuItem");
                Assert.Equal(Red, Argb(f, 2, 3));
                Click(f, "白ToolStripMenuItem");
                AnswerMessage(DialogResult.Yes);
                Click(f, "白ToolStripMenuItem");
                Assert.Equal(Color.White.ToArgb(), Argb(f, 2, 3));
                Assert.Equal(Color.White.ToArgb(), Argb(f, 200, 200));
                AnswerMessage(DialogResult.Yes);
                Click(f, "黒ToolStripMenuItem");
                Assert.Equal(Color.Black.ToArgb(), Argb(f, 100, 100));
                Assert.False(Get<ToolStripMenuItem>(f, "白ToolStripMenuItem").Checked);
                AnswerMessage(DialogResult.Yes);
                // After the transparent reset, drawing must still paint normally.
                Click(f, "透明ToolStripMenuItem");
                Assert.Equal(0, Argb(f, 100, 100));
                Fore(f, Color.Red);
                Press(f, 1, 1);
                Assert.Equal(Red, Argb(f, 1, 1));
            });
        }

        [Fact]
        public void AnimationPlaysTheTilesAndSavesAnAnimatedGif()
        {
            string gif = NewFile("anime.gif");
            Run(f =>
            {
                Fore(f, Color.Red);
                // Tile t starts at x = 16t and gets a dot at tile-relative (t,t). Each frame
                // therefore has its dot in a different place.
                for (int t = 0; t < 3; t++)
                {
                    PickTile(f, t * 16 + 1, 1);
                    Press(f, t, t);
                }
                Get<NumericUpDown>(f, "animePiceCount").Value = 3;
                Get<NumericUpDown>(f, "speedNumericUpDown").Value = 10;
                Click(f, "animeButton");
                var timer = Get<System.Windows.Forms.Timer>(f, "timer");
                // Messages are pumped for up to about 2 s (200 × 10 ms) until the animation timer
                // stops by itself. The last frame shown is the third tile, with its dot at (2,2).
                for (int i = 0; i < 200 && timer.Enabled; i++) { Thread.Sleep(10); Application.DoEvents(); }
                Assert.False(timer.Enabled);
                using (var frame = new Bitmap(Get<PictureBox>(f, "animePictureBox").Image))
                    Assert.Equal(Red, frame.GetPixel(2, 2).ToArgb());

                AnswerFile(f, "aniSaveFileDialog", gif);
                Click(f, "aniGifToolStripMenuItem");
                Assert.NotNull(Get<PictureBox>(f, "gifPictureBox").Image);
            });
            using (var image = Image.FromFile(gif))
            {
                // The GIF must hold three frames, and frame 1 must have its red dot at (1,1). The
                // colour check allows for small rounding in the GIF's colours.
                Assert.Equal(3, image.GetFrameCount(FrameDimension.Time));
                image.SelectActiveFrame(FrameDimension.Time, 1);
                var dot = new Bitmap(image).GetPixel(1, 1);
                Assert.True(dot.R > 240 && dot.G == 0 && dot.B == 0, dot.ToString());
            }
        }

        [Fact]
        public void QuitWithAnUnsavedPictureAsksAndYesSaves()
        {
            string saved = NewFile("quit.png");
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                // button1 on Form3 is pressed, and the save dialog receives the path, so quitting
                // saves the picture and then closes or hides the form.
                WhenShown(m => m is Form3, m => Click(Get<Button>(m, "button1")));
                AnswerFile(f, "allSaveFileDialog", saved);
                Click(f, "終了ToolStripMenuItem");
                Assert.True(f.IsDisposed || !f.Visible);
            });
            Assert.Equal(Red, Pixel(saved, 2, 3));
        }

        [Fact]
        public void QuitSaysYesThenCancelsTheSaveAndTheOpenedFileStays()
        {
            string opened = NewFile("opened.png");
            // Writes a blank 256×256 PNG and records its bytes. Cancelling the save dialog must
            // not write the drawing into the opened file.
            using (var b = new Bitmap(256, 256)) b.Save(opened, ImageFormat.Png);
            byte[] bytes = File.ReadAllBytes(opened);
            Run(f =>
            {
                AnswerFile(f, "openFileDialog", opened);
                Click(f, "開くToolStripMenuItem");
                Fore(f, Color.Red);
                Press(f, 2, 3);
                WhenShown(m => m is Form3, m => Click(Get<Button>(m, "button1")));
                AnswerFile(f, "allSaveFileDialog", null);
                Click(f, "終了ToolStripMenuItem");
                Assert.True(f.Visible);
            });
            Assert.Equal(bytes, File.ReadAllBytes(opened));
        }

        [Fact]
        public void ClosingTheWindowAsksStaysOpenWhenTheSaveIsCancelledAndNoSavesNothing()
        {
            Run(f =>
            {
                Fore(f, Color.Red);
                Press(f, 2, 3);
                // First close: Yes, then a cancelled save dialog, keeps the form open. Second
                // close: button2 closes without saving, and button3 is hidden on this prompt.
                WhenShown(m => m is Form3, m => Click(Get<Button>(m, "button1")));
                AnswerFile(f, "allSaveFileDialog", null);
                f.Close();
                Assert.True(f.Visible);

                Form3 asked = null;
                WhenShown(m => m is Form3, m => { asked = (Form3)m; Click(Get<Button>(m, "button2")); });
                f.Close();
                Assert.NotNull(asked);
                Assert.False(asked.button3.Visible);
                Assert.True(f.IsDisposed || !f.Visible);
            });
        }
    }
}
