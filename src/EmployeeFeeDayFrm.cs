using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Sydanix.Model;
using Sydanix.Controls;
using System.Data;
using Sydanix.DBUtility;
using DevComponents.DotNetBar.Controls;

namespace EmployeeManage
{
    /// <summary>
    /// This form totals leave per employee over a date range, with print, preview and spreadsheet
    /// export.
    /// </summary>
    public class EmployeeFeeDayFrm : SydanixBaseForm
    {
        public string Where = "";
        public Sydanix.Printer.SydanixPrinter printer = new Sydanix.Printer.SydanixPrinter();
        Sydanix.Model.System_CorpInfoModel infomodel = Sydanix.CommonLib.GetCorpInfo.GetModel();
        public EmployeeFeeDayFrm()
        {
            InitializeComponent();
        }

        private void btnQuery4_Click(object sender, EventArgs e)
        {
            // This local shadows the Where field, which is assigned only at line 46. The leading
            // "and 1 = 1" lets every date clause start with "and".
            string Where = "      and 1 = 1 ";
            if ("" != dtStartDate4.Text && "" == dtEndDate4.Text)
            {
                Where += "  and CreateDate >=  '" + dtStartDate4.Value.ToString() + "' ";
            }
            if ("" == dtStartDate4.Text && "" != dtEndDate4.Text)
            {
                // A day is added to the end date and compared with "<" so that the whole end day
                // is included. For example, an end date of the 5th becomes "CreateDate < the 6th
                // at 00:00".
                Where += "  and  CreateDate <  '" + dtEndDate4.Value.AddDays(1).ToString() + "' ";
            }
            if ("" != dtStartDate4.Text && "" != dtEndDate4.Text)
            {
                Where += "  and CreateDate >=  '" + dtStartDate4.Value.ToString() + "'  and  CreateDate <  '" + dtEndDate4.Value.AddDays(1).ToString() + "' ";
            }
            // The field is set and the query started only when at least one date was given; with
            // both dates empty nothing runs and the grid keeps its previous rows.
            if (Where != "      and 1 = 1 ")
            {
                this.Where = Where;
                ExecQuery();
            }
        }

        private void btnReset4_Click(object sender, EventArgs e)
        {
            dtStartDate4.ResetValue();
            dtEndDate4.ResetValue();
            dgv412.DataSource = null;
        }

        private void btnClose4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint413_Click(object sender, EventArgs e)
        {
            // Printing is skipped when the grid has no rows.
            if (dgv412.RowCount > 0)
            {
                printer.Title = infomodel.CompanyName + "员工请假统计表";
                printer.TitleFont = new System.Drawing.Font("Tahoma", 10f);
                printer.Footer = "";
                // The date range footer is added only when both dates are set; otherwise the
                // footer stays empty.
                if (null != dtStartDate4.ValueObject && null != dtEndDate4.ValueObject)
                {
                    printer.Footer = dtStartDate4.Value.ToString("yyyy-MM-dd") + "至" + dtEndDate4.Value.ToString("yyyy-MM-dd");
                }
                printer.PrintNoDisplayIsFirstColumn(dgv412, false);
            }
        }

        private void btnPrintView413_Click(object sender, EventArgs e)
        {
            if (dgv412.RowCount > 0)
            {
                printer.Title = infomodel.CompanyName + "员工请假统计表";
                printer.TitleFont = new System.Drawing.Font("Tahoma", 10f);
                printer.Footer = "";
                if (null != dtStartDate4.ValueObject && null != dtEndDate4.ValueObject)
                {
                    printer.Footer = dtStartDate4.Value.ToString("yyyy-MM-dd") + "至" + dtEndDate4.Value.ToString("yyyy-MM-dd");
                }
                printer.PrintPreviewNoDisplayIsFirstColumn(dgv412, false);
            }
        }

        private void btnExcel423_Click(object sender, EventArgs e)
        {
            // This is copied to a local because the export call takes the grid by ref.
            DataGridViewX dgv = dgv412;
            if (this.dgv412.RowCount < 1)
            {
                return;
            }
            try
            {
                Sydanix.ExportExcel.ExportExcel EE = new Sydanix.ExportExcel.ExportExcel();
                EE.ExportExcelByDataGridViewIsFirst(ref dgv, false);
            }
            catch
            {
                Sydanix.CommonLib.AppMessage.Show(this, "Iutil", "导出失败");
            }
        }

