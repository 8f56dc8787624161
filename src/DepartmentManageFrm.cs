/*
 * Shows departments in a multi-column tree and lets the user add, edit, disable, re-enable and
 * delete them. Two bind paths fill the tree. AdvTreeBind uses GetList and GetChildrenList, and
 * AdvTreeSearchBind uses GetListTop and GetALLChildrenList; each builds the top-level nodes and
 * then recurses for their children. Every node carries the row ID in DataKey, the DelState text in
 * Name and either "root" or "1" in Tag, and the handlers decide what is allowed by reading those
 * three values. State changes go through ContextMenuDelete, which writes a DelState number for the
 * node and its loaded descendants, and AdvTreeBind then reloads the whole tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Sydanix.BLL;
using Sydanix.CommonLib;
using Sydanix.Controls;
using DevComponents.DotNetBar;
using System.Data;

namespace EmployeeManage
{
    /// <summary>
    /// 部门设置
    /// </summary>
    public partial class DepartmentManageFrm : SydanixBaseForm
    {
        #region-----------------------------变量定义--------------------------------
        /// <summary>
        /// Data access for department rows; every bind method reads through this one instance.
        /// </summary>
        Employee_DepartmentBLL departmentBll = new Employee_DepartmentBLL();
        /// <summary>
        /// Never reassigned in this class, so GetList and GetListTop always receive the same filter
        /// text.
        /// </summary>
        string strWhere = string.Empty;
        /// <summary>
        /// Records which bind last filled the tree: false after AdvTreeBind, true after
        /// AdvTreeSearchBind; btnSearch_Click reads it to switch to the other one.
        /// </summary>
        bool show = false;
        #endregion

        #region-----------------------------构造方法--------------------------------
        /// <summary>
        /// 部门设置
        /// </summary>
        public DepartmentManageFrm()
        {
            // The tree and its buttons must exist before AdvTreeBind fills them, so this call
            // comes first.
            InitializeComponent();
            //树的数据加载
            AdvTreeBind();
        }
        #endregion

        #region-----------------------------树的数据加载-----------------------------
        /// <summary>
        /// 树的数据加载
        /// </summary>
        private void AdvTreeBind()
        {
            // Resetting the label and flag here means any refresh after an edit also returns the
            // search button to its first state.
            btnSearch.Text = "查看所有部门";
            show=false;
            DataSet ds = departmentBll.GetList(strWhere);
            int i = ds.Tables[0].Rows.Count;
            // With zero rows the method does nothing, so the nodes already in the tree stay on
            // screen.
            if (i >= 1)
            {
                // Existing nodes are dropped so a refresh rebuilds from scratch rather than
                // appending to the old tree.
                advTree.Nodes.Clear();
                // BeginUpdate holds repainting until EndUpdate below, so the tree draws once after
                // all roots and their children are added.
                advTree.BeginUpdate();
                for (int j = 0; j < i; j++)
                {
                    Node newNode = new Node();

                    // Handlers rely on this layout: DataKey holds the ID that int.Parse turns back
                    // into a number, Name holds the DelState text compared with "True" and
                    // "False", and Tag "root" marks the top level.
                    newNode.DataKey = ds.Tables[0].Rows[j]["ID"].ToString();
                    newNode.Text = ds.Tables[0].Rows[j]["DepartmentName"].ToString();
                    newNode.Name = ds.Tables[0].Rows[j]["DelState"].ToString();
                    newNode.Tag = "root";

                    // Cells are added in the same order as the WorkAddress, Tel, Faxes and Email
                    // columns after the name column; changing the order puts values under the
                    // wrong header.
                    Cell cell2 = new Cell(ds.Tables[0].Rows[j]["WorkAddress"].ToString());
                    newNode.Cells.Add(cell2);

                    Cell cell3 = new Cell(ds.Tables[0].Rows[j]["Tel"].ToString());
                    newNode.Cells.Add(cell3);

                    Cell cell4 = new Cell(ds.Tables[0].Rows[j]["Faxes"].ToString());
                    newNode.Cells.Add(cell4);

                    Cell cell5 = new Cell(ds.Tables[0].Rows[j]["Email"].ToString());
                    newNode.Cells.Add(cell5);

                    newNode.Expand();
                    newNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                    // The popup holds items that call the toolbar handlers, so right-clicking a
                    // node offers the same actions.
                    newNode.ContextMenu = btnNodePopup;
                    // Top-level nodes always get the Home2 image whatever their DelState; only
                    // children switch to the del image.
                    newNode.Image = Properties.Resources.Home2;
                    
                    advTree.Nodes.Add(newNode);
                    // The node is added to the tree before its children are loaded;
                    // AdvTreeChildrenBind then fills it depth first.
                    AdvTreeChildrenBind(newNode);

                }
                advTree.EndUpdate();
            }
        }
        /// <summary>
        /// 孩子节点绑定
        /// </summary>
        private void AdvTreeChildrenBind(Node parentNode)
        {
            // A node without a key string is skipped, so int.Parse below never sees a null or
            // empty value.
            if (parentNode.DataKeyString != null && ("" != parentNode.DataKeyString))
            {
                // int.Parse throws FormatException if the stored ID text is not an integer.
                DataSet ds = departmentBll.GetChildrenList(int.Parse(parentNode.DataKeyString), "");
                int i = ds.Tables[0].Rows.Count;
                // With no rows the node keeps whatever children it already had.
                if (i < 1)
                {
                    return;
                }
                else
                {
                    parentNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                    parentNode.Expand();
                    // Cleared before adding so children are not duplicated if this node was filled
                    // earlier.
                    parentNode.Nodes.Clear();

                    for (int j = 0; j < i; j++)
                    {
                        Node childNode = new Node();

                        childNode.DataKey = ds.Tables[0].Rows[j]["ID"].ToString();
                        childNode.Text = ds.Tables[0].Rows[j]["DepartmentName"].ToString();
                        childNode.Name = ds.Tables[0].Rows[j]["DelState"].ToString();
                        // Tag "1" marks a node below the top level; btnDel_Click and
                        // ContextMenuDelete act only on nodes whose Tag is not "root".
                        childNode.Tag = "1";
                        childNode.Expand();
                        childNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                        childNode.ContextMenu = btnNodePopup;
                        Cell cell2 = new Cell(ds.Tables[0].Rows[j]["WorkAddress"].ToString());
                        childNode.Cells.Add(cell2);

                        Cell cell3 = new Cell(ds.Tables[0].Rows[j]["Tel"].ToString());
                        childNode.Cells.Add(cell3);

                        Cell cell4 = new Cell(ds.Tables[0].Rows[j]["Faxes"].ToString());
                        childNode.Cells.Add(cell4);

                        Cell cell5 = new Cell(ds.Tables[0].Rows[j]["Email"].ToString());
                        childNode.Cells.Add(cell5);
                        // bool.Parse accepts only "True" or "False", ignoring case and surrounding
                        // spaces, and throws FormatException on any other DelState text.
                        if (bool.Parse(childNode.Name))
                        {
                            childNode.Image = Properties.Resources.del;
                        }
                        else
                        {
                            childNode.Image = Properties.Resources.Home2;
                        }
                        parentNode.Nodes.Add(childNode);
                        // Recursion continues as deep as GetChildrenList keeps returning rows, so
                        // the whole hierarchy below each root is loaded up front.
                        AdvTreeChildrenBind(childNode);
                    }
                }
            }
        }
        #endregion

        #region-----------------------------树菜单功能--------------------------------
        #region-----------------------------btnAdd----添加---------------------------
        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            if (null != advTree.SelectedNode)
            {
                // Only a single enabled node passes, and it becomes the parent whose ID and name
                // go to DepartmentEditFrm; with several nodes selected or a disabled node, the
                // click does nothing and shows no message.
                if (advTree.SelectedNodes.Count == 1 && advTree.SelectedNode.Name.Equals("False"))
                {
                    DepartmentEditFrm deptEdit = new DepartmentEditFrm(int.Parse(advTree.SelectedNode.DataKey.ToString()), advTree.SelectedNode.Text);
                    deptEdit.ShowDialog();
                    // The tree is rebuilt only when the dialog returns OK; any other result leaves
                    // it as it was.
                    if (deptEdit.DialogResult == DialogResult.OK)
                    {
                        //刷新界面
                        AdvTreeBind();
                    }
                }

            }
            else
            {
                // Set before each Show; the static setting then applies to this and later message
                // boxes.
                DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择父节点");
            }
        }
        #endregion

        #region-----------------------------btnUpdate----修改---------------------------
        /// <summary>
        /// 修改
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (null != advTree.SelectedNode)
            {
                //选中的节点的条数等于1 
                if (advTree.SelectedNodes.Count == 1 && advTree.SelectedNode.Name.Equals("False"))
                { 
                    // Only the ID is passed here, whereas btnAdd_Click also passes the node text.
                    DepartmentEditFrm deptEdit = new DepartmentEditFrm(int.Parse(advTree.SelectedNode.DataKey.ToString()));
                    deptEdit.ShowDialog();
                    if (deptEdit.DialogResult == DialogResult.OK)
                    {
                        //刷新界面
                        AdvTreeBind();
                    }
                }
                else
                {
                    // Reached when more than one node is selected or the selected node's Name is
                    // not "False".
                    AppMessage.Show(this, "IutilChooseUpdateItem");
                }
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择父节点");
            }
        }
        #endregion

        #region-----------------------------btnDel----停用---------------------------
        /// <summary>
        /// 停用
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Disabling is allowed only on an enabled department below the top level, i.e. one
            // whose Name holds "False" and whose Tag is not "root". Any answer other than Yes
            // leaves the data untouched.
            if (advTree.SelectedNode != null && advTree.SelectedNode.Name.Equals("False") && !"root".Equals(advTree.SelectedNode.Tag))
            {
                if (AppMessage.Show(this, "Q9000", "确认是否停用部门") == DialogResult.Yes)
                {
                    // The value 1 is written to DelState for the node and every loaded descendant.
                    ContextMenuDelete(advTree.SelectedNode, 1);
                    AppMessage.Show(this, "Iutil", "停用成功");
                    //刷新界面
                    AdvTreeBind();
                }
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择节点");
            }
        }
        /// <summary>
        /// 子节点修改
        /// </summary>
        /// <param name="nodeCollection"></param>
        /// <param name="delState"></param>
        public void DeleteChildrenAll(NodeCollection nodeCollection, int delState)
        {
            // Walks only the nodes loaded in the tree, not the database, so rows the tree does not
            // show are not updated.
            foreach (Node node in nodeCollection)
            {
                // Called with the table name, the ID column, the DelState column, this node's key
                // and the new state.
                UtilDataOperater.Operate("dbo.Employee_Department", "ID", "DelState", node.DataKeyString, delState);
                DeleteChildrenAll(node.Nodes, delState);
                // The loop and the check after it visit the same children again, so each
                // descendant receives the same delState more than once.
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    UtilDataOperater.Operate("dbo.Employee_Department", "ID", "DelState", node.Nodes[i].DataKeyString, delState);
                    DeleteChildrenAll(node.Nodes, delState);
                }
                if (node.Nodes.Count > 0)
                {
                    this.DeleteChildrenAll(node.Nodes, delState);
                }
            }
        }
        /// <summary>
        /// 修改节点的state 的值
        /// </summary>
        public void ContextMenuDelete(Node node, int delState)
        {
            // A null node or one with no Tag causes no write.
            if (node != null && null != node.Tag)
            {
                // Top-level nodes are returned from here untouched, so disabling, enabling and
                // deleting through this method never change a root department.
                if (node.Tag.ToString().Equals("root"))
                {
                    return;
                }
                // The node itself is written first, then every loaded descendant gets the same
                // value.
                UtilDataOperater.Operate("dbo.Employee_Department", "ID", "DelState", node.DataKeyString, delState);
                DeleteChildrenAll(node.Nodes, delState);

            }
        }
        #endregion

        #region-----------------------------btnReuse----启用---------------------------
        /// <summary>
        /// 启用
        /// </summary>
        private void btnReuse_Click(object sender, EventArgs e)
        {
            // Only a node whose Name is "True" can be re-enabled; the value 0 is then written to
            // it and its loaded descendants, without a confirmation prompt.
            if (null != advTree.SelectedNode && advTree.SelectedNode.Name.Equals("True"))
            {
                ContextMenuDelete(advTree.SelectedNode, 0);
                AppMessage.Show(this, "Iutil", "启用成功");
                //刷新界面
                AdvTreeBind();
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.UseSystemLocalizedString = true;
                DevComponents.DotNetBar.MessageBoxEx.Show("请选择节点");
            }
        }
        #endregion

        #region-----------------------------own----提供快捷键调用的---------------------------

        /// <summary>
        /// add
        /// </summary>
        private void btnIAdd_Click(object sender, EventArgs e)
        {
            // The toolbar handler ignores its arguments, so passing null reuses its checks and
            // dialogs unchanged.
            btnAdd_Click(null, null);
        }
        /// <summary>
        /// update
        /// </summary>
        private void btnIUpdate_Click(object sender, EventArgs e)
        {
            btnUpdate_Click(null, null);
        }
        /// <summary>
        /// reuse
        /// </summary>
        private void btnIReuse_Click(object sender, EventArgs e)
        {
            btnReuse_Click(null, null);
        }
        /// <summary>
        /// del
        /// </summary>
        private void btnIDel_Click(object sender, EventArgs e)
        {
            btnDel_Click(null, null);
        }
        /// <summary>
        /// close
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// keydown
        /// </summary>
        private void DepartmentManageFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut runs only while its toolbar button is enabled and visible, so the
            // state set by advTree_MouseDown also gates the keys; for example Ctrl+Q does nothing
            // while a node whose Name is "False" is selected.
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {
                    if (btnAdd.Enabled && btnAdd.Visible)
                    {
                        this.btnAdd_Click(null, null);
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    if (btnUpdate.Enabled && btnUpdate.Visible)
                    {
                        btnUpdate_Click(null, null);
                    }
                }
                else if (e.KeyCode == Keys.T)
                {
                    if (btnDel.Enabled && btnDel.Visible)
                    {
                        btnDel_Click(null, null);
                    }
                }
                else if (e.KeyCode == Keys.Q)
                {
                    if (btnReuse.Enabled && btnReuse.Visible)
                    {
                        btnReuse_Click(null, null);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region-----------------------------页面函数--------------------------------
        /// <summary>
        /// mousedown
        /// </summary>
        private void advTree_MouseDown(object sender, MouseEventArgs e)
        {
            // No selection, or any Name other than "True", is handled as an enabled department:
            // add, update and disable are on, re-enable is off, and the delete item is hidden.
            if( (advTree.SelectedNode == null) ||(!advTree.SelectedNode.Name.Equals("True")))
            {
                btnAdd.Enabled = true;
                btnUpdate.Enabled = true;
                btnDel.Enabled = true;
                btnReuse.Enabled = false;
                buttonDelete.Visible = false;

                btnIAdd.Enabled = true;
                btnIUpdate.Enabled = true;
                btnIDel.Enabled = true;
                btnIReuse.Enabled = false;

            }
            else
            {
                // A node whose Name is "True" gets the opposite set, and only here does the delete
                // item become visible.
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnDel.Enabled = false;
                btnReuse.Enabled = true;
                buttonDelete.Visible = true;

                btnIAdd.Enabled = false;
                btnIUpdate.Enabled = false;
                btnIDel.Enabled = false;
                btnIReuse.Enabled = true;

            }
        }
        /// <summary>
        /// 点击事件
        /// </summary>
        private void advTree_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // advTree_MouseDown reads only advTree, so its arguments are not needed and the same
            // button states follow a node click.
            advTree_MouseDown(null, null);
        }
        /// <summary>
        /// 查看所有部门
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //展示所有的启用部门
            if (!show)
            {
                // show is false after AdvTreeBind, so the first click runs AdvTreeSearchBind; the
                // next click, with show true, goes back to AdvTreeBind.
                AdvTreeSearchBind();
            }
            else
            {
                //刷新界面
                AdvTreeBind();
            }
        }
        #region-----------------------------查询按钮部门绑定--------------------------------
        /// <summary>
        /// 启用部门
        /// </summary>
        private void AdvTreeSearchBind()
        {
            // The label and flag change together; btnSearch_Click relies on the flag to choose the
            // other bind next time.
            btnSearch.Text = "查看所有启用部门";
            show= true ;
            // Same node layout as AdvTreeBind, but the top-level rows come from GetListTop; with
            // zero rows the current tree is left in place.
            DataSet ds = departmentBll.GetListTop(strWhere);
            int i = ds.Tables[0].Rows.Count;
            if (i >= 1)
            {
                advTree.Nodes.Clear();
                advTree.BeginUpdate();
                for (int j = 0; j < i; j++)
                {
                    Node newNode = new Node();

                    newNode.DataKey = ds.Tables[0].Rows[j]["ID"].ToString();
                    newNode.Text = ds.Tables[0].Rows[j]["DepartmentName"].ToString();
                    newNode.Name = ds.Tables[0].Rows[j]["DelState"].ToString();
                    newNode.Tag = "root";

                    Cell cell2 = new Cell(ds.Tables[0].Rows[j]["WorkAddress"].ToString());
                    newNode.Cells.Add(cell2);

                    Cell cell3 = new Cell(ds.Tables[0].Rows[j]["Tel"].ToString());
                    newNode.Cells.Add(cell3);

                    Cell cell4 = new Cell(ds.Tables[0].Rows[j]["Faxes"].ToString());
                    newNode.Cells.Add(cell4);

                    Cell cell5 = new Cell(ds.Tables[0].Rows[j]["Email"].ToString());
                    newNode.Cells.Add(cell5);

                    newNode.Expand();
                    newNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                    newNode.ContextMenu = btnNodePopup;
                    newNode.Image = Properties.Resources.Home2;

                    advTree.Nodes.Add(newNode);
                    // Children here come from GetALLChildrenList rather than GetChildrenList.
                    AdvTreeSearchChildrenBind(newNode);

                }
                advTree.EndUpdate();
            }
        }
        /// <summary>
        /// 孩子节点
        /// </summary>
        private void AdvTreeSearchChildrenBind(Node parentNode)
        {
            if (parentNode.DataKeyString != null && ("" != parentNode.DataKeyString))
            {
                // Same guard as AdvTreeChildrenBind; int.Parse throws on a non-integer key.
                DataSet ds = departmentBll.GetALLChildrenList(int.Parse(parentNode.DataKeyString), string.Empty);
                int i = ds.Tables[0].Rows.Count;
                if (i < 1)
                {
                    return;
                }
                else
                {
                    parentNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                    parentNode.Expand();
                    parentNode.Nodes.Clear();

                    for (int j = 0; j < i; j++)
                    {
                        Node childNode = new Node();

                        childNode.DataKey = ds.Tables[0].Rows[j]["ID"].ToString();
                        childNode.Text = ds.Tables[0].Rows[j]["DepartmentName"].ToString();
                        childNode.Name = ds.Tables[0].Rows[j]["DelState"].ToString();
                        childNode.Tag = "1";
                        childNode.Expand();
                        childNode.ExpandVisibility = eNodeExpandVisibility.Visible;
                        childNode.ContextMenu = btnNodePopup;
                        Cell cell2 = new Cell(ds.Tables[0].Rows[j]["WorkAddress"].ToString());
                        childNode.Cells.Add(cell2);

                        Cell cell3 = new Cell(ds.Tables[0].Rows[j]["Tel"].ToString());
                        childNode.Cells.Add(cell3);

                        Cell cell4 = new Cell(ds.Tables[0].Rows[j]["Faxes"].ToString());
                        childNode.Cells.Add(cell4);

                        Cell cell5 = new Cell(ds.Tables[0].Rows[j]["Email"].ToString());
                        childNode.Cells.Add(cell5);
                        // Same bool.Parse rule as the other child bind: text other than "True" or
                        // "False" throws.
                        if (bool.Parse(childNode.Name))
                        {
                            childNode.Image = Properties.Resources.del;
                        }
                        else
                        {
                            childNode.Image = Properties.Resources.Home2;
                        }
                        parentNode.Nodes.Add(childNode);
                        AdvTreeSearchChildrenBind(childNode);
                    }
                }
            }
        }
        #endregion

        #region-----------------------------buttonDelete----删除启用的部门---------------------------
        /// <summary>
        /// 删除启用部门
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Deleting is offered only for a node whose Name is "True"; any other selection shows
            // the IutilFirstStopDepartment message.
            if (advTree.SelectedNode != null && advTree.SelectedNode.Name.Equals("True"))
            {
                // As with disabling, any answer other than Yes cancels the delete.
                if (AppMessage.Show(this, "Q9000", "确认是否删除部门") == DialogResult.Yes)
                {
                    // The value 2 goes to DelState for the node and its loaded descendants; a root
                    // node is skipped by ContextMenuDelete.
                    ContextMenuDelete(advTree.SelectedNode, 2);
                    AppMessage.Show(this, "IutilDeleteSelectSuccess");
                    //刷新界面
                    AdvTreeBind();
                }
            }
            else
            {
                AppMessage.Show(this, "IutilFirstStopDepartment");
            }
        }
        #endregion
        #endregion


    }
}
