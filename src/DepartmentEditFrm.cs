/*
 * One form both adds a child department and edits an existing one, with the mode chosen by the
 * constructor. Adding starts a fresh model with ParentID set and ID 0. Editing loads the model by
 * ID, copies its fields into the text boxes and looks up the parent's name through ParentID. On
 * save, trimmed text is copied back into that same model, so fields the form doesn't show, such as
 * ParentID and DelState, are kept. model.ID == 0 then picks Add over Update before a success
 * message appears and DialogResult is set to OK. Ctrl+S runs the same save through the overridden
 * key handler.
 */
using System;
using System.Windows.Forms;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.Controls;
using Sydanix.Model;

namespace EmployeeManage
{
    /// <summary>
    /// 部门编辑：添加下级部门或修改部门
    /// </summary>
    public class DepartmentEditFrm : SydanixBaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private SydanixTextBox txtParentName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private SydanixTextBox txtDepartmentName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private SydanixTextBox txtWorkAddress;
        private DevComponents.DotNetBar.LabelX labelX4;
        private SydanixTextBox txtTel;
        private DevComponents.DotNetBar.LabelX labelX5;
        private SydanixTextBox txtFaxes;
        private DevComponents.DotNetBar.LabelX labelX6;
        private SydanixTextBox txtEmail;
        private SydanixBaseButton btnSave;
        private SydanixBaseButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One BLL instance serves the loads in the constructor and the save.
        /// </summary>
        private Employee_DepartmentBLL bll = new Employee_DepartmentBLL();
        /// <summary>
        /// This model is built in the constructor and written on save, and it decides Add or Update
        /// through its ID.
        /// </summary>
        private Employee_DepartmentModel model;

        /// <summary>
        /// 在该部门下添加下级部门
        /// </summary>
        public DepartmentEditFrm(int parentId, string parentName)
        {
            InitializeComponent();
            // ID and DelState stay 0 here, so save takes the Add path, and DelState 0 means
            // enabled per the model.
            model = new Employee_DepartmentModel();
            model.ParentID = parentId;
            txtParentName.Text = parentName;
            this.Text = "添加部门";
        }

        /// <summary>
        /// 修改该部门
        /// </summary>
        public DepartmentEditFrm(int id)
        {
            InitializeComponent();
            model = bll.GetModel(id);
            // If no department matches ParentID, as for a top-level department, GetModel yields
            // null and the parent name shows blank.
            Employee_DepartmentModel parent = bll.GetModel(model.ParentID);
            txtParentName.Text = parent == null ? "" : parent.DepartmentName;
            txtDepartmentName.Text = model.DepartmentName;
            txtWorkAddress.Text = model.WorkAddress;
            txtTel.Text = model.Tel;
            txtFaxes.Text = model.Faxes;
            txtEmail.Text = model.Email;
            this.Text = "修改部门";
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
            this.txtParentName = new Sydanix.Controls.SydanixTextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtDepartmentName = new Sydanix.Controls.SydanixTextBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtWorkAddress = new Sydanix.Controls.SydanixTextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtTel = new Sydanix.Controls.SydanixTextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtFaxes = new Sydanix.Controls.SydanixTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtEmail = new Sydanix.Controls.SydanixTextBox();
            this.btnSave = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(80, 21);
            this.labelX1.Text = "上级部门：";
            // 
            // txtParentName
            // 
            this.txtParentName.Location = new System.Drawing.Point(104, 20);
            this.txtParentName.MaxLength = 100;
            this.txtParentName.Name = "txtParentName";
            this.txtParentName.ReadOnly = true;
            this.txtParentName.Size = new System.Drawing.Size(240, 21);
            this.txtParentName.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(20, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(80, 21);
            this.labelX2.Text = "部门名称：";
            // 
            // txtDepartmentName
            // 
            this.txtDepartmentName.ControlDescription = "部门名称";
            this.txtDepartmentName.IsEmpty = false;
            this.txtDepartmentName.Location = new System.Drawing.Point(104, 55);
            this.txtDepartmentName.MaxLength = 100;
            this.txtDepartmentName.Name = "txtDepartmentName";
            this.txtDepartmentName.Size = new System.Drawing.Size(240, 21);
            this.txtDepartmentName.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(20, 90);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(80, 21);
            this.labelX3.Text = "办公地点：";
            // 
            // txtWorkAddress
            // 
            this.txtWorkAddress.ControlDescription = "办公地点";
            this.txtWorkAddress.Location = new System.Drawing.Point(104, 90);
            this.txtWorkAddress.MaxLength = 100;
            this.txtWorkAddress.Name = "txtWorkAddress";
            this.txtWorkAddress.Size = new System.Drawing.Size(240, 21);
            this.txtWorkAddress.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(20, 125);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(80, 21);
            this.labelX4.Text = "电    话：";
            // 
            // txtTel
            // 
            this.txtTel.ControlDescription = "电话";
            this.txtTel.Location = new System.Drawing.Point(104, 125);
            this.txtTel.MaxLength = 100;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(240, 21);
            this.txtTel.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(20, 160);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(80, 21);
            this.labelX5.Text = "传    真：";
            // 
            // txtFaxes
            // 
            this.txtFaxes.ControlDescription = "传真";
            this.txtFaxes.Location = new System.Drawing.Point(104, 160);
            this.txtFaxes.MaxLength = 100;
            this.txtFaxes.Name = "txtFaxes";
            this.txtFaxes.Size = new System.Drawing.Size(240, 21);
            this.txtFaxes.TabIndex = 4;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(20, 195);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(80, 21);
            this.labelX6.Text = "邮    箱：";
            // 
            // txtEmail
            // 
            this.txtEmail.ControlDescription = "邮箱";
            this.txtEmail.Location = new System.Drawing.Point(104, 195);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(240, 21);
            this.txtEmail.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(188, 235);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Tooltip = "Ctrl+S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(269, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.Tooltip = "F4";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DepartmentEditFrm
            // 
            this.ClientSize = new System.Drawing.Size(370, 275);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtParentName);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtDepartmentName);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.txtWorkAddress);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtFaxes);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepartmentEditFrm";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!txtDepartmentName.Validate()) return;
            // Text is trimmed before saving, so values with only blanks are stored as empty
            // strings.
            model.DepartmentName = txtDepartmentName.Text.Trim();
            model.WorkAddress = txtWorkAddress.Text.Trim();
            model.Tel = txtTel.Text.Trim();
            model.Faxes = txtFaxes.Text.Trim();
            model.Email = txtEmail.Text.Trim();
            if (model.ID == 0)
            {
                bll.Add(model);
                // The message is chosen by key string.
                AppMessage.Show(this, "IutilAddSuccess");
            }
            else
            {
                bll.Update(model);
                AppMessage.Show(this, "IutilUpdateSuccess");
            }
            // DialogResult OK closes the modal form and tells the caller a save happened.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void BaseFromKeyDown(object sender, KeyEventArgs e)
        {
            // Base key handling runs first, then Ctrl+S is checked.
            base.BaseFromKeyDown(sender, e);
            if (e.Control && e.KeyCode == Keys.S)
            {
                // The save handler ignores its arguments, so passing null is harmless.
                btnSave_Click(null, null);
            }
        }
    }
}
