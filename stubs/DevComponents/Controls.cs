// Stand-in for the DevComponents DotNetBar controls: labels, buttons, panels, text and list boxes,
// the progress bar, the grid, the balloon and the message box, each over the Windows Forms control
// that does the same job.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private StringAlignment textAlignment;

        public StringAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == StringAlignment.Far ? ContentAlignment.MiddleRight
                    : value == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }

        public StringAlignment TextLineAlignment { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public ShapeDescriptor Shape { get; set; }
        public string Tooltip { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ExpandableSplitter : Splitter
    {
        public Control ExpandableControl { get; set; }
    }

    /// <summary>A borderless window shown beside a toolbar button.</summary>
    public class Balloon : Form
    {
        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        public Color BackColor2 { get; set; }

        /// <summary>
        /// Shows the balloon under the toolbar button of item; with autoClose it closes when the user
        /// goes back to its owner window.
        /// </summary>
        public void Show(BaseItem item, bool autoClose)
        {
            ButtonItem button = item as ButtonItem;
            if (button != null && button.Button != null && button.Button.Owner != null)
            {
                Rectangle bounds = button.Button.Bounds;
                Location = button.Button.Owner.PointToScreen(new Point(bounds.Left, bounds.Bottom));
            }
            if (autoClose && Owner != null)
            {
                Owner.Activated += OwnerActivated;
            }
            Show();
        }

        private void OwnerActivated(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>As on Windows, the owner is active again once its balloon has closed.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Form owner = Owner;
            if (owner != null)
            {
                owner.Activated -= OwnerActivated;
                // Once the balloon's window is gone; before that, the window manager activates another window.
                owner.BeginInvoke((MethodInvoker)owner.Activate);
            }
        }
    }

    public static class MessageBoxEx
    {
        public static bool UseSystemLocalizedString { get; set; }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>The settings of a button inside an input control.</summary>
    public class InputButtonSettings
    {
        private bool visible;

        internal event EventHandler Changed;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }
    }

    /// <summary>A text box; when ButtonCustom is visible, a small button beside the text raises ButtonCustomClick.</summary>
    public class TextBoxX : TextBox
    {
        private readonly Button customButton = new Button();

        public TextBoxX()
        {
            customButton.Text = "…";
            customButton.Dock = DockStyle.Right;
            customButton.Width = 22;
            customButton.Cursor = Cursors.Default;
            customButton.Visible = false;
            customButton.Name = "ButtonCustom";
            customButton.Click += delegate { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); };
            Controls.Add(customButton);
            ButtonCustom.Changed += delegate { customButton.Visible = ButtonCustom.Visible; };
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();

        public event EventHandler ButtonCustomClick;
    }

    /// <summary>A combo box that draws its own items when DrawMode is owner-drawn.</summary>
    public class ComboBoxEx : ComboBox
    {
        public Color BorderColorFocused { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }

    public class ProgressBarX : ProgressBar
    {
        private eProgressItemType progressType;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public eProgressItemType ProgressType
        {
            get { return progressType; }
            set
            {
                progressType = value;
                Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
            }
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; }
    }
}
