/*
 * Adds a new employee record or edits an existing one, depending on whether the constructor was
 * given an ID. Load either fills the controls from the stored model or binds every constant list
 * empty. The "…" buttons open the constant editor and rebind their list afterward. Save validates
 * the fields in a fixed order, then checks the ID card and job number for duplicates before
 * writing. The photo's state is carried in picPhoto.Tag: "0" means no photo or cleared, "" keeps
 * the stored photo, and any other value is a file path read at save time. Ctrl+S runs the same
 * Save as the button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.Controls;
using Sydanix.Model;

namespace EmployeeManage
{
    /// <summary>
    /// 员工登记窗体
    /// </summary>
    public partial class EmployeeEditFrm : SydanixBaseForm
    {
        /// <summary>
        /// Business object used for loading, the duplicate checks, Add and Update; a single
        /// instance serves the whole life of the form.
        /// </summary>
        EmployeeBLL bll = new EmployeeBLL();
        /// <summary>
        /// Empty means add mode and non-empty means edit mode. Load and Save both branch on it, and
        /// only the ID constructor sets it.
        /// </summary>
        string strID = string.Empty;
        /// <summary>
        /// ID card number as loaded from the database. Save skips the duplicate-card check while
        /// the text still equals it; in add mode it stays empty, so any non-empty number entered is
        /// checked.
        /// </summary>
        string IDCard = string.Empty;
        public EmployeeEditFrm()
        {
            // Leaves strID empty, so the form opens in add mode.
            InitializeComponent();
        }
         /// <summary>
        /// 带参数的构造函数，从其他模块调转到该窗体需带这个构造函数
        /// </summary>
        /// <param name="ID">ID</param>
        public EmployeeEditFrm(string ID)
        {
            InitializeComponent();
            // Kept for Load, which fetches the record with it, and for Save, which takes the edit
            // branch and refetches the record.
            strID = ID;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void EmployeeEditFrm_Load(object sender, EventArgs e)
        {
            //判断ID是否存在，true表示修改，false表示新增。
            if ("" != strID)
            {
                //根据ID取出对象
                EmployeeModel model = bll.GetModel(strID);
                // Edit mode: copy the stored model's text fields into their controls before the
                // lists and derived fields are set.
                txtEmployeeName.Text = model.EmployeeName;
                txtEmployeeThing.Text = model.EmployeeThing;
                txtAddress.Text = model.Address;
                txtIDCard.Text = model.IDCard;
                // Remembered separately so Save can tell whether the user changed the card number.
                IDCard = model.IDCard;
                txtRemark.Text = model.Remark;
                // Each list is bound from its own constant type, with the stored value passed
                // along for selection.
                ConstBind.SetComboxByConstType(ref cmbState, "2员工管理--工作状态", model.State);
                ConstBind.SetComboxByConstType(ref cmbUserWorkType, "2员工管理--工种", model.UserWorkType);
                ConstBind.SetComboxByConstType(ref cmbWorkType, "2员工管理--职务", model.WorkType);
                ConstBind.SetComboxByConstType(ref cmbEmployeeClass, "2员工管理--用工类别", model.PreVarchar3);
                cmbEmployeeUnit.Text = model.EmployeeUnit;
                cmbEmployeeUnit.Tag = model.Employeeunitcode;
                // Department, work state and the state's "…" button are locked while editing, so
                // Save writes back the department ID and state loaded here.
                cmbEmployeeUnit.Enabled = false;
                cmbState.Enabled = false;
                btnState.Enabled = false;
                // The employee class is set a second time through SelectedValue, but only when a
                // value was stored.
                if (model.PreVarchar3 != "")
                {
                    cmbEmployeeClass.SelectedValue = model.PreVarchar3;
                }
                // A photo that cannot be decoded as an image is shown as blank instead of stopping
                // the load. The one-byte array Save writes for "no photo" lands here. An empty Tag
                // keeps the stored photo when saving.
                picPhoto.Tag = "";
                // A null photo skips decoding and leaves the picture blank; the Tag has already
                // been set to "", so Save keeps the stored value.
                if (model.EmployeePhoto != null)
                {
                    try
                    {
                        picPhoto.BackgroundImage = Image.FromStream(new MemoryStream(model.EmployeePhoto));
                    }
                    catch
                    {
                        picPhoto.BackgroundImage = null;
                    }
                }

                // A shoe size of 0 is read as "not set" and leaves the input blank. The edit
                // branch of Save writes 0 when the input is empty, so the two sides agree.
                if ("" != model.ShoesSize.ToString() && "0" != model.ShoesSize.ToString())
                {
                    txtShoesSize.Value = model.ShoesSize;
                }
                // With no stored clothes type, the list is bound without a preselected value.
                if ("" != model.ClothesType)
                {
                    ConstBind.SetComboxByConstType(ref cmbClothesType, "2员工管理--服装型号", model.ClothesType);
                }
                else
                {
                    ConstBind.SetComboxByConstType(ref cmbClothesType, "2员工管理--服装型号");
                }
                // Sex and age are derived only from an 18-character card. The 17th character gives
                // sex: '7' gives 7 % 2 = 1, which shows 男, and '4' gives 0, which shows 女.
                if (txtIDCard.Text.Length == 18)
                {
                    int sex = Convert.ToInt32(txtIDCard.Text.Substring(16, 1));

                    if (sex % 2 == 1)
                    {
                        txtSex.Text = "男";
                    }
                    else
                    {
                        txtSex.Text = "女";
                    }

                    // Age is the server's current year minus the four characters from index 6,
                    // which are read as the birth year. The month and day are ignored, so the age
                    // can be one higher than the exact figure.
                    txtEmployeeAge.Text = (DataTimeUtil.GetServerTime().Year -
                                                                    int.Parse(txtIDCard.Text.Substring(6, 4))).ToString();
                }

                // A stored hire date of 1901-1-1 0:00:00 is treated as "no date" and shown empty
                // rather than as a real date.
                if(model.UserWorkDate == new DateTime(1901, 1, 1))
                {
                    dtUserWorkDate.ValueObject = null;
                }
                else
                {
                    dtUserWorkDate.Value = model.UserWorkDate;
                }

                // PreVarchar2 holds the base salary as text, written by Save from
                // doubleInputCost.Value.ToString(). An empty string leaves the input at its
                // default.
                if ("" != model.PreVarchar2)
                {
                    doubleInputCost.Value = double.Parse(model.PreVarchar2);
                }
            }
            else
            {
                // Add mode: every list is bound with no value selected, and sex is cleared until a
                // valid card is entered.
                ConstBind.SetComboxByConstType(ref cmbClothesType, "2员工管理--服装型号");
                ConstBind.SetComboxByConstType(ref cmbState, "2员工管理--工作状态");
                ConstBind.SetComboxByConstType(ref cmbUserWorkType, "2员工管理--工种");
                ConstBind.SetComboxByConstType(ref cmbWorkType, "2员工管理--职务");
                ConstBind.SetComboxByConstType(ref cmbEmployeeClass, "2员工管理--用工类别");
                txtSex.Text = string.Empty;
            }
        }

        /// <summary>
        /// 改变所属部门
        /// </summary>
        private void btnunit_Click(object sender, EventArgs e)
        {
            // The handler is attached before the dialog is shown, so a department picked there
            // reaches frm_MyEvent and fills the field.
            ShowDepartmentFrm unit = new ShowDepartmentFrm();
            unit.MyEvent += new ShowDepartmentFrm.MyDelegate(frm_MyEvent);
            unit.ShowDialog();
        }

        /// <summary>
        /// 接收返回值
        /// </summary>
        /// <param name="ID">序列号</param>
        /// <param name="name">名称</param>
        private void frm_MyEvent(string ID, string name)
        {
            // Tag keeps the department ID, which Save writes to EmployeeUnit; Text shows only the
            // name.
            cmbEmployeeUnit.Tag = ID;
            cmbEmployeeUnit.Text = name;
        }

        /// <summary>
        /// 设置工种
        /// </summary>
        private void btnUserWorkType_Click(object sender, EventArgs e)
        {
            // Index 0 opens the constant editor to add a new entry under the type stored in the
            // button's Tag. Any other index opens it to edit the selected entry by value and text.
            // Both branches rebind the list after the dialog closes so that the changes appear.
            if (cmbUserWorkType.SelectedIndex == 0)
            {
                SystemConstAddFrm frm = new SystemConstAddFrm(btnUserWorkType.Tag.ToString());
                frm.ShowDialog();
                // DataSource is cleared before rebinding so the list is rebuilt from the constants
                // as they are now.
                cmbUserWorkType.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbUserWorkType, "2员工管理--工种");
            }
            else
            {
                if (null != cmbUserWorkType.SelectedValue)
                {
                    SystemConstAddFrm frm = new SystemConstAddFrm(cmbUserWorkType.SelectedValue.ToString(), cmbUserWorkType.Text);
                    frm.ShowDialog();
                    cmbUserWorkType.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbUserWorkType, "2员工管理--工种");
                }
            }
        }

        /// <summary>
        /// 设置职务
        /// </summary>
        private void btnWorkType_Click(object sender, EventArgs e)
        {
            // Same add-or-edit pattern as btnUserWorkType_Click, for the 职务 list.
            if (cmbWorkType.SelectedIndex == 0)
            {
                SystemConstAddFrm frm = new SystemConstAddFrm(btnWorkType.Tag.ToString());
                frm.ShowDialog();
                cmbWorkType.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbWorkType, "2员工管理--职务");
            }
            else
            {
                if (null != cmbWorkType.SelectedValue)
                {
                    SystemConstAddFrm frm = new SystemConstAddFrm(cmbWorkType.SelectedValue.ToString(), cmbWorkType.Text);
                    frm.ShowDialog();
                    cmbWorkType.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbWorkType, "2员工管理--职务");

                }
            }
        }

        /// <summary>
        /// 设置服装型号
        /// </summary>
        private void btnClothesType_Click(object sender, EventArgs e)
        {
            // Same add-or-edit pattern as btnUserWorkType_Click, for the clothes-type list.
            if (cmbClothesType.SelectedIndex == 0)
            {
                SystemConstAddFrm frm = new SystemConstAddFrm(btnClothesType.Tag.ToString());
                frm.ShowDialog();
                cmbClothesType.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbClothesType, "2员工管理--服装型号");
            }
            else
            {
                if (null != cmbClothesType.SelectedValue)
                {
                    SystemConstAddFrm frm = new SystemConstAddFrm(cmbClothesType.SelectedValue.ToString(), cmbClothesType.Text);
                    frm.ShowDialog();
                    cmbClothesType.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbClothesType, "2员工管理--服装型号");

                }
            }
        }

        /// <summary>
        /// 设置工作状态
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            // Same add-or-edit pattern as btnUserWorkType_Click, for the work-state list. Its
            // button is disabled in edit mode.
            if (cmbState.SelectedIndex == 0)
            {
                SystemConstAddFrm frm = new SystemConstAddFrm(btnState.Tag.ToString());
                frm.ShowDialog();
                cmbState.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbState, "2员工管理--工作状态");
            }
            else
            {
                if (null != cmbState.SelectedValue)
                {
                    SystemConstAddFrm frm = new SystemConstAddFrm(cmbState.SelectedValue.ToString(), cmbState.Text);
                    frm.ShowDialog();
                    cmbState.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbState, "2员工管理--工作状态");

                }
            }
        }

        /// <summary>
        /// 设置用工类型
        /// </summary>
        private void btnEmployeeClass_Click(object sender, EventArgs e)
        {
            if (cmbEmployeeClass.SelectedIndex == 0)
            {
                // The type is passed as a literal here rather than read from the button's Tag.
                SystemConstAddFrm frm = new SystemConstAddFrm("2员工管理--用工类别");
                frm.ShowDialog();
                cmbEmployeeClass.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbEmployeeClass, "2员工管理--用工类别");

            }
            else
            {
                if (null != cmbEmployeeClass.SelectedValue)
                {
                    SystemConstAddFrm frm = new SystemConstAddFrm(cmbEmployeeClass.SelectedValue.ToString(), cmbEmployeeClass.Text);
                    frm.ShowDialog();
                    cmbEmployeeClass.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbEmployeeClass, "2员工管理--用工类别");

                }
            }
        }

        /// <summary>
        /// 保存方法
        /// </summary>
        private void Save()
        {
            // Each control validates itself in turn. The first one that fails stops the save, so
            // later fields are not checked until it passes.
            bool result = this.txtIDCard.Validate();
            if (!result) return;

            result = this.txtEmployeeName.Validate();
            if (!result) return;

            result = this.txtEmployeeThing.Validate();
            if (!result) return;

            result = this.cmbUserWorkType.Validate();
            if (!result) return;

            result = this.cmbEmployeeUnit.Validate();
            if (!result) return;

            result = this.cmbWorkType.Validate();
            if (!result) return;

            result = this.dtUserWorkDate.Validate();
            if (!result) return;

            result = this.cmbState.Validate();
            if (!result) return;

            result = this.cmbEmployeeClass.Validate();
            if (!result) return;

            result = this.txtAddress.Validate();
            if (!result) return;
           
            // 身份证未修改，继续保存
            result = this.IDCard.Equals(txtIDCard.Text);
            // The duplicate check runs only when the card differs from the loaded one, which is
            // always the case in add mode. In add mode a duplicate also clears the whole form
            // through Reset before focus returns to the card field.
            if (!result)
            {
                //检验身份证是否重复
                result = bll.ExistsIDCard(txtIDCard.Text);
                if (result)
                {
                    AppMessage.Show(this, "IDCardHaveExit");

                    if (""== strID)
                    {
                        Reset();
                    }
                   
                    txtIDCard.Focus();
                    return;
                }
            }

            //判断ID是否为"",true表示新增 false表示修改
            if ("" == strID)
            {
                //检验工号是否存在
                result = bll.Exists(txtEmployeeThing.Text);
                // In add mode any existing job number blocks the save; the text is selected so it
                // can be retyped.
                if (result)
                {
                    AppMessage.Show(this, "Iutil", new string[] { "工号已存在" });
                    txtEmployeeThing.SelectAll();
                    txtEmployeeThing.Focus();
                    return;
                }
                 
                //构造实体Model
                EmployeeModel model = new EmployeeModel();
                // New records get a fresh CombGUID string as their key.
                model.ID = CombGUID.NewComb().ToString();
                model.Address = txtAddress.Text;
                model.PreVarchar1 = "0";
                // Index 0 is treated as "nothing chosen", so in add mode the model field keeps its
                // default value.
                if (cmbClothesType.SelectedIndex > 0)
                {
                    model.ClothesType = cmbClothesType.SelectedValue.ToString();
                }
                if (cmbEmployeeClass.SelectedIndex > 0)
                {
                    model.PreVarchar3 = cmbEmployeeClass.SelectedValue.ToString();
                }
                model.EmployeeThing = txtEmployeeThing.Text;
                model.EmployeeName = txtEmployeeName.Text;
                model.EmployeeSex = txtSex.Text;
                // This is the department ID stored in Tag by frm_MyEvent, not the name shown in
                // the box.
                model.EmployeeUnit = cmbEmployeeUnit.Tag.ToString();
                model.IDCard = txtIDCard.Text;
                model.PreVarchar2 = "";
                model.Remark = txtRemark.Text;
                if (null != txtShoesSize.ValueObject)
                {
                    model.ShoesSize = txtShoesSize.Value;
                }
                // If reading the date input's Value throws, for example when no date was picked,
                // the hire date falls back to the server's current time.
                try
                {
                    model.UserWorkDate = dtUserWorkDate.Value;
                }
                catch
                {
                    model.UserWorkDate = DataTimeUtil.GetServerTime();

                }
                if (cmbUserWorkType.SelectedIndex > 0)
                {
                    model.UserWorkType = cmbUserWorkType.SelectedValue.ToString();
                }
                // State is converted without a null check, so the state list needs a selected
                // value here.
                model.State = cmbState.SelectedValue.ToString();
                // The 职务 list is checked by SelectedValue rather than by index, so a value at
                // index 0 is saved as well.
                if (cmbWorkType.SelectedValue != null)
                {
                    model.WorkType = cmbWorkType.SelectedValue.ToString();
                }
                else
                {
                    model.WorkType = "";
                }
                // A new record is stored as not deleted and stamped with the server time and the
                // current user. The update stamp gets a fixed placeholder time and an empty user.
                model.DelState = "0";
                model.CreateDate = DataTimeUtil.GetServerTime();
                model.CreateUser = GlobalClass.EmployyID;
                model.UpdateDate = DateTime.Parse("1900-01-01 01:01:01.000");
                model.UpdateUser = "";
                // This overwrites the empty PreVarchar2 set above with the base salary; it is the
                // value Load parses back into doubleInputCost.
                model.PreVarchar2 = doubleInputCost.Value.ToString();

                //照相功能
                if (picPhoto.Tag.ToString().Equals("0"))  
                {
                    if (strID.Equals("")) //新增的模式下
                    {
                        model.EmployeePhoto = new byte[1];//增加一个字节空
                    }
                }
                else
                {
                    if (File.Exists(picPhoto.Tag.ToString()))
                    {
                        // The whole file is read into a byte array at save time, so the file
                        // chosen earlier must still exist on disk.
                        FileStream fs = new FileStream(picPhoto.Tag.ToString(), FileMode.Open, FileAccess.Read);
                        byte[] photo = new byte[fs.Length];
                        fs.Read(photo, 0, (int)fs.Length);
                        fs.Close();
                        model.EmployeePhoto = photo;
                    }
                    else 
                    {
                        // A missing file stops the save with a message, and nothing is written.
                        DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                        DevComponents.DotNetBar.MessageBoxEx.Show("本地文件不存在!");
                        return;
                    }
                }
                try
                {
                    // Setting DialogResult to OK closes this modal form with a success result. A
                    // failure only shows a message and keeps the form open with its data.
                    bll.Add(model);
                    AppMessage.Show(this, "IutilAddSuccess");
                    this.DialogResult = DialogResult.OK;
                }
                catch
                {
                    AppMessage.Show(this, "IutilAddFailed");
                }
            }
            else
            {

                // The record is refetched and only the edited fields are overwritten, so
                // CreateDate, CreateUser and the other untouched columns keep their stored values.
                EmployeeModel model = bll.GetModel(strID);
                //检验工号是否存在
                if (txtEmployeeThing.Text != model.EmployeeThing)
                {
                    result = bll.Exists(txtEmployeeThing.Text);
                    if (result == true)
                    {
                        AppMessage.Show(this, "Iutil", new string[] { "工号已存在" });
                        txtEmployeeThing.SelectAll();
                        txtEmployeeThing.Focus();
                        return;
                    }
                }
                model.Address = txtAddress.Text;
                // Unlike the add path, index 0 in edit mode clears the field to "", so choosing
                // the first entry removes a stored value.
                if (cmbClothesType.SelectedIndex > 0)
                {
                    model.ClothesType = cmbClothesType.SelectedValue.ToString();
                }
                else
                {
                    model.ClothesType = "";
                }
                model.EmployeeThing = txtEmployeeThing.Text;
                model.EmployeeName = txtEmployeeName.Text;
                model.EmployeeSex = txtSex.Text;
                model.EmployeeUnit = cmbEmployeeUnit.Tag.ToString();
                model.IDCard = txtIDCard.Text;
                model.PreVarchar2 = "";
                model.Remark = txtRemark.Text;
                if (null != txtShoesSize.ValueObject)
                {
                    model.ShoesSize = txtShoesSize.Value;
                }
                else
                {
                    // An empty shoe-size input is saved as 0, which Load shows as blank.
                    model.ShoesSize = 0;
                }
                // cmbState is disabled in edit mode, so this writes back the state selected during
                // Load.
                model.State = cmbState.SelectedValue.ToString();
                // As in the add path, an empty hire date is saved as the server's current time.
                try
                {
                    model.UserWorkDate = dtUserWorkDate.Value;
                }
                catch
                {
                    model.UserWorkDate = DataTimeUtil.GetServerTime();
                }
                if (cmbUserWorkType.SelectedIndex > 0)
                {
                    model.UserWorkType = cmbUserWorkType.SelectedValue.ToString();
                }
                else
                {
                    model.UserWorkType = "";
                }
                if (cmbEmployeeClass.SelectedIndex > 0)
                {
                    model.PreVarchar3 = cmbEmployeeClass.SelectedValue.ToString();
                }
                else
                {
                    model.PreVarchar3 = "";
                }
                if (cmbWorkType.SelectedValue != null)
                {
                    model.WorkType = cmbWorkType.SelectedValue.ToString();
                }
                else
                {
                    model.WorkType = "";
                }
                // Only the update stamp changes; the creation stamp stays as it was loaded.
                model.UpdateDate = DataTimeUtil.GetServerTime();
                model.UpdateUser = GlobalClass.EmployyID;
                model.PreVarchar2 = doubleInputCost.Value.ToString();
                // In edit mode, a Tag of "0" (清除照片) replaces the stored photo with the one-byte
                // "no photo" marker, and an empty Tag keeps the stored photo.
                if (picPhoto.Tag.ToString().Equals("0"))
                {
                    model.EmployeePhoto = new byte[1];
                }
                else if (picPhoto.Tag.ToString() != "")
                {
                    // Same file read and missing-file stop as the add path.
                    if (File.Exists(picPhoto.Tag.ToString()))
                    {
                        FileStream fs = new FileStream(picPhoto.Tag.ToString(), FileMode.Open, FileAccess.Read);
                        byte[] photo = new byte[fs.Length];
                        fs.Read(photo, 0, (int)fs.Length);
                        fs.Close();
                        model.EmployeePhoto = photo;
                    }
                    else
                    {
                        DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                        DevComponents.DotNetBar.MessageBoxEx.Show("本地文件不存在!");
                        return;
                    }
                }

                try
                {
                    // Same outcome handling as Add: success closes the form with OK, and failure
                    // keeps it open.
                    bll.Update(model);
                    AppMessage.Show(this, "IutilUpdateSuccess");
                    this.DialogResult = DialogResult.OK;
                }
                catch
                {
                    AppMessage.Show(this, "IutilUpdateFailed");
                }
            }
        }

        /// <summary>
        /// 重置窗体
        /// </summary>
        private void Reset()
        {
            // Clears the department ID and name and sets each list back to index 0. The photo,
            // base salary and employee class are left as they are.
            cmbEmployeeUnit.Tag = "";
            cmbEmployeeUnit.Text = "";
            txtEmployeeName.Text = string.Empty;
            txtEmployeeThing.Text = string.Empty;
            txtSex.Text = string.Empty;
            cmbUserWorkType.SelectedIndex = 0;
            cmbWorkType.SelectedIndex = 0;
            cmbClothesType.SelectedIndex = 0;
            txtShoesSize.ValueObject = null;
            dtUserWorkDate.ResetValue();
            cmbState.SelectedIndex = 0;
            txtIDCard.Text = string.Empty;
            txtEmployeeAge.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtRemark.Text = string.Empty;
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving.
            this.Close();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The Ctrl+S handler in BaseFromKeyDown also reaches Save through this method.
            Save();
        }

        /// <summary>
        /// 选择照片按钮
        /// </summary>
        private void btnChoose_Click(object sender, EventArgs e)
        {
            //初始化打开文件对话框
            OpenFileDialog open = new OpenFileDialog();
            // No file filter is set, so any file can be picked; the image check below decides
            // whether it is accepted.
            open.FileName = "";
            open.Title = "选择图片";
            open.Multiselect = false;
            if (open.ShowDialog() == DialogResult.OK)
            {
                // A file that is not an image is refused with a message, and the photo and Tag
                // shown before stay as they were.
                Image img;
                try
                {
                    img = Image.FromFile(open.FileName);
                }
                catch
                {
                    DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                    DevComponents.DotNetBar.MessageBoxEx.Show("所选文件不是图片!");
                    return;
                }
                // Only the path is stored, and Save reads the bytes again from this path when it
                // writes.
                picPhoto.Tag = open.FileName;//存图片路径
                picPhoto.BackgroundImage = img;
            }
        }

        /// <summary>
        /// 清除照片
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // "0" makes Save store the one-byte "no photo" marker, in both add and edit mode.
            picPhoto.Tag = "0";
            picPhoto.BackgroundImage = null;
        }

        /// <summary>
        /// 重写基类的键盘按下事件
        /// </summary>
        protected override void BaseFromKeyDown(object sender, KeyEventArgs e)
        {
            // The base handler runs first, and then Ctrl+S triggers a save.
            base.BaseFromKeyDown(sender, e);
            if (e.Control && e.KeyCode == Keys.S)
            {
                // The arguments are not used by btnSave_Click, so null is passed.
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// 身份证验证
        /// </summary>
        private void txtIDCard_Leave(object sender, EventArgs e)
        {
            // The control's own validation runs first. If it fails, the card check is skipped and
            // sex and age stay as they were.
            if (!txtIDCard.Validate()) return;

          
            // A card that fails CheckIDCard clears the derived sex and age, so stale values from a
            // previous number are not kept.
            if (!IdentityVilidate.Initialize.CheckIDCard(txtIDCard.Text))
            {
                AppMessage.Show(this, "IutilIdentityCardError");
                txtSex.Text = "";
                txtEmployeeAge.Text = "";
            }
            else
            {
               
                // Only 18-character numbers update sex and age, using the same rules as Load. A
                // shorter number that passes the check leaves both fields unchanged.
                if (txtIDCard.Text.Length == 18)
                {
                    int sex = Convert.ToInt32(txtIDCard.Text.Substring(16, 1));

                    if (sex % 2 == 1)
                    {
                        txtSex.Text = "男";
                    }
                    else
                    {
                        txtSex.Text = "女";
                    }

                    txtEmployeeAge.Text = (DataTimeUtil.GetServerTime().Year -
                                                                    int.Parse(txtIDCard.Text.Substring(6, 4))).ToString();
                }
            }
        }
    }
}
