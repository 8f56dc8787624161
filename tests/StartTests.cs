/*
 * Checks that the main window's first menu lists these five entries in order, and that clicking
 * each opens a visible window of the paired form type. Ui.Run queues no handler here, so any modal
 * window this opens fails the test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sydanix.CommonLib;
using Xunit;

namespace EmployeeManage.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowMenuOpensEachWindow()
        {
            Ui.Run(() =>
            {
                Form main = GlobalClass.App;
                ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                var expected = new[] {
                    Tuple.Create("员工查询", typeof(EmployeeManageFrm)),
                    Tuple.Create("部门设置", typeof(DepartmentManageFrm)),
                    Tuple.Create("员工请假查询", typeof(EmployeeLeaveDayManageFrm)),
                    Tuple.Create("员工请假统计", typeof(EmployeeFeeDayFrm)),
                    Tuple.Create("工资发放查询", typeof(EmployeeFeeManageFrm)) };
                // Sequence equality: a missing, extra or reordered entry fails here.
                Assert.Equal(expected.Select(e => e.Item1), menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                foreach (var entry in expected)
                {
                    menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == entry.Item1).PerformClick();
                    // Takes the newest open form as the one the click opened.
                    Form opened = Application.OpenForms.Cast<Form>().Last();
                    Assert.IsType(entry.Item2, opened);
                    Assert.True(opened.Visible);
                    // Closing it keeps Last() pointing at the next click's window.
                    opened.Close();
                }
            });
        }
    }
}
