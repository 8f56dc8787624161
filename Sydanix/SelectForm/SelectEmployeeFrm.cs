/*
 * Employee picker dialog. The constructor loads rows from EmployeeBLL.GetList with the filter
 * DelState =0 and binds the table's DefaultView to the grid. Typing in the name box narrows that
 * same view through RowFilter, so nothing is reloaded. Double-clicking a data row or pressing OK
 * raises MyEvent with the current row's ID and name and then sets DialogResult to OK, which closes
 * the dialog when it is shown modally. Callers must subscribe to MyEvent before ShowDialog to
 * receive the choice.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Sydanix.BLL;
using Sydanix.Controls;

namespace SelectForm
{
    /// <summary>
    /// 选择员工：按姓名筛选，双击或确定后返回员工ID与姓名
    /// </summary>
    public class SelectEmployeeFrm : SydanixBaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private SydanixTextBox txtEmployeeName;
        private SydanixDataGidView dgvEmployee;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeThing;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeUnit;
        private SydanixBaseButton btnOK;
        private SydanixBaseButton btnClose;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This one DataView is both the grid's data source and the target of the name filter.
        /// </summary>
        private DataView employees;

        public delegate void MyDelegate(string ID, string Name);
        public event MyDelegate MyEvent;

        public SelectEmployeeFrm()
        {
            InitializeComponent();
            employees = new EmployeeBLL().GetList(-1, " DelState =0 ", "EmployeeThing").Tables[0].DefaultView;
            dgvEmployee.DataSource = employees;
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
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtEmployeeName = new Sydanix.Controls.SydanixTextBox();
            this.dgvEmployee = new Sydanix.Controls.SydanixDataGidView(this.components);
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeThing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 21);
            this.labelX1.Text = "员工姓名：";
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(84, 12);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(180, 21);
            this.txtEmployeeName.TabIndex = 0;
            this.txtEmployeeName.TextChanged += new System.EventHandler(this.txtEmployeeName_TextChanged);
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.AutoGenerateColumns = false;
            this.dgvEmployee.BackgroundColor = System.Drawing.Color.White;
            this.dgvEmployee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EmployeeName,
            this.EmployeeThing,
            this.EmployeeUnit});
            this.dgvEmployee.Location = new System.Drawing.Point(12, 42);
            this.dgvEmployee.MultiSelect = false;
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RowHeadersWidth = 30;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(420, 300);
            this.dgvEmployee.TabIndex = 1;
            this.dgvEmployee.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellDoubleClick);
            // 
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            this.EmployeeName.HeaderText = "员工姓名";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.Width = 120;
            // 
            // EmployeeThing
            // 
            this.EmployeeThing.DataPropertyName = "EmployeeThing";
            this.EmployeeThing.HeaderText = "工号";
            this.EmployeeThing.Name = "EmployeeThing";
            this.EmployeeThing.Width = 100;
            // 
            // EmployeeUnit
            // 
            this.EmployeeUnit.DataPropertyName = "EmployeeUnit";
            this.EmployeeUnit.HeaderText = "所在部门";
            this.EmployeeUnit.Name = "EmployeeUnit";
            this.EmployeeUnit.Width = 150;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(276, 350);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(357, 350);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SelectEmployeeFrm
            // 
            this.ClientSize = new System.Drawing.Size(444, 385);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.dgvEmployee);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEmployeeFrm";
            this.Text = "选择员工";
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.ResumeLayout(false);
        }

        private void txtEmployeeName_TextChanged(object sender, EventArgs e)
        {
            // The quote is doubled for the string literal, and [, * and % are bracketed so they
            // match literally. For example, O'Neil gives EmployeeName LIKE '%O''Neil%'. Empty text
            // gives LIKE '%%', which shows every loaded row.
            employees.RowFilter = "EmployeeName LIKE '%" + txtEmployeeName.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "%'";
        }

        /// <summary>
        /// 返回当前行的员工并关闭
        /// </summary>
        private void Choose()
        {
            // CurrentRow is null when the filter leaves the grid empty, and then nothing is
            // returned.
            if (dgvEmployee.CurrentRow == null) return;
            // The bound item is a DataRowView because the grid is bound to a DataView. ID comes
            // from the table even though no grid column shows it.
            DataRowView row = (DataRowView)dgvEmployee.CurrentRow.DataBoundItem;
            if (MyEvent != null) MyEvent(row["ID"].ToString(), row["EmployeeName"].ToString());
            this.DialogResult = DialogResult.OK;
        }

        private void dgvEmployee_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header double-click, which selects nothing.
            if (e.RowIndex >= 0) Choose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Choose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
