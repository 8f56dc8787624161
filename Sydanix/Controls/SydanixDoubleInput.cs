/*
 * Decimal input that only adds a description, a focus colour and two flags defaulting to true;
 * unlike the integer input it defines no Validate.
 */
using System.ComponentModel;
using System.Drawing;
using DevComponents.Editors;

namespace Sydanix.Controls
{
    /// <summary>
    /// 小数输入
    /// </summary>
    public class SydanixDoubleInput : DoubleInput
    {
        public SydanixDoubleInput() { }

        public SydanixDoubleInput(IContainer container)
        {
            container.Add(this);
        }

        public string ControlDescription { get; set; } = "";
        public Color FocusColor { get; set; }
        public bool TextIsEmpty { get; set; } = true;
        public bool AllowZero { get; set; } = true;
    }
}
