using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dotPicDraw.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread and drives the real Form1 through its
    /// controls: private fields are reached by reflection, events are raised through the controls.
    /// </summary>
    public static class Ui
    {
        static readonly Thread thread;
        static readonly Queue<Action> work = new Queue<Action>();

        static Ui()
        {
            thread = new Thread(() =>
            {
                while (true)
                {
                    Action a;
                    lock (work)
                    {
                        while (work.Count == 0) Monitor.Wait(work);
                        a = work.Dequeue();
                    }
                    a();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs body with a new, shown Form1 and closes it afterwards.</summary>
        public static void Run(Action<Form1> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            lock (work)
            {
                work.Enqueue(() =>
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
                        done.Set();
                    }
                });
                Monitor.Pulse(work);
            }
            if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
        }

        static void Close(Form1 form)
        {
            if (form == null || form.IsDisposed) return;
            Set(form, "donotSave", false);
            form.Close();
            form.Dispose();
            Application.DoEvents();
        }

        public static T Get<T>(object o, string name)
        {
            var f = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)f.GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
        }

        public static void Raise(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() == typeof(EventArgs) ? typeof(EventArgs) : e.GetType() }, null)
                ?.Invoke(c, new object[] { e });
        }
    }
}
