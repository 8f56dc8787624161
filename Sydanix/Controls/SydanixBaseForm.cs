/*
 * Base form that centres on screen, closes on F4 from any focused child, and rescales its size
 * limits along with the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sydanix.Controls
{
    /// <summary>
    /// 窗体基类：按键先到窗体，F4 关闭；按字体缩放时，最大、最小尺寸随控件一同缩放
    /// </summary>
    public class SydanixBaseForm : Form
    {
        public SydanixBaseForm()
        {
            // With KeyPreview on, the form's KeyDown sees keys before the focused control does.
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            KeyDown += new KeyEventHandler(BaseFromKeyDown);
        }

        protected virtual void BaseFromKeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is not handled here.
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                Close();
            }
        }

        /// <summary>
        /// 先放宽最大尺寸再缩放窗体，之后放大最小尺寸，窗体只缩放一次
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            MaximumSize = Scaled(MaximumSize, factor);
            base.ScaleControl(factor, specified);
            MinimumSize = Scaled(MinimumSize, factor);
        }

        private static Size Scaled(Size size, SizeF factor)
        {
            // Adding 0.5 before truncating rounds to nearest: 103 at factor 1.25 gives 129.25, so
            // 129; a zero limit stays zero, so an unset limit stays unset.
            return new Size((int)(size.Width * factor.Width + 0.5f), (int)(size.Height * factor.Height + 0.5f));
        }
    }
}
