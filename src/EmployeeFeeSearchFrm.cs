/*
 * Collects pay-issue search conditions (an employee and an issue-date range) in a balloon popup
 * and turns them into a SQL condition fragment for subscribers of queryDelegate. The employee
 * comes from the modal SelectEmployeeFrm, whose callback frm_MyEvent puts the ID in the text box's
 * Tag and the name in its Text; only the Tag reaches the query. Search appends one "and ..."
 * clause per filled field, raises the event if any clause exists, then closes and reactivates
 * GlobalClass.App.
 */
namespace EmployeeManage
{
    using DevComponents.DotNetBar;
    using Sydanix.CommonLib;
    using Sydanix.Controls;
    using SelectForm;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 工资发放查询条件：员工、发放日期范围
    /// </summary>
    public class EmployeeFeeSearchFrm : Balloon
    {
        private SydanixTextBox txtEmployee;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private SydanixDataTimeInput dtStartDate;
        private SydanixDataTimeInput dtEndDate;
        private SydanixBaseButton btnSearch;
        private IContainer components = null;

        public delegate void QueryDelegate(string strWhere);

        public event QueryDelegate queryDelegate;

        public EmployeeFeeSearchFrm()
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
            string str = string.Empty;
            // Tag is set only by frm_MyEvent and cleared each time the picker button is pressed,
            // so a null or empty Tag means no employee is selected and no clause is added.
            if ((this.txtEmployee.Tag != null) && ("" != this.txtEmployee.Tag.ToString()))
            {
                // Doubling single quotes keeps a quote inside the ID from ending the SQL string
                // literal.
                str = str + "  and  EmployeeID = '" + this.txtEmployee.Tag.ToString().Replace("'", "''") + "' ";
            }
            // An empty Text means no date is set (the calendar offers a Clear button); otherwise
            // .Date drops the time and ToString() formats it in the current culture, which Program
            // sets to zh-CN.
            if ("" != this.dtStartDate.Text)
            {
                str = str + "  and ProvideDate >=  '" + this.dtStartDate.Value.Date.ToString() + "' ";
            }
            if ("" != this.dtEndDate.Text)
            {
                // The end day is included: before the next day at midnight.
                str = str + "  and  ProvideDate <  '" + this.dtEndDate.Value.Date.AddDays(1.0).ToString() + "' ";
            }
            // With no field filled the event is not raised, but the popup still closes below.
            if (str != string.Empty)
            {
                this.queryDelegate(str);
            }
            base.Close();
            GlobalClass.App.Activate();
        }

        private void txtEmployee_ButtonCustomClick(object sender, EventArgs e)
        {
            this.txtEmployee.Tag = null;
            this.txtEmployee.Text = string.Empty;
            SelectEmployeeFrm frm = new SelectEmployeeFrm();
            // ShowDialog is modal, so frm_MyEvent has already run, if the dialog raised MyEvent,
            // before this method returns.
            frm.MyEvent += new SelectEmployeeFrm.MyDelegate(this.frm_MyEvent);
            frm.ShowDialog();
        }

        private void frm_MyEvent(string ID, string Name)
        {
            this.txtEmployee.Tag = ID;
            this.txtEmployee.Text = Name;
        }

        /// <summary>
        /// txtEmployee is read-only, so only the picker can fill it; AcceptButton makes Enter run
        /// btnSearch_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtEmployee = new SydanixTextBox();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.dtStartDate = new SydanixDataTimeInput(this.components);
            this.dtEndDate = new SydanixDataTimeInput(this.components);
            this.btnSearch = new SydanixBaseButton();
            this.dtStartDate.BeginInit();
            this.dtEndDate.BeginInit();
            base.SuspendLayout();
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.Location = new Point(34, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(69, 15);
            this.labelX1.Text = "员    工：";
            this.txtEmployee.Border.Class = "TextBoxBorder";
            this.txtEmployee.ButtonCustom.Visible = true;
            this.txtEmployee.ControlDescription = "员工";
            this.txtEmployee.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtEmployee.InputType = inputType.AllString;
            this.txtEmployee.Location = new Point(109, 38);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.ReadOnly = true;
            this.txtEmployee.Size = new Size(162, 21);
            this.txtEmployee.TabIndex = 0;
            this.txtEmployee.ButtonCustomClick += new EventHandler(this.txtEmployee_ButtonCustomClick);
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.Location = new Point(34, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(69, 15);
            this.labelX2.Text = "发放日期：";
            this.dtStartDate.ControlDescription = "发放开始日期";
            this.dtStartDate.DatatimeType = SydanixDataTimeInput.DataTimeType.yyyy年MM月dd日;
            this.dtStartDate.Location = new Point(109, 85);
            this.dtStartDate.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.ClearButtonVisible = true;
            this.dtStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new Size(162, 21);
            this.dtStartDate.TabIndex = 1;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.Location = new Point(277, 91);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(18, 15);
            this.labelX3.Text = "—";
            this.dtEndDate.ControlDescription = "发放结束日期";
            this.dtEndDate.DatatimeType = SydanixDataTimeInput.DataTimeType.yyyy年MM月dd日;
            this.dtEndDate.Location = new Point(301, 85);
            this.dtEndDate.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new Size(162, 21);
            this.dtEndDate.TabIndex = 2;
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSearch.Location = new Point(481, 85);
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
            base.ClientSize = new Size(580, 130);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.dtEndDate);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.dtStartDate);
            base.Controls.Add(this.labelX2);
            base.Controls.Add(this.txtEmployee);
            base.Controls.Add(this.labelX1);
            this.ForeColor = Color.FromArgb(8, 55, 114);
            base.Location = new Point(0, 0);
            base.Name = "EmployeeFeeSearchFrm";
            this.dtStartDate.EndInit();
            this.dtEndDate.EndInit();
            base.ResumeLayout(false);
        }
    }
}
