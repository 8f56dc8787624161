/*
 * Integer input whose Validate checks emptiness first and zero second.
 */
using System.ComponentModel;
using System.Drawing;
using DevComponents.Editors;

namespace Sydanix.Controls
{
    /// <summary>
    /// 整数输入：TextIsEmpty 为 false 时不能为空，AllowZero 为 false 时不能为 0
    /// </summary>
    public class SydanixIntegerInput : IntegerInput
    {
        public SydanixIntegerInput() { }

        public SydanixIntegerInput(IContainer container)
        {
            container.Add(this);
        }

        public string ControlDescription { get; set; } = "";
        public Color FocusColor { get; set; }
        public bool TextIsEmpty { get; set; } = true;
        public bool AllowZero { get; set; } = true;

        public bool Validate()
        {
            // Emptiness means a null ValueObject.
            if (!TextIsEmpty && ValueObject == null)
            {
                return ControlValidate.Fail(this, ControlDescription + "不能为空");
            }
            // The null check keeps an empty box from failing as zero too: with TextIsEmpty true
            // and AllowZero false, an empty box passes and only an entered 0 fails.
            if (!AllowZero && ValueObject != null && Value == 0)
            {
                return ControlValidate.Fail(this, ControlDescription + "不能为0");
            }
            return true;
        }
    }
}
