/*
 * Shows a check-failure message in an information box over the control's form, focuses the
 * control, and returns false so a validator can return the call directly.
 */
using System.Windows.Forms;
using Sydanix.CommonLib;

namespace Sydanix.Controls
{
    /// <summary>
    /// 控件校验失败：提示、聚焦，返回 false
    /// </summary>
    internal static class ControlValidate
    {
        public static bool Fail(Control control, string message)
        {
            AppMessage.Show(control.FindForm(), "Iutil", message);
            control.Focus();
            return false;
        }
    }
}
