/*
 * Shows employee wage-payment records in a grid built on SydanixDGVManangeForm and appends a line
 * of column totals to the status text. FormLoad assigns the grid and table settings and binds the
 * first list, and Recyle and RefreshData rebind with no filter. Search opens a single search form
 * whose delegate stores a filter in strWhere and calls ExecQuery. BaseQuery loads Table from
 * Employee_FeesBLL with that filter and calls dataBind, which sums the money columns of the grid.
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
    public partial class EmployeeFeeManageFrm : SydanixDGVManangeForm
    {
        Employee_FeesBLL bll = new Employee_FeesBLL();
        /// <summary>
        /// Holds the one search form; Search creates a new one only when this is null or the form
        /// has been disposed, so repeated clicks while it is open do not open more windows.
        /// </summary>
        EmployeeFeeSearchFrm searchFrm = null;

        /// <summary>
        /// 管理窗体构造函数
        /// </summary>
        public EmployeeFeeManageFrm()
        {
            InitializeComponent();
            // The audit and help buttons, in both their Btn and button forms, and the splitter are
            // hidden from the start; DGVDataBind hides the audit buttons again on every rebind.
            BtnAudit.Visible = false;
            buttonAudit.Visible = false;
            BtnHelp.Visible = false;
            buttonHelp.Visible = false;
            expandableSplitter1.Visible = false;
        }


        protected override void Recyle()
        {
            DGVDataBind(string.Empty);
        }

        protected override void FormLoad()
        {
            XmlFileName = Application.StartupPath + "\\UserOperateSetting.xml";
            // When the settings file is missing a message is shown; answering OK leaves FormLoad
            // before any grid setting is assigned or data is bound, while any other answer carries
            // on as if the file existed.
            if (!System.IO.File.Exists(XmlFileName))
            {
                DialogResult result = AppMessage.Show(this, "ConfigXML");
                if (result == DialogResult.OK)
                {
                    return;
                }
            }
            // These settings are assigned before base.FormLoad() runs, so the base form sees them
            // when it loads.
            NodeName = "GridViewName.dgvEmployeeFees";
            BIsSelect = true;
            TableName = "dbo.Employee_Fees";
            DelDescribleField = "ProvideDate";
            RecyleDescible = "工资发放记录";

            DGVDataBind(string.Empty);
            base.FormLoad();
        }

        protected override void Search(object sender, EventArgs e)
        {
            if (searchFrm == null || searchFrm.IsDisposed == true)
            {
                searchFrm = new EmployeeFeeSearchFrm();
                searchFrm.queryDelegate += new EmployeeFeeSearchFrm.QueryDelegate(searchFrm_queryDelegate);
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
            // The search text is appended straight after the fixed condition, so it has to begin
            // with a connector such as and; rows come back newest Date first, and dataBind then
            // recomputes the totals.
            Table = bll.GetList(-1, " DelSate=1  " + strWhere, " Date  desc").Tables[0];
            dataBind();
        }

        protected override void GVMouseDown()
        {
            // Outside the recycle view, clicking the grid hides the update, add, audit, delete and
            // recycle buttons again, so they stay hidden after a click.
            if (!BtnRecyleShow)
            {
                buttonAudit.Visible = false;
                buttonUpdate.Visible = false;
                buttonAdd.Visible = false;
                BtnDel.Visible = false;
                buttonDel.Visible = false;
                BtnRecyle.Visible = false;
                buttonRecyle.Visible = false;
            }
        }

        protected override void RefreshData()
        {
            DGVDataBind(string.Empty);
        }

        protected override void DGVDataBind(string strWhere)
        {
            // Every rebind hides the add, update, audit, delete and recycle buttons, whichever
            // view is shown.
            BtnAdd.Visible = false;
            BtnUpdate.Visible = false;
            BtnAudit.Visible = false;
            buttonAudit.Visible = false;
            buttonUpdate.Visible = false;
            buttonAdd.Visible = false;
            BtnDel.Visible = false;
            buttonDel.Visible = false;
            BtnRecyle.Visible = false;
            buttonRecyle.Visible = false;
            // The recycle view passes -1 as the first GetList argument and the normal view 500;
            // both use the DelSate=1 condition and sort by Date descending.
            if (BtnRecyleShow)
            {
                Table = bll.GetList(-1, " DelSate=1 " + strWhere, "  Date desc").Tables[0];
            }
            else
            {
                Table = bll.GetList(500, " DelSate=1   " + strWhere, " Date desc").Tables[0];
            }
            bar1.Refresh();
        }

        public override void dataBind()
        {
            base.dataBind();
            // One running total per money column, each starting at zero, so an empty grid shows
            // 0.00 for every total.
            decimal jibenGZ = 0;
            decimal gonglingGZ = 0;
            decimal baoxian = 0;
            decimal jijianGZ = 0;
            decimal jianglijiner = 0;
            decimal chengfajiner = 0;
            decimal qitajiner = 0;
            decimal heji = 0;

            for (int i = 0; i < gv.Rows.Count; i++)
            {
                // Cells whose text is empty are skipped; any other text must parse as a decimal,
                // otherwise decimal.Parse throws and no totals are written.
                if ("" != gv.Rows[i].Cells["JiBen"].Value.ToString())
                {
                    jibenGZ += decimal.Parse(gv.Rows[i].Cells["JiBen"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["GongLing"].Value.ToString())
                {
                    gonglingGZ += decimal.Parse(gv.Rows[i].Cells["GongLing"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["BaoXian"].Value.ToString())
                {
                    baoxian += decimal.Parse(gv.Rows[i].Cells["BaoXian"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["JiJian"].Value.ToString())
                {
                    jijianGZ += decimal.Parse(gv.Rows[i].Cells["JiJian"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["JiangLi"].Value.ToString())
                {
                    jianglijiner += decimal.Parse(gv.Rows[i].Cells["JiangLi"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["ChengFa"].Value.ToString())
                {
                    chengfajiner += decimal.Parse(gv.Rows[i].Cells["ChengFa"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["QiTa"].Value.ToString())
                {
                    qitajiner += decimal.Parse(gv.Rows[i].Cells["QiTa"].Value.ToString());
                }
                if ("" != gv.Rows[i].Cells["HeJi"].Value.ToString())
                {
                    heji += decimal.Parse(gv.Rows[i].Cells["HeJi"].Value.ToString());
                }
            }
            // Appends to txtStatus.Text instead of replacing it, so the text already there stays
            // in front; each total has two decimals, e.g. JiBen values 1200 and 1350.5 give
            // 基本工资合计2550.50.
            txtStatus.Text = txtStatus.Text + " 基本工资合计" + jibenGZ.ToString("0.00") + " |工龄工资合计"
                + gonglingGZ.ToString("0.00") + " |综合保险合计" + baoxian.ToString("0.00") + " |计件工资合计"
                + jijianGZ.ToString("0.00") + " |奖励合计" + jianglijiner.ToString("0.00") + " |惩罚合计"
                + chengfajiner.ToString("0.00") + " |其他合计" + qitajiner.ToString("0.00")
                + " |   总计" + heji.ToString("0.00");
        }
    }
}
