namespace Sydanix.Controls
{
    partial class SydanixDGVManangeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.BtnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.BtnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.BtnDel = new DevComponents.DotNetBar.ButtonItem();
            this.BtnSearch = new DevComponents.DotNetBar.ButtonItem();
            this.BtnRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.BtnRecyle = new DevComponents.DotNetBar.ButtonItem();
            this.BtnAudit = new DevComponents.DotNetBar.ButtonItem();
            this.BtnHelp = new DevComponents.DotNetBar.ButtonItem();
            this.BtnClose = new DevComponents.DotNetBar.ButtonItem();
            this.contextMenuBar = new DevComponents.DotNetBar.ContextMenuBar();
            this.btnNodePopup = new DevComponents.DotNetBar.ButtonItem();
            this.buttonAdd = new DevComponents.DotNetBar.ButtonItem();
            this.buttonUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.buttonDel = new DevComponents.DotNetBar.ButtonItem();
            this.buttonRecyle = new DevComponents.DotNetBar.ButtonItem();
            this.buttonAudit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonItem();
            this.gv = new Sydanix.Controls.SydanixDataGidView(this.components);
            this.txtStatus = new Sydanix.Controls.SydanixTextBox();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.progressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BtnAdd,
            this.BtnUpdate,
            this.BtnDel,
            this.BtnSearch,
            this.BtnRefresh,
            this.BtnRecyle,
            this.BtnAudit,
            this.BtnHelp,
            this.BtnClose});
            this.bar1.Name = "bar1";
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            // 
            // BtnAdd
            // 
            this.BtnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Text = "添加";
            this.BtnAdd.Tooltip = "Ctrl+N";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Text = "修改";
            this.BtnUpdate.Tooltip = "Ctrl+M";
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Text = "删除";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // BtnSearch
            // 
            this.BtnSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Text = "查询";
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Text = "刷新";
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // BtnRecyle
            // 
            this.BtnRecyle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnRecyle.Name = "BtnRecyle";
            this.BtnRecyle.Text = "回收站";
            this.BtnRecyle.Click += new System.EventHandler(this.BtnRecyle_Click);
            // 
            // BtnAudit
            // 
            this.BtnAudit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnAudit.Name = "BtnAudit";
            this.BtnAudit.Text = "审核";
            // 
            // BtnHelp
            // 
            this.BtnHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Text = "查看";
            // 
            // BtnClose
            // 
            this.BtnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Text = "关闭";
            this.BtnClose.Tooltip = "F4";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // contextMenuBar
            // 
            this.contextMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.contextMenuBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNodePopup});
            this.contextMenuBar.Name = "contextMenuBar";
            this.contextMenuBar.TabStop = false;
            // 
            // btnNodePopup
            // 
            this.btnNodePopup.AutoExpandOnClick = true;
            this.btnNodePopup.Name = "btnNodePopup";
            this.btnNodePopup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonAdd,
            this.buttonUpdate,
            this.buttonDel,
            this.buttonRecyle,
            this.buttonAudit,
            this.buttonHelp});
            this.btnNodePopup.Text = "btnNodePopup";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "添加";
            this.buttonAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Text = "修改";
            this.buttonUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Text = "删除";
            this.buttonDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // buttonRecyle
            // 
            this.buttonRecyle.Name = "buttonRecyle";
            this.buttonRecyle.Text = "回收站";
            this.buttonRecyle.Click += new System.EventHandler(this.BtnRecyle_Click);
            // 
            // buttonAudit
            // 
            this.buttonAudit.Name = "buttonAudit";
            this.buttonAudit.Text = "审核";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Text = "查看";
            // 
            // gv
            // 
            this.gv.AllowUserToAddRows = false;
            this.gv.AllowUserToDeleteRows = false;
            this.gv.AllowUserToResizeRows = false;
            this.gv.AutoGenerateColumns = false;
            this.gv.BackgroundColor = System.Drawing.Color.White;
            this.gv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gv.MultiSelect = false;
            this.gv.Name = "gv";
            this.gv.ReadOnly = true;
            this.gv.RowHeadersWidth = 30;
            this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv.TabIndex = 1;
            this.gv.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellClick);
            this.gv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gv_MouseDown);
            // 
            // txtStatus
            // 
            this.txtStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtStatus.ForeColor = System.Drawing.Color.Red;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.TabIndex = 2;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.TabIndex = 3;
            // 
            // progressBarX1
            // 
            this.progressBarX1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarX1.Name = "progressBarX1";
            this.progressBarX1.Size = new System.Drawing.Size(1016, 12);
            this.progressBarX1.TabIndex = 4;
            // 
            // SydanixDGVManangeForm
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.gv);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.progressBarX1);
            this.Controls.Add(this.contextMenuBar);
            this.Controls.Add(this.bar1);
            this.Name = "SydanixDGVManangeForm";
            this.Load += new System.EventHandler(this.SydanixDGVManangeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected DevComponents.DotNetBar.Bar bar1;
        protected DevComponents.DotNetBar.ButtonItem BtnAdd;
        protected DevComponents.DotNetBar.ButtonItem BtnUpdate;
        protected DevComponents.DotNetBar.ButtonItem BtnDel;
        protected DevComponents.DotNetBar.ButtonItem BtnSearch;
        protected DevComponents.DotNetBar.ButtonItem BtnRefresh;
        protected DevComponents.DotNetBar.ButtonItem BtnRecyle;
        protected DevComponents.DotNetBar.ButtonItem BtnAudit;
        protected DevComponents.DotNetBar.ButtonItem BtnHelp;
        protected DevComponents.DotNetBar.ButtonItem BtnClose;
        protected DevComponents.DotNetBar.ContextMenuBar contextMenuBar;
        protected DevComponents.DotNetBar.ButtonItem btnNodePopup;
        protected DevComponents.DotNetBar.ButtonItem buttonAdd;
        protected DevComponents.DotNetBar.ButtonItem buttonUpdate;
        protected DevComponents.DotNetBar.ButtonItem buttonDel;
        protected DevComponents.DotNetBar.ButtonItem buttonRecyle;
        protected DevComponents.DotNetBar.ButtonItem buttonAudit;
        protected DevComponents.DotNetBar.ButtonItem buttonHelp;
        protected Sydanix.Controls.SydanixDataGidView gv;
        protected Sydanix.Controls.SydanixTextBox txtStatus;
        protected DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        protected DevComponents.DotNetBar.PanelEx panelEx1;
        protected DevComponents.DotNetBar.Controls.ProgressBarX progressBarX1;
    }
}
