/*
 * Collects employee search conditions in a balloon popup: a name matched as a substring, an
 * employee number matched exactly, and a department picked through the modal ShowDepartmentFrm,
 * whose callback stores the department ID in the box's Tag and its name in Text. Search turns each
 * filled field into an "and ..." clause. It passes the joined fragment to queryDelegate
 * subscribers only when the fragment is not empty, then closes and reactivates GlobalClass.App.
 */
namespace EmployeeManage
{
    using DevComponents.DotNetBar;
    using Sydanix.CommonLib;
    using Sydanix.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 员工查询条件：员工姓名（包含）、工号、所在部门
    /// </summary>
    public class EmployeeSearchFrm : Balloon
    {
        private SydanixTextBox txtEmployeeName;
        private SydanixTextBox txtEmployeeThing;
        private SydanixTextBox txtEmployeeUnit;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private SydanixBaseButton btnSearch;
        private IContainer components = null;

        public delegate void QueryDelegate(string strWhere);

        public event QueryDelegate queryDelegate;

        public EmployeeSearchFrm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each condition starts with "and"; the list puts " DelState =0 " before them.
            string str = string.Empty;
            // The text is trimmed first, so a box holding only spaces adds no clause.
            if ("" != this.txtEmployeeName.Text.Trim())
            {
                // The name is wrapped in % on both sides, so typing ab matches any name that
                // contains ab; single quotes are doubled to stay inside the literal.
                str = str + "  and  EmployeeName like '%" + this.txtEmployeeName.Text.Trim().Replace("'", "''") + "%' ";
            }
            if ("" != this.txtEmployeeThing.Text.Trim())
            {
                // Exact match on the trimmed number: " A01 " gives EmployeeThing = 'A01'.
                str = str + "  and  EmployeeThing = '" + this.txtEmployeeThing.Text.Trim().Replace("'", "''") + "' ";
            }
            if ((this.txtEmployeeUnit.Tag != null) && ("" != this.txtEmployeeUnit.Tag.ToString()))
            {
                // The department ID held in Tag is compared, not the name shown in Text.
                str = str + "  and  EmployeeUnit = '" + this.txtEmployeeUnit.Tag.ToString().Replace("'", "''") + "' ";
            }
            if (str != string.Empty)
            {
                this.queryDelegate(str);
            }
            base.Close();
            GlobalClass.App.Activate();
        }

        private void txtEmployeeUnit_ButtonCustomClick(object sender, EventArgs e)
        {
            // Tag and Text are cleared before the dialog opens, so if the dialog closes without
            // raising MyEvent the department filter is left empty.
            this.txtEmployeeUnit.Tag = null;
            this.txtEmployeeUnit.Text = string.Empty;
            ShowDepartmentFrm frm = new ShowDepartmentFrm();
            frm.MyEvent += new ShowDepartmentFrm.MyDelegate(this.frm_MyEvent);
            frm.ShowDialog();
        }

        private void frm_MyEvent(string ID, string name)
        {
            this.txtEmployeeUnit.Tag = ID;
            this.txtEmployeeUnit.Text = name;
        }

        /// <summary>
        /// The department box is read-only, so only the picker fills it; name and number are
        /// limited to 20 characters, and AcceptButton makes Enter run the search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtEmployeeName = new SydanixTextBox();
            this.txtEmployeeThing = new SydanixTextBox();
            this.txtEmployeeUnit = new SydanixTextBox();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.btnSearch = new SydanixBaseButton();
            base.SuspendLayout();
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.Location = new Point(12, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(70, 15);
            this.labelX1.Text = "员工姓名：";
            this.txtEmployeeName.Border.Class = "TextBoxBorder";
            this.txtEmployeeName.ControlDescription = "员工姓名";
            this.txtEmployeeName.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtEmployeeName.InputType = inputType.AllString;
            this.txtEmployeeName.Location = new Point(84, 38);
            this.txtEmployeeName.MaxLength = 20;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new Size(140, 21);
            this.txtEmployeeName.TabIndex = 0;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.Location = new Point(240, 41);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(50, 15);
            this.labelX2.Text = "工号：";
            this.txtEmployeeThing.Border.Class = "TextBoxBorder";
            this.txtEmployeeThing.ControlDescription = "工号";
            this.txtEmployeeThing.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtEmployeeThing.InputType = inputType.AllString;
            this.txtEmployeeThing.Location = new Point(292, 38);
            this.txtEmployeeThing.MaxLength = 20;
            this.txtEmployeeThing.Name = "txtEmployeeThing";
            this.txtEmployeeThing.Size = new Size(120, 21);
            this.txtEmployeeThing.TabIndex = 1;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.Location = new Point(12, 85);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(70, 15);
            this.labelX3.Text = "所在部门：";
            this.txtEmployeeUnit.Border.Class = "TextBoxBorder";
            this.txtEmployeeUnit.ButtonCustom.Visible = true;
            this.txtEmployeeUnit.ControlDescription = "所在部门";
            this.txtEmployeeUnit.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtEmployeeUnit.InputType = inputType.AllString;
            this.txtEmployeeUnit.Location = new Point(84, 82);
            this.txtEmployeeUnit.Name = "txtEmployeeUnit";
            this.txtEmployeeUnit.ReadOnly = true;
            this.txtEmployeeUnit.Size = new Size(328, 21);
            this.txtEmployeeUnit.TabIndex = 2;
            this.txtEmployeeUnit.ButtonCustomClick += new EventHandler(this.txtEmployeeUnit_ButtonCustomClick);
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSearch.Location = new Point(430, 81);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Shape = new RoundRectangleShapeDescriptor();
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            base.AcceptButton = this.btnSearch;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor2 = Color.FromArgb(175, 210, 255);
            base.ClientSize = new Size(530, 130);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.txtEmployeeUnit);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.txtEmployeeThing);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.txtEmployeeName);
            base.Controls.Add(this.labelX1);
            this.ForeColor = Color.FromArgb(8, 55, 114);
            base.Location = new Point(0, 0);
            base.Name = "EmployeeSearchFrm";
            base.ResumeLayout(false);
        }
    }
}
