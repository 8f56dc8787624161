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
                // Mono's file dialogs open in the folder they last used; once that folder is gone they
                // first show a message box of their own. Without this file they open beside the tests.
                string dialogs = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config");
                if (System.IO.File.Exists(dialogs)) System.IO.File.Delete(dialogs);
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
            IAsyncResult done = invoker.BeginInvoke(action);
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)))
            {
                // A window that no handler closed: name it, close the modal ones and fail.
                string open = (string)invoker.Invoke(new Func<string>(() => string.Join("; ",
                    Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' modal=" + f.Modal
                        + " visible=" + f.Visible + " seen=" + seen.Contains(f)))));
                while (!done.AsyncWaitHandle.WaitOne(1000))
                {
                    invoker.Invoke(new MethodInvoker(() =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.DialogResult = DialogResult.Cancel;
                    }));
                }
                Assert.True(false, "timed out with open windows: " + open + "; handlers left: " + pending.Count + "; messages: " + string.Join(",", Messages) + "; unexpected: " + string.Join(",", unexpected));
            }
            invoker.EndInvoke(done);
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
                form.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        handler(form);
                    }
                    catch (Exception e)
                    {
                        unexpected.Add(form.Text + ": " + e);
                        if (!form.IsDisposed) form.DialogResult = DialogResult.Cancel;
                    }
                }));
            }
        }

        /// <summary>Finds a control of a form by name.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the toolbar button or menu entry of that name in a form.</summary>
        public static void Click(Control parent, string name)
        {
            ToolStripItem item = AllControls(parent).OfType<ToolStrip>()
                .SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(i => i.Name == name);
            Assert.True(item.Available && item.Enabled, name + " is not available");
            item.PerformClick();
        }

        static IEnumerable<Control> AllControls(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(AllControls));
        }

        /// <summary>Clicks the small button inside a text box (ButtonCustom).</summary>
        public static void ClickCustom(Control textBox)
        {
            textBox.Controls.OfType<Button>().Single().PerformClick();
        }

        /// <summary>Raises a protected On… event method of a control, as the user's action would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            MethodInfo info = null;
            for (Type t = control.GetType(); info == null; t = t.BaseType)
            {
                info = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null);
            }
            info.Invoke(control, new object[] { e });
        }

        /// <summary>Makes a row of a grid current and clicks it.</summary>
        public static void ClickRow(DataGridView gv, int row)
        {
            int column = gv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            gv.CurrentCell = gv.Rows[row].Cells[column];
            Raise(gv, "OnCellClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Index of the first row of a grid's DataTable whose column has that value.</summary>
        public static int RowOf(DataGridView gv, string column, string value)
        {
            for (int i = 0; i < gv.Rows.Count; i++)
            {
                if (((System.Data.DataRowView)gv.Rows[i].DataBoundItem)[column].ToString() == value) return i;
            }
            throw new InvalidOperationException(value + " is not in the list");
        }

        /// <summary>Clicks a node of a tree (DevComponents.AdvTree) by its DataKey, with that mouse button.</summary>
        public static TreeNode ClickNode(Control tree, string dataKey, MouseButtons button)
        {
            TreeView inner = tree.Controls.OfType<TreeView>().Single();
            TreeNode node = TreeNodes(inner.Nodes).Single(n => ((DevComponents.AdvTree.Node)n.Tag).DataKeyString == dataKey);
            Raise(inner, "OnMouseDown", new MouseEventArgs(button, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
            Raise(inner, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, button, 1, node.Bounds.X + 2, node.Bounds.Y + 2));
            return node;
        }

        public static IEnumerable<TreeNode> TreeNodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(TreeNodes(n.Nodes)));
        }

        /// <summary>Types a path into an open or save file dialog and confirms it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            Label label = AllControls(dialog).OfType<Label>().First(l => l.Text == "File name:");
            ComboBox name = AllControls(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox))
                .OrderBy(c => Math.Abs(c.Top - label.Top)).First();
            name.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>Runs the message loop until the condition holds or 20 seconds pass.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>Queues picking the employee of that name in the employee picker.</summary>
        public static void PickEmployee(string name)
        {
            Then<SelectForm.SelectEmployeeFrm>(picker =>
            {
                Find<TextBox>(picker, "txtEmployeeName").Text = name;
                DataGridView grid = Find<DataGridView>(picker, "dgvEmployee");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                Find<Button>(picker, "btnOK").PerformClick();
            });
        }

        /// <summary>Queues picking the department with that ID in the department picker.</summary>
        public static void PickDepartment(int id)
        {
            Then<ShowDepartmentFrm>(picker => ClickNode(Find<Control>(picker, "advTree"), id.ToString(), MouseButtons.Left));
        }

        /// <summary>The open window of that type.</summary>
        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }
    }
}
