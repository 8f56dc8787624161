/*
 * Combo box that can demand a real choice through Validate.
 */
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;

namespace Sydanix.Controls
{
    /// <summary>
    /// 下拉框：IsChoose 为 true 时必须选择（第 0 项为“请选择”）
    /// </summary>
    public class SydanixComboBoxEx : ComboBoxEx
    {
        public SydanixComboBoxEx() { }

        public SydanixComboBoxEx(IContainer container)
        {
            container.Add(this);
        }

        public string ControlDescription { get; set; } = "";
        public bool IsChoose { get; set; }

        public bool Validate()
        {
            // SelectedIndex 0 is the placeholder item and -1 means nothing is selected, so both
            // fail when IsChoose is true.
            if (IsChoose && SelectedIndex <= 0)
            {
                return ControlValidate.Fail(this, "请选择" + ControlDescription);
            }
            return true;
        }
    }
}
