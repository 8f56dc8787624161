/*
 * Text box that tints its background with FocusColor while focused and validates emptiness and,
 * optionally, a format chosen by InputType.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.Controls;

namespace Sydanix.Controls
{
    /// <summary>
    /// 文本框：可校验非空与输入格式，获得焦点时以 FocusColor 显示
    /// </summary>
    public class SydanixTextBox : TextBoxX
    {
        /// <summary>
        /// Background colour captured on enter and restored on leave.
        /// </summary>
        private Color normalColor;

        public SydanixTextBox()
        {
            // Empty text is allowed by default.
            IsEmpty = true;
        }

        /// <summary>
        /// 控件说明，校验提示中使用
        /// </summary>
        public string ControlDescription { get; set; } = "";
        public Color FocusColor { get; set; }
        public inputType InputType { get; set; } = inputType.All;
        /// <summary>
        /// 是否允许为空
        /// </summary>
        public bool IsEmpty { get; set; }
        /// <summary>
        /// 是否按 InputType 校验格式
        /// </summary>
        public bool IsRegexvalidation { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            normalColor = BackColor;
            // An unset FocusColor or a read-only box keeps its background; OnLeave checks the same
            // conditions before restoring.
            if (!FocusColor.IsEmpty && !ReadOnly) BackColor = FocusColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!FocusColor.IsEmpty && !ReadOnly) BackColor = normalColor;
            base.OnLeave(e);
        }

        /// <summary>
        /// 校验：不允许为空时不能为空；需要时按输入类型校验格式
        /// </summary>
        public bool Validate()
        {
            // Trim makes whitespace-only text count as empty, but the format check below uses the
            // untrimmed Text, so "12 " fails the Number pattern.
            if (!IsEmpty && Text.Trim() == "")
            {
                return ControlValidate.Fail(this, ControlDescription + "不能为空");
            }
            if (IsRegexvalidation && Text != "")
            {
                string pattern = null;
                switch (InputType)
                {
                    case inputType.IDCard:
                        // Either 15 digits, or 17 digits followed by a digit or X/x.
                        pattern = @"^(\d{15}|\d{17}[\dXx])$";
                        break;
                    case inputType.数字:
                    case inputType.Number:
                        // Digits with an optional fractional part and no sign: "3.14" passes,
                        // while "-1" and ".5" fail.
                        pattern = @"^\d+(\.\d+)?$";
                        break;
                }
                // Other input types leave pattern null, so any text passes.
                if (pattern != null && !Regex.IsMatch(Text, pattern))
                {
                    return ControlValidate.Fail(this, ControlDescription + "格式不正确");
                }
            }
            return true;
        }
    }
}
