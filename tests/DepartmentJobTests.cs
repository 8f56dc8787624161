/*
 * Drives the department management window as a user would, against live rows made by Db. It adds,
 * edits, stops, restarts and deletes departments through the tree, the buttons, a keyboard
 * shortcut and the tree's context menu. After each action the test reads the stored DelState,
 * ParentID or Tel back through Employee_DepartmentBLL, so it checks both the window and what the
 * window saved. The states used are 0 for enabled, 1 for stopped and 2 for deleted.
 */
using System.Linq;
using System.Windows.Forms;
using Sydanix.BLL;
using Xunit;

namespace EmployeeManage.Tests
{
    public class DepartmentJobTests
    {
        /// <summary>
        /// Returns the DataKeyString, a department ID as text, of the AdvTree node kept in each
        /// node's Tag, taken from the one TreeView inside the tree control; Single throws if there
        /// is not exactly one.
        /// </summary>
        static string[] Keys(Control tree)
        {
            return Ui.TreeNodes(tree.Controls.OfType<TreeView>().Single().Nodes)
                .Select(n => ((DevComponents.AdvTree.Node)n.Tag).DataKeyString).ToArray();
        }

        static int State(int id)
        {
            return new Employee_DepartmentBLL().GetModel(id).DelState;
        }

        [Fact]
        public void TreeAddEditStopStartDeleteToggleShortcutsAndMenu()
        {
            string parentName = Db.Unique("总部"), childName = Db.Unique("车间"), newName = Db.Unique("班组");
            int parent = Db.Department(parentName, 1, 0);
            int child = Db.Department(childName, parent, 0);

            Ui.Run(() =>
            {
                var form = new DepartmentManageFrm();
                form.Show();
                Control tree = Ui.Find<Control>(form, "advTree");
                // Clicking the child must give a node whose parent node carries the parent's ID,
                // so the tree nests departments by ParentID.
                Assert.Equal(parent.ToString(), ((DevComponents.AdvTree.Node)Ui.ClickNode(tree, child.ToString(), MouseButtons.Left).Parent.Tag).DataKeyString);

                // With the parent selected, adding opens DepartmentEditFrm with the parent's name
                // filled in, and the saved department must get the parent as its ParentID.
                Ui.ClickNode(tree, parent.ToString(), MouseButtons.Left);
                Ui.Then<DepartmentEditFrm>(edit =>
                {
                    Assert.Equal(parentName, Ui.Find<TextBox>(edit, "txtParentName").Text);
                    Ui.Find<TextBox>(edit, "txtDepartmentName").Text = newName;
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Click(form, "btnAdd");
                int added = (int)Db.Scalar("select ID from dbo.Employee_Department where DepartmentName = @p0", newName);
                Assert.Equal(parent, new Employee_DepartmentBLL().GetModel(added).ParentID);

                // The new department is edited through Ctrl+M on the form, and the Tel typed in
                // the edit window must be stored.
                Ui.ClickNode(tree, added.ToString(), MouseButtons.Left);
                Ui.Then<DepartmentEditFrm>(edit =>
                {
                    Assert.Equal(newName, Ui.Find<TextBox>(edit, "txtDepartmentName").Text);
                    Ui.Find<TextBox>(edit, "txtTel").Text = "0571-1234";
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Raise(form, "OnKeyDown", new KeyEventArgs(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
                Assert.Equal("0571-1234", new Employee_DepartmentBLL().GetModel(added).Tel);

                // Stopping the parent after a Yes to the confirmation stops its whole subtree, so
                // the parent, the child and the added department all end with DelState 1.
                Ui.ClickNode(tree, parent.ToString(), MouseButtons.Left);
                Ui.Answer(DialogResult.Yes);
                Ui.Answer(DialogResult.OK);
                Ui.Click(form, "btnDel");
                Assert.Equal(new[] { 1, 1, 1 }, new[] { State(parent), State(child), State(added) });

                // Starting the child again sets only its own DelState back to 0; the parent stays
                // stopped.
                Ui.ClickNode(tree, child.ToString(), MouseButtons.Left);
                Ui.Answer(DialogResult.OK);
                Ui.Click(form, "btnReuse");
                Assert.Equal(0, State(child));

                // The added department is still stopped. Its context menu lists five entries, and
                // delete sets DelState 2 and takes its node off the tree.
                Ui.ClickNode(tree, added.ToString(), MouseButtons.Left);
                Ui.ClickNode(tree, added.ToString(), MouseButtons.Right);
                ContextMenuStrip menu = tree.Controls.OfType<TreeView>().Single().ContextMenuStrip;
                Assert.Equal(new[] { "添加", "修改", "启用", "停用", "删除" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Ui.Answer(DialogResult.Yes);
                Ui.Answer(DialogResult.OK);
                menu.Items["buttonDelete"].PerformClick();
                Assert.Equal(2, State(added));
                Assert.DoesNotContain(added.ToString(), Keys(tree));

                // The enabled child's menu must hold no entry named buttonDelete; the stub's
                // AttachAsContextMenu drops sub-items that are not Visible.
                Ui.ClickNode(tree, child.ToString(), MouseButtons.Left);
                Ui.ClickNode(tree, child.ToString(), MouseButtons.Right);
                Assert.DoesNotContain("buttonDelete", tree.Controls.OfType<TreeView>().Single().ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Name));

                // btnSearch toggles whether stopped departments show: the first click hides the
                // still-stopped parent, and the second shows it again.
                Ui.Click(form, "btnSearch");
                Assert.DoesNotContain(parent.ToString(), Keys(tree));
                Ui.Click(form, "btnSearch");
                Assert.Contains(parent.ToString(), Keys(tree));
                form.Close();
                // The expected texts come in this order: added, edited, stop confirmation,
                // stopped, started, delete confirmation, deleted.
                Assert.Equal(new[] { "添加成功。", "修改成功。", "确认是否停用部门？", "停用成功", "启用成功", "确认是否删除部门？", "删除成功。" }, Ui.Messages);
            });
        }
    }
}
