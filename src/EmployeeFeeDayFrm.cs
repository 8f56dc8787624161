/*
 * Totals employee leave records over a chosen date range and shows one row per employee with
 * summed days, hours and deducted wages. The query button turns the two date pickers into a SQL
 * fragment and stores it in the Where field. ExecQuery then starts two threads, and both marshal
 * back onto the UI thread: one shows a busy state, the other runs DataQuery and binds the grid.
 * Each completed binding recomputes the totals line in txtStat. Print, preview and Excel export
 * read whatever the grid currently holds.
 */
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
    public class EmployeeFeeDayFrm : SydanixBaseForm
    {
        /// <summary>
        /// Fragment that DataQuery appends after "DelState = 0". It starts empty, so calling
        /// DataQuery before any query filters only on DelState.
        /// </summary>
        public string Where = "";
        public Sydanix.Printer.SydanixPrinter printer = new Sydanix.Printer.SydanixPrinter();
        /// <summary>
        /// Read once when the form is built; its CompanyName prefixes the print and preview titles.
        /// </summary>
        Sydanix.Model.System_CorpInfoModel infomodel = Sydanix.CommonLib.GetCorpInfo.GetModel();
        public EmployeeFeeDayFrm()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // This local shadows the Where field, which is assigned only below, once a date is
            // given. The leading "and 1 = 1" lets every date clause start with "and".
            string Where = "      and 1 = 1 ";
            // Text tells whether a date was entered, while Value supplies the date itself. The
            // three branches cover start only, end only, and both.
            if ("" != dtStartDate.Text && "" == dtEndDate.Text)
            {
                Where += "  and CreateDate >=  '" + dtStartDate.Value.ToString() + "' ";
            }
            if ("" == dtStartDate.Text && "" != dtEndDate.Text)
            {
                // Adding a day and using a strict < keeps the whole end day in range, as long as
                // the picker value carries no time part.
                Where += "  and  CreateDate <  '" + dtEndDate.Value.AddDays(1).ToString() + "' ";
            }
            if ("" != dtStartDate.Text && "" != dtEndDate.Text)
            {
                Where += "  and CreateDate >=  '" + dtStartDate.Value.ToString() + "'  and  CreateDate <  '" + dtEndDate.Value.AddDays(1).ToString() + "' ";
            }
            // With no date entered, nothing runs. The grid keeps its previous results, and the
            // Where field keeps its previous filter.
            if (Where != "      and 1 = 1 ")
            {
                this.Where = Where;
                ExecQuery();
            }
        }

        /// <summary>
        /// Clears the pickers and unbinds the grid but leaves the Where field as it was.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            dtStartDate.ResetValue();
            dtEndDate.ResetValue();
            dgvLeaveDay.DataSource = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs at least one row. The date-range footer appears only when both
            // pickers hold a value; otherwise it stays empty.
            if (dgvLeaveDay.RowCount > 0)
            {
                printer.Title = infomodel.CompanyName + "员工请假统计表";
                printer.TitleFont = new System.Drawing.Font("Tahoma", 10f);
                printer.Footer = "";
                if (null != dtStartDate.ValueObject && null != dtEndDate.ValueObject)
                {
                    printer.Footer = dtStartDate.Value.ToString("yyyy-MM-dd") + "至" + dtEndDate.Value.ToString("yyyy-MM-dd");
                }
                printer.PrintNoDisplayIsFirstColumn(dgvLeaveDay, false);
            }
        }

        /// <summary>
        /// Same title and footer rules as printing, but opens a preview instead.
        /// </summary>
        private void btnPrintView_Click(object sender, EventArgs e)
        {
            if (dgvLeaveDay.RowCount > 0)
            {
                printer.Title = infomodel.CompanyName + "员工请假统计表";
                printer.TitleFont = new System.Drawing.Font("Tahoma", 10f);
                printer.Footer = "";
                if (null != dtStartDate.ValueObject && null != dtEndDate.ValueObject)
                {
                    printer.Footer = dtStartDate.Value.ToString("yyyy-MM-dd") + "至" + dtEndDate.Value.ToString("yyyy-MM-dd");
                }
                printer.PrintPreviewNoDisplayIsFirstColumn(dgvLeaveDay, false);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The export call takes the grid by ref, so any reassignment it makes lands on this
            // local, not on the form field.
            DataGridViewX dgv = dgvLeaveDay;
            if (this.dgvLeaveDay.RowCount < 1)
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
                // Any exception during export is swallowed and only reported in a message box.
                Sydanix.CommonLib.AppMessage.Show(this, "Iutil", "导出失败");
            }
        }

        private void EmployeeFeeDayFrm_Load(object sender, EventArgs e)
        {

        }
        #region 查询方法...
        /// <summary>
        /// Neither thread does real work off the UI thread. Both use Invoke, so the query itself
        /// still runs on the UI thread and blocks it.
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
            SydanixDataGidView dgv = this.dgvLeaveDay;
            if (dgv.InvokeRequired)
            {
                mydelegate dlg = new mydelegate(ShowQuery);
                // The one-second pause on the worker thread usually lets the tip be drawn before
                // the query takes over the UI thread. It delays every query by that second, and
                // that second is not counted in the reported time.
                Thread.Sleep(1000);
                this.Invoke(dlg);
            }
            else
            {
                ShowQuery();
            }
        }
        /// <summary>
        /// Times only DataQuery, and this includes the grid binding and the totals handler that the
        /// binding triggers.
        /// </summary>
        private void ShowQuery()
        {
            DateTime dtStart = DateTime.Now;

            // 数据查询
            DataQuery();

            DateTime dtEnd = DateTime.Now;
            TimeSpan ts = dtEnd - dtStart;
            // Hours are dropped from the text. For example, a span of 1.25 s reads "0分1秒250毫秒".
            string time = ts.Minutes + "分" + ts.Seconds + "秒" + ts.Milliseconds + "毫秒";

            labelStat.Text = "查询完毕 一共用时：" + time;

            // BeginInvoke queues Finish behind the current message instead of running it inline.
            this.BeginInvoke(new MethodInvoker(Finish));
        }
        private void Finish()
        {
            this.progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            this.Cursor = Cursors.Default;
            // The form is made topmost after every completed query.
            this.TopMost = true;
        }
        #endregion
        public void DataQuery()
        {
            // Groups by LeaveMan, giving one row per employee. The name comes from a correlated
            // subquery that depends only on the grouped column, and the aliases match the grid
            // columns' DataPropertyName.
            string strSql = "select sum (Days) as  Days ,sum (Hours) as  Hours ,sum (WageMoney) as  WageMoney  , ( select EmployeeName from dbo.Employee where ID = LeaveMan ) as EmployeeName from dbo.Employee_LeaveDay " +
" where  DelState = 0  " + Where + "  group by " +
" LeaveMan  ";
            // Unbinding first makes the new DataTable a fresh binding, which raises
            // DataBindingComplete again.
            dgvLeaveDay.DataSource = null;
            DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
            this.dgvLeaveDay.DataSource = dt;
        }
        private void dgvLeaveDay_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            double t_Day = 0;
            double t_Hours = 0;
            double t_WageMoney = 0;
            // Rows with a null value in any of the three summed cells are skipped. Cells are read
            // by column Name, which matches the SQL aliases.
            for (int i = 0; i < this.dgvLeaveDay.RowCount; i++)
            {
                if (null != dgvLeaveDay.Rows[i].Cells["Days"].Value && null != dgvLeaveDay.Rows[i].Cells["Hours"].Value && null != dgvLeaveDay.Rows[i].Cells["WageMoney"].Value)
                {
                    t_Day += double.Parse(dgvLeaveDay.Rows[i].Cells["Days"].Value.ToString());
                    t_Hours += double.Parse(dgvLeaveDay.Rows[i].Cells["Hours"].Value.ToString());
                    t_WageMoney += double.Parse(dgvLeaveDay.Rows[i].Cells["WageMoney"].Value.ToString());
                }
            }
            // The row count includes skipped rows. Days are shown with three decimals, hours and
            // money with two.
            this.txtStat.Text = "共" + dgvLeaveDay.RowCount.ToString() + "项   天数总计：" + t_Day.ToString("0.000") + "        小时数总计：" + t_Hours.ToString("0.00") + "         扣除工资金额总计：" + t_WageMoney.ToString("0.00") + "元";
        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Sydanix.Controls.SydanixBaseButton btnExcel;
        private Sydanix.Controls.SydanixBaseButton btnClose;
        private Sydanix.Controls.SydanixBaseButton btnPrintView;
        private Sydanix.Controls.SydanixBaseButton btnReset;
        private Sydanix.Controls.SydanixBaseButton btnPrint;
        private Sydanix.Controls.SydanixBaseButton btnQuery;
        private DevComponents.DotNetBar.LabelX labelX7;
        private Sydanix.Controls.SydanixDataTimeInput dtEndDate;
        private Sydanix.Controls.SydanixDataTimeInput dtStartDate;
        private DevComponents.DotNetBar.LabelX labelX8;
        private Sydanix.Controls.SydanixTextBox txtStat;
        private Sydanix.Controls.SydanixDataGidView dgvLeaveDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Days;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hours;
        private System.Windows.Forms.DataGridViewTextBoxColumn WageMoney;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.LabelX labelStat;
        public DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns the date pickers and the grid created with
        /// it, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the date pickers and buttons, and a fill panel with
        /// the grid, the totals box and the status strip. It also wires each button, the grid's
        /// DataBindingComplete and the form's Load to the handlers above.
        /// </summary>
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
            this.btnExcel = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.btnPrintView = new Sydanix.Controls.SydanixBaseButton();
            this.btnReset = new Sydanix.Controls.SydanixBaseButton();
            this.btnPrint = new Sydanix.Controls.SydanixBaseButton();
            this.btnQuery = new Sydanix.Controls.SydanixBaseButton();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dtEndDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.dtStartDate = new Sydanix.Controls.SydanixDataTimeInput(this.components);
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgvLeaveDay = new Sydanix.Controls.SydanixDataGidView(this.components);
            this.EmployeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Days = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WageMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtStat = new Sydanix.Controls.SydanixTextBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.labelStat = new DevComponents.DotNetBar.LabelX();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaveDay)).BeginInit();
            this.panelEx8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnExcel);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnPrintView);
            this.panelEx1.Controls.Add(this.btnReset);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.dtEndDate);
            this.panelEx1.Controls.Add(this.dtStartDate);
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
            // btnExcel
            // 
            this.btnExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcel.Location = new System.Drawing.Point(962, 12);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 135;
            this.btnExcel.Text = "导出Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(676, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 137;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintView
            // 
            this.btnPrintView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrintView.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintView.Location = new System.Drawing.Point(869, 12);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnPrintView.Size = new System.Drawing.Size(75, 23);
            this.btnPrintView.TabIndex = 133;
            this.btnPrintView.Text = "预览";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            // 
            // btnReset
            // 
            this.btnReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReset.Location = new System.Drawing.Point(579, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 132;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.Location = new System.Drawing.Point(772, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 134;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.Location = new System.Drawing.Point(487, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 131;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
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
            // dtEndDate
            // 
            this.dtEndDate.AutoSelectDate = true;
            this.dtEndDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtEndDate.BorderColorFocused = System.Drawing.Color.FromArgb(255, 190, 99);
            this.dtEndDate.ButtonDropDown.Visible = true;
            this.dtEndDate.ControlDescription = "发放日期";
            this.dtEndDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.Date;
            this.dtEndDate.DtEnd = null;
            this.dtEndDate.DtStart = null;
            this.dtEndDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtEndDate.IsChoose = false;
            this.dtEndDate.Location = new System.Drawing.Point(284, 11);
            this.dtEndDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtEndDate.MonthCalendar.ClearButtonVisible = true;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtEndDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtEndDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtEndDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtEndDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtEndDate.MonthCalendar.TodayButtonVisible = true;
            this.dtEndDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Size = new System.Drawing.Size(177, 21);
            this.dtEndDate.TabIndex = 136;
            // 
            // dtStartDate
            // 
            this.dtStartDate.AutoSelectDate = true;
            this.dtStartDate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtStartDate.BorderColorFocused = System.Drawing.Color.FromArgb(255, 190, 99);
            this.dtStartDate.ButtonDropDown.Visible = true;
            this.dtStartDate.ControlDescription = "发放日期";
            this.dtStartDate.DatatimeType = Sydanix.Controls.SydanixDataTimeInput.DataTimeType.Date;
            this.dtStartDate.DtEnd = null;
            this.dtStartDate.DtStart = null;
            this.dtStartDate.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dtStartDate.IsChoose = false;
            this.dtStartDate.Location = new System.Drawing.Point(79, 11);
            this.dtStartDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtStartDate.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtStartDate.MonthCalendar.ClearButtonVisible = true;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtStartDate.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtStartDate.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dtStartDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtStartDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtStartDate.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtStartDate.MonthCalendar.TodayButtonVisible = true;
            this.dtStartDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Size = new System.Drawing.Size(177, 21);
            this.dtStartDate.TabIndex = 129;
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
            this.panelEx2.Controls.Add(this.dgvLeaveDay);
            this.panelEx2.Controls.Add(this.txtStat);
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
            // dgvLeaveDay
            // 
            this.dgvLeaveDay.AllowUserToAddRows = false;
            this.dgvLeaveDay.AllowUserToDeleteRows = false;
            this.dgvLeaveDay.AllowUserToResizeRows = false;
            this.dgvLeaveDay.BackgroundColor = System.Drawing.Color.White;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLeaveDay.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvLeaveDay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeaveDay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.dgvLeaveDay.DefaultCellStyle = cellStyle;
            this.dgvLeaveDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeaveDay.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvLeaveDay.HighlightSelectedColumnHeaders = false;
            this.dgvLeaveDay.Location = new System.Drawing.Point(0, 0);
            this.dgvLeaveDay.MultiSelect = false;
            this.dgvLeaveDay.Name = "dgvLeaveDay";
            this.dgvLeaveDay.ReadOnly = true;
            this.dgvLeaveDay.RowHeadersWidth = 30;
            this.dgvLeaveDay.RowTemplate.Height = 23;
            this.dgvLeaveDay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeaveDay.Size = new System.Drawing.Size(1180, 503);
            this.dgvLeaveDay.TabIndex = 16;
            this.dgvLeaveDay.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvLeaveDay_DataBindingComplete);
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
            // txtStat
            // 
            this.txtStat.BackColor = System.Drawing.Color.White;
            this.txtStat.Border.Class = "TextBoxBorder";
            this.txtStat.ControlDescription = "";
            this.txtStat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtStat.FocusColor = System.Drawing.Color.FromArgb(255, 190, 99);
            this.txtStat.ForeColor = System.Drawing.Color.Red;
            this.txtStat.InputType = Sydanix.Controls.inputType.String;
            this.txtStat.IsEmpty = true;
            this.txtStat.IsRegexvalidation = false;
            this.txtStat.Location = new System.Drawing.Point(0, 503);
            this.txtStat.Name = "txtStat";
            this.txtStat.ReadOnly = true;
            this.txtStat.Size = new System.Drawing.Size(1180, 21);
            this.txtStat.TabIndex = 15;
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
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeaveDay)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
