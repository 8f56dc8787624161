/*
 * A search popup gathers optional leave filters (the person on leave, the approver and a range of
 * leave start days) and turns them into a SQL condition fragment for subscribers of queryDelegate.
 * The two person boxes are read-only; each box's button opens an employee picker whose callback
 * stores the ID in Tag and the name in Text. Searching always closes the popup and reactivates the
 * main application.
 */
namespace EmployeeManage
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using Sydanix.CommonLib;
    using Sydanix.Controls;
    using SelectForm;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class EmployeeLeaveDaySearchFrm : Balloon
    {
        private SydanixTextBox txtApproveMan;
        private LabelX labelX6;
        private LabelX labelX1;
        private SydanixTextBox txtLeaveMan;
        private SydanixDataTimeInput dtStartDate;
        private LabelX labelX2;
        private LabelX labelX3;
        private SydanixDataTimeInput dtEndDate;
        private SydanixBaseButton btnSearch;
        /// <summary>
        /// Owns the two date inputs, which are constructed with it, so Dispose releases them.
        /// </summary>
        private IContainer components = null;

        public delegate void QueryDelegate(string strWhere);

        public event QueryDelegate queryDelegate;

        public EmployeeLeaveDaySearchFrm()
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
            // Every filter below starts with "and", and this seed does too, so the caller must
            // append the result to an existing WHERE clause. The check before queryDelegate
            // compares against this exact text, so change both together.
            string str = "      and 1 = 1 ";
            // Filters read Tag, the picked employee ID, not the displayed name.
            if ((this.txtLeaveMan.Tag != null) && ("" != this.txtLeaveMan.Tag.ToString()))
            {
                str = str + "  and  LeaveMan= '" + this.txtLeaveMan.Tag.ToString().Replace("'", "''") + "' ";
            }
            if ((this.txtApproveMan.Tag != null) && ("" != this.txtApproveMan.Tag.ToString()))
            {
                str = str + "  and  ApproveMan= '" + this.txtApproveMan.Tag.ToString().Replace("'", "''") + "' ";
            }
            // The three date branches are mutually exclusive, so at most one range condition is
            // added.
            if (("" != this.dtStartDate.Text) && ("" == this.dtEndDate.Text))
            {
                // DateTime.ToString() uses the current culture's format, so the database must be
                // able to parse that text.
                str = str + "  and LeaveStartDate >=  '" + this.dtStartDate.Value.ToString() + "' ";
            }
            if (("" == this.dtStartDate.Text) && ("" != this.dtEndDate.Text))
            {
                // The end bound is midnight after the chosen day with a strict less-than. For an
                // end day D, any start time on D still matches.
                str = str + "  and  LeaveStartDate <  '" + this.dtEndDate.Value.AddDays(1.0).ToString() + "' ";
            }
            if (("" != this.dtStartDate.Text) && ("" != this.dtEndDate.Text))
            {
                str = str + "  and LeaveStartDate >=  '" + this.dtStartDate.Value.ToString() + "'  and  LeaveStartDate <  '" + this.dtEndDate.Value.AddDays(1.0).ToString() + "' ";
            }
            // With no filters chosen, subscribers are not called, but the form still closes.
            if (str != "      and 1 = 1 ")
            {
                this.queryDelegate(str);
            }
            base.Close();
            GlobalClass.App.Activate();
        }

        private void txtLeaveMan_ButtonCustomClick(object sender, EventArgs e)
        {
            // Clearing first means cancelling the picker leaves this filter empty rather than
            // keeping the old choice.
            this.txtLeaveMan.Tag = null;
            this.txtLeaveMan.Text = string.Empty;
            SelectEmployeeFrm frm = new SelectEmployeeFrm();
            frm.MyEvent += new SelectEmployeeFrm.MyDelegate(this.frm_MyEvent);
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            frm.Dispose();
        }

        private void frm_MyEvent(string ID, string Name)
        {
            // ID goes to Tag for the query and Name to Text for display only.
            this.txtLeaveMan.Tag = ID;
            this.txtLeaveMan.Text = Name;
        }

        private void txtApproveMan_ButtonCustomClick(object sender, EventArgs e)
        {
            // Same clear-then-pick flow as the leave person box.
            this.txtApproveMan.Tag = null;
            this.txtApproveMan.Text = string.Empty;
            SelectEmployeeFrm frm1 = new SelectEmployeeFrm();
            frm1.MyEvent += new SelectEmployeeFrm.MyDelegate(this.frm1_MyEvent);
            frm1.ShowDialog();
            frm1.Dispose();
        }

        private void frm1_MyEvent(string ID, string Name)
        {
            this.txtApproveMan.Tag = ID;
            this.txtApproveMan.Text = Name;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.txtApproveMan = new SydanixTextBox();
            this.labelX6 = new LabelX();
            this.labelX1 = new LabelX();
            this.txtLeaveMan = new SydanixTextBox();
            this.dtStartDate = new SydanixDataTimeInput(this.components);
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.dtEndDate = new SydanixDataTimeInput(this.components);
            this.btnSearch = new SydanixBaseButton();
            this.dtStartDate.BeginInit();
            this.dtEndDate.BeginInit();
            base.SuspendLayout();
            this.txtApproveMan.Border.Class = "TextBoxBorder";
            this.txtApproveMan.ButtonCustom.Visible = true;
            this.txtApproveMan.ControlDescription = "批准人";
            this.txtApproveMan.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtApproveMan.InputType = inputType.AllString;
            this.txtApproveMan.IsEmpty = false;
            this.txtApproveMan.IsRegexvalidation = false;
            this.txtApproveMan.Location = new Point(347, 38);
            this.txtApproveMan.Name = "txtApproveMan";
            this.txtApproveMan.ReadOnly = true;
            this.txtApproveMan.Size = new Size(162, 21);
            this.txtApproveMan.TabIndex = 32;
            this.txtApproveMan.ButtonCustomClick += new EventHandler(this.txtApproveMan_ButtonCustomClick);
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.Location = new Point(283, 41);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(69, 15);
            this.labelX6.TabIndex = 31;
            this.labelX6.Text = "批 准 人：";
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.Location = new Point(34, 41);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(69, 15);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "请 假 人：";
            this.txtLeaveMan.Border.Class = "TextBoxBorder";
            this.txtLeaveMan.ButtonCustom.Visible = true;
            this.txtLeaveMan.ControlDescription = "请假人";
            this.txtLeaveMan.FocusColor = Color.FromArgb(255, 190, 99);
            this.txtLeaveMan.InputType = inputType.AllString;
            this.txtLeaveMan.IsEmpty = false;
            this.txtLeaveMan.IsRegexvalidation = false;
            this.txtLeaveMan.Location = new Point(109, 38);
            this.txtLeaveMan.Name = "txtLeaveMan";
            this.txtLeaveMan.ReadOnly = true;
            this.txtLeaveMan.Size = new Size(162, 21);
            this.txtLeaveMan.TabIndex = 29;
            this.txtLeaveMan.ButtonCustomClick += new EventHandler(this.txtLeaveMan_ButtonCustomClick);
            this.dtStartDate.AutoSelectDate = true;
            this.dtStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStartDate.BorderColorFocused = Color.FromArgb(255, 190, 99);
            this.dtStartDate.ButtonDropDown.Visible = true;
            this.dtStartDate.ControlDescription = "";
            this.dtStartDate.DatatimeType = SydanixDataTimeInput.DataTimeType.yyyy年MM月dd日;
            this.dtStartDate.DtEnd = null;
            this.dtStartDate.DtStart = null;
            this.dtStartDate.Format = eDateTimePickerFormat.Long;
            this.dtStartDate.IsChoose = true;
            this.dtStartDate.Location = new Point(109, 85);
            this.dtStartDate.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtStartDate.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtStartDate.MonthCalendar.ClearButtonVisible = true;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStartDate.MonthCalendar.DisplayMonth = new DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtStartDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtStartDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new Size(162, 21);
            this.dtStartDate.TabIndex = 33;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.Location = new Point(12, 91);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(102, 15);
            this.labelX2.TabIndex = 34;
            this.labelX2.Text = "请假开始时间：";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.Location = new Point(277, 91);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(18, 15);
            this.labelX3.TabIndex = 35;
            this.labelX3.Text = "—";
            this.dtEndDate.AutoSelectDate = true;
            this.dtEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndDate.BorderColorFocused = Color.FromArgb(255, 190, 99);
            this.dtEndDate.ButtonDropDown.Visible = true;
            this.dtEndDate.ControlDescription = "";
            this.dtEndDate.DatatimeType = SydanixDataTimeInput.DataTimeType.yyyy年MM月dd日;
            this.dtEndDate.DtEnd = null;
            this.dtEndDate.DtStart = null;
            this.dtEndDate.Format = eDateTimePickerFormat.Long;
            this.dtEndDate.IsChoose = true;
            this.dtEndDate.Location = new Point(301, 85);
            this.dtEndDate.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtEndDate.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndDate.MonthCalendar.DisplayMonth = new DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtEndDate.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new Size(162, 21);
            this.dtEndDate.TabIndex = 36;
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnSearch.Location = new Point(537, 85);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Shape = new RoundRectangleShapeDescriptor();
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 37;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            base.AcceptButton = this.btnSearch;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor2 = Color.FromArgb(175, 210, 255);
            base.ClientSize = new Size(658, 144);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.dtEndDate);
            base.Controls.Add(this.labelX3);
            base.Controls.Add(this.dtStartDate);
            base.Controls.Add(this.txtApproveMan);
            base.Controls.Add(this.labelX6);
            base.Controls.Add(this.labelX1);
            base.Controls.Add(this.txtLeaveMan);
            base.Controls.Add(this.labelX2);
            this.ForeColor = Color.FromArgb(8, 55, 114);
            base.Location = new Point(0, 0);
            base.Name = "EmployeeLeaveDaySearchFrm";
            this.dtStartDate.EndInit();
            this.dtEndDate.EndInit();
            base.ResumeLayout(false);
        }
    }
}
