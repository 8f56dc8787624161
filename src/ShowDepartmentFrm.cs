/*
 * Shows departments as a tree in a dialog and hands the clicked department's key and name to a
 * subscriber. The constructor builds the controls and then binds the tree. Each row that GetList
 * returns for the empty filter becomes a root node. AdvTreeChildrenBind then loads each node's
 * children recursively, fetching only rows with DelState=0. Clicking a node that has a DataKey
 * raises MyEvent and sets DialogResult to OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Sydanix.Controls;
using Sydanix.Model;
using Sydanix.BLL;
using Sydanix.DBUtility;
using System.Data;

namespace EmployeeManage
{
    public class ShowDepartmentFrm : SydanixBaseForm
    {
        private DevComponents.AdvTree.AdvTree advTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化
        
        /// <summary>
        /// 请不要用设计器修改此方法中的代码。
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.advTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            ((System.ComponentModel.ISupportInitialize)(this.advTree)).BeginInit();
            this.SuspendLayout();
            // 
            // advTree
            // 
            this.advTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree.AllowDrop = true;
            this.advTree.BackColor = System.Drawing.SystemColors.Window;
            this.advTree.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTree.DragDropEnabled = false;
            this.advTree.Location = new System.Drawing.Point(0, 0);
            this.advTree.Name = "advTree";
            this.advTree.NodesConnector = this.nodeConnector1;
            this.advTree.NodeStyle = this.elementStyle1;
            this.advTree.PathSeparator = ";";
            this.advTree.Size = new System.Drawing.Size(388, 361);
            this.advTree.Styles.Add(this.elementStyle1);
            this.advTree.TabIndex = 0;
            this.advTree.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree_NodeClick);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // ShowDepartmentFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 361);
            this.Controls.Add(this.advTree);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowDepartmentFrm";
            this.Text = "选择部门";
            ((System.ComponentModel.ISupportInitialize)(this.advTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Employee_DepartmentBLL departmentBll = new Employee_DepartmentBLL();
        /// <summary>
        /// Never changed here, so GetList always receives an empty filter.
        /// </summary>
        private string strWhere = string.Empty;
        
        public ShowDepartmentFrm()
        {
            InitializeComponent();
            AdvTreeBind();
        }

        /// <summary>
        /// Subscribers receive the department ID as a string and the text of the selected node.
        /// </summary>
        public delegate void MyDelegate(string ID, string name);
        public event MyDelegate MyEvent;

        private void AdvTreeBind()
        {
            DataSet ds = departmentBll.GetList(strWhere);
            int dscount = ds.Tables[0].Rows.Count;
            // When the query returns no rows, the existing nodes are left as they are.
            if (dscount >= 1)
            {
                advTree.Nodes.Clear();
                // BeginUpdate holds back redraws until the matching EndUpdate after the loop.
                advTree.BeginUpdate();
                for (int a = 0; a < dscount; a++)  //遍历查找所有根节点
                {
                    DevComponents.AdvTree.Node node = new DevComponents.AdvTree.Node();
                    node.DataKey = ds.Tables[0].Rows[a]["ID"].ToString();
                    node.Text = ds.Tables[0].Rows[a]["DepartmentName"].ToString();
                    // Name stores the DelState text. For child nodes it is parsed later to choose
                    // the icon, but root nodes always get Home2.
                    node.Name = ds.Tables[0].Rows[a]["DelState"].ToString();
                    // Root nodes are tagged "root" and child nodes "1", so handlers can tell the
                    // two levels apart.
                    node.Tag = "root";
                    node.Expand();
                    node.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                    node.Image = global::EmployeeManage.Properties.Resources.Home2;
                    advTree.Nodes.Add(node);
                    AdvTreeChildrenBind(node);
                }
                advTree.EndUpdate();
            }
        }

        private void AdvTreeChildrenBind(DevComponents.AdvTree.Node parentNode)
        {
            // A null or empty key skips the lookup, because int.Parse cannot convert it.
            if (parentNode.DataKeyString != null && "" != parentNode.DataKeyString)
            {
                DataSet childrenDs = departmentBll.GetChildrenList(int.Parse(parentNode.DataKeyString), " DelState=0");
                int childrenDscount = childrenDs.Tables[0].Rows.Count;
                if (childrenDscount >= 1)
                {
                    parentNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                    parentNode.Expand();
                    parentNode.Nodes.Clear();
                    for (int a = 0; a < childrenDscount; a++)
                    {
                        DevComponents.AdvTree.Node childrenNode = new DevComponents.AdvTree.Node();
                        childrenNode.DataKey = childrenDs.Tables[0].Rows[a]["ID"].ToString();
                        childrenNode.Text = childrenDs.Tables[0].Rows[a]["DepartmentName"].ToString();
                        childrenNode.Name = childrenDs.Tables[0].Rows[a]["DelState"].ToString();
                        childrenNode.Tag = "1";
                        childrenNode.Expand();
                        childrenNode.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
                        // If the parsed DelState is true the node shows the del icon, otherwise
                        // Home2.
                        if (bool.Parse(childrenNode.Name))
                        {
                            childrenNode.Image = global::EmployeeManage.Properties.Resources.del;
                        }
                        else
                        {
                            childrenNode.Image = global::EmployeeManage.Properties.Resources.Home2;
                        }
                        parentNode.Nodes.Add(childrenNode);
                        // The recursion goes one call deeper for each level of the department
                        // hierarchy.
                        AdvTreeChildrenBind(childrenNode);
                    }
                }
            }
        }

        private void advTree_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // Clicks on nodes without a DataKey are ignored, and the dialog stays open.
            if (null != e.Node.DataKey)
            {
                MyEvent(e.Node.DataKey.ToString(), advTree.SelectedNode.Text);
                // Setting DialogResult closes the form when it is shown modally.
                DialogResult = DialogResult.OK;
            }
        }

    }
}
