// Stand-in for the Infragistics WinForms controls (Infragistics.Win.UltraWinTree): a tree on
// System.Windows.Forms.TreeView whose nodes may show cells of a column set; a click on an editable
// cell opens a text box over it. Only what the program's files use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
    public enum AllowCellEdit { Default, Disabled, EditCellOnClick, EditCellUsingKeyboard, Full }
    public enum ColumnAutoSizeMode { Default, None, Header, AllNodes, AllNodesWithDescendants, FillLastNode }
    public enum LayoutSizing { Default, None, Columns, Horizontal }
    public enum NodeConnectorStyle { Default, None, Dotted, NonRoot }
    public enum NodeLayoutLabelPosition { Default, None, Right }
    public enum SelectionBehavior { Default, ExplorerStyle, ExtendedAutoDrag, ManySelectedTreeAndColumns, Row }
    public enum ShowBandNodes { Default, AllNodes, Always, Never }
    public enum ViewStyle { Default, FreeForm, Office2007, Standard }
    public enum UltraTreeDisplayStyle { Default, WindowsVista }
    public enum NodeStyle { Default, Standard }
    public enum SelectType { Default, None, Single }
    public enum CellClickAction { Default, ActivateCell, EditCell, SelectNodeOnly }

    /// <summary>Settings of a tree or of one node; a node's ColumnSet chooses the cells it shows.</summary>
    public class Override
    {
        public UltraTreeColumnSet ColumnSet { get; set; }
        public NodeStyle NodeStyle { get; set; }
        public SelectType SelectionType { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public UIElementBorderStyle BorderStyleNode { get; set; }
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public Appearance SelectedNodeAppearance { get; set; } = new Appearance();
    }

    public class NodeLayoutInfo
    {
        public Size PreferredCellSize { get; set; } = new Size(100, 0);
        public Size PreferredLabelSize { get; set; }
        public Size MinimumCellSize { get; set; }
        public LayoutSizing AllowCellSizing { get; set; }
        public LayoutSizing AllowLabelSizing { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    public class UltraTreeNodeColumn
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Type DataType { get; set; }
        public AllowCellEdit AllowCellEdit { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public NodeLayoutInfo LayoutInfo { get; } = new NodeLayoutInfo();
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean CanShowExpansionIndicator { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
        public UltraTreeColumnSet ColumnSet { get; internal set; }

        /// <summary>Widens the column to its longest cell text; FillLastNode fills the tree's width.</summary>
        public void PerformAutoResize(ColumnAutoSizeMode mode)
        {
            var tree = ColumnSet == null ? null : ColumnSet.Tree;
            if (tree == null) return;
            int width = 0;
            foreach (var node in tree.AllNodes())
                if (node.ColumnSetResolved == ColumnSet)
                {
                    if (mode == ColumnAutoSizeMode.FillLastNode)
                        width = Math.Max(width, tree.ClientSize.Width - node.Bounds.X - ColumnSet.OffsetOf(this));
                    else
                        width = Math.Max(width, TextRenderer.MeasureText(node.Cells[this].Text, tree.Font).Width + 6);
                }
            if (width > 0) LayoutInfo.PreferredCellSize = new Size(width, LayoutInfo.PreferredCellSize.Height);
            tree.Invalidate();
        }
    }

    public class UltraTreeNodeColumnsCollection : IEnumerable
    {
        readonly UltraTreeColumnSet owner;
        readonly List<UltraTreeNodeColumn> items = new List<UltraTreeNodeColumn>();
        internal UltraTreeNodeColumnsCollection(UltraTreeColumnSet owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public UltraTreeNodeColumn this[int index] { get { return items[index]; } }
        public void Add(UltraTreeNodeColumn column) { column.ColumnSet = owner; items.Add(column); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class UltraTreeColumnSet
    {
        public UltraTreeColumnSet() { Columns = new UltraTreeNodeColumnsCollection(this); }

        public string Key { get; set; }
        public UltraTreeNodeColumnsCollection Columns { get; }
        public AllowCellEdit AllowCellEdit { get; set; }
        public LayoutSizing AllowCellSizing { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleColumnHeader { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public NodeLayoutLabelPosition LabelPosition { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
        public DefaultableBoolean ShowSortIndicators { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance ColumnHeaderAppearance { get; set; } = new Appearance();
        internal UltraTree Tree;

        internal int OffsetOf(UltraTreeNodeColumn column)
        {
            int x = 0;
            foreach (UltraTreeNodeColumn c in Columns) { if (c == column) break; x += c.LayoutInfo.PreferredCellSize.Width; }
            return x;
        }
    }

    public class UltraTreeColumnSetsCollection : IEnumerable
    {
        readonly UltraTreeColumnSettings owner;
        readonly List<UltraTreeColumnSet> items = new List<UltraTreeColumnSet>();
        internal UltraTreeColumnSetsCollection(UltraTreeColumnSettings owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public UltraTreeColumnSet this[int index] { get { return items[index]; } }
        public UltraTreeColumnSet this[string key]
        {
            get
            {
                var set = items.Find(c => c.Key == key);
                if (set == null) throw new ArgumentException("No column set with key " + key);
                return set;
            }
        }
        public void Add(UltraTreeColumnSet set) { set.Tree = owner.Tree; items.Add(set); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>The tree's column sets and their defaults.</summary>
    public class UltraTreeColumnSettings
    {
        internal readonly UltraTree Tree;
        internal UltraTreeColumnSettings(UltraTree tree) { Tree = tree; ColumnSets = new UltraTreeColumnSetsCollection(this); }
        public UltraTreeColumnSetsCollection ColumnSets { get; }
        public UltraTreeColumnSet RootColumnSet { get; set; }
        public AllowCellEdit AllowCellEdit { get; set; }
        public Layout.GridBagLayoutAllowMoving AllowColMoving { get; set; }
        public DefaultableBoolean AllowSorting { get; set; }
        public DefaultableBoolean ShowSortIndicators { get; set; }
        public ShowBandNodes ShowBandNodes { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleColumnHeader { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public NodeLayoutLabelPosition LabelPosition { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance ColumnHeaderAppearance { get; set; } = new Appearance();
    }

    /// <summary>One cell of a node: the value shown in the column.</summary>
    public class UltraTreeNodeCell
    {
        object value;
        internal UltraTreeNodeCell(UltraTreeNode node, UltraTreeNodeColumn column) { Node = node; Column = column; }

        public UltraTreeNode Node { get; }
        public UltraTreeNodeColumn Column { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public string Text { get { return Convert.ToString(value); } }

        public object Value
        {
            get { return value; }
            set { this.value = value; Node.TreeView?.Invalidate(); }
        }
    }

    public class UltraTreeNodeCellsCollection
    {
        readonly UltraTreeNode node;
        readonly Dictionary<UltraTreeNodeColumn, UltraTreeNodeCell> cells = new Dictionary<UltraTreeNodeColumn, UltraTreeNodeCell>();
        internal UltraTreeNodeCellsCollection(UltraTreeNode node) { this.node = node; }

        UltraTreeColumnSet Set { get { return node.ColumnSetResolved; } }
        public int Count { get { return Set == null ? 0 : Set.Columns.Count; } }
        public UltraTreeNodeCell this[int index] { get { return Get(Set.Columns[index]); } }
        internal UltraTreeNodeCell this[UltraTreeNodeColumn column] { get { return Get(column); } }

        UltraTreeNodeCell Get(UltraTreeNodeColumn column)
        {
            if (column == null) throw new ArgumentException("No such column");
            UltraTreeNodeCell cell;
            if (!cells.TryGetValue(column, out cell)) cells[column] = cell = new UltraTreeNodeCell(node, column);
            return cell;
        }
    }

    public class UltraTreeNode : TreeNode
    {
        readonly TreeNodesCollection nodes;

        public UltraTreeNode() { nodes = new TreeNodesCollection(base.Nodes, this); Cells = new UltraTreeNodeCellsCollection(this); }
        public UltraTreeNode(string key, string text) : this() { Name = key; Text = text; }

        public string Key { get { return Name; } set { Name = value; } }
        public new TreeNodesCollection Nodes { get { return nodes; } }
        public new UltraTreeNode Parent { get { return base.Parent as UltraTreeNode; } }
        internal UltraTree Control { get { return TreeView as UltraTree; } }
        public Override Override { get; } = new Override();
        public AllowCellEdit AllowCellEdit { get; set; }
        public string ForceApplyResources { get; set; }
        public UltraTreeNodeCellsCollection Cells { get; }
        public List<object> LeftImages { get; } = new List<object>();
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>The collection this node is in.</summary>
        public TreeNodesCollection ParentNodesCollection
        {
            get { return Parent != null ? Parent.Nodes : Control == null ? null : Control.Nodes; }
        }

        internal UltraTreeColumnSet ColumnSetResolved
        {
            get { return Override.ColumnSet ?? (Control == null ? null : Control.ColumnSettings.RootColumnSet); }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                if (TreeView == null) return;
                if (value) TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this) TreeView.SelectedNode = null;
            }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        public void RefreshMetrics() { TreeView?.Invalidate(); }
    }

    public class TreeNodesCollection : KeyedSubObjectsCollectionBase
    {
        readonly TreeNodeCollection inner;
        internal TreeNodesCollection(TreeNodeCollection inner, object owner) { this.inner = inner; }

        public override int Count { get { return inner.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)inner[index]; } }
        public UltraTreeNode this[string key] { get { return (UltraTreeNode)inner[key]; } }
        public bool Exists(string key) { return inner.ContainsKey(key); }
        public override int IndexOf(object node) { return inner.IndexOf(node as TreeNode); }

        public UltraTreeNode Add(string key, string text) { return Add(new UltraTreeNode(key, text)); }
        public UltraTreeNode Add(string key) { return Add(new UltraTreeNode(key, key)); }
        public UltraTreeNode Add(UltraTreeNode node) { inner.Add(node); return node; }
        public void AddRange(UltraTreeNode[] nodes) { foreach (var n in nodes) inner.Add(n); }
        public void Clear() { inner.Clear(); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
    }

    /// <summary>
    /// Holds at most one node, the tree's SelectedNode, so Count is 0 or 1 and Clear only deselects
    /// it; Infragistics' UltraTree can have several nodes selected at once.
    /// </summary>
    public class SelectedNodesCollection : IEnumerable
    {
        readonly UltraTree tree;
        internal SelectedNodesCollection(UltraTree tree) { this.tree = tree; }
        UltraTreeNode Node { get { return tree.SelectedNode as UltraTreeNode; } }
        public int Count { get { return Node == null ? 0 : 1; } }
        public UltraTreeNode this[int index]
        {
            get { if (index != 0 || Node == null) throw new ArgumentOutOfRangeException(nameof(index)); return Node; }
        }
        public void Clear() { tree.SelectedNode = null; }
        public IEnumerator GetEnumerator() { return (Node == null ? new UltraTreeNode[0] : new[] { Node }).GetEnumerator(); }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections) { NewSelections = newSelections; }
        public SelectedNodesCollection NewSelections { get; }
    }

    /// <summary>
    /// Carries no data in this stub, so an AfterCollapse handler cannot learn the node from it;
    /// Infragistics' NodeEventArgs gives the node.
    /// </summary>
    public class NodeEventArgs : EventArgs { }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(UltraTreeNodeCell cell, object currentValue) { Cell = cell; CurrentValue = currentValue; }
        public UltraTreeNodeCell Cell { get; }
        public object CurrentValue { get; }
    }

    public class BeforeCellExitEditModeEventArgs : CancelEventArgs
    {
        public BeforeCellExitEditModeEventArgs(UltraTreeNodeCell cell) { Cell = cell; ApplyChanges = true; }
        public UltraTreeNodeCell Cell { get; }
        public bool ApplyChanges { get; set; }
    }

    public class AfterCellExitEditModeEventArgs : EventArgs
    {
        public AfterCellExitEditModeEventArgs(UltraTreeNodeCell cell) { Cell = cell; }
        public UltraTreeNodeCell Cell { get; }
        public UltraTreeNode Node { get { return Cell.Node; } }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void BeforeCellExitEditModeEventHandler(object sender, BeforeCellExitEditModeEventArgs e);
    public delegate void AfterCellExitEditModeEventHandler(object sender, AfterCellExitEditModeEventArgs e);

    /// <summary>Tree view whose nodes draw the cells of their column set after the node's place.</summary>
    public class UltraTree : TreeView, ISupportInitialize
    {
        readonly TreeNodesCollection nodes;
        TextBox editBox;
        UltraTreeNodeCell editCell;

        public UltraTree()
        {
            nodes = new TreeNodesCollection(base.Nodes, this);
            SelectedNodes = new SelectedNodesCollection(this);
            ColumnSettings = new UltraTreeColumnSettings(this);
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        public new TreeNodesCollection Nodes { get { return nodes; } }
        public SelectedNodesCollection SelectedNodes { get; }
        public UltraTreeColumnSettings ColumnSettings { get; }
        public Override Override { get; set; } = new Override();
        public UltraTreeNodeCell ActiveCell { get; set; }
        /// <summary>
        /// Kept as set: this stub builds no nodes from it, while Infragistics' UltraTree fills
        /// itself from a bound DataSource.
        /// </summary>
        public object DataSource { get; set; }
        public SelectionBehavior SelectionBehavior { get; set; }
        public DefaultableBoolean IncludeCollapsedDescendantsOnRangeSelection { get; set; }
        public UltraTreeNode ActiveNode { get { return SelectedNode as UltraTreeNode; } set { SelectedNode = value; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public UltraTreeDisplayStyle DisplayStyle { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public Color NodeConnectorColor { get; set; }
        public Color ImageTransparentColor { get; set; }

        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        public event CellValueChangedEventHandler CellValueChanged;
        public event BeforeCellExitEditModeEventHandler BeforeCellExitEditMode;
        public event AfterCellExitEditModeEventHandler AfterCellExitEditMode;

        internal IEnumerable<UltraTreeNode> AllNodes()
        {
            var stack = new Stack<UltraTreeNode>();
            foreach (UltraTreeNode n in nodes) stack.Push(n);
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (UltraTreeNode c in n.Nodes) stack.Push(c);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            AfterCollapse?.Invoke(this, new NodeEventArgs());
        }

        /// <summary>
        /// Cells are drawn with the tree's Font, ForeColor and the system highlight colours only.
        /// The Appearance objects on the tree, nodes, column sets, columns and cells are stored but
        /// never painted here, while Infragistics draws with them.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            var node = e.Node as UltraTreeNode;
            var set = node == null ? null : node.ColumnSetResolved;
            if (set == null || set.Columns.Count == 0) { e.DrawDefault = true; base.OnDrawNode(e); return; }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            int x = e.Bounds.X;
            foreach (UltraTreeNodeColumn column in set.Columns)
            {
                var r = new Rectangle(x, e.Bounds.Y, column.LayoutInfo.PreferredCellSize.Width, e.Bounds.Height);
                if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, r);
                TextRenderer.DrawText(e.Graphics, node.Cells[column].Text, Font, r,
                    selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += r.Width;
            }
        }

        /// <summary>A left click focuses the tree and selects its node first, as a click does in Windows
        /// (Mono raises the click before it selects).</summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left && SelectedNode != e.Node) { Focus(); SelectedNode = e.Node; }
            base.OnNodeMouseClick(e);
            var node = e.Node as UltraTreeNode;
            var set = node == null ? null : node.ColumnSetResolved;
            if (set == null || e.Button != MouseButtons.Left) return;
            int x = node.Bounds.X;
            foreach (UltraTreeNodeColumn column in set.Columns)
            {
                int w = column.LayoutInfo.PreferredCellSize.Width;
                if (e.X >= x && e.X < x + w)
                {
                    if (CanEdit(set, column)) BeginCellEdit(node.Cells[column], new Rectangle(x, node.Bounds.Y, w, node.Bounds.Height));
                    return;
                }
                x += w;
            }
        }

        bool CanEdit(UltraTreeColumnSet set, UltraTreeNodeColumn column)
        {
            var allow = column.AllowCellEdit != AllowCellEdit.Default ? column.AllowCellEdit
                : set.AllowCellEdit != AllowCellEdit.Default ? set.AllowCellEdit : ColumnSettings.AllowCellEdit;
            return allow == AllowCellEdit.Full || allow == AllowCellEdit.EditCellOnClick || allow == AllowCellEdit.EditCellUsingKeyboard;
        }

        /// <summary>Opens a text box over the cell; its text is the cell's value while edited.</summary>
        void BeginCellEdit(UltraTreeNodeCell cell, Rectangle bounds)
        {
            EndCellEdit();
            editCell = cell;
            editBox = new TextBox { Bounds = bounds, Text = cell.Text };
            editBox.TextChanged += delegate { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(editCell, editBox.Text)); };
            editBox.KeyDown += (s, k) => { if (k.KeyCode == Keys.Enter) EndCellEdit(); };
            editBox.LostFocus += delegate { EndCellEdit(); };
            Controls.Add(editBox);
            editBox.Focus();
            editBox.SelectAll();
        }

        /// <summary>Leaves the open cell: the handlers may refuse the text, else the cell takes it.</summary>
        void EndCellEdit()
        {
            if (editCell == null) return;
            var cell = editCell;
            var box = editBox;
            var before = new BeforeCellExitEditModeEventArgs(cell);
            BeforeCellExitEditMode?.Invoke(this, before);
            if (before.Cancel) return;
            editCell = null;
            editBox = null;
            if (before.ApplyChanges) cell.Value = box.Text;
            Controls.Remove(box);
            box.Dispose();
            AfterCellExitEditMode?.Invoke(this, new AfterCellExitEditModeEventArgs(cell));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
