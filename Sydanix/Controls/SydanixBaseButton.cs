using DevComponents.DotNetBar;

namespace Sydanix.Controls
{
    /// <summary>
    /// 按钮
    /// </summary>
    public class SydanixBaseButton : ButtonX
    {
    }
}
