/*
 * Date input whose display pattern follows DatatimeType and which can require a value through
 * Validate.
 */
using System.ComponentModel;
using DevComponents.Editors.DateTimeAdv;

namespace Sydanix.Controls
{
    /// <summary>
    /// 日期输入：DatatimeType 决定显示格式，IsChoose 为 true 时必须选择
    /// </summary>
    public class SydanixDataTimeInput : DateTimeInput
    {
        /// <summary>
        /// 显示格式：yyyy年MM月dd日；Date 与 Normal 为 yyyy-MM-dd；None 使用 CustomFormat
        /// </summary>
        public enum DataTimeType
        {
            yyyy年MM月dd日,
            Date,
            Normal,
            None
        }

        /// <summary>
        /// Defaults to None, so the base pattern applies until a type is set.
        /// </summary>
        private DataTimeType datatimeType = DataTimeType.None;

        public SydanixDataTimeInput() { }

        public SydanixDataTimeInput(IContainer container)
        {
            container.Add(this);
        }

        public string ControlDescription { get; set; } = "";
        public bool IsChoose { get; set; }
        public DateTimeInput DtStart { get; set; }
        public DateTimeInput DtEnd { get; set; }

        public DataTimeType DatatimeType
        {
            get { return datatimeType; }
            // ApplyFormat runs after the field is stored, so the new type is already what Pattern
            // reads.
            set { datatimeType = value; ApplyFormat(); }
        }

        protected override string Pattern()
        {
            if (datatimeType == DataTimeType.yyyy年MM月dd日) return "yyyy年MM月dd日";
            if (datatimeType == DataTimeType.None) return base.Pattern();
            // Date and Normal both reach this line and share the same pattern.
            return "yyyy-MM-dd";
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void ResetValue()
        {
            // A null ValueObject leaves the box empty, which Validate counts as missing when
            // IsChoose is true.
            ValueObject = null;
        }

        public bool Validate()
        {
            if (IsChoose && ValueObject == null)
            {
                return ControlValidate.Fail(this, "请选择" + ControlDescription);
            }
            return true;
        }
    }
}
