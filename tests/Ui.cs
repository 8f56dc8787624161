using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EmployeeManage.Tests
{
    /// <summary>
    /// Runs test code on one UI thread and answers the modal windows it opens (message boxes and
    /// dialogs), in order, with the handlers a test queued.
    /// </summary>
    static class Ui
    {
        static readonly Control invoker;
        static readonly Queue<Action<Form>> pending = new Queue<Action<Form>>();
        static readonly HashSet<Form> seen = new HashSet<Form>();
        static readonly List<string> unexpected = new List<string>();

        /// <summary>The texts of the message boxes answered so far in this run.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Control created = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-CN");
                // The list windows read UserOperateSetting.xml beside the program, here the test host.
                System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserOperateSetting.xml"),
                    System.IO.Path.Combine(Application.StartupPath, "UserOperateSetting.xml"), true);
                // As Program.Main does: the main window is GlobalClass.App.
                MainFrm main = new MainFrm();
                Sydanix.CommonLib.GlobalClass.App = main;
                main.Show();
                created = new Control();
                created.CreateControl();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { Poll(); };
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = created;
        }

        /// <summary>Runs action on the UI thread; fails if a modal window had no handler left.</summary>
        public static void Run(Action action)
        {
            pending.Clear();
            unexpected.Clear();
            Messages.Clear();
            invoker.Invoke(action);
            Assert.Empty(unexpected);
            Assert.Empty(pending);
        }

        /// <summary>Queues a handler for the next modal window.</summary>
        public static void Then(Action<Form> handler)
        {
            pending.Enqueue(handler);
        }

        /// <summary>Queues an answer to the next message box.</summary>
        public static void Answer(DialogResult result)
        {
            Then(form => form.DialogResult = result);
        }

        /// <summary>Queues a handler for the next modal window, which must be a T.</summary>
        public static void Then<T>(Action<T> handler) where T : Form
        {
            Then(form => handler(Assert.IsType<T>(form)));
        }

        static void Poll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || seen.Contains(form)) continue;
                seen.Add(form);
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                string shown = text != null ? (string)text.GetValue(form) : form.Text;
                if (text != null) Messages.Add(shown);
                if (pending.Count == 0)
                {
                    unexpected.Add(shown);
                    form.DialogResult = DialogResult.Cancel;
                    continue;
                }
                Action<Form> handler = pending.Dequeue();
                form.BeginInvoke(new MethodInvoker(() => handler(form)));
            }
        }

        /// <summary>Finds a control of a form by name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Lets the message loop run queued work (BeginInvoke, layout).</summary>
        public static void Pump()
        {
            Application.DoEvents();
        }
    }
}
