/*
 * Tests the shared controls and helpers the forms build on. These cover validation rules and their
 * messages, a date input that can be empty, combos bound to constants, the constant add/rename
 * dialog, and the employee picker dialog. They also cover grid printing across pages and grid
 * export to an .xls file. UI work runs inside Ui.Run, with message-box replies queued through
 * Ui.Answer, and database rows come from the Db helpers or direct queries.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using SelectForm;
using Sydanix.CommonLib;
using Sydanix.Controls;
using Sydanix.DBUtility;
using Xunit;

namespace EmployeeManage.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void ValidateRulesRefuseAndNameTheControl()
        {
            Ui.Run(() =>
            {
                // Each control is set up to break exactly one rule; ControlDescription is the
                // label that appears in its failure message.
                var text = new SydanixTextBox { IsEmpty = false, ControlDescription = "姓名" };
                var card = new SydanixTextBox { IsRegexvalidation = true, InputType = inputType.IDCard, ControlDescription = "身份证号" };
                var combo = new SydanixComboBoxEx { IsChoose = true, ControlDescription = "状态" };
                combo.Items.AddRange(new object[] { "请选择", "在职" });
                combo.SelectedIndex = 0;
                var date = new SydanixDataTimeInput { IsChoose = true, ControlDescription = "日期" };
                var number = new SydanixIntegerInput { TextIsEmpty = false, AllowZero = false, ControlDescription = "天数" };
                // Six failed validations each raise one message box, so six OK replies are queued
                // in advance.
                for (int i = 0; i < 6; i++) Ui.Answer(DialogResult.OK);

                Assert.False(text.Validate());
                // A 16-character number is rejected. Later, an 18-character one ending in
                // lower-case x and a 15-character one both pass.
                card.Text = "1101051949123100";
                Assert.False(card.Validate());
                Assert.False(combo.Validate());
                Assert.False(date.Validate());
                Assert.False(number.Validate());
                // With AllowZero false, zero is a separate failure from an empty value, giving the
                // fifth and sixth messages.
                number.Value = 0;
                Assert.False(number.Validate());
                Assert.Equal(new[] { "姓名不能为空", "身份证号格式不正确", "请选择状态", "请选择日期", "天数不能为空", "天数不能为0" }, Ui.Messages);

                text.Text = "张三";
                card.Text = "11010519491231002x";
                combo.SelectedIndex = 1;
                date.Value = DateTime.Today;
                number.Value = 2;
                // With every rule met, each Validate returns true and raises no further message.
                Assert.True(text.Validate() && card.Validate() && combo.Validate() && date.Validate() && number.Validate());
                card.Text = "110105491231002";
                Assert.True(card.Validate());
            });
        }

        [Fact]
        public void DateInputCanBeEmpty()
        {
            Ui.Run(() =>
            {
                var date = new SydanixDataTimeInput();
                // A fresh input holds no value: ValueObject is null, Text is empty, and reading
                // Value throws InvalidOperationException.
                Assert.Null(date.ValueObject);
                Assert.Equal("", date.Text);
                Assert.Throws<InvalidOperationException>(() => date.Value);

                // Setting Text parses it into Value; ResetValue then returns the input to the
                // empty state.
                date.Text = new DateTime(2026, 12, 1).ToString();
                Assert.Equal(new DateTime(2026, 12, 1), date.Value);
                Assert.NotEqual("", date.Text);

                date.ResetValue();
                Assert.Null(date.ValueObject);
                Assert.Equal("", date.Text);
            });
        }

        [Fact]
        public void ConstBindListsTheTypeAfterAnEmptyFirstItemAndSelectsByValue()
        {
            string type = Db.Unique("类型");
            // Two constants of a unique type, plus one of another type that must not be listed.
            string first = Db.Const(type, "甲"), second = Db.Const(type, "乙");
            Db.Const(Db.Unique("其他"), "丙");
            Ui.Run(() =>
            {
                var form = new Form();
                var combo = new SydanixComboBoxEx();
                form.Controls.Add(combo);
                // Binds by constant type and selects the given value. The data source gets a
                // leading placeholder row with an empty Value, then the type's constants, so index
                // 2 is the second constant.
                ConstBind.SetComboxByConstType(ref combo, type, second);

                var rows = ((DataTable)combo.DataSource).Rows.Cast<DataRow>();
                Assert.Equal(new[] { "请选择", "甲", "乙" }, rows.Select(r => r["Text"].ToString()));
                Assert.Equal(new[] { "", first, second }, rows.Select(r => r["Value"].ToString()));
                Assert.Equal(2, combo.SelectedIndex);
                form.Dispose();
            });
        }

        [Fact]
        public void SystemConstAddFrmAddsAndRenames()
        {
            string type = Db.Unique("类型");
            Ui.Run(() =>
            {
                // The first dialog adds: saving an empty name is refused with one message, then
                // saving a name closes the dialog with OK.
                Ui.Then<SystemConstAddFrm>(f =>
                {
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                    Assert.Equal(new[] { "名称不能为空" }, Ui.Messages);
                    Ui.Find<TextBox>(f, "txtConstName").Text = "临时工";
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                });
                Assert.Equal(DialogResult.OK, new SystemConstAddFrm(type).ShowDialog());
            });
            // The new constant's ID is read back by type and name so the dialog can be reopened in
            // rename mode.
            string id = DbHelperSQL.GetSingle("select ID from dbo.System_Const where ConstType = @t and ConstName = '临时工'",
                new MySqlConnector.MySqlParameter("@t", type)).ToString();

            Ui.Run(() =>
            {
                // The two-argument constructor opens with the current name filled in; saving a new
                // name must update the same row.
                Ui.Then<SystemConstAddFrm>(f =>
                {
                    Assert.Equal("临时工", Ui.Find<TextBox>(f, "txtConstName").Text);
                    Ui.Find<TextBox>(f, "txtConstName").Text = "合同工";
                    Ui.Find<Button>(f, "btnSave").PerformClick();
                });
                new SystemConstAddFrm(id, "临时工").ShowDialog();
            });
            Assert.Equal("合同工", DbHelperSQL.GetSingle("select ConstName from dbo.System_Const where ID = " + id));
        }

        [Fact]
        public void SelectEmployeeFrmReturnsTheChosenRow()
        {
            string name = Db.Unique("选"), gone = name + "删";
            string id = Db.Employee(name, "1", "");
            // The second employee's name starts with the first one's, and the name filter must
            // show only one row. So the record made with the extra arguments must not appear.
            Db.Employee(gone, "1", "", "", 1);
            string chosen = null;
            Ui.Run(() =>
            {
                Ui.Then<SelectEmployeeFrm>(f =>
                {
                    Ui.Find<TextBox>(f, "txtEmployeeName").Text = name;
                    DataGridView grid = Ui.Find<DataGridView>(f, "dgvEmployee");
                    Assert.Equal(1, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Ui.Find<Button>(f, "btnOK").PerformClick();
                });
                var frm = new SelectEmployeeFrm();
                // MyEvent passes the chosen ID and name back to the caller; OK is the dialog
                // result after choosing.
                frm.MyEvent += (ID, Name) => chosen = ID + "|" + Name;
                Assert.Equal(DialogResult.OK, frm.ShowDialog());
            });
            Assert.Equal(id + "|" + name, chosen);
        }

        /// <summary>
        /// Builds a detached three-column grid with one hidden column. AllowUserToAddRows false
        /// keeps the new-row placeholder out, so Rows.Count equals rows.
        /// </summary>
        static DataGridView Grid(int rows)
        {
            var grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("No", "序号");
            grid.Columns.Add("Name", "姓名");
            grid.Columns.Add("Hidden", "隐藏");
            grid.Columns["Hidden"].Visible = false;
            for (int i = 0; i < rows; i++) grid.Rows.Add(i.ToString(), "员工" + i, "x");
            return grid;
        }

        [Fact]
        public void PrinterPagesAGridLongerThanAPage()
        {
            Ui.Run(() =>
            {
                var printer = new Sydanix.Printer.SydanixPrinter { Title = "员工请假统计表", Footer = "2026-12-01至2026-12-31" };
                // Each pair is a row count and the expected page count: 5 rows fit on one page,
                // while 200 rows need at least two.
                foreach (var expected in new[] { Tuple.Create(5, 1), Tuple.Create(200, 2) })
                {
                    PrintDocument document = printer.CreateDocument(Grid(expected.Item1), true);
                    // PreviewPrintController renders the pages in memory instead of sending them
                    // to a printer, so GetPreviewPageInfo gives the page count.
                    var preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    if (expected.Item2 == 1) Assert.Single(preview.GetPreviewPageInfo());
                    else Assert.True(preview.GetPreviewPageInfo().Length >= 2);
                }
            });
        }

        [Fact]
        public void ExportExcelWritesShownColumnsAndRows()
        {
            string file = Path.Combine(Path.GetTempPath(), Db.Unique("导出") + ".xls");
            Ui.Run(() => Sydanix.ExportExcel.ExportExcel.Write(Grid(3), true, file));

            using (var stream = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                // LastRowNum is zero-based, so 3 means a header row plus the three grid rows.
                Assert.Equal(3, sheet.LastRowNum);
                // Only the Name column is written: the header's first cell is its caption and
                // there is no second cell, so neither the No column nor the hidden one is
                // exported. Row 3 holds the third grid row.
                Assert.Equal("姓名", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Null(sheet.GetRow(0).GetCell(1));
                Assert.Equal("员工2", sheet.GetRow(3).GetCell(0).StringCellValue);
            }
        }
    }
}
