/*
 * Drives the leave list (add, edit, soft delete, restore, search) and the per-employee leave
 * totals window (query, print preview, Excel export, reset). Leave rows are inserted directly with
 * chosen dates, days, hours, wages and DelState. The status texts, grids and saved records are
 * then checked against the sums those rows must produce.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.DBUtility;
using Xunit;

namespace EmployeeManage.Tests
{
    public class LeaveJobTests
    {
        public LeaveJobTests() { Db.Culture(); }

        /// <summary>
        /// Inserts one leave row directly with a comb GUID. Every date column gets the created
        /// value, and DelState defaults to 0.
        /// </summary>
        static string Leave(string man, DateTime created, int days, int hours, decimal wage, int delState = 0)
        {
            string id = CombGUID.NewComb().ToString();
            Db.Scalar("insert into dbo.Employee_LeaveDay (ID, LeaveMan, LeaveStartDate, LeaveEndDate, Days, Hours, WageMoney, ApproveDate, DelState, CreateDate, UpdateDate) "
                + "values (@p0, @p1, @p2, @p2, @p3, @p4, @p5, @p2, @p6, @p2, @p2)", id, man, created, days, hours, wage, delState);
            return id;
        }

        /// <summary>
        /// Sums one column over the grid rows, since the status-bar totals are checked against what
        /// the grid actually shows.
        /// </summary>
        static decimal Sum(DataGridView gv, string column)
        {
            return gv.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells[column].Value));
        }

        [Fact]
        public void LeaveListAddEditRecycleAndSearch()
        {
            string manName = Db.Unique("请"), approverName = Db.Unique("批"), reason = Db.Unique("事假");
            string man = Db.Employee(manName, "1", ""), approver = Db.Employee(approverName, "1", "");
            string reasonId = Db.Const("2员工管理--请假原因", reason);
            // AddDays(1 - Day) goes back to the first of the current month; on the 17th it adds
            // -16 days. The later row is one second before the first of next month.
            string earlier = Leave(man, DateTime.Today.AddDays(1 - DateTime.Today.Day), 1, 2, 30m);
            // registered later this month than the edit below, so above the edited row
            string later = Leave(approver, DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1).AddSeconds(-1), 1, 0, 0m);

            Ui.Run(() =>
            {
                var list = new EmployeeLeaveDayManageFrm();
                list.Show();
                var gv = Ui.Find<DataGridView>(list, "gv");
                Ui.RowOf(gv, "ID", earlier);
                string status = Ui.Find<TextBox>(list, "txtStatus").Text;
                // The status text starts with the row count for the month and includes the Days
                // total as a whole number and the WageMoney total to two decimals.
                Assert.StartsWith("当月共" + gv.Rows.Count + "条记录", status);
                Assert.Contains("天数总计：" + Sum(gv, "Days").ToString("0"), status);
                Assert.Contains("扣工资金额总计：" + Sum(gv, "WageMoney").ToString("0.00"), status);

                // The leave starts today at 09:00 and ends two days later; leaving the end box
                // must fill the day count with 2.
                DateTime start = DateTime.Today.AddHours(9);
                Ui.Then<EmployeeLeaveDayEditFrm>(edit =>
                {
                    var save = Ui.Find<Button>(edit, "btnSave");
                    // 保存 lies inside the window, at the size that a window manager holds it to
                    Assert.True(edit.ClientRectangle.Contains(edit.RectangleToClient(save.RectangleToScreen(save.ClientRectangle))));
                    // The edit window opens at its maximum size.
                    Assert.Equal(edit.MaximumSize, edit.Size);
                    Ui.PickEmployee(manName);
                    Ui.ClickCustom(Ui.Find<TextBox>(edit, "txtLeaveMan"));
                    Ui.PickEmployee(approverName);
                    Ui.ClickCustom(Ui.Find<TextBox>(edit, "txtApproveMan"));
                    Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(edit, "dtLeaveStartDate").Value = start;
                    var end = Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(edit, "dtLeaveEndDate");
                    end.Value = start.AddDays(2);
                    Ui.Raise(end, "OnLeave", EventArgs.Empty);
                    Assert.Equal("2", Ui.Find<TextBox>(edit, "integerInputDays").Text);
                    Ui.Find<ComboBox>(edit, "cmbLeaveReason").SelectedValue = reasonId;
                    Ui.Find<TextBox>(edit, "integerInputHours").Text = "0";
                    Ui.Find<TextBox>(edit, "wagesmoney").Text = "100";
                    Ui.Answer(DialogResult.OK);
                    save.PerformClick();
                });
                Ui.Click(list, "BtnAdd");
                // The added row is found by its leave man and two days, which the seeded one-day
                // row does not match.
                string added = Db.Scalar("select ID from dbo.Employee_LeaveDay where LeaveMan = @p0 and Days = 2", man).ToString();
                var model = new Employee_LeaveDayBLL().GetModel(added);
                // Compared as one array so a failure shows all four saved fields: approver, reason
                // constant ID, wage and end date.
                Assert.Equal(new object[] { approver, reasonId, 100m, start.AddDays(2) }, new object[] { model.ApproveMan, model.LeaveReason, model.WageMoney, model.LeaveEndDate });

                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", added));
                Ui.Then<EmployeeLeaveDayEditFrm>(edit =>
                {
                    Assert.Equal(manName, Ui.Find<TextBox>(edit, "txtLeaveMan").Text);
                    Assert.Equal(reasonId, Ui.Find<ComboBox>(edit, "cmbLeaveReason").SelectedValue);
                    Ui.Find<TextBox>(edit, "txtRemark").Text = "已批准";
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Click(list, "BtnUpdate");
                Assert.Equal("已批准", new Employee_LeaveDayBLL().GetModel(added).Remark);
                // After the update, the current row is still the edited leave.
                Assert.Equal(added, ((DataRowView)gv.CurrentRow.DataBoundItem)["ID"]);

                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", added));
                Ui.Answer(DialogResult.Yes);
                Ui.Click(list, "BtnDel");
                // Delete is soft (DelState "1"), and the later row is still listed. In the recycle
                // view, deleting again restores the row to "0", and a second BtnRecyle returns to
                // the normal list.
                Assert.Equal("1", new Employee_LeaveDayBLL().GetModel(added).DelState);
                Ui.RowOf(gv, "ID", later);
                Ui.Click(list, "BtnRecyle");
                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", added));
                Ui.Answer(DialogResult.Yes);
                Ui.Click(list, "BtnDel");
                Assert.Equal("0", new Employee_LeaveDayBLL().GetModel(added).DelState);
                Ui.Click(list, "BtnRecyle");

                Ui.Click(list, "BtnSearch");
                var search = Ui.Open<EmployeeLeaveDaySearchFrm>();
                Ui.PickEmployee(manName);
                Ui.ClickCustom(Ui.Find<TextBox>(search, "txtLeaveMan"));
                Ui.Find<Button>(search, "btnSearch").PerformClick();
                // Searching by leave man returns the added row and the seeded row of that man. The
                // later row belongs to the approver and is left out.
                Assert.Equal(new[] { added, earlier }.OrderBy(x => x), gv.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ID"].ToString()).OrderBy(x => x));
                list.Close();
            });
        }

        [Fact]
        public void LeaveTotalsPerEmployeeResetPrintPreviewAndExport()
        {
            // A random day, up to 35999 days after the base, at 10:00 makes other leave rows on
            // the same day unlikely, so the grid is expected to hold a single employee row.
            DateTime day = new DateTime(1901, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 36000)).AddHours(10);
            string name = Db.Unique("统");
            string man = Db.Employee(name, "1", "");
            Leave(man, day, 1, 3, 10.5m);
            Leave(man, day, 2, 4, 20m);
            // The third row has DelState 1 and must not count toward any total.
            Leave(man, day, 5, 5, 50m, 1);
            string file = Path.Combine(Path.GetTempPath(), Db.Unique("统计") + ".xls");

            Ui.Run(() =>
            {
                var form = new EmployeeFeeDayFrm();
                form.Show();
                var grid = Ui.Find<DataGridView>(form, "dgvLeaveDay");
                ((DateTimePicker)Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dtStartDate")).Value = day.AddHours(2);
                ((DateTimePicker)Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dtEndDate")).Value = day.AddHours(2);
                // Both bounds fall on the chosen day, and the rows stamped at 10:00 that day are
                // expected to be found. The test waits until labelStat reports the query finished
                // before reading the grid.
                Ui.Find<Button>(form, "btnQuery").PerformClick();
                Ui.WaitFor(() => Ui.Find<Label>(form, "labelStat").Text.StartsWith("查询完毕"));

                Assert.Equal(name, grid.Rows.Cast<DataGridViewRow>().Single().Cells["EmployeeName"].Value);
                // The totals exclude the DelState 1 row: days 1 + 2 = 3, hours 3 + 4 = 7, wage
                // 10.5 + 20 = 30.50. Counting that row would give 8, 12 and 80.50.
                Assert.Equal("共1项   天数总计：3.000        小时数总计：7.00         扣除工资金额总计：30.50元", Ui.Find<TextBox>(form, "txtStat").Text);

                // The print-view button opens a PrintPreviewDialog that the handler closes. The
                // export's file dialog is then given the temp path, and OK answers its message.
                Ui.Find<Button>(form, "btnPrint").PerformClick();
                Ui.Then<PrintPreviewDialog>(preview => preview.Close());
                Ui.Find<Button>(form, "btnPrintView").PerformClick();
                Ui.Then(dialog => Ui.ChooseFile(dialog, file));
                Ui.Answer(DialogResult.OK);
                Ui.Find<Button>(form, "btnExcel").PerformClick();

                // Reset empties the start date and the grid.
                Ui.Find<Button>(form, "btnReset").PerformClick();
                Assert.Equal("", Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(form, "dtStartDate").Text);
                Assert.Equal(0, grid.Rows.Count);
                form.Close();
            });

            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // The export's first sheet holds the column caption and then the employee name in
                // the first column.
                Assert.Equal(new[] { "员工姓名", name }, new[] { sheet.GetRow(0).GetCell(0).StringCellValue, sheet.GetRow(1).GetCell(0).StringCellValue });
            }
        }
    }
}
