// Stand-in for the DevComponents DotNetBar tree control: a Windows Forms TreeView under a header
// that shows the columns; each node's cells are drawn as the further columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eNodeExpandVisibility { Auto, Visible, Hidden }

    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    public class ColumnWidth
    {
        public int Absolute { get; set; } = 100;
    }

    public class ColumnHeader : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    public class ColumnHeaderCollection : Collection<ColumnHeader>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, ColumnHeader item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }

    public class Cell
    {
        public Cell(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class CellCollection : Collection<Cell> { }

    /// <summary>A node of the tree; Cells are its further columns.</summary>
    public class Node
    {
        internal readonly TreeNode TreeNode = new TreeNode();
        private Image image;
        private bool expanded;

        public Node()
        {
            TreeNode.Tag = this;
            Nodes = new NodeCollection(this);
        }

        public object DataKey { get; set; }
        public string DataKeyString { get { return DataKey == null ? null : DataKey.ToString(); } }
        public string Text { get { return TreeNode.Text; } set { TreeNode.Text = value; } }
        public string Name { get { return TreeNode.Name; } set { TreeNode.Name = value; } }
        public object Tag { get; set; }
        public CellCollection Cells { get; } = new CellCollection();
        public NodeCollection Nodes { get; private set; }
        /// <summary>
        /// Only stored in this stub, where the TreeView shows an expand sign only on nodes that
        /// have children; in DotNetBar's AdvTree, Visible shows the sign on a childless node too.
        /// </summary>
        public eNodeExpandVisibility ExpandVisibility { get; set; }
        public object ContextMenu { get; set; }

        public Image Image
        {
            get { return image; }
            set { image = value; ShowImage(); }
        }

        internal AdvTree Tree
        {
            get { return TreeNode.TreeView == null ? null : (AdvTree)TreeNode.TreeView.Parent; }
        }

        public void Expand()
        {
            expanded = true;
            TreeNode.Expand();
        }

        internal void Attached()
        {
            ShowImage();
            if (expanded) TreeNode.Expand();
            foreach (Node child in Nodes) child.Attached();
        }

        private void ShowImage()
        {
            AdvTree tree = Tree;
            if (tree != null && image != null)
            {
                TreeNode.ImageKey = TreeNode.SelectedImageKey = tree.ImageKeyOf(image);
            }
        }
    }

    public class NodeCollection : Collection<Node>
    {
        private readonly Node ownerNode;
        private readonly AdvTree ownerTree;

        internal NodeCollection(Node owner) { ownerNode = owner; }
        internal NodeCollection(AdvTree owner) { ownerTree = owner; }

        private TreeNodeCollection TreeNodes
        {
            get { return ownerNode != null ? ownerNode.TreeNode.Nodes : ownerTree.InnerTree.Nodes; }
        }

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            TreeNodes.Insert(index, item.TreeNode);
            if (item.TreeNode.TreeView != null) item.Attached();
            if (ownerNode != null && ownerNode.TreeNode.TreeView != null) ownerNode.Attached();
        }

        protected override void RemoveItem(int index)
        {
            TreeNodes.RemoveAt(index);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            TreeNodes.Clear();
            base.ClearItems();
        }
    }

    public class SelectedNodesCollection : Collection<Node> { }

    public class TreeNodeMouseEventArgs : EventArgs
    {
        public TreeNodeMouseEventArgs(Node node, MouseButtons button)
        {
            Node = node;
            Button = button;
        }

        public Node Node { get; private set; }
        public MouseButtons Button { get; private set; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    /// <summary>A tree with columns; a right click on a node whose ContextMenu is a ButtonItem shows its sub-items.</summary>
    public class AdvTree : UserControl, ISupportInitialize
    {
        internal readonly TreeView InnerTree = new TreeView();
        private readonly Panel header = new Panel();
        private readonly Dictionary<Image, string> imageKeys = new Dictionary<Image, string>();

        public AdvTree()
        {
            Nodes = new NodeCollection(this);
            Columns.Changed += delegate { header.Visible = Columns.Count > 0; header.Invalidate(); };
            header.Dock = DockStyle.Top;
            header.Height = 22;
            header.Visible = false;
            header.Paint += PaintHeader;
            InnerTree.Dock = DockStyle.Fill;
            InnerTree.HideSelection = false;
            InnerTree.FullRowSelect = true;
            InnerTree.ImageList = new ImageList();
            InnerTree.ImageList.ImageSize = new Size(16, 16);
            InnerTree.DrawMode = TreeViewDrawMode.OwnerDrawText;
            InnerTree.DrawNode += DrawNode;
            InnerTree.MouseDown += InnerMouseDown;
            InnerTree.NodeMouseClick += InnerNodeMouseClick;
            Controls.Add(InnerTree);
            Controls.Add(header);
        }

        public NodeCollection Nodes { get; private set; }
        public ColumnHeaderCollection Columns { get; } = new ColumnHeaderCollection();
        /// <summary>
        /// BackgroundStyle, Styles, NodeStyle and NodesConnector are kept but never used for
        /// drawing in this stub, while DotNetBar's AdvTree paints with them.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public ElementStyle NodeStyle { get; set; }
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// Ignored in this stub, so nodes can never be dragged; in DotNetBar's AdvTree it lets the
        /// user drag nodes to move them.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public string PathSeparator { get { return InnerTree.PathSeparator; } set { InnerTree.PathSeparator = value; } }

        public event TreeNodeMouseEventHandler NodeClick;

        public Node SelectedNode
        {
            get { return InnerTree.SelectedNode == null ? null : (Node)InnerTree.SelectedNode.Tag; }
            set { InnerTree.SelectedNode = value == null ? null : value.TreeNode; }
        }

        public SelectedNodesCollection SelectedNodes
        {
            // Holds at most the one selected node and is rebuilt on each get, unlike DotNetBar's
            // AdvTree, which can keep several nodes selected when MultiSelect is on.
            get
            {
                SelectedNodesCollection nodes = new SelectedNodesCollection();
                if (SelectedNode != null) nodes.Add(SelectedNode);
                return nodes;
            }
        }

        public void BeginUpdate() { InnerTree.BeginUpdate(); }
        public void EndUpdate() { InnerTree.EndUpdate(); }
        public void BeginInit() { }
        public void EndInit() { }

        internal string ImageKeyOf(Image image)
        {
            string key;
            if (!imageKeys.TryGetValue(image, out key))
            {
                key = "image" + imageKeys.Count;
                imageKeys.Add(image, key);
                InnerTree.ImageList.Images.Add(key, image);
            }
            return key;
        }

        private void InnerNodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            Node node = (Node)e.Node.Tag;
            InnerTree.SelectedNode = e.Node;
            if (NodeClick != null) NodeClick(this, new TreeNodeMouseEventArgs(node, e.Button));
        }

        /// <summary>A right click on a node whose ContextMenu is a ButtonItem gets that item's sub-items as menu.</summary>
        private void InnerMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
            TreeNode treeNode = InnerTree.GetNodeAt(e.Location);
            ButtonItem menu = treeNode == null ? null : ((Node)treeNode.Tag).ContextMenu as ButtonItem;
            if (e.Button == MouseButtons.Right && menu != null)
            {
                menu.AttachAsContextMenu(InnerTree);
            }
            else if (e.Button == MouseButtons.Right)
            {
                InnerTree.ContextMenuStrip = null;
            }
        }

        private int ColumnLeft(int index)
        {
            int left = 0;
            for (int i = 0; i < index && i < Columns.Count; i++) left += Columns[i].Width.Absolute;
            return left;
        }

        private void PaintHeader(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                Rectangle cell = new Rectangle(ColumnLeft(i), 0, Columns[i].Width.Absolute, header.Height - 1);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
                TextRenderer.DrawText(e.Graphics, Columns[i].Text, Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }

        private void DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            Node node = e.Node.Tag as Node;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            Color color = selected ? SystemColors.HighlightText : ForeColor;
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.Node.Text, Font, e.Bounds.Location, color);
            if (node == null) return;
            for (int i = 0; i < node.Cells.Count; i++)
            {
                int left = ColumnLeft(i + 1);
                if (left == 0) left = e.Bounds.Right + 20 + i * 100;
                TextRenderer.DrawText(e.Graphics, node.Cells[i].Text, Font, new Point(left, e.Bounds.Top), ForeColor);
            }
        }
    }
}
