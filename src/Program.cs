/*
 * Starts the application: sets the zh-CN culture before any form exists, registers the main window
 * as GlobalClass.App and runs the message loop on it.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Sydanix.CommonLib;

namespace EmployeeManage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。已有 SQL 以 DateTime.ToString() 拼写日期，故使用 zh-CN 区域。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo culture = new CultureInfo("zh-CN");
            CultureInfo.DefaultThreadCurrentCulture = culture;
            // DefaultThreadCurrentCulture covers threads created later; the running UI thread is
            // set directly as well.
            Thread.CurrentThread.CurrentCulture = culture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrm main = new MainFrm();
            // Must be set before Run, because both search popups call GlobalClass.App.Activate()
            // when they close.
            GlobalClass.App = main;
            Application.Run(main);
        }
    }
}
