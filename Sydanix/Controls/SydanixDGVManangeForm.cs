/*
 * Base form for list screens: a subclass sets the XML file, node path and table settings and fills
 * Table, and on load the form builds the grid columns from XML and binds. The context menu's add,
 * update, delete and recycle items share the toolbar's handlers, which forward to virtual hooks;
 * refresh, the recycle toggle and a confirmed delete rebind afterwards. BtnRecyleShow is the
 * shared mode flag: it swaps button labels and visibility and picks the DelState value that a
 * confirmed delete writes. The current grid row is mapped to Table.Rows by position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Sydanix.CommonLib;

namespace Sydanix.Controls
{
    /// <summary>
    /// 列表管理窗体基类：工具栏、表格（列取自 XML 配置）、右键菜单、明细面板、状态栏与回收站
    /// </summary>
    public partial class SydanixDGVManangeForm : SydanixBaseForm
    {
        /// <summary>表格绑定的数据</summary>
        protected DataTable Table;
        /// <summary>当前查询条件（以 and 开头）</summary>
        protected string strWhere = string.Empty;
        /// <summary>列配置 XML 文件</summary>
        protected string XmlFileName = string.Empty;
        /// <summary>列配置节点路径，以点分级，如 GridViewName.dgvEmployee</summary>
        protected string NodeName = string.Empty;
        /// <summary>绑定后是否选中第一行</summary>
        protected bool BIsSelect;
        /// <summary>删除、还原时更新 DelState 的表</summary>
        protected string TableName = string.Empty;
        /// <summary>删除确认时显示的字段</summary>
        protected string DelDescribleField = string.Empty;
        /// <summary>删除确认时显示的说明</summary>
        protected string RecyleDescible = string.Empty;
        /// <summary>状态栏记录数前的说明</summary>
        protected string LoadInit = string.Empty;
        /// <summary>是否处于回收站视图</summary>
        protected bool BtnRecyleShow;

        public SydanixDGVManangeForm()
        {
            InitializeComponent();
        }

        #region 供子窗体重写的方法
        /// <summary>
        /// Columns come first: the grid does not generate columns itself, so binding before
        /// BuildColumns would show none.
        /// </summary>
        protected virtual void FormLoad()
        {
            BuildColumns();
            dataBind();
        }

        /// <summary>
        /// These hooks are empty here, so a button does nothing until its hook is overridden.
        /// </summary>
        protected virtual void Add() { }
        protected virtual void UpdateData() { }
        protected virtual void Search(object sender, EventArgs e) { }
        protected virtual void RefreshData() { }
        protected virtual void Recyle() { }
        protected virtual void GVMouseDown() { }
        protected virtual void Gv_CellClick() { }
        /// <summary>
        /// BaseQuery runs inside ExecQuery; DGVDataBind is called after a confirmed delete with the
        /// current strWhere.
        /// </summary>
        protected virtual void BaseQuery() { }
        protected virtual void DGVDataBind(string strWhere) { }

        /// <summary>
        /// 绑定 Table 到表格，状态栏显示记录数，需要时选中第一行
        /// </summary>
        public virtual void dataBind()
        {
            gv.DataSource = Table;
            // A null Table shows 0 records; with an empty LoadInit and 12 rows the status reads
            // 共12条记录.
            int count = Table == null ? 0 : Table.Rows.Count;
            txtStatus.Text = LoadInit + "共" + count + "条记录";
            if (BIsSelect && gv.Rows.Count > 0)
            {
                // The first visible cell is used because a hidden cell cannot become CurrentCell.
                foreach (DataGridViewCell cell in gv.Rows[0].Cells)
                {
                    if (cell.Visible)
                    {
                        gv.CurrentCell = cell;
                        break;
                    }
                }
                // Runs the click hook as if the user had clicked, even when no column is visible.
                Gv_CellClick();
            }
        }
        #endregion

        /// <summary>
        /// 执行查询：等待光标与滚动进度条
        /// </summary>
        protected void ExecQuery()
        {
            Cursor = Cursors.WaitCursor;
            progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // The finally block restores the cursor and bar even when BaseQuery throws; the
            // exception still propagates.
            try
            {
                BaseQuery();
            }
            finally
            {
                progressBarX1.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 按 XML 配置生成表格列（不可排序）
        /// </summary>
        private void BuildColumns()
        {
            gv.Columns.Clear();
            XmlDocument doc = new XmlDocument();
            // Load throws if the file cannot be read, and FormLoad has no guard around it.
            doc.Load(XmlFileName);
            // The path is relative to the root element: GridViewName.dgvEmployee becomes
            // GridViewName/dgvEmployee.
            XmlNode node = doc.DocumentElement.SelectSingleNode(NodeName.Replace('.', '/'));
            if (node == null) return;
            foreach (XmlElement column in node.SelectNodes("Column"))
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = column.GetAttribute("Name");
                // Name doubles as the bound field, so it must match a column of Table.
                col.DataPropertyName = col.Name;
                col.HeaderText = column.GetAttribute("HeaderText");
                // A missing Width keeps the default; a non-numeric one makes int.Parse throw.
                if (column.HasAttribute("Width")) col.Width = int.Parse(column.GetAttribute("Width"));
                // Only the exact text "false" hides a column; "False" or no attribute shows it.
                col.Visible = column.GetAttribute("Visible") != "false";
                // 子窗体按 Table.Rows[gv.CurrentRow.Index] 取行，表格须保持数据表的顺序
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                gv.Columns.Add(col);
            }
        }

        private void SydanixDGVManangeForm_Load(object sender, EventArgs e)
        {
            // Mono docks the grid over the bottom controls on an auto-sized form; the size is kept as it is.
            AutoSize = false;
            FormLoad();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            UpdateData();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            Search(sender, e);
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // dataBind rebinds whatever Table holds after the hook.
            RefreshData();
            dataBind();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 切换回收站视图：回收站中删除按钮为还原，添加、修改隐藏
        /// </summary>
        private void BtnRecyle_Click(object sender, EventArgs e)
        {
            BtnRecyleShow = !BtnRecyleShow;
            BtnRecyle.Text = BtnRecyleShow ? "返回" : "回收站";
            buttonRecyle.Text = BtnRecyle.Text;
            BtnDel.Text = BtnRecyleShow ? "还原" : "删除";
            buttonDel.Text = BtnDel.Text;
            BtnAdd.Visible = !BtnRecyleShow;
            buttonAdd.Visible = !BtnRecyleShow;
            BtnUpdate.Visible = !BtnRecyleShow;
            buttonUpdate.Visible = !BtnRecyleShow;
            // Recyle runs after the flags flip, so it sees the new mode.
            Recyle();
            dataBind();
        }

        /// <summary>
        /// 删除（回收站中为还原）：确认后更新当前行的 DelState
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (Table == null || gv.CurrentRow == null)
            {
                return;
            }
            // The row is found by position, not by key.
            DataRow row = Table.Rows[gv.CurrentRow.Index];
            string action = BtnRecyleShow ? "确认还原" : "确认删除";
            // Yes proceeds; the prompt joins the action, RecyleDescible and the row's
            // DelDescribleField value.
            if (AppMessage.Show(this, "Q9000", action + RecyleDescible + row[DelDescribleField]) == DialogResult.Yes)
            {
                // Writes DelState 1 from the normal list and 0 from the recycle view, matched on
                // the row's ID.
                UtilDataOperater.Operate(TableName, "ID", "DelState", row["ID"].ToString(), BtnRecyleShow ? 0 : 1);
                DGVDataBind(strWhere);
                dataBind();
            }
        }

        private void gv_MouseDown(object sender, MouseEventArgs e)
        {
            // The hook runs for every mouse button, before the popup is attached.
            GVMouseDown();
            if (e.Button == MouseButtons.Right)
            {
                btnNodePopup.AttachAsContextMenu(gv);
            }
        }

        private void gv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Gv_CellClick();
        }
    }
}
