// Part of the DevExpress stand-in (stubs/DevExpress): written from this code's callers, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Row, Column, Button }
    public enum DragNodesMode { None, Single, Multiple }
    public enum DropNodesMode { Default, Standard, Advanced }
    public enum TreeListAnimationType { Default, AnimateAllContent, AnimateFocusedNode, NeverAnimate }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode vrpOldNode, TreeListNode vrpNode) { OldNode = vrpOldNode; Node = vrpNode; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode vrpNode, AppearanceObject vrpAppearance) { Node = vrpNode; Appearance = vrpAppearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; set; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class TreeListAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class TreeListOptionsCustomization { public bool AllowChangeColumnParent { get; set; } public bool AllowColumnMoving { get; set; } = true; public bool AllowQuickHideColumns { get; set; } = true; }
    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } public DropNodesMode DropNodesMode { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListOptionsView { public TreeListAnimationType AnimationType { get; set; } public bool EnableAppearanceEvenRow { get; set; } public bool ShowColumns { get; set; } = true; public bool ShowIndicator { get; set; } = true; }
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsLayout { public bool AddNewColumns { get; set; } = true; }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn this[string vrpFieldName] { get { return this.FirstOrDefault(c => c.FieldName == vrpFieldName); } }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection vrcNodes;
        internal TreeListNodes(TreeNodeCollection vrpNodes) { vrcNodes = vrpNodes; }
        public int Count { get { return vrcNodes.Count; } }
        public TreeListNode this[int vrpIndex] { get { return (TreeListNode)vrcNodes[vrpIndex]; } }
        public void Clear() { vrcNodes.Clear(); }
        public void Remove(TreeListNode vrpNode) { vrcNodes.Remove(vrpNode); }
        public IEnumerator<TreeListNode> GetEnumerator() { return vrcNodes.OfType<TreeListNode>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A tree (WinForms TreeView): nodes come from DataSource (KeyFieldName/ParentFieldName) or AppendNode.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView vrcTree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
        private object vrcDataSource;
        private int vrcUnboundLoad;

        public TreeList()
        {
            Controls.Add(vrcTree);
            Nodes = new TreeListNodes(vrcTree.Nodes);
            vrcTree.AfterSelect += (s, e) => { var o = vrcFocused; vrcFocused = e.Node as TreeListNode; FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(o, vrcFocused)); };
            vrcTree.MouseDown += (s, e) => { var n = vrcTree.GetNodeAt(e.Location); if (n != null) vrcTree.SelectedNode = n; OnMouseDown(e); };
            vrcTree.MouseUp += (s, e) => OnMouseUp(e);
            vrcTree.MouseMove += (s, e) => OnMouseMove(e);
            vrcTree.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            vrcTree.Click += (s, e) => OnClick(e);
            vrcTree.DoubleClick += (s, e) => OnDoubleClick(e);
            vrcTree.KeyDown += (s, e) => OnKeyDown(e);
            vrcTree.DragDrop += (s, e) => OnDragDrop(e);
            vrcTree.DragOver += (s, e) => OnDragOver(e);
            vrcTree.DragEnter += (s, e) => OnDragEnter(e);
            vrcTree.ItemDrag += (s, e) => { if (OptionsDragAndDrop.DragNodesMode != DragNodesMode.None && e.Item is TreeListNode n) vrcTree.DoDragDrop(n, DragDropEffects.Move | DragDropEffects.Copy); };
        }
        private TreeListNode vrcFocused;

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas the DevExpress TreeList holds
        /// back layout and data loading between them.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public List<DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition> FormatConditions { get; } = new List<DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition>();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// RowHeight, ColumnPanelRowHeight and FooterPanelHeight are only stored in this stub; in
        /// DevExpress they size the rows, the column header panel and the footer.
        /// </summary>
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int TreeLevelWidth { get { return vrcTree.Indent; } set { vrcTree.Indent = Math.Max(value, 1); } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        /// <summary>
        /// CustomDrawNodeCell is never raised in this stub, and FormatConditions and most option
        /// objects are never read, whereas DevExpress applies them when it paints nodes.
        /// </summary>
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; vrcTree.AllowDrop = value; } }

        public TreeListNode FocusedNode
        {
            get { return vrcTree.SelectedNode as TreeListNode; }
            set { vrcTree.SelectedNode = value; }
        }

        public object DataSource
        {
            get { return vrcDataSource; }
            set { vrcDataSource = value; RefreshDataSource(); }
        }

        /// <summary>
        /// Only one column is shown here: each node's text comes from the visible column with the
        /// lowest VisibleIndex, or else the first column, unlike DevExpress, which draws a cell for
        /// every visible column.
        /// </summary>
        private TreeListColumn TextColumn { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault(); } }

        /// <summary>Rebuilds the nodes from the rows of DataSource, each under the row whose key is its parent value.</summary>
        public void RefreshDataSource()
        {
            var vrlFocusedRecord = GetDataRecordByNode(FocusedNode);
            vrcTree.BeginUpdate();
            try
            {
                vrcTree.Nodes.Clear();
                var vrlRows = (vrcDataSource is IListSource s ? s.GetList() : vrcDataSource as IEnumerable)?.Cast<object>().ToList();
                if (vrlRows == null) return;
                var vrlNodes = new Dictionary<object, TreeListNode>();
                var vrlAll = new List<TreeListNode>();
                foreach (var r in vrlRows)
                {
                    var n = new TreeListNode(this, r, null);
                    var k = Value(r, KeyFieldName);
                    if (k != null && !vrlNodes.ContainsKey(k)) vrlNodes[k] = n;
                    vrlAll.Add(n);
                }
                foreach (var n in vrlAll)
                {
                    TreeListNode p;
                    var pk = Value(n.DataRecord, ParentFieldName);
                    if (pk != null && vrlNodes.TryGetValue(pk, out p) && p != n) p.Nodes_.Add(n); else vrcTree.Nodes.Add(n);
                }
                var f = vrlAll.FirstOrDefault(n => ReferenceEquals(n.DataRecord, vrlFocusedRecord));
                if (f != null) vrcTree.SelectedNode = f;
            }
            finally { vrcTree.EndUpdate(); }
        }

        internal static object Value(object vrpRecord, string vrpField)
        {
            if (vrpRecord == null || string.IsNullOrEmpty(vrpField)) return null;
            return TypeDescriptor.GetProperties(vrpRecord).Find(vrpField, true)?.GetValue(vrpRecord);
        }

        internal string TextOf(TreeListNode vrpNode)
        {
            var c = TextColumn;
            if (vrpNode.DataRecord != null) return Convert.ToString(Value(vrpNode.DataRecord, c?.FieldName));
            int i = c == null ? 0 : Columns.IndexOf(c);
            var v = vrpNode.Values;
            return v != null && i >= 0 && i < v.Length ? Convert.ToString(v[i]) : string.Empty;
        }

        public object GetDataRecordByNode(TreeListNode vrpNode) { return vrpNode?.DataRecord; }

        public TreeListNode AppendNode(object vrpNodeData, TreeListNode vrpParentNode)
        {
            var n = new TreeListNode(this, null, vrpNodeData as object[] ?? new[] { vrpNodeData });
            (vrpParentNode?.Nodes_ ?? vrcTree.Nodes).Add(n);
            return n;
        }

        public void BeginUnboundLoad() { if (vrcUnboundLoad++ == 0) vrcTree.BeginUpdate(); }
        public void EndUnboundLoad() { if (vrcUnboundLoad > 0 && --vrcUnboundLoad == 0) vrcTree.EndUpdate(); }
        public void ExpandAll() { vrcTree.ExpandAll(); }
        /// <summary>
        /// ForceInitialize does nothing in this stub; in DevExpress it completes the control's
        /// initialization, such as loading nodes from the data source, before the control is shown.
        /// </summary>
        public void ForceInitialize() { }
        public void BeginUpdate() { vrcTree.BeginUpdate(); }
        public void EndUpdate() { vrcTree.EndUpdate(); }

        public TreeListHitInfo CalcHitInfo(Point vrpPoint)
        {
            var h = vrcTree.HitTest(vrpPoint);
            var i = new TreeListHitInfo { Node = h.Node as TreeListNode, Column = TextColumn };
            // Column is always the text column and the hit kinds are coarse, unlike DevExpress,
            // which reports the column and the part of the node actually under the point.
            i.HitInfoType = h.Node == null ? HitInfoType.Empty : h.Location == TreeViewHitTestLocations.PlusMinus ? HitInfoType.Button : h.Location == TreeViewHitTestLocations.Label ? HitInfoType.Cell : HitInfoType.Row;
            return i;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList;

    /// <summary>A node of a TreeList (a WinForms TreeNode) holding its data row or its column values.</summary>
    public class TreeListNode : TreeNode
    {
        private readonly TreeList vrcTreeList;

        internal TreeListNode(TreeList vrpTreeList, object vrpDataRecord, object[] vrpValues)
        {
            vrcTreeList = vrpTreeList; DataRecord = vrpDataRecord; Values = vrpValues;
            Text = vrpTreeList.TextOf(this);
            Nodes = new TreeListNodes(base.Nodes);
        }

        internal object DataRecord { get; }
        internal object[] Values { get; }
        internal TreeNodeCollection Nodes_ { get { return base.Nodes; } }

        public TreeList TreeList { get { return vrcTreeList; } }
        public new TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        /// <summary>
        /// Id here is the node's position among its siblings, so it repeats across levels and
        /// shifts when siblings are added or removed; in DevExpress each node's Id is unique within
        /// the tree.
        /// </summary>
        public int Id { get { return Index; } }
        public bool Expanded { get { return IsExpanded; } set { if (value) Expand(); else Collapse(); } }

        /// <summary>Whether the node shows an expand button even before its children are added.</summary>
        public bool HasChildren
        {
            get { return base.Nodes.Count > 0; }
            // Setting HasChildren to true adds a plain TreeNode as a placeholder child, which
            // counts in Nodes.Count but is left out of enumeration; DevExpress only shows the
            // expand button without adding a node.
            set { if (value && base.Nodes.Count == 0) base.Nodes.Add(new TreeNode()); else if (!value) base.Nodes.Clear(); }
        }

        public object GetValue(object vrpColumn)
        {
            var c = vrpColumn as DevExpress.XtraTreeList.Columns.TreeListColumn;
            if (DataRecord != null) return TreeList.Value(DataRecord, c?.FieldName ?? vrpColumn as string);
            int i = c != null ? vrcTreeList.Columns.IndexOf(c) : vrpColumn is int n ? n : vrcTreeList.Columns.FindIndex(x => x.FieldName == vrpColumn as string);
            return Values != null && i >= 0 && i < Values.Length ? Values[i] : null;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public SortOrder SortOrder { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    using DevExpress.XtraGrid;

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public object Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public object Tag { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage vrpPrevPage, XtraTabPage vrpPage) { PrevPage = vrpPrevPage; Page = vrpPage; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage vrpPage) { Page = vrpPage; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    /// <summary>A tab page (WinForms TabPage); a page that is not PageVisible is taken off its tab control.</summary>
    public class XtraTabPage : TabPage
    {
        private bool vrcPageVisible = true, vrcPageEnabled = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { UseVisualStyleBackColor = true; }

        public bool PageVisible { get { return vrcPageVisible; } set { vrcPageVisible = value; Owner?.Sync(); } }
        public bool PageEnabled { get { return vrcPageEnabled; } set { vrcPageEnabled = value; Enabled = value; } }
        public AppearanceObject Appearance { get { return vrcAppearance ?? (vrcAppearance = new AppearanceObject(this)); } }
        private AppearanceObject vrcAppearance;
    }

    /// <summary>All pages of an XtraTabControl, shown or not.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl vrcOwner;
        internal XtraTabPageCollection(XtraTabControl vrpOwner) { vrcOwner = vrpOwner; }
        public void AddRange(XtraTabPage[] vrpPages) { foreach (var p in vrpPages) { p.Owner = vrcOwner; base.InsertItem(Count, p); } vrcOwner.Sync(); }
        public XtraTabPage Add(string vrpText) { var p = new XtraTabPage { Text = vrpText }; Add(p); return p; }
        public void Move(int vrpNewPosition, XtraTabPage vrpPage)
        {
            int i = IndexOf(vrpPage);
            if (i < 0) return;
            base.RemoveItem(i);
            base.InsertItem(Math.Max(0, Math.Min(vrpNewPosition, Count)), vrpPage);
            vrcOwner.Sync();
        }
        protected override void InsertItem(int index, XtraTabPage item) { item.Owner = vrcOwner; base.InsertItem(index, item); vrcOwner.Sync(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); vrcOwner.Sync(); }
        protected override void ClearItems() { foreach (var p in this) p.Owner = null; base.ClearItems(); vrcOwner.Sync(); }
    }

    /// <summary>Tabs (WinForms TabControl) over XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage vrcPrevPage;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        /// <summary>
        /// Padding is only stored in this stub and does not change the layout of the tab control or
        /// its pages, unlike the Padding of the DevExpress control.
        /// </summary>
        public new System.Windows.Forms.Padding Padding { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public new XtraTabPageCollection TabPages { get; }
        public AppearanceObject Appearance { get { return vrcAppearance ?? (vrcAppearance = new AppearanceObject(this)); } }
        private AppearanceObject vrcAppearance;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }


        public event TabPageChangedEventHandler SelectedPageChanged;
        public new event TabPageEventHandler Selected;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var p = SelectedTabPage;
            if (p == vrcPrevPage) return;
            var o = vrcPrevPage;
            vrcPrevPage = p;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(o, p));
            Selected?.Invoke(this, new TabPageEventArgs(p));
        }

        /// <summary>Shows exactly the visible pages, in collection order.</summary>
        internal void Sync()
        {
            var vrlWanted = TabPages.Where(p => p.PageVisible).Cast<TabPage>().ToList();
            var vrlShown = base.TabPages.Cast<TabPage>().ToList();
            if (vrlWanted.SequenceEqual(vrlShown)) return;
            var vrlSelected = SelectedTab;
            SuspendLayout();
            base.TabPages.Clear();
            base.TabPages.AddRange(vrlWanted.ToArray());
            if (vrlSelected != null && vrlWanted.Contains(vrlSelected)) SelectedTab = vrlSelected;
            ResumeLayout();
        }
    }
}
