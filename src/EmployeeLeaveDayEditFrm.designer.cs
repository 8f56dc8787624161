namespace EmployeeManage
{
    partial class EmployeeLeaveDayEditFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.btnSave = new Sydanix.Controls.SydanixBaseButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtLeaveMan = new Sydanix.Controls.SydanixTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtLeaveStartDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtLeaveEndDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.txtRemark = new Sydanix.Controls.SydanixTextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtApproveMan = new Sydanix.Controls.SydanixTextBox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dtApproveDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.cmbLeaveReason = new Sydanix.Controls.SydanixComboBoxEx(this.components);
            this.btnLeaveReason = new Sydanix.Controls.SydanixBaseButton();
            this.integerInputDays = new Sydanix.Controls.SydanixIntegerInput(this.components);
            this.integerInputHours = new Sydanix.Controls.SydanixIntegerInput(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.wagesmoney = new Sydanix.Controls.SydanixIntegerInput(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtApproveDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHours)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wagesmoney)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(542, 276);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Tooltip = "F4";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(433, 276);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Tooltip = "Ctrl+S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtLeaveMan
            // 
            this.txtLeaveMan.Border.Class = "TextBoxBorder";
            this.txtLeaveMan.ButtonCustom.Visible = true;
            this.txtLeaveMan.ControlDescription = "请假人";
            this.txtLeaveMan.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtLeaveMan.InputType = Sydanix.Controls.inputType.All;
            this.txtLeaveMan.IsEmpty = false;
            this.txtLeaveMan.IsRegexvalidation = false;
            this.txtLeaveMan.Location = new System.Drawing.Point(97, 18);
            this.txtLeaveMan.Name = "txtLeaveMan";
            this.txtLeaveMan.ReadOnly = true;
            this.txtLeaveMan.Size = new System.Drawing.Size(214, 21);
            this.txtLeaveMan.TabIndex = 1;
            this.txtLeaveMan.ButtonCustomClick += new System.EventHandler(this.txtLeaveMan_ButtonCustomClick);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(23, 21);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(66, 15);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请 假 人：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(340, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(66, 15);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "请假原因：";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(25, 134);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(66, 15);
            this.labelX3.TabIndex = 8;
            this.labelX3.Text = "备    注：";
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(25, 55);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(66, 15);
            this.labelX4.TabIndex = 2;
            this.labelX4.Text = "请假时间：";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // dtLeaveStartDate
            // 
            this.dtLeaveStartDate.AutoSelectDate = true;
            this.dtLeaveStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtLeaveStartDate.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.dtLeaveStartDate.ButtonDropDown.Visible = true;
            this.dtLeaveStartDate.ControlDescription = "请假开始时间";
            this.dtLeaveStartDate.CustomFormat = "yyyy\'年\'MM\'月\'dd\'日\'HH\'时\'mm\'分\'";
            this.dtLeaveStartDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.None;
            this.dtLeaveStartDate.DtEnd = null;
            this.dtLeaveStartDate.DtStart = null;
            this.dtLeaveStartDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtLeaveStartDate.IsChoose = false;
            this.dtLeaveStartDate.Location = new System.Drawing.Point(97, 52);
            this.dtLeaveStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtLeaveStartDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtLeaveStartDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtLeaveStartDate.MonthCalendar.ClearButtonVisible = true;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtLeaveStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtLeaveStartDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtLeaveStartDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtLeaveStartDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtLeaveStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtLeaveStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtLeaveStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtLeaveStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtLeaveStartDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtLeaveStartDate.Name = "dtLeaveStartDate";
            this.dtLeaveStartDate.Size = new System.Drawing.Size(214, 21);
            this.dtLeaveStartDate.TabIndex = 3;
            this.dtLeaveStartDate.Leave += new System.EventHandler(this.dtLeaveStartDate_Leave);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(356, 55);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(16, 15);
            this.labelX5.TabIndex = 4;
            this.labelX5.Text = "—";
            // 
            // dtLeaveEndDate
            // 
            this.dtLeaveEndDate.AutoSelectDate = true;
            this.dtLeaveEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtLeaveEndDate.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.dtLeaveEndDate.ButtonDropDown.Visible = true;
            this.dtLeaveEndDate.ControlDescription = "请假结束时间";
            this.dtLeaveEndDate.CustomFormat = "yyyy\'年\'MM\'月\'dd\'日\'HH\'时\'mm\'分\'";
            this.dtLeaveEndDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.None;
            this.dtLeaveEndDate.DtEnd = null;
            this.dtLeaveEndDate.DtStart = null;
            this.dtLeaveEndDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtLeaveEndDate.IsChoose = false;
            this.dtLeaveEndDate.Location = new System.Drawing.Point(412, 52);
            this.dtLeaveEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtLeaveEndDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtLeaveEndDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtLeaveEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtLeaveEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtLeaveEndDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtLeaveEndDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtLeaveEndDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtLeaveEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtLeaveEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtLeaveEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtLeaveEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtLeaveEndDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtLeaveEndDate.Name = "dtLeaveEndDate";
            this.dtLeaveEndDate.Size = new System.Drawing.Size(214, 21);
            this.dtLeaveEndDate.TabIndex = 5;
            this.dtLeaveEndDate.Leave += new System.EventHandler(this.dtLeaveEndDate_Leave);
            // 
            // txtRemark
            // 
            this.txtRemark.Border.Class = "TextBoxBorder";
            this.txtRemark.ControlDescription = "";
            this.txtRemark.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtRemark.InputType = Sydanix.Controls.inputType.All;
            this.txtRemark.IsEmpty = true;
            this.txtRemark.IsRegexvalidation = false;
            this.txtRemark.Location = new System.Drawing.Point(98, 134);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemark.Size = new System.Drawing.Size(529, 37);
            this.txtRemark.TabIndex = 9;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(23, 193);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 15);
            this.labelX6.TabIndex = 10;
            this.labelX6.Text = "批 准 人：";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtApproveMan
            // 
            this.txtApproveMan.Border.Class = "TextBoxBorder";
            this.txtApproveMan.ButtonCustom.Visible = true;
            this.txtApproveMan.ControlDescription = "批准人";
            this.txtApproveMan.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.txtApproveMan.InputType = Sydanix.Controls.inputType.All;
            this.txtApproveMan.IsEmpty = false;
            this.txtApproveMan.IsRegexvalidation = false;
            this.txtApproveMan.Location = new System.Drawing.Point(97, 190);
            this.txtApproveMan.Name = "txtApproveMan";
            this.txtApproveMan.ReadOnly = true;
            this.txtApproveMan.Size = new System.Drawing.Size(214, 21);
            this.txtApproveMan.TabIndex = 11;
            this.txtApproveMan.ButtonCustomClick += new System.EventHandler(this.txtApproveMan_ButtonCustomClick);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(337, 195);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(69, 15);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "批准日期：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtApproveDate
            // 
            this.dtApproveDate.AutoSelectDate = true;
            this.dtApproveDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtApproveDate.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.dtApproveDate.ButtonDropDown.Visible = true;
            this.dtApproveDate.ControlDescription = "批准时间";
            this.dtApproveDate.CustomFormat = "yyyy\'年\'MM\'月\'dd\'日\'HH\'时\'mm\'分\'";
            this.dtApproveDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.None;
            this.dtApproveDate.DtEnd = null;
            this.dtApproveDate.DtStart = null;
            this.dtApproveDate.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtApproveDate.IsChoose = false;
            this.dtApproveDate.Location = new System.Drawing.Point(412, 191);
            this.dtApproveDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtApproveDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtApproveDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtApproveDate.MonthCalendar.ClearButtonVisible = true;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemSeparator;
            this.dtApproveDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtApproveDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtApproveDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtApproveDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtApproveDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtApproveDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtApproveDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtApproveDate.MonthCalendar.TodayButtonVisible = true;
            this.dtApproveDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtApproveDate.Name = "dtApproveDate";
            this.dtApproveDate.Size = new System.Drawing.Size(214, 21);
            this.dtApproveDate.TabIndex = 13;
            // 
            // cmbLeaveReason
            // 
            this.cmbLeaveReason.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.cmbLeaveReason.ControlDescription = "请假原因";
            this.cmbLeaveReason.DisplayMember = "Text";
            this.cmbLeaveReason.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLeaveReason.DropDownHeight = 500;
            this.cmbLeaveReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLeaveReason.FormattingEnabled = true;
            this.cmbLeaveReason.IntegralHeight = false;
            this.cmbLeaveReason.IsChoose = false;
            this.cmbLeaveReason.ItemHeight = 15;
            this.cmbLeaveReason.Location = new System.Drawing.Point(412, 18);
            this.cmbLeaveReason.Name = "cmbLeaveReason";
            this.cmbLeaveReason.Size = new System.Drawing.Size(198, 21);
            this.cmbLeaveReason.TabIndex = 19;
            // 
            // btnLeaveReason
            // 
            this.btnLeaveReason.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLeaveReason.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLeaveReason.Location = new System.Drawing.Point(608, 18);
            this.btnLeaveReason.Name = "btnLeaveReason";
            this.btnLeaveReason.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnLeaveReason.Size = new System.Drawing.Size(18, 20);
            this.btnLeaveReason.TabIndex = 20;
            this.btnLeaveReason.Tag = "";
            this.btnLeaveReason.Text = "…";
            this.btnLeaveReason.Click += new System.EventHandler(this.btnLeaveReason_Click);
            // 
            // integerInputDays
            // 
            this.integerInputDays.AllowZero = true;
            this.integerInputDays.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputDays.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.integerInputDays.ControlDescription = "天";
            this.integerInputDays.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.integerInputDays.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.integerInputDays.Location = new System.Drawing.Point(25, 90);
            this.integerInputDays.MaxValue = 9999;
            this.integerInputDays.MinValue = 0;
            this.integerInputDays.Name = "integerInputDays";
            this.integerInputDays.Size = new System.Drawing.Size(41, 21);
            this.integerInputDays.TabIndex = 21;
            this.integerInputDays.TextIsEmpty = false;
            // 
            // integerInputHours
            // 
            this.integerInputHours.AllowZero = true;
            this.integerInputHours.BackgroundStyle.Class = "DateTimeInputBackground";
            this.integerInputHours.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.integerInputHours.ControlDescription = "小时";
            this.integerInputHours.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.integerInputHours.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.integerInputHours.Location = new System.Drawing.Point(102, 90);
            this.integerInputHours.MaxValue = 12;
            this.integerInputHours.MinValue = 0;
            this.integerInputHours.Name = "integerInputHours";
            this.integerInputHours.Size = new System.Drawing.Size(30, 21);
            this.integerInputHours.TabIndex = 22;
            this.integerInputHours.TextIsEmpty = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.ForeColor = System.Drawing.Color.Red;
            this.labelX8.Location = new System.Drawing.Point(72, 90);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(24, 21);
            this.labelX8.TabIndex = 23;
            this.labelX8.Text = "天";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.ForeColor = System.Drawing.Color.Red;
            this.labelX9.Location = new System.Drawing.Point(136, 90);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(37, 21);
            this.labelX9.TabIndex = 24;
            this.labelX9.Text = "小时";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.wagesmoney);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.integerInputHours);
            this.groupPanel1.Controls.Add(this.integerInputDays);
            this.groupPanel1.Controls.Add(this.btnLeaveReason);
            this.groupPanel1.Controls.Add(this.cmbLeaveReason);
            this.groupPanel1.Controls.Add(this.dtApproveDate);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txtApproveMan);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtRemark);
            this.groupPanel1.Controls.Add(this.dtLeaveEndDate);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.dtLeaveStartDate);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.txtLeaveMan);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(655, 253);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "员工请假信息";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(218, 90);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(74, 21);
            this.labelX10.TabIndex = 25;
            this.labelX10.Text = "扣除工资";
            // 
            // wagesmoney
            // 
            this.wagesmoney.AllowZero = true;
            this.wagesmoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.wagesmoney.BorderColorFocused = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.wagesmoney.ControlDescription = "扣除工资";
            this.wagesmoney.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(190)))), ((int)(((byte)(99)))));
            this.wagesmoney.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.wagesmoney.Location = new System.Drawing.Point(270, 90);
            this.wagesmoney.MaxValue = 9999;
            this.wagesmoney.MinValue = 0;
            this.wagesmoney.Name = "wagesmoney";
            this.wagesmoney.Size = new System.Drawing.Size(90, 21);
            this.wagesmoney.TabIndex = 26;
            this.wagesmoney.TextIsEmpty = false;
            // 
            // EmployeeLeaveDayEditFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 316);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(663, 350);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(663, 350);
            this.Name = "EmployeeLeaveDayEditFrm";
            this.Text = "员工请假登记";
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLeaveEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtApproveDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputHours)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wagesmoney)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Sydanix.Controls.SydanixBaseButton btnClose;
        private Sydanix.Controls.SydanixBaseButton btnSave;
        private System.Windows.Forms.Timer timer1;
        private Sydanix.Controls.SydanixTextBox txtLeaveMan;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Sydanix.Controls.SydanixDataTimeInput dtLeaveStartDate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private Sydanix.Controls.SydanixDataTimeInput dtLeaveEndDate;
        private Sydanix.Controls.SydanixTextBox txtRemark;
        private DevComponents.DotNetBar.LabelX labelX6;
        private Sydanix.Controls.SydanixTextBox txtApproveMan;
        private DevComponents.DotNetBar.LabelX labelX7;
        private Sydanix.Controls.SydanixDataTimeInput dtApproveDate;
        private Sydanix.Controls.SydanixComboBoxEx cmbLeaveReason;
        private Sydanix.Controls.SydanixBaseButton btnLeaveReason;
        private Sydanix.Controls.SydanixIntegerInput integerInputDays;
        private Sydanix.Controls.SydanixIntegerInput integerInputHours;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Sydanix.Controls.SydanixIntegerInput wagesmoney;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
