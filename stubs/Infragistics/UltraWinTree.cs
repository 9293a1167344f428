// Stand-in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinTree).
// The tree is a TreeView; each UltraTreeNode wraps one TreeNode (key = TreeNode.Name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>ツリー</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection nodes;
        private readonly SelectedNodesCollection selectedNodes;
        private Override over;
        private int updateCount;

        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public event ValidateLabelEditEventHandler ValidateLabelEdit;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(base.Nodes);
            selectedNodes = new SelectedNodesCollection(this);
            HideSelection = false;
        }

        public new TreeNodesCollection Nodes { get { return nodes; } }
        public SelectedNodesCollection SelectedNodes { get { return selectedNodes; } }

        /// <summary>現在のノード</summary>
        public UltraTreeNode ActiveNode
        {
            get { return UltraTreeNode.From(SelectedNode); }
            set { SelectedNode = value != null ? value.TreeNode : null; }
        }

        public bool IsUpdating { get { return updateCount > 0; } }

        public new void BeginUpdate()
        {
            updateCount++;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            if (updateCount == 0) return;
            updateCount--;
            base.EndUpdate();
        }

        public UltraTreeNode GetNodeFromPoint(Point clientPoint)
        {
            return UltraTreeNode.From(GetNodeAt(clientPoint));
        }

        public Override Override
        {
            get { return over ?? (over = new Override()); }
            set
            {
                over = value;
                if (value == null) return;
                LabelEdit = value.LabelEdit == DefaultableBoolean.True;
                HotTracking = value.HotTracking == DefaultableBoolean.True;
            }
        }

        /// <summary>
        /// This stub only stores the color and never applies it to node images, whereas in
        /// Infragistics the color is treated as transparent in the tree's images.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor
        {
            get { return LineColor; }
            set { LineColor = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            UltraTreeNode node = UltraTreeNode.From(e.Node);
            if (node == null || BeforeExpand == null) return;
            var args = new CancelableNodeEventArgs(node);
            BeforeExpand(this, args);
            if (args.Cancel) e.Cancel = true;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            UltraTreeNode node = UltraTreeNode.From(e.Node);
            if (node != null) AfterCollapse?.Invoke(this, new NodeEventArgs(node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterSelect?.Invoke(this, new SelectEventArgs(selectedNodes));
        }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            UltraTreeNode node = UltraTreeNode.From(e.Node);
            if (node == null || BeforeLabelEdit == null) return;
            var args = new CancelableNodeEventArgs(node);
            BeforeLabelEdit(this, args);
            if (args.Cancel) e.CancelEdit = true;
        }

        /// <summary>確認(ValidateLabelEdit)の後にノードの文字を更新して AfterLabelEdit を発生する</summary>
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            UltraTreeNode node = UltraTreeNode.From(e.Node);
            if (node == null || e.CancelEdit) return;
            // 変更なし(Label が null)の時も AfterLabelEdit は発生させる
            string text = e.Label ?? e.Node.Text;
            var validate = new ValidateLabelEditEventArgs(text);
            ValidateLabelEdit?.Invoke(this, validate);
            e.CancelEdit = true;
            if (validate.Cancel)
            {
                // 編集を続ける
                TreeNode tn = e.Node;
                if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => { if (tn.TreeView == this) tn.BeginEdit(); }));
                return;
            }
            e.Node.Text = text;
            AfterLabelEdit?.Invoke(this, new NodeEventArgs(node));
        }
    }

    /// <summary>ノードのコレクション(キーは TreeNode.Name)</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection inner;

        internal TreeNodesCollection(TreeNodeCollection inner) { this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public UltraTreeNode this[int index] { get { return UltraTreeNode.From(inner[index]); } }

        public UltraTreeNode this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new KeyNotFoundException("ノードがありません: " + key);
                return UltraTreeNode.From(inner[i]);
            }
        }

        public void Add(UltraTreeNode node) { inner.Add(node.TreeNode); }

        public UltraTreeNode Add(string key) { return Add(key, key); }

        public UltraTreeNode Add(string key, string text)
        {
            var node = new UltraTreeNode(key, text);
            inner.Add(node.TreeNode);
            return node;
        }

        public void Clear() { inner.Clear(); }

        public int IndexOf(string key)
        {
            for (int i = 0; i < inner.Count; i++)
                if (string.Equals(inner[i].Name, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            var list = new List<UltraTreeNode>();
            foreach (TreeNode tn in inner) list.Add(UltraTreeNode.From(tn));
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>選択中のノード(単一選択)</summary>
    public class SelectedNodesCollection
    {
        private readonly UltraTree tree;

        internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }

        /// <summary>
        /// Count is at most 1 because it reads the TreeView's single SelectedNode, whereas
        /// Infragistics' UltraTree can hold several selected nodes when its selection type allows
        /// multiple selection.
        /// </summary>
        public int Count { get { return tree.SelectedNode != null ? 1 : 0; } }

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || tree.SelectedNode == null) throw new ArgumentOutOfRangeException("index");
                return UltraTreeNode.From(tree.SelectedNode);
            }
        }

        public void Clear() { tree.SelectedNode = null; }
    }

    /// <summary>ノード</summary>
    public class UltraTreeNode
    {
        private readonly TreeNodesCollection nodes;
        private Override over;

        public UltraTreeNode(string key, string text)
        {
            TreeNode = new TreeNode(text) { Name = key, Tag = this };
            nodes = new TreeNodesCollection(TreeNode.Nodes);
        }

        internal TreeNode TreeNode { get; }

        internal static UltraTreeNode From(TreeNode tn) { return tn != null ? tn.Tag as UltraTreeNode : null; }

        public string Key
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        public string Text
        {
            get { return TreeNode.Text; }
            set { TreeNode.Text = value; }
        }

        public object Tag { get; set; }
        public TreeNodesCollection Nodes { get { return nodes; } }
        public UltraTreeNode Parent { get { return From(TreeNode.Parent); } }

        /// <summary>展開(展開の前に BeforeExpand が発生する)</summary>
        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
        }

        /// <summary>選択(AfterSelect が発生する)</summary>
        public bool Selected
        {
            get { return TreeNode.TreeView != null && TreeNode.TreeView.SelectedNode == TreeNode; }
            set
            {
                TreeView tv = TreeNode.TreeView;
                if (tv == null) return;
                if (value) tv.SelectedNode = TreeNode;
                else if (tv.SelectedNode == TreeNode) tv.SelectedNode = null;
            }
        }

        /// <summary>ルートからのノードの文字を \ でつないだもの</summary>
        public string FullPath
        {
            get
            {
                UltraTreeNode p = Parent;
                return p == null ? Text : p.FullPath + "\\" + Text;
            }
        }

        public void Remove() { TreeNode.Remove(); }

        public Override Override
        {
            get { return over ?? (over = new Override(this)); }
        }

        /// <summary>ノードの画像(Appearance.Image が int / string の時は ImageList の添字・キー)</summary>
        internal void ApplyImage(object image)
        {
            if (image is int)
            {
                TreeNode.ImageIndex = TreeNode.SelectedImageIndex = (int)image;
            }
            else if (image is string)
            {
                TreeNode.ImageKey = TreeNode.SelectedImageKey = (string)image;
            }
            else if (image is Image && TreeNode.TreeView != null && TreeNode.TreeView.ImageList != null)
            {
                // 同じ画像は一度だけツリーの ImageList に加える
                ImageList list = TreeNode.TreeView.ImageList;
                string key = "node-image-" + image.GetHashCode();
                if (!list.Images.ContainsKey(key)) list.Images.Add(key, (Image)image);
                TreeNode.ImageKey = TreeNode.SelectedImageKey = key;
            }
        }
    }

    /// <summary>ツリー・ノードの設定</summary>
    public class Override
    {
        private readonly UltraTreeNode node;
        private NodeAppearanceHolder nodeAppearance;

        public Override() { }
        internal Override(UltraTreeNode node) { this.node = node; }

        public DefaultableBoolean HotTracking { get; set; }
        public Appearance HotTrackingNodeAppearance { get; set; }
        public DefaultableBoolean LabelEdit { get; set; }
        public Appearance SelectedNodeAppearance { get; set; }

        public Appearance NodeAppearance
        {
            get { return (nodeAppearance ?? (nodeAppearance = new NodeAppearanceHolder(node))); }
        }

        /// <summary>Image を設定するとノードの画像になる外観</summary>
        private sealed class NodeAppearanceHolder : Appearance
        {
            internal NodeAppearanceHolder(UltraTreeNode node) { ImageChanged = v => node?.ApplyImage(v); }
        }
    }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
    public delegate void ValidateLabelEditEventHandler(object sender, ValidateLabelEditEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    public class ValidateLabelEditEventArgs : CancelEventArgs
    {
        public ValidateLabelEditEventArgs(string labelEditText) { LabelEditText = labelEditText; }
        public string LabelEditText { get; }
    }
}
