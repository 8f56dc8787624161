/*
 * Dialog that changes one employee's work state. The constructor copies the ID, name and current
 * state from a DataRow and fills the new-state combo from the 2员工管理--工作状态 constant list. On save,
 * the chosen value is parsed as an int and written through UtilDataOperater.Operate to the State
 * column of the dbo.Employee row keyed by that ID. DialogResult is then set to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sydanix.CommonLib;
using Sydanix.Controls;

namespace EmployeeManage
{
    /// <summary>
    /// 工作状态变更
    /// </summary>
    public class ChangeEmployeeStateFrm : SydanixBaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private SydanixTextBox txtEmployeeName;
        private SydanixTextBox txtState;
        private SydanixComboBoxEx cmbNewState;
        private SydanixBaseButton btnSave;
        private SydanixBaseButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the ID is kept from the row; the DataRow itself is not stored.
        /// </summary>
        private readonly string strID;

        /// <summary>
        /// 员工列表中的一行
        /// </summary>
        public ChangeEmployeeStateFrm(DataRow row)
        {
            InitializeComponent();
            strID = row["ID"].ToString();
            txtEmployeeName.Text = row["EmployeeName"].ToString();
            txtState.Text = row["State"].ToString();
            // The values this list supplies must be integer strings, because btnSave_Click
            // int.Parses SelectedValue.
            ConstBind.SetComboxByConstType(ref cmbNewState, "2员工管理--工作状态");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeName = new Sydanix.Controls.SydanixTextBox();
            this.txtState = new Sydanix.Controls.SydanixTextBox();
            this.cmbNewState = new Sydanix.Controls.SydanixComboBoxEx();
            this.btnSave = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "员工姓名：";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(104, 20);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.ReadOnly = true;
            this.txtEmployeeName.Size = new System.Drawing.Size(200, 21);
            this.txtEmployeeName.TabStop = false;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(20, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "原状态：";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(104, 55);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(200, 21);
            this.txtState.TabStop = false;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(20, 90);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "新状态：";
            // 
            // cmbNewState
            // 
            this.cmbNewState.ControlDescription = "新状态";
            this.cmbNewState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewState.IsChoose = true;
            this.cmbNewState.Location = new System.Drawing.Point(104, 90);
            this.cmbNewState.Name = "cmbNewState";
            this.cmbNewState.Size = new System.Drawing.Size(200, 21);
            this.cmbNewState.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(148, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(229, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Tooltip = "F4";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ChangeEmployeeStateFrm
            // 
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cmbNewState);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeEmployeeStateFrm";
            this.Text = "工作状态变更";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!cmbNewState.Validate()) return;
            // This runs only after validation passes. int.Parse throws FormatException if the
            // selected value is not an integer string.
            UtilDataOperater.Operate("dbo.Employee", "ID", "State", strID, int.Parse(cmbNewState.SelectedValue.ToString()));
            // Setting DialogResult closes a modal dialog and returns OK to the caller; Close
            // returns no OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
