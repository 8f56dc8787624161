namespace Sydanix.Controls
{
    /// <summary>
    /// 文本框的输入类型（IsRegexvalidation 为 true 时按此校验）
    /// </summary>
    public enum inputType
    {
        数字,
        文本,
        AllString,
        String,
        IDCard,
        Number,
        All
    }
}
