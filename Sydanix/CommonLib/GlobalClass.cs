using System.Windows.Forms;

namespace Sydanix.CommonLib
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalClass
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public static Form App;

        /// <summary>
        /// 当前登录员工ID（本模块无登录，为空）
        /// </summary>
        public static string EmployyID = "";
    }
}
