/*
 * Runs the employee list and its dialogs end to end against the database. Each test first seeds
 * its own department, employee and constant rows through the Db helpers, with names made unique by
 * Db.Unique. It then drives the forms inside Ui.Run, and afterwards reads the saved records back
 * through EmployeeBLL or direct queries. Dialog handlers (Ui.Then) and message-box replies
 * (Ui.Answer) are always set up before the click that opens the dialog or raises the prompt. The
 * texts the prompts showed are then checked in order through Ui.Messages.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Xunit;

namespace EmployeeManage.Tests
{
    public class EmployeeJobTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.Culture runs before each one.
        /// </summary>
        public EmployeeJobTests() { Db.Culture(); }

        /// <summary>
        /// Encodes a blank 4×4 bitmap as PNG bytes for use as an employee photo. The edit test
        /// compares a stored photo with a fresh call, so two encodings of the same blank bitmap are
        /// expected to be byte-identical.
        /// </summary>
        static byte[] Png()
        {
            using (var bitmap = new Bitmap(4, 4))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Creates and shows the employee list window; every test calls this inside Ui.Run and
        /// closes the window at the end.
        /// </summary>
        static EmployeeManageFrm OpenList()
        {
            var list = new EmployeeManageFrm();
            list.Show();
            return list;
        }

        [Fact]
        public void ListShowsDetailsSearchesAndRefreshes()
        {
            // Names go through Db.Unique so each run gets its own department and employees, and
            // the searches below match only rows made here.
            string dept = Db.Unique("部门");
            int unit = Db.Department(dept, 1, 0);
            string withPhoto = Db.Unique("甲"), plain = Db.Unique("乙");
            string id = Db.Employee(withPhoto, unit.ToString(), Db.IDCard("19900101", true));
            // Only the first employee gets a photo and an ID card. The second has neither, which
            // the refresh step uses to check that the picture box is cleared.
            Db.Scalar("update dbo.Employee set EmployeePhoto = @p0 where ID = @p1", Png(), id);
            Db.Employee(plain, unit.ToString(), "");

            Ui.Run(() =>
            {
                var list = OpenList();
                var gv = Ui.Find<DataGridView>(list, "gv");
                // The search button opens EmployeeSearchFrm; Ui.Open is expected to return that
                // open form so its fields can be filled.
                Ui.Click(list, "BtnSearch");
                var search = Ui.Open<EmployeeSearchFrm>();
                Ui.Find<TextBox>(search, "txtEmployeeName").Text = withPhoto;
                Ui.Find<Button>(search, "btnSearch").PerformClick();

                // The name search must narrow the grid to exactly one row, and the detail boxes
                // then show that row. The age is the server year minus the birth year written into
                // the ID card.
                Assert.Equal(1, gv.Rows.Count);
                Assert.Equal(withPhoto, Ui.Find<TextBox>(list, "txtEmployeeName").Text);
                Assert.Equal(dept, Ui.Find<TextBox>(list, "txtEmployeeUnit").Text);
                Assert.Equal((DataTimeUtil.GetServerTime().Year - 1990).ToString(), Ui.Find<TextBox>(list, "txtEmployeeAge").Text);
                Assert.NotNull(Ui.Find<PictureBox>(list, "picPhoto").BackgroundImage);

                // After a refresh the grid lists all employees again, so the row is found by name
                // before clicking. The photo-less employee must leave the picture box empty rather
                // than keep the previous photo.
                Ui.Click(list, "BtnRefresh");
                Ui.ClickRow(gv, Ui.RowOf(gv, "EmployeeName", plain));
                Assert.Equal(plain, Ui.Find<TextBox>(list, "txtEmployeeName").Text);
                Assert.Null(Ui.Find<PictureBox>(list, "picPhoto").BackgroundImage);
                list.Close();
            });
        }

        [Fact]
        public void AddValidatesDerivesSexAndAgeAndRefusesDuplicates()
        {
            // state is the text of a new work-state constant that the test creates through the
            // edit window itself.
            string dept = Db.Unique("部门"), name = Db.Unique("新"), state = Db.Unique("在职");
            int unit = Db.Department(dept, 1, 0);
            string card = Db.IDCard("19850615", false);
            // Two temp files: a real PNG to accept as the photo, and a text file with the same
            // base name but a .txt extension, to be rejected as not an image.
            string photo = Path.Combine(Path.GetTempPath(), Db.Unique("照片") + ".png");
            File.WriteAllBytes(photo, Png());
            string notImage = Path.ChangeExtension(photo, ".txt");
            File.WriteAllText(notImage, name);

            Ui.Run(() =>
            {
                var list = OpenList();
                // The handler is registered before the Add click that opens the edit window.
                // Inside it, each Ui.Answer reply is queued before the action that raises a
                // message box.
                Ui.Then<EmployeeEditFrm>(edit =>
                {
                    var save = Ui.Find<Button>(edit, "btnSave");
                    var idCard = Ui.Find<TextBox>(edit, "txtIDCard");
                    // Saving with an empty ID card must be refused; this gives the first of the
                    // four expected messages.
                    Ui.Answer(DialogResult.OK);
                    save.PerformClick();

                    // Swaps only the last character for a different one ('0' becomes '1', anything
                    // else becomes '0'). The number keeps its length but fails its check
                    // character.
                    idCard.Text = card.Substring(0, 17) + (card[17] == '0' ? "1" : "0");
                    Ui.Answer(DialogResult.OK);
                    // OnLeave is raised by name because leaving the box is what parses the card. A
                    // bad card must show the second message and leave the sex box empty.
                    Ui.Raise(idCard, "OnLeave", EventArgs.Empty);
                    Assert.Equal("", Ui.Find<TextBox>(edit, "txtSex").Text);
                    // With the valid card, sex and age are derived from it; age is the server year
                    // minus the card's birth year.
                    idCard.Text = card;
                    Ui.Raise(idCard, "OnLeave", EventArgs.Empty);
                    Assert.Equal("女", Ui.Find<TextBox>(edit, "txtSex").Text);
                    Assert.Equal((DataTimeUtil.GetServerTime().Year - 1985).ToString(), Ui.Find<TextBox>(edit, "txtEmployeeAge").Text);

                    Ui.Find<TextBox>(edit, "txtEmployeeName").Text = name;
                    Ui.Find<TextBox>(edit, "txtEmployeeThing").Text = name;
                    // PickDepartment is set before the click on the department box, which is
                    // expected to open a picker returning this unit. The box then shows the
                    // department name.
                    Ui.PickDepartment(unit);
                    Ui.ClickCustom(Ui.Find<TextBox>(edit, "cmbEmployeeUnit"));
                    Assert.Equal(dept, Ui.Find<TextBox>(edit, "cmbEmployeeUnit").Text);

                    // The state list starts without the new constant. The state button opens
                    // SystemConstAddFrm, the handler saves the name, and the combo is expected to
                    // be reloaded so FindStringExact can select it.
                    Ui.Then<SystemConstAddFrm>(add =>
                    {
                        Ui.Find<TextBox>(add, "txtConstName").Text = state;
                        Ui.Find<Button>(add, "btnSave").PerformClick();
                    });
                    Ui.Find<Button>(edit, "btnState").PerformClick();
                    var states = Ui.Find<ComboBox>(edit, "cmbState");
                    states.SelectedIndex = states.FindStringExact(state);

                    // Three picks in a row. The PNG is accepted, and the text file is refused with
                    // the third message. The Cancel reply for the last pick must leave the
                    // accepted photo in place, which the photo-bytes check after the run confirms.
                    Ui.Then(dialog => Ui.ChooseFile(dialog, photo));
                    Ui.Find<Button>(edit, "btnChoose").PerformClick();
                    Ui.Then(dialog => Ui.ChooseFile(dialog, notImage));
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnChoose").PerformClick();
                    Ui.Answer(DialogResult.Cancel);
                    Ui.Find<Button>(edit, "btnChoose").PerformClick();
                    Ui.Answer(DialogResult.OK);
                    save.PerformClick();
                });
                Ui.Click(list, "BtnAdd");
                // The messages must arrive in exactly this order with no others, so any extra
                // prompt from the add flow fails the test.
                Assert.Equal(new[] { "身份证号不能为空", "身份证号码不正确。", "所选文件不是图片!", "添加成功。" }, Ui.Messages);
                // RowOf works as an assertion here: it throws when no row matches, as the delete
                // test relies on.
                Ui.RowOf(Ui.Find<DataGridView>(list, "gv"), "EmployeeName", name);

                // A second add with the same ID card. The department is set directly through the
                // box's Tag (unit code) and Text rather than through the picker.
                Ui.Then<EmployeeEditFrm>(edit =>
                {
                    Ui.Find<TextBox>(edit, "txtIDCard").Text = card;
                    Ui.Find<TextBox>(edit, "txtEmployeeName").Text = name + "重";
                    Ui.Find<TextBox>(edit, "txtEmployeeThing").Text = name + "重";
                    Ui.Find<TextBox>(edit, "cmbEmployeeUnit").Tag = unit.ToString();
                    Ui.Find<TextBox>(edit, "cmbEmployeeUnit").Text = dept;
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                    // The duplicate card is refused and the form clears the name box. The final
                    // Exists check shows no record with the changed name was written.
                    Assert.Equal("该身份证号已存在。", Ui.Messages.Last());
                    Assert.Equal("", Ui.Find<TextBox>(edit, "txtEmployeeName").Text);
                    Ui.Find<Button>(edit, "btnClose").PerformClick();
                });
                Ui.Click(list, "BtnAdd");
                list.Close();
            });

            // The saved record is located by EmployeeThing, which the test set to the unique name.
            var model = new EmployeeBLL().GetModel(Db.Scalar("select ID from dbo.Employee where EmployeeThing = @p0", name).ToString());
            Assert.Equal("女", model.EmployeeSex);
            Assert.Equal(unit.ToString(), model.Employeeunitcode);
            Assert.Equal(state, Db.Scalar("select ConstName from dbo.System_Const where ID = @p0", model.State));
            // The stored photo bytes must equal the PNG file, not the rejected text file.
            Assert.Equal(File.ReadAllBytes(photo), model.EmployeePhoto);
            Assert.False(new EmployeeBLL().Exists(name + "重"));
        }

        [Fact]
        public void EditSavesTheChangedFields()
        {
            string dept = Db.Unique("部门"), name = Db.Unique("改");
            int unit = Db.Department(dept, 1, 0);
            // One employee with an ID card and photo is edited, and a second shares the
            // department. The current-row check after the edit shows the selection stays on the
            // edited one.
            string id = Db.Employee(name, unit.ToString(), Db.IDCard("19700101", true));
            Db.Employee("0" + name, unit.ToString(), "");
            Db.Scalar("update dbo.Employee set EmployeePhoto = @p0 where ID = @p1", Png(), id);

            Ui.Run(() =>
            {
                var list = OpenList();
                var gv = Ui.Find<DataGridView>(list, "gv");
                // The row is found by ID and clicked, and the Update button is expected to open
                // the edit form for it, prefilled with its name and department.
                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", id));
                Ui.Then<EmployeeEditFrm>(edit =>
                {
                    Assert.Equal(name, Ui.Find<TextBox>(edit, "txtEmployeeName").Text);
                    Assert.Equal(dept, Ui.Find<TextBox>(edit, "cmbEmployeeUnit").Text);
                    Ui.Find<TextBox>(edit, "txtEmployeeName").Text = name + "新";
                    Ui.Find<TextBox>(edit, "txtAddress").Text = "上海路1号";
                    // A Delete key press reaches the work-date picker before saving; the save must
                    // still succeed with the single update message.
                    Ui.Raise(Ui.Find<DateTimePicker>(edit, "dtUserWorkDate"), "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(edit, "btnSave").PerformClick();
                });
                Ui.Click(list, "BtnUpdate");
                Assert.Equal(new[] { "修改成功。" }, Ui.Messages);
                Assert.Equal(name + "新", Ui.Find<TextBox>(list, "txtEmployeeName").Text);
                // After the list reloads, the current row is still the edited employee and the
                // detail box already shows the new name.
                Assert.Equal(id, ((System.Data.DataRowView)gv.CurrentRow.DataBoundItem)["ID"]);
                list.Close();
            });

            var model = new EmployeeBLL().GetModel(id);
            Assert.Equal(name + "新", model.EmployeeName);
            Assert.Equal("上海路1号", model.Address);
            Assert.Equal(unit.ToString(), model.Employeeunitcode);
            // The photo was not touched in the form, so the stored bytes must still match a
            // freshly encoded blank PNG.
            Assert.Equal(Png(), model.EmployeePhoto);
        }

        [Fact]
        public void DeleteMovesToTheRecycleBinAndRestoreBringsBack()
        {
            string name = Db.Unique("删");
            // Department code "1" is used as is; no department is created for this test.
            string id = Db.Employee(name, "1", Db.IDCard("19010101", true));

            Ui.Run(() =>
            {
                var list = OpenList();
                var gv = Ui.Find<DataGridView>(list, "gv");
                // Clicking the age header sorts the grid first, so the row index is looked up
                // after sorting and the click hits the right employee.
                Ui.Raise(gv, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(gv.Columns["EmployeeAge"].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", id));
                // Yes is queued for the delete confirmation, whose single message must name the
                // employee.
                Ui.Answer(DialogResult.Yes);
                Ui.Click(list, "BtnDel");
                Assert.Equal("确认删除姓名" + name + "？", Ui.Messages.Single());
                // Delete is soft: DelState becomes "1" and the row leaves the normal list, so
                // RowOf throws.
                Assert.Equal("1", new EmployeeBLL().GetModel(id).DelState);
                Assert.Throws<InvalidOperationException>(() => Ui.RowOf(gv, "ID", id));

                // BtnRecyle switches to the recycle-bin view. There, Ui.Click on Add is expected
                // to fail its xUnit True check, and deleting a recycled row restores it with
                // DelState "0".
                Ui.Click(list, "BtnRecyle");
                Assert.Throws<Xunit.Sdk.TrueException>(() => Ui.Click(list, "BtnAdd"));
                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", id));
                Ui.Answer(DialogResult.Yes);
                Ui.Click(list, "BtnDel");
                Assert.Equal("0", new EmployeeBLL().GetModel(id).DelState);
                // Clicking BtnRecyle again returns to the normal list, where the restored employee
                // is listed once more.
                Ui.Click(list, "BtnRecyle");
                Ui.RowOf(gv, "ID", id);
                list.Close();
            });
        }

        [Fact]
        public void ChangeDepartmentAndWorkState()
        {
            string from = Db.Unique("原部门"), to = Db.Unique("新部门"), state = Db.Unique("离职");
            int fromUnit = Db.Department(from, 1, 0), toUnit = Db.Department(to, 1, 0);
            // The state constant is created under this constant type so the change-state form's
            // combo can offer it by its ID.
            string stateId = Db.Const("2员工管理--工作状态", state);
            // Two employees start in the same department; only id is moved, and stays should
            // remain in the filtered list.
            string stays = Db.Employee(Db.Unique("调0"), fromUnit.ToString(), "");
            string id = Db.Employee(Db.Unique("调1"), fromUnit.ToString(), "");

            Ui.Run(() =>
            {
                var list = OpenList();
                var gv = Ui.Find<DataGridView>(list, "gv");
                // Searching by the source department lists both employees; id is expected at row
                // 1, and that row is clicked.
                Ui.Click(list, "BtnSearch");
                var search = Ui.Open<EmployeeSearchFrm>();
                Ui.PickDepartment(fromUnit);
                Ui.ClickCustom(Ui.Find<TextBox>(search, "txtEmployeeUnit"));
                Ui.Find<Button>(search, "btnSearch").PerformClick();
                Assert.Equal(1, Ui.RowOf(gv, "ID", id));
                Ui.ClickRow(gv, 1);
                Ui.Then<ChangeEmployeeUnitFrm>(change =>
                {
                    Assert.Equal(from, Ui.Find<TextBox>(change, "txtEmployeeUnit").Text);
                    Ui.PickDepartment(toUnit);
                    Ui.ClickCustom(Ui.Find<TextBox>(change, "txtNewUnit"));
                    Ui.Find<Button>(change, "btnSave").PerformClick();
                });
                // After the move the grid still applies the department filter, so only stays is
                // left.
                Ui.Click(list, "btnMoveUnit");
                Assert.Equal(stays, ((System.Data.DataRowView)gv.Rows.Cast<DataGridViewRow>().Single().DataBoundItem)["ID"]);

                Ui.Click(list, "BtnRefresh");
                Ui.ClickRow(gv, Ui.RowOf(gv, "ID", id));
                // Saving without a new state is refused with one message. Selecting the constant
                // by its value and saving again must succeed with no further message.
                Ui.Then<ChangeEmployeeStateFrm>(change =>
                {
                    Ui.Answer(DialogResult.OK);
                    Ui.Find<Button>(change, "btnSave").PerformClick();
                    Ui.Find<ComboBox>(change, "cmbNewState").SelectedValue = stateId;
                    Ui.Find<Button>(change, "btnSave").PerformClick();
                });
                Ui.Click(list, "btnMoveState");
                Assert.Equal(new[] { "请选择新状态" }, Ui.Messages);
                list.Close();
            });

            // Both changes must be persisted on the moved employee.
            var model = new EmployeeBLL().GetModel(id);
            Assert.Equal(toUnit.ToString(), model.Employeeunitcode);
            Assert.Equal(stateId, model.State);
        }
    }
}
