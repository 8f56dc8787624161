using System.Windows.Forms;

namespace Sydanix.Controls
{
    /// <summary>
    /// 窗体基类：按键先到窗体，F4 关闭
    /// </summary>
    public class SydanixBaseForm : Form
    {
        public SydanixBaseForm()
        {
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            KeyDown += new KeyEventHandler(BaseFromKeyDown);
        }

        protected virtual void BaseFromKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                Close();
            }
        }
    }
}
