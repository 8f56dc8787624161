// Stand-in for the DevComponents DotNetBar controls: toolbar items, toolbars and context menus,
// built on the Windows Forms ToolStrip.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of a bar: a toolbar button, or a menu entry when it is a sub-item.</summary>
    public class BaseItem : Component
    {
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private Image image;
        private string tooltip = "";

        public BaseItem()
        {
            SubItems = new SubItemsCollection();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public SubItemsCollection SubItems { get; private set; }
        public string Text { get { return text; } set { text = value ?? ""; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public string Tooltip { get { return tooltip; } set { tooltip = value ?? ""; OnChanged(); } }

        public event EventHandler Click;

        /// <summary>Raised when a shown property changes, so the button that shows the item follows it.</summary>
        internal event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        internal void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        /// <summary>Makes the visible sub-items, as they are now, the control's context menu.</summary>
        public void AttachAsContextMenu(Control control)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            // Only one level is copied here: a sub-item's own SubItems get no submenu, unlike
            // DotNetBar, where a ButtonItem holding sub-items opens them as a nested popup menu.
            foreach (BaseItem sub in SubItems)
            {
                if (!sub.Visible) continue;
                BaseItem item = sub;
                ToolStripMenuItem entry = new ToolStripMenuItem(item.Text, item.Image);
                entry.Name = item.Name;
                entry.Enabled = item.Enabled;
                entry.ToolTipText = item.Tooltip;
                entry.Click += delegate { item.RaiseClick(); };
                menu.Items.Add(entry);
            }
            if (control.ContextMenuStrip != null) control.ContextMenuStrip.Dispose();
            control.ContextMenuStrip = menu;
        }
    }

    public class ButtonItem : BaseItem
    {
        /// <summary>The toolbar button that shows this item, once a bar holds it.</summary>
        internal ToolStripItem Button;
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        internal event EventHandler Changed;

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A toolbar: each item shows as a button whose text, image, visibility and state follow the item.</summary>
    public class Bar : ToolStrip, ISupportInitialize
    {
        public Bar()
        {
            Items = new SubItemsCollection();
            Items.Changed += delegate { Rebuild(); };
            GripStyle = ToolStripGripStyle.Hidden;
            ImageScalingSize = new Size(24, 24);
        }

        public new SubItemsCollection Items { get; private set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eDockSide DockSide { get; set; }

        private void Rebuild()
        {
            base.Items.Clear();
            foreach (BaseItem item in Items)
            {
                // Every item, even one with SubItems, becomes a plain ToolStripButton, and
                // AutoExpandOnClick is stored but never read, so a click opens no popup; in
                // DotNetBar a ButtonItem with sub-items on a bar opens them as a popup menu.
                ToolStripButton button = new ToolStripButton();
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                BaseItem shown = item;
                button.Click += delegate { shown.RaiseClick(); };
                item.Changed -= Follow;
                item.Changed += Follow;
                ButtonItem buttonItem = item as ButtonItem;
                if (buttonItem != null) buttonItem.Button = button;
                base.Items.Add(button);
                Show(item, button);
            }
        }

        private void Follow(object sender, EventArgs e)
        {
            ButtonItem item = sender as ButtonItem;
            if (item != null && item.Button != null) Show(item, item.Button);
        }

        private static void Show(BaseItem item, ToolStripItem button)
        {
            button.Name = item.Name;
            button.Text = item.Text;
            button.Image = item.Image;
            button.ToolTipText = item.Tooltip;
            button.Available = item.Visible;
            button.Enabled = item.Enabled;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Holds the items whose sub-items serve as context menus; it is not shown itself.</summary>
    public class ContextMenuBar : Bar
    {
        public ContextMenuBar()
        {
            Visible = false;
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
        }
    }
}
