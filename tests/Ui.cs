using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dotPicDraw.Tests
{
    /// <summary>
    /// Runs each test body on a UI thread of its own and drives the real Form1 through its
    /// controls: private fields are reached by reflection, events are raised through the controls,
    /// and modal dialogs are answered from a Windows Forms timer while they are shown. A thread of
    /// its own per test matters: Form1_Load's named mutex stays owned by the thread that showed a
    /// window until that thread ends, and Application.Exit leaves a quit message on its thread.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        [ThreadStatic] static List<System.Windows.Forms.Timer> answers;

        /// <summary>Runs body with a new, shown Form1 (made as Program makes it) and closes it afterwards.</summary>
        public static void Run(Action<Form1> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                Form1 form = null;
                try
                {
                    form = new Form1();
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
                catch (Exception e) { error = e; }
                finally
                {
                    try { Close(form); } catch (Exception e) { error = error ?? e; }
                    foreach (var t in answers ?? new List<System.Windows.Forms.Timer>()) t.Dispose();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("the UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread: " + error, error);
        }

        static void Close(Form1 form)
        {
            if (form != null && !form.IsDisposed)
            {
                Set(form, "donotSave", false);
                form.Close();
                form.Dispose();
            }
            Application.DoEvents();
        }

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

        /// <summary>Raises a control's event through its protected On… method, as the control does for a user.</summary>
        public static void Raise(Control c, string method, EventArgs e)
        {
            var m = c.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == 1 &&
                x.GetParameters()[0].ParameterType.IsInstanceOfType(e));
            m.Invoke(c, new object[] { e });
        }

        /// <summary>A click with the mouse: buttons and radio buttons through PerformClick, others through OnClick.</summary>
        public static void Click(object o)
        {
            switch (o)
            {
                case ToolStripItem item: item.PerformClick(); break;
                case IButtonControl b: b.PerformClick(); break;
                case Control c: Raise(c, "OnClick", EventArgs.Empty); break;
            }
            Application.DoEvents();
        }

        public static void Click(Form1 f, string field) => Click(Get<object>(f, field));

        /// <summary>Selects the tab page that holds a tool, as a user does before using it.</summary>
        public static void Tab(Form1 f, string page)
        {
            var p = Get<TabPage>(f, page);
            ((TabControl)p.Parent).SelectedTab = p;
            Application.DoEvents();
        }

        /// <summary>Mouse press on the magnified grid over tile dot (x, y).</summary>
        public static void Press(Form1 f, int x, int y, MouseButtons button = MouseButtons.Left) =>
            Raise(Get<PictureBox>(f, "drawPictureBox"), "OnMouseDown", Over(f, x, y, button, 1));

        /// <summary>Pointer move over the magnified grid to tile dot (x, y).</summary>
        public static void Move(Form1 f, int x, int y, MouseButtons button = MouseButtons.None) =>
            Raise(Get<PictureBox>(f, "drawPictureBox"), "OnMouseMove", Over(f, x, y, button, 0));

        static MouseEventArgs Over(Form1 f, int x, int y, MouseButtons button, int clicks)
        {
            int cell = Get<PictureBox>(f, "drawPictureBox").Width / Get<int>(f, "workSize_Width");
            return new MouseEventArgs(button, clicks, x * cell + cell / 2, y * cell + cell / 2, 0);
        }

        /// <summary>Mouse press on the sheet at pixel (x, y), which picks the tile there.</summary>
        public static void PickTile(Form1 f, int x, int y) =>
            Raise(Get<PictureBox>(f, "selectPictureBox"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        /// <summary>A copy of the whole sheet as it is shown.</summary>
        public static Bitmap Sheet(Form1 f) => new Bitmap(Get<PictureBox>(f, "selectPictureBox").Image);

        public static int Red => Color.Red.ToArgb();

        public static int Argb(Form1 f, int x, int y)
        {
            using (var b = Sheet(f)) return b.GetPixel(x, y).ToArgb();
        }

        /// <summary>Sets the fore colour through the RGB numerics.</summary>
        public static void Fore(Form1 f, Color c)
        {
            Get<NumericUpDown>(f, "redNumericUpDown").Value = c.R;
            Get<NumericUpDown>(f, "greenNumericUpDown").Value = c.G;
            Get<NumericUpDown>(f, "blueNumericUpDown").Value = c.B;
        }

        /// <summary>
        /// Answers the next modal window that match picks out, from a timer, while the code under
        /// test waits in ShowDialog.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = Answer();
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.Visible && !(form is Form1) && match(form))
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>A timer that answers dialogs; whatever is left of them ends with the test.</summary>
        static System.Windows.Forms.Timer Answer()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            (answers = answers ?? new List<System.Windows.Forms.Timer>()).Add(timer);
            return timer;
        }

        /// <summary>Answers the next message box with the given result.</summary>
        public static void AnswerMessage(DialogResult result) =>
            WhenShown(m => m.GetType().Name == "MessageBoxForm", m => m.DialogResult = result);

        /// <summary>
        /// Types a file name into the file dialog behind field and presses its Open/Save button,
        /// until the dialog has closed. Mono's file dialog may report a start folder that does not
        /// exist (a new dialog starts on the desktop, which a CI home lacks); that notice is
        /// dismissed on the way. A null path presses Cancel instead.
        /// </summary>
        public static void AnswerFile(Form1 f, string field, string path)
        {
            var timer = Answer();
            bool answered = false;
            timer.Tick += (s, e) =>
            {
                var dialog = Get<FileDialog>(f, field);
                var form = Get<Form>(dialog, "form");
                var notice = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Visible && o.GetType().Name == "MessageBoxForm");
                if (answered && !form.Visible)
                {
                    timer.Stop();
                }
                else if (notice != null)
                {
                    notice.DialogResult = DialogResult.OK;
                }
                else if (form.Visible)
                {
                    var button = Get<Button>(dialog, path == null ? "cancelButton" : "openSaveButton");
                    if (path != null) Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    button.BeginInvoke((Action)button.PerformClick);
                    answered = true;
                }
            };
            timer.Start();
        }

        /// <summary>Chooses a colour in the colour dialog and presses OK.</summary>
        public static void AnswerColour(Form1 f, Color colour)
        {
            WhenShown(m => m.GetType().Name == "DialogForm", m =>
            {
                var dialog = Get<ColorDialog>(f, "colorDialog");
                Get<Panel>(dialog, "selectedColorPanel").BackColor = colour;
                Get<Button>(dialog, "okButton").PerformClick();
            });
        }
    }
}
