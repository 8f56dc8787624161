/*
 * A small dialog that either inserts a new dbo.System_Const row of a given ConstType or renames an
 * existing one, depending on which constructor built it. The constructors store either the type or
 * the ID. btnSave_Click checks the name box, runs the insert or update with the trimmed name and
 * sets DialogResult to OK. btnClose closes without saving.
 */
using System;
using System.Windows.Forms;
using MySqlConnector;
using Sydanix.Controls;
using Sydanix.DBUtility;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 系统常量：按类型添加一个常量，或修改一个常量的名称
    /// </summary>
    public class SystemConstAddFrm : SydanixBaseForm
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private SydanixTextBox txtConstName;
        private SydanixBaseButton btnSave;
        private SydanixBaseButton btnClose;
        private System.ComponentModel.IContainer components = null;

        private readonly string constType = string.Empty;
        /// <summary>
        /// An empty strID marks add mode. The edit constructor sets it and leaves constType empty.
        /// </summary>
        private readonly string strID = string.Empty;

        /// <summary>
        /// 添加该类型的常量
        /// </summary>
        public SystemConstAddFrm(string constType)
        {
            InitializeComponent();
            this.constType = constType;
            // The title uses the text after the last '-'. With no '-', LastIndexOf returns -1 and
            // the whole type is used: "A-B" gives "添加B".
            this.Text = "添加" + constType.Substring(constType.LastIndexOf('-') + 1);
        }

        /// <summary>
        /// 修改该常量的名称
        /// </summary>
        public SystemConstAddFrm(string id, string name)
        {
            InitializeComponent();
            strID = id;
            txtConstName.Text = name;
            this.Text = "修改" + name;
        }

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
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtConstName = new Sydanix.Controls.SydanixTextBox();
            this.btnSave = new Sydanix.Controls.SydanixBaseButton();
            this.btnClose = new Sydanix.Controls.SydanixBaseButton();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "名    称：";
            // 
            // txtConstName
            // 
            this.txtConstName.ControlDescription = "名称";
            this.txtConstName.IsEmpty = false;
            this.txtConstName.Location = new System.Drawing.Point(76, 20);
            this.txtConstName.MaxLength = 100;
            this.txtConstName.Name = "txtConstName";
            this.txtConstName.Size = new System.Drawing.Size(190, 21);
            this.txtConstName.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(191, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SystemConstAddFrm
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(290, 100);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtConstName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemConstAddFrm";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On a failed check the dialog stays open and nothing is written.
            if (!txtConstName.Validate()) return;
            if ("" == strID)
            {
                DbHelperSQL.ExecuteSql("insert into dbo.System_Const (ConstType, ConstName) values (@ConstType, @ConstName)",
                    new MySqlParameter("@ConstType", constType), new MySqlParameter("@ConstName", txtConstName.Text.Trim()));
            }
            else
            {
                DbHelperSQL.ExecuteSql("update dbo.System_Const set ConstName = @ConstName where ID = @ID",
                    new MySqlParameter("@ConstName", txtConstName.Text.Trim()), new MySqlParameter("@ID", strID));
            }
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
