// Stand-in for Telerik's RadTreeView, RadTreeNode, their node collection, RadTreeViewMouseEventArgs and the tree's
// root element (Telerik.WinControls.UI / Telerik.WinControls). The nodes are a model; the control shows the
// visible ones in a WinForms TreeView it hosts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class RootRadElement
    {
        public Padding BorderThickness { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeView : Control, ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private RadTreeNode _selectedNode;

        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Nodes = new RadTreeNodeCollection(this, null);
            RootElement = new RootRadElement();
            _tree.AfterSelect += (s, e) => _selectedNode = e.Node == null ? null : (RadTreeNode)e.Node.Tag;
            _tree.AfterExpand += (s, e) => ((RadTreeNode)e.Node.Tag).ExpandedState = true;
            _tree.AfterCollapse += (s, e) => ((RadTreeNode)e.Node.Tag).ExpandedState = false;
            _tree.MouseUp += TreeMouseUp;
            Controls.Add(_tree);
        }

        public RadTreeNodeCollection Nodes { get; private set; }
        public RootRadElement RootElement { get; private set; }
        /// <summary>
        /// AllowDefaultContextMenu is only stored, and a right-click shows no menu in this stub;
        /// Telerik shows its default node context menu when this is true.
        /// </summary>
        public bool AllowDefaultContextMenu { get; set; }
        public bool EnableKeyMap { get; set; }
        /// <summary>
        /// ThemeName is only stored here, while Telerik applies the named theme to the control when
        /// it is set.
        /// </summary>
        public string ThemeName { get; set; }

        public bool ShowLines
        {
            get { return _tree.ShowLines; }
            set { _tree.ShowLines = value; }
        }

        public RadTreeNode SelectedNode
        {
            get { return _selectedNode; }
            // Setting SelectedNode raises no selection events in this stub, unlike Telerik, which
            // raises SelectedNodeChanging and SelectedNodeChanged.
            set
            {
                _selectedNode = value;
                _tree.SelectedNode = value == null ? null : value.ShownNode;
            }
        }

        public void ExpandAll()
        {
            foreach (RadTreeNode node in Nodes)
                node.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (RadTreeNode node in Nodes)
                node.Collapse();
        }

        public void InvalidateLayout()
        {
            _tree.Invalidate();
        }

        /// <summary>Selects node and raises NodeMouseUp, as a click on it does (stand-in: lets tests click a node).</summary>
        public void PerformNodeMouseUp(RadTreeNode node)
        {
            SelectedNode = node;
            if (NodeMouseUp != null)
                NodeMouseUp(this, new RadTreeViewMouseEventArgs(node));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void TreeMouseUp(object sender, MouseEventArgs e)
        {
            TreeNode shown = _tree.GetNodeAt(e.Location);
            if (shown == null)
                return;
            RadTreeNode node = (RadTreeNode)shown.Tag;
            if (node.Enabled)
                PerformNodeMouseUp(node);
        }

        /// <summary>Puts node (with its visible descendants) into the hosted tree when it and its parents are visible.</summary>
        internal void Show(RadTreeNode node)
        {
            if (node.ShownNode != null || !node.Visible)
                return;
            TreeNodeCollection target;
            if (node.Parent == null)
                target = _tree.Nodes;
            else if (node.Parent.ShownNode != null)
                target = node.Parent.ShownNode.Nodes;
            else
                return;
            int index = 0;
            foreach (RadTreeNode sibling in node.Owner)
            {
                if (sibling == node)
                    break;
                if (sibling.ShownNode != null)
                    index++;
            }
            target.Insert(index, Create(node));
            ApplyState(node);
        }

        internal void Hide(RadTreeNode node)
        {
            if (node.ShownNode == null)
                return;
            node.ShownNode.Remove();
            Forget(node);
        }

        private TreeNode Create(RadTreeNode node)
        {
            TreeNode shown = new TreeNode(node.Text) { Tag = node, NodeFont = node.OwnFont };
            shown.ForeColor = node.Enabled ? Color.Empty : SystemColors.GrayText;
            node.ShownNode = shown;
            foreach (RadTreeNode child in node.Nodes)
                if (child.Visible)
                    shown.Nodes.Add(Create(child));
            return shown;
        }

        private void ApplyState(RadTreeNode node)
        {
            if (node.ShownNode == null)
                return;
            foreach (RadTreeNode child in node.Nodes)
                ApplyState(child);
            if (node.Expanded)
                node.ShownNode.Expand();
            if (node == _selectedNode)
                _tree.SelectedNode = node.ShownNode;
        }

        private static void Forget(RadTreeNode node)
        {
            node.ShownNode = null;
            foreach (RadTreeNode child in node.Nodes)
                Forget(child);
        }
    }

    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly RadTreeView _treeView;

        internal RadTreeNodeCollection(RadTreeView treeView, RadTreeNode owner)
        {
            _treeView = treeView;
            Owner = owner;
        }

        internal RadTreeNode Owner { get; private set; }

        internal RadTreeView TreeView
        {
            get { return Owner == null ? _treeView : Owner.TreeView; }
        }

        public new RadTreeNode this[int index]
        {
            get { return index >= 0 && index < Count ? base[index] : null; }
            set { base[index] = value; }
        }

        public RadTreeNode Add(string text)
        {
            RadTreeNode node = new RadTreeNode(text);
            Add(node);
            return node;
        }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            item.Attach(this);
            base.InsertItem(index, item);
            if (TreeView != null)
                TreeView.Show(item);
        }

        protected override void RemoveItem(int index)
        {
            RadTreeNode item = this[index];
            if (TreeView != null)
                TreeView.Hide(item);
            base.RemoveItem(index);
            item.Attach(null);
        }

        protected override void SetItem(int index, RadTreeNode item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    public class RadTreeNode
    {
        private string _text;
        private Font _font;
        private bool _visible = true;
        private bool _enabled = true;

        public RadTreeNode() : this("")
        {
        }

        public RadTreeNode(string text)
        {
            _text = text;
            Nodes = new RadTreeNodeCollection(null, this);
        }

        public RadTreeNodeCollection Nodes { get; private set; }
        public object Tag { get; set; }
        public RadTreeNode Parent { get { return Owner == null ? null : Owner.Owner; } }
        public RadTreeView TreeView { get { return Owner == null ? null : Owner.TreeView; } }
        internal RadTreeNodeCollection Owner { get; private set; }
        internal TreeNode ShownNode { get; set; }
        internal Font OwnFont { get { return _font; } }
        internal bool ExpandedState { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                if (ShownNode != null)
                    ShownNode.Text = value;
            }
        }

        public Font Font
        {
            get { return _font ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set
            {
                _font = value;
                if (ShownNode != null)
                    ShownNode.NodeFont = value;
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (TreeView == null)
                    return;
                if (value)
                    TreeView.Show(this);
                else
                    TreeView.Hide(this);
            }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (ShownNode != null)
                    ShownNode.ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Expanded
        {
            get { return ExpandedState; }
            set
            {
                ExpandedState = value;
                if (ShownNode == null)
                    return;
                if (value)
                    ShownNode.Expand();
                else
                    ShownNode.Collapse();
            }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                if (TreeView == null)
                    return;
                if (value)
                    TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this)
                    TreeView.SelectedNode = null;
            }
        }

        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public string FullPath
        {
            // The separator is always a backslash here; in Telerik it comes from the tree's
            // PathSeparator property, which only defaults to a backslash.
            get { return Parent == null ? Text : Parent.FullPath + "\\" + Text; }
        }

        /// <summary>The node above the previous one in display order (visible, parents expanded); null for the first.</summary>
        public RadTreeNode PrevVisibleNode
        {
            get
            {
                if (TreeView == null)
                    return null;
                List<RadTreeNode> shown = new List<RadTreeNode>();
                AddShown(TreeView.Nodes, shown);
                int index = shown.IndexOf(this);
                return index > 0 ? shown[index - 1] : null;
            }
        }

        public void Expand()
        {
            Expanded = true;
        }

        public void Collapse()
        {
            Expanded = false;
        }

        public void ExpandAll()
        {
            foreach (RadTreeNode child in Nodes)
                child.ExpandAll();
            Expanded = true;
        }

        /// <summary>The ancestor (or this node) at level depth; null when there is none.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode node = this;
            while (node != null && node.Level > depth)
                node = node.Parent;
            return node != null && node.Level == depth ? node : null;
        }

        public override string ToString()
        {
            return Text;
        }

        internal void Attach(RadTreeNodeCollection owner)
        {
            Owner = owner;
        }

        private static void AddShown(IEnumerable<RadTreeNode> nodes, List<RadTreeNode> shown)
        {
            foreach (RadTreeNode node in nodes)
            {
                if (!node.Visible)
                    continue;
                shown.Add(node);
                if (node.Expanded)
                    AddShown(node.Nodes, shown);
            }
        }
    }
}
