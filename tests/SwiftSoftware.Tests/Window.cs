using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SwiftSoftware.Tests
{
    /// <summary>
    /// Runs Form1 on its own UI thread with Application.Run, as Program does, and reaches its
    /// members by reflection from the test thread.
    /// </summary>
    sealed class Window : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>Mono's Windows Forms wants one UI thread, so every window runs on this one.</summary>
        static readonly BlockingCollection<Action> UiThread = new BlockingCollection<Action>();
        readonly ManualResetEventSlim closed = new ManualResetEventSlim();
        public Form1 Form;
        /// <summary>The captions of the dialogs closed while waiting.</summary>
        public readonly List<string> Dialogs = new List<string>();

        static Window()
        {
            var thread = new Thread(() => { foreach (Action window in UiThread.GetConsumingEnumerable()) window(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>The window of the test before, which must have closed to free the UI thread.</summary>
        static Window previous;

        public Window()
        {
            Assert.True(previous == null || previous.closed.IsSet, "The previous test's Form1 did not close and holds the UI thread");
            previous = this;
            DefaultTimeout(500);
            var shown = new ManualResetEventSlim();
            UiThread.Add(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
                closed.Set();
            });
            Assert.True(shown.Wait(20000), "Form1 did not open");
        }

        /// <summary>Sets Form1's silence allowed before a resend or a port change.</summary>
        public static void DefaultTimeout(int milliseconds) => typeof(Form1).GetField("DefaultTimeout", Members).SetValue(null, milliseconds);

        /// <summary>Points the instrument stand-in at a copy of its sample state, or at the given lines.</summary>
        public static string Instrument(params string[] lines)
        {
            string path = Path.GetTempFileName();
            if (lines.Length == 0)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt"), path, true);
            else
                File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("SWIFT_INSTRUMENT", path);
            return path;
        }

        /// <summary>
        /// Runs on the UI thread in its own context, as a click does: without SuppressFlow the
        /// call would run under the test thread's context, culture included.
        /// </summary>
        public T Call<T>(Func<T> f)
        {
            if (!Form.InvokeRequired)
                return f();
            using (ExecutionContext.SuppressFlow())
                return (T)Form.Invoke(f);
        }
        public void Call(Action a) => Call(() => { a(); return 0; });

        public T Field<T>(string name) => Call(() => (T)typeof(Form1).GetField(name, Members).GetValue(Form));
        public void SetField(string name, object value) => Call(() => typeof(Form1).GetField(name, Members).SetValue(Form, value));
        public void Method(string name, params object[] args) => Call(() => typeof(Form1).GetMethod(name, Members).Invoke(Form, args));

        /// <summary>Raises a control's Click event as a click on it does.</summary>
        public void Click(string control) => Call(() => typeof(Control).GetMethod("OnClick", Members).Invoke(Field<Control>(control), new object[] { EventArgs.Empty }));

        public static object Setting(string name)
        {
            Type settings = typeof(Form1).Assembly.GetType("SwiftSoftware.Properties.Settings");
            return settings.GetProperty(name).GetValue(settings.GetProperty("Default").GetValue(null));
        }

        public static string Resource(string name)
        {
            Type resources = typeof(Form1).Assembly.GetType("SwiftSoftware.Properties.Resources");
            return (string)resources.GetProperty(name, Members).GetValue(null);
        }

        /// <summary>The text of a history line, without its date and time.</summary>
        public static string Line(string name) => Resource(name).Replace("{0}", "").Replace("{1}", "").Trim();

        /// <summary>Waits until the condition holds on the UI thread.</summary>
        public void WaitFor(Func<bool> condition, int milliseconds = 20000, string failure = "timed out")
        {
            var watch = Stopwatch.StartNew();
            while (!Call(condition))
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, failure);
                Thread.Sleep(50);
            }
        }

        /// <summary>The forms shown over Form1, such as message boxes; call on the UI thread.</summary>
        IEnumerable<Form> OpenDialogs => Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible);

        /// <summary>
        /// Starts something that shows a dialog, waits for the dialog and closes it, and returns
        /// its caption and the texts of its controls.
        /// </summary>
        public string[] Dialog(Action start)
        {
            Form.BeginInvoke(start);
            Form dialog = null;
            WaitFor(() => (dialog = OpenDialogs.FirstOrDefault()) != null);
            string[] texts = Call(() => new[] { dialog.Text }.Concat(dialog.Controls.Cast<Control>().Select(c => c.Text)).ToArray());
            Close(dialog);
            return texts;
        }

        /// <summary>
        /// Closes a dialog and waits until ShowDialog has returned: it destroys the dialog's
        /// handle once its modal loop has ended. Under Mono that loop can run on after the close,
        /// and a Form1 closed inside it never returns from Application.Run.
        /// </summary>
        void Close(Form dialog)
        {
            string caption = Call(() => { dialog.Close(); return dialog.Text; });
            WaitFor(() => !dialog.IsHandleCreated, 10000, $"The dialog \"{caption}\" did not close");
        }

        /// <summary>
        /// Starts a job and waits for its history line, closing the message boxes it shows on
        /// the way, and returns that line.
        /// </summary>
        public string Run(Action start)
        {
            ListBox history = Field<ListBox>("listBoxHistory");
            int before = Call(() => history.Items.Count);
            Call(start);
            WaitFor(() =>
            {
                foreach (Form dialog in OpenDialogs.ToList())
                {
                    Dialogs.Add(dialog.Text);
                    dialog.Close();
                }
                return history.Items.Count > before;
            });
            return Call(() => (string)history.Items[history.Items.Count - 1]);
        }

        public string Get() => Run(() => Field<Button>("buttonGet").PerformClick());

        /// <summary>Whether Application.Run has returned, as it does once the window closes.</summary>
        public bool Closed => closed.Wait(5000);

        public void Dispose()
        {
            if (closed.IsSet)
                return;
            foreach (Form dialog in Call(() => OpenDialogs.ToList()))
                Close(dialog);
            Form.BeginInvoke(new Action(Form.Close));
            Assert.True(closed.Wait(10000), "Form1 did not close");
        }
    }
}
