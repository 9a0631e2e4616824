/*
 * Checks the About box and startup behaviour. A handler reads the product and version labels,
 * which must match the assembly version, and a PDF manual must sit beside the executable. A second
 * Form1 created on its own STA thread must not stay shown while the first keeps running.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;

namespace dotPicDraw.Tests
{
    public class HelpTests
    {
        [Fact]
        public void AboutBoxShowsProductAndVersionAndTheManualIsBesideTheExe()
        {
            Run(f =>
            {
                string product = null, version = null;
                WhenShown(m => m.GetType().Name == "AboutBox1", m =>
                {
                    product = Get<Label>(m, "labelProductName").Text;
                    version = Get<Label>(m, "labelVersion").Text;
                    Click(Get<Button>(m, "okButton"));
                });
                Click(f, "バージョン情報ToolStripMenuItem");
                Assert.Equal("dotPicDraw", product);
                Assert.Equal("バージョン " + typeof(Form1).Assembly.GetName().Version, version);
            });
            // CodeBase is a URI, so it is converted to a local path before the folder is taken.
            string exe = new System.Uri(typeof(Form1).Assembly.CodeBase).LocalPath;
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(exe), "ドットペイント取説.pdf")));
        }

        [Fact]
        public void ASecondWindowClosesItselfWhileTheFirstRuns()
        {
            Run(first =>
            {
                Form1 second = null;
                // shown starts as true, so if the thread fails before checking the form,
                // Assert.False still fails.
                bool shown = true;
                var thread = new Thread(() =>
                {
                    second = new Form1();
                    second.Show();
                    Application.DoEvents();
                    shown = !second.IsDisposed && second.Visible;
                });
                // Windows Forms expects a single-threaded apartment for its windows.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // Join ensures second and shown are read only after the thread has finished
                // writing them.
                thread.Join();
                Assert.NotNull(second);
                Assert.False(shown);
                Assert.True(first.Visible);
            });
        }
    }
}
