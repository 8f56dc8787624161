/*
 * Checks the fee list's status-bar totals and its employee-and-date search. It uses fee rows
 * inserted straight into the database for one unique employee, some of which must be left out by
 * their DelSate value or their provide date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sydanix.CommonLib;
using Xunit;

namespace EmployeeManage.Tests
{
    public class FeeJobTests
    {
        public FeeJobTests() { Db.Culture(); }

        /// <summary>
        /// Inserts one fee row with a new comb GUID and returns its ID. Only ProvideDate, JiBen,
        /// HeJi and DelSate vary, with DelSate defaulting to 1; the other date column gets a fixed
        /// value.
        /// </summary>
        static string Fee(string employee, DateTime provided, decimal jiBen, decimal heJi, int delSate = 1)
        {
            string id = CombGUID.NewComb().ToString();
            Db.Scalar("insert into dbo.Employee_Fees (ID, EmployeeID, ProvideDate, Date, JiBen, HeJi, DelSate) values (@p0, @p1, @p2, '2099-01-01', @p3, @p4, @p5)",
                id, employee, provided, jiBen, heJi, delSate);
            return id;
        }

        [Fact]
        public void FeeListTotalsAndSearch()
        {
            string name = Db.Unique("薪");
            string employee = Db.Employee(name, "1", "");
            DateTime provided = new DateTime(2026, 11, 10);
            // The two rows inside the search range are expected to show. The DelSate 0 row on the
            // same provide date and the row one month earlier must both be left out.
            string[] shown = { Fee(employee, provided, 1000m, 1200m), Fee(employee, provided.AddDays(5), 800m, 900m) };
            Fee(employee, provided, 1m, 1m, 0);
            Fee(employee, provided.AddMonths(-1), 700m, 700m);

            Ui.Run(() =>
            {
                var list = new EmployeeFeeManageFrm();
                list.Show();
                var gv = Ui.Find<DataGridView>(list, "gv");
                Ui.RowOf(gv, "ID", shown[0]);
                // Before any search, the status text must end with the HeJi total of whatever rows
                // the grid shows, formatted to two decimals.
                decimal total = gv.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["HeJi"].Value));
                Assert.EndsWith("|   总计" + total.ToString("0.00"), Ui.Find<TextBox>(list, "txtStatus").Text);

                Ui.Click(list, "BtnSearch");
                var search = Ui.Open<EmployeeFeeSearchFrm>();
                // Picks the employee through the picker, then limits the range from the provide
                // date to five days later, which covers both shown rows.
                Ui.PickEmployee(name);
                Ui.ClickCustom(Ui.Find<TextBox>(search, "txtEmployee"));
                Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(search, "dtStartDate").Value = provided;
                Ui.Find<DevComponents.Editors.DateTimeAdv.DateTimeInput>(search, "dtEndDate").Value = provided.AddDays(5);
                Ui.Find<Button>(search, "btnSearch").PerformClick();

                // Both ID lists are sorted before comparing, so the grid's own order does not
                // matter.
                Assert.Equal(shown.OrderBy(x => x), gv.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ID"].ToString()).OrderBy(x => x));
                // Totals over the two shown rows: JiBen 1000 + 800 = 1800.00 and HeJi 1200 + 900 =
                // 2100.00. The excluded 1 and 700 amounts must not appear in either sum.
                Assert.Contains("基本工资合计1800.00", Ui.Find<TextBox>(list, "txtStatus").Text);
                Assert.EndsWith("|   总计2100.00", Ui.Find<TextBox>(list, "txtStatus").Text);
                list.Close();
            });
        }
    }
}