        private void EmployeeFeeDayFrm_Load(object sender, EventArgs e)
        {

        }
        #region 查询方法...
        /// <summary>
        /// Two threads are started. One shows the busy tip. The other waits and then marshals the
        /// query back onto the UI thread, so the database call itself runs on the UI thread.
        /// </summary>
        public void ExecQuery()
        {
            // 提示查询进行
            ThreadStart thsShowTip = new ThreadStart(ShowTipThread);
            Thread thShowTip = new Thread(thsShowTip);
            thShowTip.Priority = ThreadPriority.Highest;
            thShowTip.Start();

            // 执行数据查询
            ThreadStart thsShowQuery = new ThreadStart(ShowQueryThread);
            Thread thShowQuery = new Thread(thsShowQuery); // 执行数据绑定操作
            thShowQuery.Priority = ThreadPriority.Normal;
            thShowQuery.Start();
        }
        private delegate void mydelegate();
        private void ShowTipThread()
        {
            if (labelStat.InvokeRequired)
            {
                mydelegate dlg = new mydelegate(Tip);
                this.Invoke(dlg);
            }
            else
            {
                Tip();
            }
        }
        private void Tip()
        {
            this.Cursor = Cursors.WaitCursor;
            labelStat.Text = "查询正在进行：请稍后···";
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
        }
        public void ShowQueryThread()
        {
            SydanixDataGidView dgv = this.dgv412;
            if (dgv.InvokeRequired)
            {
                mydelegate dlg = new mydelegate(ShowQuery);
                // The one-second pause gives the tip thread time to set the wait cursor and the
                // marquee before the UI thread is blocked by the query.
                Thread.Sleep(1000);
                this.Invoke(dlg);
            }
            else
            {
                ShowQuery();
            }
        }
        private void ShowQuery()
        {
            DateTime dtStart = DateTime.Now;

            // 数据查询
            DataQuery();

            DateTime dtEnd = DateTime.Now;
            TimeSpan ts = dtEnd - dtStart;
            // This shows only the minutes, seconds and milliseconds parts of the span. For
            // example, 1.25 s shows as "0分1秒250毫秒".
            string time = ts.Minutes + "分" + ts.Seconds + "秒" + ts.Milliseconds + "毫秒";

            labelStat.Text = "查询完毕 一共用时：" + time;

            // Finish is queued with BeginInvoke, so it runs after the current UI message, once
            // binding and totals are done.
            this.BeginInvoke(new MethodInvoker(Finish));
        }
        private void Finish()
        {
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            this.Cursor = Cursors.Default;
            this.TopMost = true;
        }
        #endregion
        public void DataQuery()
        {
            // The query returns one row per LeaveMan, summing Days, Hours and WageMoney over rows
            // with DelState = 0. The name comes from a per-row subquery on Employee.
            string strSql = "select sum (Days) as  Days ,sum (Hours) as  Hours ,sum (WageMoney) as  WageMoney  , ( select EmployeeName from dbo.Employee where ID = LeaveMan ) as EmployeeName from dbo.Employee_LeaveDay " +
" where  DelState = 0  " + Where + "  group by " +
" LeaveMan  ";
            // The grid is cleared before rebinding so that DataBindingComplete recomputes the
            // totals from the new table only.
            dgv412.DataSource = null;
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            this.dgv412.DataSource = dt;
        }
        /// <summary>
        /// Recomputes the summary line after every bind, including a bind to null, which gives zero
        /// rows and zero totals.
        /// </summary>
        private void dgv412_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            double t_Day = 0;
            double t_Hours = 0;
            double t_WageMoney = 0;
            for (int i = 0; i < this.dgv412.RowCount; i++)
            {
                // A row is added to the totals only if all three cells are non-null. A skipped row
                // still counts toward the "共N项" row count.
                if (null != dgv412.Rows[i].Cells["Days"].Value && null != dgv412.Rows[i].Cells["Hours"].Value && null != dgv412.Rows[i].Cells["WageMoney"].Value)
                {
                    t_Day += double.Parse(dgv412.Rows[i].Cells["Days"].Value.ToString());
                    t_Hours += double.Parse(dgv412.Rows[i].Cells["Hours"].Value.ToString());
                    t_WageMoney += double.Parse(dgv412.Rows[i].Cells["WageMoney"].Value.ToString());
                }
            }
            // Days are shown to 3 decimals, and hours and wages to 2.
            this.txtStat412.Text = "共" + dgv412.RowCount.ToString() + "项   天数总计：" + t_Day.ToString("0.000") + "        小时数总计：" + t_Hours.ToString("0.00") + "         扣除工资金额总计：" + t_WageMoney.ToString("0.00") + "元";
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Sydanix.Controls.SydanixBaseButton btnExcel423;
        private Sydanix.Controls.SydanixBaseButton btnClose4;
        private Sydanix.Controls.SydanixBaseButton btnPrintView413;
        private Sydanix.Controls.SydanixBaseButton btnReset4;
        private Sydanix.Controls.SydanixBaseButton btnPrint413;
        private Sydanix.Controls.SydanixBaseButton btnQuery4;
        private DevComponents.DotNetBar.LabelX labelX7;
        private Sydanix.Controls.SydanixDataTimeInput dtEndDate4;
        private Sydanix.Controls.SydanixDataTimeInput dtStartDate4;
        private DevComponents.DotNetBar.LabelX labelX8;
        private Sydanix.Controls.SydanixTextBox txtStat412;
        private Sydanix.Controls.SydanixDataGidView dgv412;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hours;
        private System.Windows.Forms.DataGridViewTextBoxColumn WageMoney;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labelStat;
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nameStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle daysStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle hoursStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle wageStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnExcel423 = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose4 = new Sydanix.Controls.SydanixBaseButton();
            this.btnPrintView413 = new Sydanix.Controls.SydanixBaseButton();
            this.btnReset4 = new Sydanix.Controls.SydanixBaseButton();
            this.btnPrint413 = new Sydanix.Controls.SydanixBaseButton();
            this.btnQuery4 = new Sydanix.Controls.SydanixBaseButton();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dtEndDate4 = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.dtStartDate4 = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgv412 = new Sydanix.Controls.SydanixDataGidView(this.components);
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WageMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtStat412 = new Sydanix.Controls.SydanixTextBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.labelStat = new DevComponents.DotNetBar.LabelX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate4)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv412)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnExcel423);
            this.panelEx1.Controls.Add(this.btnClose4);
            this.panelEx1.Controls.Add(this.btnPrintView413);
            this.panelEx1.Controls.Add(this.btnReset4);
            this.panelEx1.Controls.Add(this.btnPrint413);
            this.panelEx1.Controls.Add(this.btnQuery4);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.dtEndDate4);
            this.panelEx1.Controls.Add(this.dtStartDate4);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1180, 43);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // btnExcel423
            // 
            this.btnExcel423.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcel423.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcel423.Location = new System.Drawing.Point(962, 12);
            this.btnExcel423.Name = "btnExcel423";
            this.btnExcel423.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnExcel423.Size = new System.Drawing.Size(75, 23);
            this.btnExcel423.TabIndex = 135;
            this.btnExcel423.Text = "导出Excel";
            this.btnExcel423.Click += new System.EventHandler(this.btnExcel423_Click);
            // 
            // btnClose4
            // 
            this.btnClose4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose4.Location = new System.Drawing.Point(676, 12);
            this.btnClose4.Name = "btnClose4";
            this.btnClose4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClose4.Size = new System.Drawing.Size(75, 23);
            this.btnClose4.TabIndex = 137;
            this.btnClose4.Text = "关闭";
            this.btnClose4.Click += new System.EventHandler(this.btnClose4_Click);
            // 
            // btnPrintView413
            // 
            this.btnPrintView413.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintView413.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintView413.Location = new System.Drawing.Point(869, 12);
            this.btnPrintView413.Name = "btnPrintView413";
            this.btnPrintView413.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnPrintView413.Size = new System.Drawing.Size(75, 23);
            this.btnPrintView413.TabIndex = 133;
            this.btnPrintView413.Text = "预览";
            this.btnPrintView413.Click += new System.EventHandler(this.btnPrintView413_Click);
            // 
            // btnReset4
            // 
            this.btnReset4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReset4.Location = new System.Drawing.Point(579, 12);
            this.btnReset4.Name = "btnReset4";
            this.btnReset4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnReset4.Size = new System.Drawing.Size(75, 23);
            this.btnReset4.TabIndex = 132;
            this.btnReset4.Text = "重置";
            this.btnReset4.Click += new System.EventHandler(this.btnReset4_Click);
            // 
            // btnPrint413
            // 
            this.btnPrint413.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint413.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint413.Location = new System.Drawing.Point(772, 12);
            this.btnPrint413.Name = "btnPrint413";
            this.btnPrint413.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnPrint413.Size = new System.Drawing.Size(75, 23);
            this.btnPrint413.TabIndex = 134;
            this.btnPrint413.Text = "打印";
            this.btnPrint413.Click += new System.EventHandler(this.btnPrint413_Click);
            // 
            // btnQuery4
            // 
            this.btnQuery4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery4.Location = new System.Drawing.Point(487, 12);
            this.btnQuery4.Name = "btnQuery4";
            this.btnQuery4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnQuery4.Size = new System.Drawing.Size(75, 23);
            this.btnQuery4.TabIndex = 131;
            this.btnQuery4.Text = "查询";
            this.btnQuery4.Click += new System.EventHandler(this.btnQuery4_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(262, 14);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(15, 19);
            this.labelX7.TabIndex = 130;
            this.labelX7.Text = "—";
            // 
            // dtEndDate4
            // 
            this.dtEndDate4.AutoSelectDate = true;
            this.dtEndDate4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndDate4.BorderColorFocused = System.Drawing.Color.FromArgb(255, 190, 99);
            this.dtEndDate4.ButtonDropDown.Visible = true;
            this.dtEndDate4.ControlDescription = "发放日期";
            this.dtEndDate4.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.Date;
            this.dtEndDate4.DtEnd = null;
            this.dtEndDate4.DtStart = null;
            this.dtEndDate4.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtEndDate4.IsChoose = false;
            this.dtEndDate4.Location = new System.Drawing.Point(284, 11);
            this.dtEndDate4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtEndDate4.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtEndDate4.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtEndDate4.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtEndDate4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndDate4.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtEndDate4.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtEndDate4.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtEndDate4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndDate4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndDate4.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate4.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtEndDate4.Name = "dtEndDate4";
            this.dtEndDate4.Size = new System.Drawing.Size(177, 21);
            this.dtEndDate4.TabIndex = 136;
            // 
            // dtStartDate4
            // 
            this.dtStartDate4.AutoSelectDate = true;
            this.dtStartDate4.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStartDate4.BorderColorFocused = System.Drawing.Color.FromArgb(255, 190, 99);
            this.dtStartDate4.ButtonDropDown.Visible = true;
            this.dtStartDate4.ControlDescription = "发放日期";
            this.dtStartDate4.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.Date;
            this.dtStartDate4.DtEnd = null;
            this.dtStartDate4.DtStart = null;
            this.dtStartDate4.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtStartDate4.IsChoose = false;
            this.dtStartDate4.Location = new System.Drawing.Point(79, 11);
            this.dtStartDate4.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtStartDate4.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtStartDate4.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtStartDate4.MonthCalendar.ClearButtonVisible = true;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStartDate4.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStartDate4.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtStartDate4.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtStartDate4.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtStartDate4.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStartDate4.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate4.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStartDate4.MonthCalendar.TodayButtonVisible = true;
            this.dtStartDate4.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtStartDate4.Name = "dtStartDate4";
            this.dtStartDate4.Size = new System.Drawing.Size(177, 21);
            this.dtStartDate4.TabIndex = 129;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(12, 12);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(66, 23);
            this.labelX8.TabIndex = 128;
            this.labelX8.Text = "日期：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.dgv412);
            this.panelEx2.Controls.Add(this.txtStat412);
            this.panelEx2.Controls.Add(this.panelEx8);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 43);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1180, 545);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // dgv412
            // 
            this.dgv412.AllowUserToAddRows = false;
            this.dgv412.AllowUserToDeleteRows = false;
            this.dgv412.AllowUserToResizeRows = false;
            this.dgv412.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv412.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv412.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv412.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EmployeeName,
            this.Days,
            this.Hours,
            this.WageMoney});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv412.DefaultCellStyle = cellStyle;
            this.dgv412.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv412.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv412.HighlightSelectedColumnHeaders = false;
            this.dgv412.Location = new System.Drawing.Point(0, 0);
            this.dgv412.MultiSelect = false;
            this.dgv412.Name = "dgv412";
            this.dgv412.ReadOnly = true;
            this.dgv412.RowHeadersWidth = 30;
            this.dgv412.RowTemplate.Height = 23;
            this.dgv412.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv412.Size = new System.Drawing.Size(1180, 503);
            this.dgv412.TabIndex = 16;
            this.dgv412.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv412_DataBindingComplete);
            // 
            // EmployeeName
            // 
            this.EmployeeName.DataPropertyName = "EmployeeName";
            nameStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.EmployeeName.DefaultCellStyle = nameStyle;
            this.EmployeeName.HeaderText = "员工姓名";
            this.EmployeeName.Name = "EmployeeName";
            this.EmployeeName.ReadOnly = true;
            this.EmployeeName.Width = 150;
            // 
            // Days
            // 
            this.Days.DataPropertyName = "Days";
            daysStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Days.DefaultCellStyle = daysStyle;
            this.Days.HeaderText = "天数";
            this.Days.Name = "Days";
            this.Days.ReadOnly = true;
            this.Days.Width = 130;
            // 
            // Hours
            // 
            this.Hours.DataPropertyName = "Hours";
            hoursStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Hours.DefaultCellStyle = hoursStyle;
            this.Hours.HeaderText = "小时数";
            this.Hours.Name = "Hours";
            this.Hours.ReadOnly = true;
            this.Hours.Width = 80;
            // 
            // WageMoney
            // 
            this.WageMoney.DataPropertyName = "WageMoney";
            wageStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.WageMoney.DefaultCellStyle = wageStyle;
            this.WageMoney.HeaderText = "扣除工资金额";
            this.WageMoney.Name = "WageMoney";
            this.WageMoney.ReadOnly = true;
            this.WageMoney.Width = 130;
            // 
            // txtStat412
            // 
            this.txtStat412.BackColor = System.Drawing.Color.White;
            this.txtStat412.Border.Class = "TextBoxBorder";
            this.txtStat412.ControlDescription = "";
            this.txtStat412.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtStat412.FocusColor = System.Drawing.Color.FromArgb(255, 190, 99);
            this.txtStat412.ForeColor = System.Drawing.Color.Red;
            this.txtStat412.InputType = Sydanix.Controls.inputType.String;
            this.txtStat412.IsEmpty = true;
            this.txtStat412.IsRegexvalidation = false;
            this.txtStat412.Location = new System.Drawing.Point(0, 503);
            this.txtStat412.Name = "txtStat412";
            this.txtStat412.ReadOnly = true;
            this.txtStat412.Size = new System.Drawing.Size(1180, 21);
            this.txtStat412.TabIndex = 15;
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx8.Controls.Add(this.labelStat);
            this.panelEx8.Controls.Add(this.progressBarX1);
            this.panelEx8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx8.Location = new System.Drawing.Point(0, 524);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(1180, 21);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx8.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx8.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 17;
            // 
            // labelStat
            // 
            this.labelStat.ForeColor = System.Drawing.Color.Red;
            this.labelStat.Location = new System.Drawing.Point(407, 0);
            this.labelStat.Name = "labelStat";
            this.labelStat.Size = new System.Drawing.Size(562, 21);
            this.labelStat.TabIndex = 2;
            // 
            // progressBarX1
            // 
            this.progressBarX1.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.progressBarX1.Location = new System.Drawing.Point(0, 0);
            this.progressBarX1.MarqueeAnimationSpeed = 10;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(407, 21);
            this.progressBarX1.TabIndex = 1;
            // 
            // EmployeeFeeDayFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1180, 588);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "EmployeeFeeDayFrm";
            this.Text = "员工请假统计";
            this.Load += new System.EventHandler(this.EmployeeFeeDayFrm_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate4)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv412)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
