using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop. Modal windows that open meanwhile (message
    /// boxes, dialogs, the main window) are handed to <see cref="OnModal"/>, which may inspect and
    /// drive them; their texts are collected in <see cref="Messages"/>; then they are closed.
    /// </summary>
    public static class Ui
    {
        private static Thread thread;
        private static Form host;
        public static readonly List<string> Messages = new List<string>();
        public static Func<Form, DialogResult> OnModal = form => DialogResult.OK;
        private static readonly HashSet<Form> seen = new HashSet<Form>();

        public static void Run(Action action) => Run<object>(() => { action(); return null; });

        public static T Run<T>(Func<T> func)
        {
            if (thread == null) Start();
            T result = default(T);
            Exception error = null;
            var done = new ManualResetEvent(false);
            host.BeginInvoke((Action)(() => { try { result = func(); } catch (Exception e) { error = e; } finally { done.Set(); } }));
            if (!done.WaitOne(TimeSpan.FromSeconds(120)))
            {
                // A window that never closed: close every window so that the next test finds the thread free.
                host.BeginInvoke((Action)(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList()) f.Close(); }));
                done.WaitOne(TimeSpan.FromSeconds(30));
                throw new TimeoutException("the UI code did not finish: " + string.Join(" | ", Messages));
            }
            if (error != null) throw new TargetInvocationException(error);
            return result;
        }

        /// <summary>Resets the collected messages and the modal handler for the next test.</summary>
        public static void Reset(Func<Form, DialogResult> onModal = null)
        {
            lock (Messages) Messages.Clear();
            OnModal = onModal ?? (form => DialogResult.OK);
        }

        /// <summary>Lets queued window messages (Load, timers, painting) run.</summary>
        public static void Pump(int milliseconds = 300)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Calls a form's private handler, as its control's event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static string AllText(Control control)
        {
            var parts = new List<string> { control.Text };
            foreach (FieldInfo f in control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (f.FieldType == typeof(string) && f.Name.IndexOf("text", StringComparison.OrdinalIgnoreCase) >= 0)
                    parts.Add((string)f.GetValue(control));
            foreach (Control child in control.Controls) parts.Add(AllText(child));
            return string.Join(" ", parts.Where(p => !string.IsNullOrEmpty(p)));
        }

        private static void Start()
        {
            var ready = new ManualResetEvent(false);
            thread = new Thread(() =>
            {
                host = new Form { ShowInTaskbar = false };
                IntPtr handle = host.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += Watch;
                timer.Start();
                ready.Set();
                Application.Run();
            });
            // Ends the UI thread's message loop when xunit unloads the test domain.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                try { host.BeginInvoke((Action)Application.ExitThread); thread.Join(5000); }
                catch (InvalidOperationException) { }
            };
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        private static void Watch(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == host || !form.Visible || !form.Modal || seen.Contains(form)) continue;
                seen.Add(form);
                // Handled from the message queue, so that the timer keeps ticking while OnModal
                // drives this window and the windows it opens in turn.
                host.BeginInvoke((Action)(() => Handle(form)));
            }
        }

        private static void Handle(Form form)
        {
            lock (Messages) Messages.Add(AllText(form));
            DialogResult answer = OnModal(form);
            if (form.IsDisposed || !form.Visible) return;
            form.DialogResult = answer;
            form.Close();
        }
    }
}
