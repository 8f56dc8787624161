/*
 * Data grid; the container constructor registers it with the designer's components so it is
 * disposed with the form.
 */
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;

namespace Sydanix.Controls
{
    /// <summary>
    /// 数据表格
    /// </summary>
    public class SydanixDataGidView : DataGridViewX
    {
        public SydanixDataGidView() { }

        public SydanixDataGidView(IContainer container)
        {
            container.Add(this);
        }
    }
}
