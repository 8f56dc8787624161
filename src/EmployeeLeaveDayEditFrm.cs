/*
 * Lets the user enter a new employee leave record or edit an existing one, then saves it through
 * Employee_LeaveDayBLL. The parameterless constructor starts a blank form and a timer; the DataRow
 * constructor fills the controls from a stored row and sets strID. Save checks the controls one by
 * one and requires the end time to be no earlier than the start time. An empty strID makes Save
 * build and add a new model; otherwise it reloads the stored model and updates it. The picker
 * dialogs put each person's ID into a text box's Tag and the name into its Text, and Save reads
 * the Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sydanix.CommonLib;
using Sydanix.Model;
using Sydanix.BLL;
using Sydanix.Controls;
using SelectForm;

namespace EmployeeManage
{
    /// <summary>
    /// 员工请假信息
    /// </summary>
    public partial class EmployeeLeaveDayEditFrm : SydanixBaseForm
    {
        /// <summary>
        /// Shared by Save for Add, GetModel and Update.
        /// </summary>
        Employee_LeaveDayBLL bll = new Employee_LeaveDayBLL();
        /// <summary>
        /// Empty means add mode; only the DataRow constructor sets it, and Save branches on it.
        /// </summary>
        private string strID = string.Empty;
        #region 构造函数
        /// <summary>
        /// Add mode: date fields start from DataTimeUtil.GetServerTime and the timer is switched
        /// on.
        /// </summary>
        public EmployeeLeaveDayEditFrm()
        {
            InitializeComponent();
            ConstBind.SetComboxByConstType(ref cmbLeaveReason, "2员工管理--请假原因");
            timer1.Enabled = true;
            dtLeaveStartDate.Value = DataTimeUtil.GetServerTime();
            dtApproveDate.Value = DataTimeUtil.GetServerTime();
            // The end date becomes midnight of the start day, so a start of 14:30 gives an end of
            // 00:00 on the same day, and Save's end-after-start check fails until the end is
            // changed.
            dtLeaveEndDate.Value = dtLeaveStartDate.Value.Date;

        }

        public EmployeeLeaveDayEditFrm(DataRow row)
        {
            InitializeComponent();
            // The combo is bound before its SelectedValue is set below, so the stored reason can
            // match a loaded item.
            ConstBind.SetComboxByConstType(ref cmbLeaveReason, "2员工管理--请假原因");
            // Stays off so the loaded dates are not moved forward a minute at a time.
            timer1.Enabled = false;
            strID = row["ID"].ToString();
            txtLeaveMan.Text = row["LeaveManName"].ToString();
            // Tag carries the employee ID that Save stores; Text only shows the name.
            txtLeaveMan.Tag = row["LeaveMan"].ToString();
            dtLeaveStartDate.Text = row["LeaveStartDate"].ToString();
            dtLeaveEndDate.Text = row["LeaveEndDate"].ToString();
            cmbLeaveReason.SelectedValue = row["LeaveReason"].ToString();
            txtApproveMan.Text = row["ApproveManName"].ToString();
            txtApproveMan.Tag = row["ApproveMan"].ToString();
            dtApproveDate.Text = row["ApproveDate"].ToString();
            txtRemark.Text = row["Remark"].ToString();
            // In edit mode the leave person and approver cannot be picked again.
            txtLeaveMan.Enabled = false;
            txtApproveMan.Enabled = false;
            // int.Parse throws if the column holds DBNull, because that gives an empty string, or
            // if it holds non-integer text.
            integerInputDays.Value = int.Parse(row["Days"].ToString());
            integerInputHours.Value = int.Parse(row["Hours"].ToString());
            // The stored amount is parsed as a decimal and rounded to a whole number by the "0"
            // format before it goes into the integer input: "125.60" gives "126", which gives 126.
            wagesmoney.Value = int.Parse(decimal.Parse(row["WageMoney"].ToString()).ToString("0"));
        }
        #endregion

        #region 变化系统时间
        /// <summary>
        /// Runs each minute in add mode, as set by the designer's 60000 ms interval, and moves the
        /// start and approve dates forward by one minute. The end date is not moved.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            dtLeaveStartDate.Value = dtLeaveStartDate.Value.AddMinutes(1);
            dtApproveDate.Value = dtApproveDate.Value.AddMinutes(1);
        }
        #endregion

        #region 保存
        private void Save()
        {
            // Controls are checked in a fixed order, and the method returns at the first one that
            // fails, so the later controls are not checked.
            bool bresult = txtLeaveMan.Validate();
            if (!bresult)
            {
                return;
            }

            bresult = dtLeaveStartDate.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = dtLeaveEndDate.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = cmbLeaveReason.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = integerInputDays.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = integerInputHours.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = wagesmoney.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = txtApproveMan.Validate();
            if (!bresult)
            {
                return;
            }
            bresult = dtApproveDate.Validate();
            if (!bresult)
            {
                return;
            }
            // Equal start and end times pass this check.
            bresult = dtLeaveEndDate.Value >= dtLeaveStartDate.Value;
            if (!bresult)
            {
                AppMessage.Show(this, "Iutil", "结束时间应大于开始时间");
                dtLeaveEndDate.Focus();
                return;
            }

            // Add path: a new model with a new ID from CombGUID and creation fields set.
            if ("" == strID)
            {
                Employee_LeaveDayModel myModel = new Employee_LeaveDayModel();
                myModel.ID = CombGUID.NewComb().ToString();
                myModel.ApproveDate = dtApproveDate.Value;
                // A null Tag, which is left when the picker closes without a selection, is stored
                // as an empty string.
                if (null != txtApproveMan.Tag)
                {
                    myModel.ApproveMan = txtApproveMan.Tag.ToString();
                }
                else
                {
                    myModel.ApproveMan = "";
                }
                if (null != txtLeaveMan.Tag)
                {
                    myModel.LeaveMan = txtLeaveMan.Tag.ToString();
                }
                else
                {
                    myModel.LeaveMan = "";
                }
                myModel.Days = integerInputDays.Value;
                myModel.Hours = integerInputHours.Value;
                decimal basePay = new decimal(0.00);
                EmployeeModel employee = new EmployeeBLL().GetModel(myModel.LeaveMan);
                if (employee != null)
                {
                    if (employee.PreVarchar2 != "")
                    {
                        basePay = decimal.Parse(employee.PreVarchar2);
                    }
                }
                myModel.WageMoney = wagesmoney.Value;
                myModel.LeaveReason = cmbLeaveReason.SelectedValue.ToString();
                myModel.LeaveStartDate = dtLeaveStartDate.Value;
                myModel.LeaveEndDate = dtLeaveEndDate.Value;
                myModel.Remark = txtRemark.Text;
                myModel.CreateDate = DataTimeUtil.GetServerTime();
                myModel.CreateUser = GlobalClass.EmployyID;
                myModel.UpdateDate = DateTime.Parse("1900-01-01 01:01:01.000");
                myModel.DelState = "0";
                try
                {
                    // Any exception from Add shows the failure message and leaves DialogResult
                    // unset, so the modal form stays open. On success, setting DialogResult closes
                    // it.
                    bll.Add(myModel);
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
                // The stored model is reloaded so that fields the form does not show, such as
                // CreateDate and CreateUser, keep their saved values.
                Employee_LeaveDayModel myModel = bll.GetModel(strID);
                // If no record matches strID, nothing is saved and no message is shown.
                if (null != myModel)
                {
                    myModel.ApproveDate = dtApproveDate.Value;
                    if (null != txtApproveMan.Tag)
                    {
                        myModel.ApproveMan = txtApproveMan.Tag.ToString();
                    }
                    else
                    {
                        myModel.ApproveMan = "";
                    }
                    if (null != txtLeaveMan.Tag)
                    {
                        myModel.LeaveMan = txtLeaveMan.Tag.ToString();
                    }
                    else
                    {
                        myModel.LeaveMan = "";
                    }
                    myModel.Days = integerInputDays.Value;
                    myModel.Hours = integerInputHours.Value;
                    decimal basePay = new decimal(0.00);
                    EmployeeModel employee = new EmployeeBLL().GetModel(myModel.LeaveMan);
                    if (employee != null)
                    {
                        if (employee.PreVarchar2 != "")
                        {
                            basePay = decimal.Parse(employee.PreVarchar2);
                        }
                    }
                    myModel.WageMoney = wagesmoney.Value;
                    myModel.LeaveReason = cmbLeaveReason.SelectedValue.ToString();
                    myModel.LeaveStartDate = dtLeaveStartDate.Value;
                    myModel.LeaveEndDate = dtLeaveEndDate.Value;
                    myModel.Remark = txtRemark.Text;
                    // Only the update fields are changed here; the creation fields stay as they
                    // were loaded.
                    myModel.UpdateDate = DataTimeUtil.GetServerTime();
                    myModel.UpdateUser = GlobalClass.EmployyID;
                    try
                    {
                        bll.Update(myModel);
                        AppMessage.Show(this, "IutilUpdateSuccess");
                        this.DialogResult = DialogResult.OK;
                    }
                    catch
                    {
                        AppMessage.Show(this, "IutilUpdateFailed");
                    }
                }
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 查询、选择请假人
        /// <summary>
        /// Tag and Text are cleared first, so closing the picker without a choice leaves the field
        /// empty.
        /// </summary>
        private void txtLeaveMan_ButtonCustomClick(object sender, EventArgs e)
        {
            txtLeaveMan.Tag = null;
            txtLeaveMan.Text = string.Empty;
            SelectForm.SelectEmployeeFrm frm_id = new SelectForm.SelectEmployeeFrm();
            frm_id.MyEvent += new SelectEmployeeFrm.MyDelegate(frm_MyEvent);
            // ShowDialog blocks until the picker closes; frm_MyEvent is called during it with the
            // chosen person, and the picker is then disposed.
            frm_id.ShowDialog();
            frm_id.Dispose();
        }

        /// <summary>
        /// The ID goes into Tag and the name into Text, which is the pair Save reads.
        /// </summary>
        private void frm_MyEvent(string ID, string Name)
        {
            txtLeaveMan.Tag = ID;
            txtLeaveMan.Text = Name;
        }
        #endregion

        #region 选择批准人
        /// <summary>
        /// Works the same way as the leave-person picker but fills the approver box.
        /// </summary>
        private void txtApproveMan_ButtonCustomClick(object sender, EventArgs e)
        {
            txtApproveMan.Tag = null;
            txtApproveMan.Text = string.Empty;
            SelectForm.SelectEmployeeFrm frm_id = new SelectForm.SelectEmployeeFrm();
            frm_id.MyEvent += new SelectEmployeeFrm.MyDelegate(fm_MyEvent1);
            frm_id.ShowDialog();
            frm_id.Dispose();

        }

        private void fm_MyEvent1(string ID, string Name)
        {
            txtApproveMan.Tag = ID;
            txtApproveMan.Text = Name;
        }
        #endregion

        #region 自定义快捷键
        /// <summary>
        /// Runs the base key handling first, then treats Ctrl+S like a click on Save.
        /// </summary>
        protected override void BaseFromKeyDown(object sender, KeyEventArgs e)
        {
            base.BaseFromKeyDown(sender, e);
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.btnSave_Click(null, null);
            }
        }
        #endregion

        #region 请假原因
        private void btnLeaveReason_Click(object sender, EventArgs e)
        {
            // At index 0 the constant dialog opens with only the constant type. At any other index
            // it opens with the selected value and text. Either way the combo is rebound
            // afterwards.
            if (cmbLeaveReason.SelectedIndex == 0)
            {
                SystemConstAddFrm frm_ma = new SystemConstAddFrm("2员工管理--请假原因");
                frm_ma.ShowDialog();
                frm_ma.Dispose();
                // DataSource is cleared before rebinding so the reloaded list replaces the old
                // binding.
                cmbLeaveReason.DataSource = null;
                ConstBind.SetComboxByConstType(ref cmbLeaveReason, "2员工管理--请假原因");
            }
            else
            {
                if (null != cmbLeaveReason.SelectedValue)
                {
                    SystemConstAddFrm frm_ma = new SystemConstAddFrm(cmbLeaveReason.SelectedValue.ToString(), cmbLeaveReason.Text);
                    frm_ma.ShowDialog();
                    frm_ma.Dispose();
                    cmbLeaveReason.DataSource = null;
                    ConstBind.SetComboxByConstType(ref cmbLeaveReason, "2员工管理--请假原因");
                }
            }
        }
        #endregion

        #region 计算天
        /// <summary>
        /// Leaving the end date runs the same day recalculation as leaving the start date.
        /// </summary>
        private void dtLeaveEndDate_Leave(object sender, EventArgs e)
        {
            dtLeaveStartDate_Leave(null, null);
        }

        private void dtLeaveStartDate_Leave(object sender, EventArgs e)
        {
            // Recalculates only when both date inputs have a value.
            if (dtLeaveStartDate.ValueObject != null && null != dtLeaveEndDate.ValueObject)
            {
                TimeSpan ts = dtLeaveEndDate.Value.Subtract(dtLeaveStartDate.Value);
                // Whole days are rounded from TotalDays by the "0" format, so a span of 1 day 18
                // hours (1.75) gives 2. The hours field is not changed.
                integerInputDays.Value = int.Parse(ts.TotalDays.ToString("0"));
            }
        }
        #endregion
    }
}
