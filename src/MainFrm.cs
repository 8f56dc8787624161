/*
 * Shows the main window, a single "员工管理" menu whose five items each create and show a new instance
 * of another form. The forms are opened with Show, not ShowDialog, so they are modeless: the main
 * window stays usable, and a repeated click opens another window instead of reusing one.
 */
using System;
using System.Windows.Forms;

namespace EmployeeManage
{
    /// <summary>
    /// 主窗体：菜单打开员工管理的各窗体
    /// </summary>
    public class MainFrm : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuEmployee;
        private ToolStripMenuItem menuEmployeeManage;
        private ToolStripMenuItem menuDepartmentManage;
        private ToolStripMenuItem menuEmployeeLeaveDayManage;
        private ToolStripMenuItem menuEmployeeFeeDay;
        private ToolStripMenuItem menuEmployeeFeeManage;

        public MainFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only sets up the layout; the Click handlers wired here are the sole way this form opens
        /// the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuEmployee = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEmployeeManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDepartmentManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEmployeeLeaveDayManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEmployeeFeeDay = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEmployeeFeeManage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEmployee});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menuEmployee
            // 
            this.menuEmployee.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuEmployeeManage,
            this.menuDepartmentManage,
            this.menuEmployeeLeaveDayManage,
            this.menuEmployeeFeeDay,
            this.menuEmployeeFeeManage});
            this.menuEmployee.Name = "menuEmployee";
            this.menuEmployee.Text = "员工管理";
            // 
            // menuEmployeeManage
            // 
            this.menuEmployeeManage.Name = "menuEmployeeManage";
            this.menuEmployeeManage.Text = "员工查询";
            this.menuEmployeeManage.Click += new System.EventHandler(this.menuEmployeeManage_Click);
            // 
            // menuDepartmentManage
            // 
            this.menuDepartmentManage.Name = "menuDepartmentManage";
            this.menuDepartmentManage.Text = "部门设置";
            this.menuDepartmentManage.Click += new System.EventHandler(this.menuDepartmentManage_Click);
            // 
            // menuEmployeeLeaveDayManage
            // 
            this.menuEmployeeLeaveDayManage.Name = "menuEmployeeLeaveDayManage";
            this.menuEmployeeLeaveDayManage.Text = "员工请假查询";
            this.menuEmployeeLeaveDayManage.Click += new System.EventHandler(this.menuEmployeeLeaveDayManage_Click);
            // 
            // menuEmployeeFeeDay
            // 
            this.menuEmployeeFeeDay.Name = "menuEmployeeFeeDay";
            this.menuEmployeeFeeDay.Text = "员工请假统计";
            this.menuEmployeeFeeDay.Click += new System.EventHandler(this.menuEmployeeFeeDay_Click);
            // 
            // menuEmployeeFeeManage
            // 
            this.menuEmployeeFeeManage.Name = "menuEmployeeFeeManage";
            this.menuEmployeeFeeManage.Text = "工资发放查询";
            this.menuEmployeeFeeManage.Click += new System.EventHandler(this.menuEmployeeFeeManage_Click);
            // 
            // MainFrm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人事管理 - 员工管理";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void menuEmployeeManage_Click(object sender, EventArgs e)
        {
            new EmployeeManageFrm().Show();
        }

        private void menuDepartmentManage_Click(object sender, EventArgs e)
        {
            new DepartmentManageFrm().Show();
        }

        private void menuEmployeeLeaveDayManage_Click(object sender, EventArgs e)
        {
            new EmployeeLeaveDayManageFrm().Show();
        }

        private void menuEmployeeFeeDay_Click(object sender, EventArgs e)
        {
            new EmployeeFeeDayFrm().Show();
        }

        private void menuEmployeeFeeManage_Click(object sender, EventArgs e)
        {
            new EmployeeFeeManageFrm().Show();
        }
    }
}
