/*
 * Shows employee leave records in a grid built on SydanixDGVManangeForm, by default only those
 * created in the current month, and appends totals of deducted wage, days and hours to the status
 * text. FormLoad assigns the grid settings and calls RefreshData, which builds the month filter in
 * strWhere and passes it to DGVDataBind. The search form's delegate replaces strWhere and calls
 * ExecQuery, and BaseQuery loads Table and calls dataBind. Add and UpdateData open
 * EmployeeLeaveDayEditFrm and rebind only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using Sydanix.CommonLib;
using Sydanix.Controls;
using Sydanix.BLL;
using Sydanix.DBUtility;
using Sydanix.Model;

namespace EmployeeManage
{
    public partial class EmployeeLeaveDayManageFrm : SydanixDGVManangeForm
    {
        Employee_LeaveDayBLL bll = new Employee_LeaveDayBLL();
        
        /// <summary>
        /// Holds the one search form; a new one is created only when none exists or the previous
        /// one has been disposed.
        /// </summary>
        EmployeeLeaveDaySearchFrm searchFrm = null;

        /// <summary>
        /// 管理窗体构造函数
        /// </summary>
        public EmployeeLeaveDayManageFrm()
        {
            InitializeComponent();
            BtnAudit.Visible = false;
            buttonAudit.Visible = false;
            BtnHelp.Visible = false;
            buttonHelp.Visible = false;
            expandableSplitter1.Visible = false;
            // LoadInit is set to 当月, matching RefreshData, which limits the default list to
            // records created in the current month.
            LoadInit = "当月";
        }


        protected override void Recyle()
        {
            DGVDataBind(string.Empty);
        }
       
        protected override void FormLoad()
        {
            XmlFileName = Application.StartupPath + "\\UserOperateSetting.xml";
            // When the settings file is missing a message is shown; answering OK leaves FormLoad
            // before any setting is assigned or data is bound.
            if (!System.IO.File.Exists(XmlFileName))
            {
                DialogResult result = AppMessage.Show(this, "ConfigXML");
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            NodeName = "GridViewName.dgvEmployeeLeaveDay";
            BIsSelect = true;
            TableName = "dbo.Employee_LeaveDay";
            DelDescribleField = "LeaveStartDate";
            RecyleDescible = "员工请假记录";
            // RefreshData, not an unfiltered DGVDataBind, loads the first list, so the grid opens
            // on the current month.
            RefreshData();
            base.FormLoad();
        }

        protected override void Search(object sender, EventArgs e)
        {
            if (searchFrm == null || searchFrm.IsDisposed == true)
            {
                searchFrm = new EmployeeLeaveDaySearchFrm();
                searchFrm.queryDelegate += new EmployeeLeaveDaySearchFrm.QueryDelegate(searchFrm_queryDelegate);
                searchFrm.Owner = this;
                searchFrm.Left = this.Left;
                searchFrm.Show(BtnSearch, true);
            }
        }
        /// <summary>
        /// 查询委托函数
        /// </summary>
        /// <param name="strWhere"></param>
        public void searchFrm_queryDelegate(string strWhere)
        {
            this.strWhere = strWhere;
            ExecQuery();
        }
        protected override void BaseQuery()
        {
            // Searches only rows with DelState = 0, newest CreateDate first; strWhere is appended
            // directly, so it must begin with a connector such as and.
            Table = bll.GetList(-1, " DelState = 0 " + strWhere, " CreateDate desc").Tables[0];
            dataBind();
        }
        protected override void GVMouseDown()
        {
            // Clicking the grid hides the audit buttons again.
            BtnAudit.Visible = false;
            buttonAudit.Visible = false;
        }
        protected override void RefreshData()
        {
            // AddDays(1 - Day) moves to the first of the month, e.g. on the 17th AddDays(-16)
            // gives the 1st, and AddMonths(1) the first of the next month, giving a half-open
            // window; both dates become text in the current culture's default format.
            strWhere = " and     CreateDate  >= '" + DateTime.Today.AddDays(1 - DateTime.Today.Day)
              + "' and  CreateDate < '" + DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1) + "'";
            DGVDataBind(strWhere);
        }

        protected override void Add()
        {
            EmployeeLeaveDayEditFrm f = new EmployeeLeaveDayEditFrm();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // DGVDataBind only reloads Table, so dataBind follows to refresh the totals;
                // passing strWhere keeps the current filter.
                DGVDataBind(strWhere);
                dataBind();
            }
        }

        public override void dataBind()
        {
            base.dataBind();
            decimal wagemoneytotal = 0;
            decimal daystotal = 0;
            decimal hourstotal = 0;
            for (int i = 0; i < gv.Rows.Count; i++)
            {
                if ("" != gv.Rows[i].Cells["WageMoney"].Value.ToString())
                {
                    wagemoneytotal += decimal.Parse(gv.Rows[i].Cells["WageMoney"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["Days"].Value.ToString())
                {
                    daystotal += decimal.Parse(gv.Rows[i].Cells["Days"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["Hours"].Value.ToString())
                {
                    hourstotal += decimal.Parse(gv.Rows[i].Cells["Hours"].Value.ToString());
                }
            }
            txtStatus.Text = txtStatus.Text + "        扣工资金额总计：" + wagemoneytotal.ToString("0.00") + "元           天数总计："
                + daystotal.ToString("0") + "           小时数总计：" + hourstotal.ToString("0");
        }
        protected override void UpdateData()
        {
            if (gv.Rows.Count > 0)
            {
                // The row position is saved before the dialog because RefreshData rebinds the grid
                // and moves the current cell.
                int rowIndex = gv.CurrentCell.RowIndex;
                // Picks the DataRow by grid index, so this relies on the grid rows being in the
                // same order as Table's rows.
                EmployeeLeaveDayEditFrm f = new EmployeeLeaveDayEditFrm(Table.Rows[gv.CurrentRow.Index]);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // RefreshData resets strWhere to the current-month window, so any search
                    // filter is dropped after an edit.
                    RefreshData();
                    dataBind();
                    // Restores the selection only if the list still has that many rows, placing it
                    // on the fourth column.
                    if (rowIndex < gv.Rows.Count)
                    {
                        gv.CurrentCell = gv.Rows[rowIndex].Cells[3];
                    }
                }
            }
        }
        /// <summary>
        /// 数据绑定（重写）
        /// </summary>
        /// <param name="strWhere"></param>
        protected override void DGVDataBind(string strWhere)
        {
            //进入之后不可审核
            BtnAudit.Visible = false;
            buttonAudit.Visible = false;
            //进入之后不可查看
            BtnHelp.Visible = false;
            buttonHelp.Visible = false;
            // The recycle view lists rows with DelState = 1 and passes -1 as the first GetList
            // argument; the normal view lists DelState = 0 and passes 5000.
            if (BtnRecyleShow)
            {
                Table = bll.GetList(-1, " DelState = 1 " + strWhere, " CreateDate desc").Tables[0];
            }
            else
            {
                Table = bll.GetList(5000, " DelState = 0 " + strWhere, " CreateDate desc").Tables[0];           
            }
            bar1.Refresh();
        }

        /// <summary>
        /// Empty override with no base call, so a cell click does nothing through this hook.
        /// </summary>
        protected override void Gv_CellClick()
        {
        }
    }
}
