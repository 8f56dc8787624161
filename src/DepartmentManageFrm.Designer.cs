namespace EmployeeManage
{
    partial class DepartmentManageFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepartmentManageFrm));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnReuse = new DevComponents.DotNetBar.ButtonItem();
            this.btnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.advTree = new DevComponents.AdvTree.AdvTree();
            this.DepartmentName = new DevComponents.AdvTree.ColumnHeader();
            this.WorkAddress = new DevComponents.AdvTree.ColumnHeader();
            this.Tel = new DevComponents.AdvTree.ColumnHeader();
            this.Faxes = new DevComponents.AdvTree.ColumnHeader();
            this.Email = new DevComponents.AdvTree.ColumnHeader();
            this.contextMenuBar = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnNodePopup = new DevComponents.DotNetBar.ButtonItem();
            this.btnIAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnIUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnIReuse = new DevComponents.DotNetBar.ButtonItem();
            this.btnIDel = new DevComponents.DotNetBar.ButtonItem();
            this.buttonDelete = new DevComponents.DotNetBar.ButtonItem();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTree)).BeginInit();
            this.advTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDel,
            this.btnReuse,
            this.btnSearch,
            this.btnClose});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1016, 39);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 8;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImagePaddingHorizontal = 8;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Tag = "15";
            this.btnAdd.Text = "添加";
            this.btnAdd.Tooltip = "Ctrl+N";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.ImagePaddingHorizontal = 8;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Tag = "12";
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Tooltip = "Ctrl+M";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDel
            // 
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.ImagePaddingHorizontal = 8;
            this.btnDel.Name = "btnDel";
            this.btnDel.Tag = "13";
            this.btnDel.Text = "停用";
            this.btnDel.Tooltip = "Ctrl+T";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReuse
            // 
            this.btnReuse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnReuse.Image = ((System.Drawing.Image)(resources.GetObject("btnReuse.Image")));
            this.btnReuse.ImagePaddingHorizontal = 8;
            this.btnReuse.Name = "btnReuse";
            this.btnReuse.Tag = "14";
            this.btnReuse.Text = "启用";
            this.btnReuse.Tooltip = "Ctrl+Q";
            this.btnReuse.Click += new System.EventHandler(this.btnReuse_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImagePaddingHorizontal = 8;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "查看所有部门";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImagePaddingHorizontal = 8;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.Tooltip = "F4";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // advTree
            // 
            this.advTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree.AllowDrop = true;
            this.advTree.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.advTree.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree.Columns.Add(this.DepartmentName);
            this.advTree.Columns.Add(this.WorkAddress);
            this.advTree.Columns.Add(this.Tel);
            this.advTree.Columns.Add(this.Faxes);
            this.advTree.Columns.Add(this.Email);
            this.advTree.Controls.Add(this.contextMenuBar);
            this.advTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTree.DragDropEnabled = false;
            this.advTree.Location = new System.Drawing.Point(0, 39);
            this.advTree.Name = "advTree";
            this.advTree.NodesConnector = this.nodeConnector1;
            this.advTree.NodeStyle = this.elementStyle1;
            this.advTree.PathSeparator = ";";
            this.advTree.Size = new System.Drawing.Size(1016, 695);
            this.advTree.Styles.Add(this.elementStyle1);
            this.advTree.TabIndex = 9;
            this.advTree.Text = "advTree1";
            this.advTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.advTree_MouseDown);
            this.advTree.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTree_NodeClick);
            // 
            // DepartmentName
            // 
            this.DepartmentName.Name = "DepartmentName";
            this.DepartmentName.Text = "部门名称";
            this.DepartmentName.Width.Absolute = 250;
            // 
            // WorkAddress
            // 
            this.WorkAddress.Name = "WorkAddress";
            this.WorkAddress.Text = "办公地点";
            this.WorkAddress.Width.Absolute = 200;
            // 
            // Tel
            // 
            this.Tel.Name = "Tel";
            this.Tel.Text = "电话";
            this.Tel.Width.Absolute = 150;
            // 
            // Faxes
            // 
            this.Faxes.Name = "Faxes";
            this.Faxes.Text = "传真";
            this.Faxes.Width.Absolute = 150;
            // 
            // Email
            // 
            this.Email.Name = "Email";
            this.Email.Text = "邮箱";
            this.Email.Width.Absolute = 150;
            // 
            // contextMenuBar
            // 
            this.contextMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNodePopup});
            this.contextMenuBar.Location = new System.Drawing.Point(471, 335);
            this.contextMenuBar.Name = "contextMenuBar";
            this.contextMenuBar.Size = new System.Drawing.Size(75, 25);
            this.contextMenuBar.Stretch = true;
            this.contextMenuBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.contextMenuBar.TabIndex = 2;
            this.contextMenuBar.TabStop = false;
            this.contextMenuBar.Text = "contextMenuBar";
            // 
            // btnNodePopup
            // 
            this.btnNodePopup.AutoExpandOnClick = true;
            this.btnNodePopup.ImagePaddingHorizontal = 8;
            this.btnNodePopup.Name = "btnNodePopup";
            this.btnNodePopup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnIAdd,
            this.btnIUpdate,
            this.btnIReuse,
            this.btnIDel,
            this.buttonDelete});
            this.btnNodePopup.Text = "btnNodePopup";
            // 
            // btnIAdd
            // 
            this.btnIAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnIAdd.Image")));
            this.btnIAdd.ImagePaddingHorizontal = 8;
            this.btnIAdd.Name = "btnIAdd";
            this.btnIAdd.Text = "添加";
            this.btnIAdd.Tooltip = "Ctrl+N";
            this.btnIAdd.Click += new System.EventHandler(this.btnIAdd_Click);
            // 
            // btnIUpdate
            // 
            this.btnIUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnIUpdate.Image")));
            this.btnIUpdate.ImagePaddingHorizontal = 8;
            this.btnIUpdate.Name = "btnIUpdate";
            this.btnIUpdate.Text = "修改";
            this.btnIUpdate.Tooltip = "Ctrl+M";
            this.btnIUpdate.Click += new System.EventHandler(this.btnIUpdate_Click);
            // 
            // btnIReuse
            // 
            this.btnIReuse.Image = ((System.Drawing.Image)(resources.GetObject("btnIReuse.Image")));
            this.btnIReuse.ImagePaddingHorizontal = 8;
            this.btnIReuse.Name = "btnIReuse";
            this.btnIReuse.Text = "启用";
            this.btnIReuse.Tooltip = "Ctrl+Q";
            this.btnIReuse.Click += new System.EventHandler(this.btnIReuse_Click);
            // 
            // btnIDel
            // 
            this.btnIDel.Image = ((System.Drawing.Image)(resources.GetObject("btnIDel.Image")));
            this.btnIDel.ImagePaddingHorizontal = 8;
            this.btnIDel.Name = "btnIDel";
            this.btnIDel.Text = "停用";
            this.btnIDel.Tooltip = "Ctrl+T";
            this.btnIDel.Click += new System.EventHandler(this.btnIDel_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.ImagePaddingHorizontal = 8;
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "删除";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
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
            // DepartmentManageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.advTree);
            this.Controls.Add(this.bar1);
            this.Name = "DepartmentManageFrm";
            this.Text = "部门设置";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DepartmentManageFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTree)).EndInit();
            this.advTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnUpdate;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnReuse;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.AdvTree.AdvTree advTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader DepartmentName;
        private DevComponents.AdvTree.ColumnHeader WorkAddress;
        private DevComponents.AdvTree.ColumnHeader Tel;
        private DevComponents.AdvTree.ColumnHeader Faxes;
        private DevComponents.AdvTree.ColumnHeader Email;
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar;
        private DevComponents.DotNetBar.ButtonItem btnNodePopup;
        private DevComponents.DotNetBar.ButtonItem btnIAdd;
        private DevComponents.DotNetBar.ButtonItem btnIUpdate;
        private DevComponents.DotNetBar.ButtonItem btnIReuse;
        private DevComponents.DotNetBar.ButtonItem btnIDel;
        private DevComponents.DotNetBar.ButtonItem btnSearch;
        private DevComponents.DotNetBar.ButtonItem buttonDelete;
    }
}
