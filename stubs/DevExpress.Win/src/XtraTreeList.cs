// Stand-in for the vendor's DevExpress.XtraTreeList namespace, written from the project's calls: a TreeList shows its bound rows (KeyFieldName/ParentFieldName) or added nodes in a WinForms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowSort { get; set; } = true; public bool AllowFocus { get; set; } = true; public bool ShowInCustomizationForm { get; set; } = true; public bool FixedWidth { get; set; } public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool ShowCaption { get; set; } = true; }
    /// <summary>A column of a tree list.</summary>
    public partial class TreeListColumn : Component
    {
        private bool _visible; internal TreeList Owner;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string GetCaption() => Caption ?? FieldName;
        /// <summary>
        /// Setting Visible here only redraws the node texts and leaves VisibleIndex as it was, so a
        /// column made visible keeps -1; in DevExpress the two are linked and showing a column
        /// gives it a non-negative VisibleIndex.
        /// </summary>
        public bool Visible { get => _visible; set { _visible = value; Owner?.RefreshNodesText(); } }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int AbsoluteIndex => Owner?.Columns.IndexOf(this) ?? -1;
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public object Tag { get; set; }
        /// <summary>
        /// Empty in this stub; DevExpress resizes the column to fit its contents.
        /// </summary>
        public void BestFit() { }
    }
    public partial class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList _owner; public TreeListColumnCollection(TreeList owner) { _owner = owner; }
        public new void Add(TreeListColumn c) { c.Owner = _owner; base.Add(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public new void AddRange(IEnumerable<TreeListColumn> cols) { foreach (var c in cols) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: wraps a TreeNode and holds its data row or cell values.</summary>
    public partial class TreeListNode
    {
        internal readonly TreeNode Node;
        internal TreeList Owner;
        internal readonly Dictionary<TreeListColumn, object> Values = new Dictionary<TreeListColumn, object>();
        internal TreeListNode(TreeList owner, object row, int id) { Owner = owner; Row = row; Id = id; Node = new TreeNode { Tag = this }; Nodes = new TreeListNodes(owner, this); }
        public int Id { get; }
        public object Row { get; internal set; }
        public object Tag { get; set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeList TreeList => Owner;
        public TreeListNodes Nodes { get; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Expanded { get => Node.IsExpanded; set { if (value) Node.Expand(); else Node.Collapse(); } }
        /// <summary>
        /// Stored only: a node set invisible is still shown in this stub, unlike DevExpress, which
        /// hides it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Checked { get => Node.Checked; set => Node.Checked = value; }
        /// <summary>
        /// Only Checked and Unchecked arise here: Indeterminate is never read back, and setting it
        /// unchecks the node, whereas DevExpress keeps a three-state check.
        /// </summary>
        public CheckState CheckState { get => Node.Checked ? CheckState.Checked : CheckState.Unchecked; set => Node.Checked = value == CheckState.Checked; }
        public bool Selected { get => Owner?.FocusedNode == this; set { if (value && Owner != null) Owner.FocusedNode = this; } }
        public bool Focused => Owner?.FocusedNode == this;
        /// <summary>
        /// These image indexes are stored but never drawn in this stub, unlike DevExpress.
        /// </summary>
        public int StateImageIndex { get; set; } = -1;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public object GetValue(TreeListColumn column) => Owner.GetNodeValue(this, column);
        public object GetValue(string fieldName) => GetValue(Owner.Columns.ColumnByFieldName(fieldName) ?? new TreeListColumn { FieldName = fieldName, Owner = Owner });
        public object GetValue(int columnIndex) => GetValue(Owner.Columns[columnIndex]);
        public string GetDisplayText(TreeListColumn column) => Owner.GetNodeDisplayText(this, column);
        public string GetDisplayText(string fieldName) => GetDisplayText(Owner.Columns.ColumnByFieldName(fieldName));
        public void SetValue(TreeListColumn column, object value) => Owner.SetNodeValue(this, column, value);
        public void SetValue(string fieldName, object value) => SetValue(Owner.Columns.ColumnByFieldName(fieldName), value);
        public void SetValue(int columnIndex, object value) => SetValue(Owner.Columns[columnIndex], value);
        public object this[object column] { get => column is TreeListColumn c ? GetValue(c) : column is int i ? GetValue(i) : GetValue(Convert.ToString(column)); set { if (column is TreeListColumn c) SetValue(c, value); else if (column is int i) SetValue(i, value); else SetValue(Convert.ToString(column), value); } }
        public void ExpandAll() => Node.ExpandAll();
        public void Collapse() => Node.Collapse();
        public void Expand() => Node.Expand();
        public TreeListNode PrevNode => Node.PrevNode?.Tag as TreeListNode;
        public TreeListNode NextVisibleNode => Node.NextVisibleNode?.Tag as TreeListNode;
        public TreeListNode PrevVisibleNode => Node.PrevVisibleNode?.Tag as TreeListNode;
        public TreeListNode NextNode => Node.NextNode?.Tag as TreeListNode;
        public TreeListNode FirstNode => Nodes.FirstNode;
        public TreeListNode LastNode => Nodes.LastNode;
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public int Index => ParentNode != null ? ParentNode.Nodes.IndexOf(this) : Owner.Nodes.IndexOf(this);
        public bool IsVisible => Node.IsVisible;
    }
    public partial class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _list = new List<TreeListNode>();
        private readonly TreeList _owner; private readonly TreeListNode _parent;
        internal TreeListNodes(TreeList owner, TreeListNode parent) { _owner = owner; _parent = parent; }
        public int Count => _list.Count;
        public TreeListNode this[int i] => _list[i];
        public TreeListNode FirstNode => _list.FirstOrDefault();
        public TreeListNode LastNode => _list.LastOrDefault();
        public TreeListNode ParentNode => _parent;
        public TreeList TreeList => _owner;
        public int IndexOf(TreeListNode n) => _list.IndexOf(n);
        internal void AddCore(TreeListNode n) { n.ParentNode = _parent; _list.Add(n); (_parent == null ? _owner.View.Nodes : _parent.Node.Nodes).Add(n.Node); }
        internal void RemoveCore(TreeListNode n) { _list.Remove(n); n.Node.Remove(); }
        internal void ClearCore() { _list.Clear(); (_parent == null ? _owner.View.Nodes : _parent.Node.Nodes).Clear(); }
        public TreeListNode Add(object[] values) => _owner.AppendNode(values, _parent);
        public void Remove(TreeListNode n) => _owner.DeleteNode(n);
        public void Clear() { foreach (var n in _list.ToList()) _owner.DeleteNode(n); }
        public IEnumerator<TreeListNode> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }
    public abstract partial class TreeListOperation { public abstract void Execute(TreeListNode node); public virtual bool NeedsVisitChildren(TreeListNode node) => true; }
}

namespace DevExpress.XtraTreeList
{
    public partial class FocusedNodeChangedEventArgs : EventArgs { public FocusedNodeChangedEventArgs(TreeListNode old, TreeListNode node) { OldNode = old; Node = node; } public TreeListNode OldNode { get; } public TreeListNode Node { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public partial class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public partial class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class CustomColumnDisplayTextEventArgs : EventArgs { public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string text) { Node = node; Column = column; Value = value; DisplayText = text; } public TreeListNode Node { get; } public TreeListColumn Column { get; } public object Value { get; } public string DisplayText { get; set; } }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public partial class TreeListCustomColumnDataEventArgs : EventArgs { public TreeListCustomColumnDataEventArgs(TreeListColumn column, TreeListNode node, object row, bool isGet, object value) { Column = column; Node = node; Row = row; IsGetData = isGet; Value = value; } public TreeListColumn Column { get; } public TreeListNode Node { get; } public object Row { get; } public bool IsGetData { get; } public bool IsSetData => !IsGetData; public object Value { get; set; } }
    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);
    public partial class ValidateNodeEventArgs : NodeEventArgs { public ValidateNodeEventArgs(TreeListNode node) : base(node) { } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void ValidateNodeEventHandler(object sender, ValidateNodeEventArgs e);
    public partial class GetStateImageEventArgs : NodeEventArgs { public GetStateImageEventArgs(TreeListNode node) : base(node) { } public int NodeImageIndex { get; set; } = -1; }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public partial class GetSelectImageEventArgs : GetStateImageEventArgs { public GetSelectImageEventArgs(TreeListNode node) : base(node) { } public bool FocusedNode { get; set; } }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public partial class PopupMenuShowingEventArgs : EventArgs { public PopupMenuShowingEventArgs(DevExpress.XtraTreeList.Menu.TreeListMenu menu, TreeListHitInfo hit, Point p) { Menu = menu; HitInfo = hit; Point = p; } public DevExpress.XtraTreeList.Menu.TreeListMenu Menu { get; set; } public TreeListHitInfo HitInfo { get; } public Point Point { get; } public bool Allow { get; set; } = true; public TreeListMenuType MenuType { get; set; } }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public enum TreeListMenuType { User, Column, Footer, Row, Node }
    public partial class ColumnChangedEventArgs : EventArgs { public ColumnChangedEventArgs(TreeListColumn column) { Column = column; } public TreeListColumn Column { get; } }
    public delegate void ColumnChangedEventHandler(object sender, ColumnChangedEventArgs e);
    public delegate void ColumnWidthChangedEventHandler2(object sender, ColumnChangedEventArgs e);
    public enum HitInfoType { None, Cell, Node, Column, Row, Empty, RowIndicator, StateImage, SelectImage, Button }
    public partial class TreeListHitInfo { public TreeListNode Node { get; set; } public TreeListColumn Column { get; set; } public HitInfoType HitInfoType { get; set; } public bool InRow => Node != null; public bool InRowCell => Node != null; public bool InColumn => HitInfoType == HitInfoType.Column; public Point MousePoint { get; set; } }
    public partial class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool EnableFiltering { get; set; } public bool PopulateServiceColumns { get; set; } public bool AllowExpandOnDblClick { get; set; } = true; public bool AutoPopulateColumns { get; set; } = true; public DragNodesMode DragNodesMode { get; set; } public bool AllowRecursiveNodeChecking { get; set; } }
    public enum DragNodesMode { None, Single, Multiple }
    public partial class TreeListOptionsView { public bool ShowAutoFilterRow { get; set; } public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowCheckBoxes { get; set; } public bool ShowRoot { get; set; } = true; public bool ShowButtons { get; set; } = true; public bool ShowTreeLines2 { get; set; } public DefaultBoolean ShowTreeLines { get; set; } public bool AutoWidth { get; set; } = true; public bool ShowSummaryFooter { get; set; } public bool EnableAppearanceEvenRow { get; set; } public bool EnableAppearanceOddRow { get; set; } public bool ShowFilterPanelMode { get; set; } public bool FocusRectStyle { get; set; } }
    public partial class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool MultiSelect { get; set; } public bool InvertSelection { get; set; } public bool UseIndicatorForSelection { get; set; } }
    public partial class TreeListOptionsFind { public bool AllowFindPanel { get; set; } = true; public bool AlwaysVisible { get; set; } public bool ShowFindButton { get; set; } = true; public bool ShowClearButton { get; set; } = true; }
    public partial class TreeListOptionsCustomization { public bool AllowSort { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; public bool AllowColumnResizing { get; set; } = true; public bool AllowFilter { get; set; } = true; }
    public partial class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }
    public partial class TreeListAppearances : DevExpress.XtraGrid.Views.Base.ViewAppearances { }
    public partial class TreeListOptionsLayout : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsLayout { }

    /// <summary>Tree with columns: nodes from the data source (KeyFieldName/ParentFieldName) or AppendNode, shown in a TreeView with the visible columns' texts.</summary>
    public partial class TreeList : UserControl, ISearchControlClient, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
        private object _dataSource; private int _nextId; private int _updating; private string _find = "";
        private readonly Dictionary<int, TreeListNode> _byId = new Dictionary<int, TreeListNode>();
        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(View);
            View.AfterSelect += (s, e) => { var n = e.Node?.Tag as TreeListNode; if (n != _focused) { var old = _focused; _focused = n; FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, n)); } };
            View.AfterExpand += (s, e) => AfterExpand?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
            View.AfterCollapse += (s, e) => AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
            View.AfterCheck += (s, e) => AfterCheckNode?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.Click += (s, e) => OnClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.MouseDown += (s, e) =>
            {
                var p = PointToClient(View.PointToScreen(e.Location));
                OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
                if (e.Button != MouseButtons.Right) return;
                var hit = CalcHitInfo(p);
                if (hit.Node != null) FocusedNode = hit.Node;
                var menu = new DevExpress.XtraTreeList.Menu.TreeListMenu(this);
                var a = new PopupMenuShowingEventArgs(menu, hit, p) { MenuType = hit.Node != null ? TreeListMenuType.Node : TreeListMenuType.User };
                PopupMenuShowing?.Invoke(this, a);
                if (a.Allow && a.Menu != null && a.Menu.Items.Count > 0) a.Menu.ToContextMenuStrip().Show(this, p);
            };
            View.ItemDrag += (s, e) => { if (OptionsBehavior.DragNodesMode != DragNodesMode.None) View.DoDragDrop(e.Item is TreeNode tn ? tn.Tag : e.Item, DragDropEffects.Move | DragDropEffects.Copy); };
            View.DragOver += (s, e) => OnDragOver(e);
            View.DragDrop += (s, e) => OnDragDrop(e);
            View.DragEnter += (s, e) => OnDragEnter(e);
        }
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; View.AllowDrop = value; } }
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; }
        public string PreviewFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        /// <summary>
        /// Always null, and the setter discards the value, unlike DevExpress, which keeps and
        /// applies the filter criteria.
        /// </summary>
        public object ActiveFilterCriteria { get => null; set { } }
        public string ActiveFilterString { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsLayout OptionsLayout { get; } = new TreeListOptionsLayout();
        public TreeListAppearances Appearance { get; } = new TreeListAppearances();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public BorderStyles BorderStyle { get; set; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event ValidateNodeEventHandler ValidateNode;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event GetStateImageEventHandler GetStateImage;
        public event GetSelectImageEventHandler GetSelectImage;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ColumnPositionChanged;
        public event ColumnWidthChangedEventHandler2 ColumnWidthChanged;
        public event EventHandler EndSorting;
        public event EventHandler DataSourceChanged;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeEventHandler AfterCheckNode;
        public event NodeEventHandler NodeChanged;
        public event CancelEventHandler ShowingEditor;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                _dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += OnListChanged;
                RefreshDataSource();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        private void OnListChanged(object s, ListChangedEventArgs e) => RefreshDataSource();
        /// <summary>Rebuilds the nodes from the data source.</summary>
        public void RefreshDataSource()
        {
            if (_dataSource == null) { ClearNodes(); return; }
            var rows = ListBinding.ToList(_dataSource);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) foreach (PropertyDescriptor p in ListBinding.GetProperties(_dataSource)) if (p.Name != KeyFieldName && p.Name != ParentFieldName) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.DisplayName, Visible = true, VisibleIndex = Columns.Count });
            var focusedRow = _focused?.Row;
            View.BeginUpdate();
            try
            {
                ClearNodes();
                var byKey = new Dictionary<object, TreeListNode>();
                var all = new List<(TreeListNode node, object parent)>();
                for (int i = 0; i < rows.Count; i++)
                {
                    var row = rows[i];
                    var n = new TreeListNode(this, row, i);
                    _byId[i] = n;
                    var key = ListBinding.GetValue(row, KeyFieldName);
                    if (key != null && !byKey.ContainsKey(key)) byKey[key] = n;
                    all.Add((n, ListBinding.GetValue(row, ParentFieldName)));
                }
                _nextId = rows.Count;
                foreach (var (node, parent) in all)
                {
                    if (parent != null && byKey.TryGetValue(parent, out var p) && p != node) p.Nodes.AddCore(node);
                    else Nodes.AddCore(node);
                }
                RefreshNodesText();
            }
            finally { View.EndUpdate(); }
            if (focusedRow != null) FocusedNode = FindNode(n => Equals(n.Row, focusedRow));
        }
        private void ClearNodes() { Nodes.ClearCore(); _byId.Clear(); _focused = null; }
        internal void RefreshNodesText() { if (_updating > 0) return; foreach (var n in AllNodes()) UpdateNodeText(n); }
        private void UpdateNodeText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) cols = Columns.Take(1).ToList();
            n.Node.Text = string.Join("   ", cols.Select(c => GetNodeDisplayText(n, c)).Where(t => !string.IsNullOrEmpty(t)));
            n.Node.ForeColor = !string.IsNullOrEmpty(_find) && n.Node.Text.IndexOf(_find, StringComparison.CurrentCultureIgnoreCase) < 0 ? SystemColors.GrayText : SystemColors.WindowText;
        }
        internal IEnumerable<TreeListNode> AllNodes() { IEnumerable<TreeListNode> W(TreeListNodes l) { foreach (var n in l) { yield return n; foreach (var c in W(n.Nodes)) yield return c; } } return W(Nodes).ToList(); }
        internal object GetNodeValue(TreeListNode n, TreeListColumn c)
        {
            if (c == null) return null;
            if (n.Values.TryGetValue(c, out var v)) return v;
            if (c.UnboundType != DevExpress.Data.UnboundColumnType.Bound || (n.Row == null && CustomUnboundColumnData != null))
            { var e = new TreeListCustomColumnDataEventArgs(c, n, n.Row, true, null); CustomUnboundColumnData?.Invoke(this, e); return e.Value; }
            return ListBinding.GetValue(n.Row, c.FieldName);
        }
        internal string GetNodeDisplayText(TreeListNode n, TreeListColumn c)
        {
            if (c == null) return "";
            var v = GetNodeValue(n, c);
            var text = c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(c.Format.FormatType != FormatType.None ? c.Format : c.ColumnEdit.DisplayFormat, v) : c.Format.GetDisplayText(v);
            if (CustomColumnDisplayText != null) { var e = new CustomColumnDisplayTextEventArgs(n, c, v, text); CustomColumnDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        internal void SetNodeValue(TreeListNode n, TreeListColumn c, object value)
        {
            if (c == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(n, c, value));
            if (n.Row != null && c.UnboundType == DevExpress.Data.UnboundColumnType.Bound && ListBinding.SetValue(n.Row, c.FieldName, value)) { }
            else if (n.Row != null && CustomUnboundColumnData != null) CustomUnboundColumnData(this, new TreeListCustomColumnDataEventArgs(c, n, n.Row, false, value));
            else n.Values[c] = value;
            UpdateNodeText(n);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, value));
            NodeChanged?.Invoke(this, new NodeEventArgs(n));
        }
        /// <summary>Adds an unbound node with cell values in column order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, null, _nextId++);
            _byId[n.Id] = n;
            if (nodeData is object[] values) for (int i = 0; i < values.Length && i < Columns.Count; i++) n.Values[Columns[i]] = values[i];
            else if (nodeData != null) n.Row = nodeData;
            (parentNode?.Nodes ?? Nodes).AddCore(n);
            UpdateNodeText(n);
            return n;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        /// <summary>
        /// Only removes the node; a bound row stays in the data source, so the next refresh brings
        /// the node back, while DevExpress's DeleteNode also removes the record of a bound node.
        /// </summary>
        public void DeleteNode(TreeListNode n) { if (n == null) return; (n.ParentNode?.Nodes ?? Nodes).RemoveCore(n); _byId.Remove(n.Id); if (_focused == n) _focused = null; }
        public void ClearNodes2() => ClearNodes();
        public bool MoveNode(TreeListNode node, TreeListNode destination) => MoveNode(node, destination, false);
        /// <summary>
        /// modifySource is ignored: a bound node's parent field is always rewritten, to RootValue
        /// when moved to the root, whereas in DevExpress that argument decides whether the data
        /// source is changed.
        /// </summary>
        public bool MoveNode(TreeListNode node, TreeListNode destination, bool modifySource)
        {
            if (node == null || node == destination) return false;
            for (var p = destination; p != null; p = p.ParentNode) if (p == node) return false;
            (node.ParentNode?.Nodes ?? Nodes).RemoveCore(node);
            (destination?.Nodes ?? Nodes).AddCore(node);
            if (node.Row != null && !string.IsNullOrEmpty(ParentFieldName)) ListBinding.SetValue(node.Row, ParentFieldName, destination == null ? RootValue : ListBinding.GetValue(destination.Row, KeyFieldName));
            return true;
        }
        private TreeListNode _focused;
        public TreeListNode FocusedNode
        {
            get => _focused;
            set { if (value == _focused) return; var old = _focused; _focused = value; View.SelectedNode = value?.Node; if (View.SelectedNode?.Tag != value || old == _focused) { } FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value)); }
        }
        public TreeListColumn FocusedColumn { get; set; }
        public object FocusedValue => FocusedNode?.GetValue(FocusedColumn);
        /// <summary>
        /// Holds at most the focused node, so MultiSelect has no effect here, unlike DevExpress,
        /// where it lists every selected node.
        /// </summary>
        public List<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };
        public TreeListNode FindNodeByID(int id) => _byId.TryGetValue(id, out var n) ? n : null;
        public TreeListNode FindNodeByKeyID(object key) => AllNodes().FirstOrDefault(n => Equals(ListBinding.GetValue(n.Row, KeyFieldName), key));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => AllNodes().FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        public TreeListNode FindNode(Predicate<TreeListNode> match) => AllNodes().FirstOrDefault(n => match(n));
        public object GetDataRecordByNode(TreeListNode n) => n?.Row;
        /// <summary>
        /// TreeNode.IsVisible counts only nodes inside the scrolled client area, so nodes scrolled
        /// out of view are skipped here and in the index below, while the DevExpress visible index
        /// counts every node whose parents are expanded.
        /// </summary>
        public TreeListNode GetNodeByVisibleIndex(int index) => AllNodes().Where(n => n.Node.IsVisible).ElementAtOrDefault(index);
        public int GetVisibleIndexByNode(TreeListNode n) => AllNodes().Where(x => x.Node.IsVisible).ToList().IndexOf(n);
        /// <summary>Row object of a node id (the node's data record).</summary>
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.Row;
        public object GetFocusedRow() => FocusedNode?.Row;
        public object GetFocusedRowCellValue(TreeListColumn column) => FocusedNode?.GetValue(column);
        public object GetFocusedRowCellValue(string fieldName) => FocusedNode?.GetValue(fieldName);
        public void SetFocusedRowCellValue(TreeListColumn column, object value) => FocusedNode?.SetValue(column, value);
        public void SetFocusedNode(TreeListNode n) => FocusedNode = n;
        public void RefreshNode(TreeListNode n) { if (n != null) UpdateNodeText(n); }
        public void RefreshCell(TreeListNode n, TreeListColumn c) => RefreshNode(n);
        public void ExpandAll() => View.ExpandAll();
        public void MakeNodeVisible(TreeListNode n) => n?.Node.EnsureVisible();
        public void CollapseAll() => View.CollapseAll();
        public void ExpandToLevel(int level) { foreach (var n in AllNodes()) if (n.Level < level) n.Node.Expand(); }
        public void BeginUpdate() { _updating++; View.BeginUpdate(); }
        public void EndUpdate() { if (_updating > 0) _updating--; View.EndUpdate(); RefreshNodesText(); }
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public void BeginSort() { }
        public void EndSort() => EndSorting?.Invoke(this, EventArgs.Empty);
        public void ForceInitialize() { }
        /// <summary>
        /// Columns come back only when AutoPopulateColumns is true, since RefreshDataSource fills
        /// them just then; DevExpress's PopulateColumns creates them regardless.
        /// </summary>
        public void PopulateColumns() { Columns.Clear(); RefreshDataSource(); }
        /// <summary>
        /// Empty in this stub, as are the editor, customization and find panel calls below;
        /// DevExpress resizes columns, manages in-place editors and shows those forms.
        /// </summary>
        public void BestFitColumns() { }
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void HideEditor() { }
        public void ShowCustomization() { }
        public void DestroyCustomization() { }
        public void ShowFindPanel() { }
        public void HideFindPanel() => ApplyFindFilter("");
        public string FindFilterText { get => _find; set => ApplyFindFilter(value); }
        /// <summary>
        /// The find text only greys the texts of non-matching nodes and hides none, whereas the
        /// DevExpress find panel filters non-matching nodes out.
        /// </summary>
        public void ApplyFindFilter(string text) { _find = text ?? ""; RefreshNodesText(); }
        /// <summary>
        /// Only raises ColumnFilterChanged; DevExpress also clears the column filters.
        /// </summary>
        public void ClearColumnsFilter() { ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>
        /// Visits every node and ignores NeedsVisitChildren, which DevExpress checks to skip a
        /// node's children.
        /// </summary>
        public void NodesIterator(DevExpress.XtraTreeList.Nodes.TreeListOperation op) { foreach (var n in AllNodes()) op.Execute(n); }
        public TreeListHitInfo CalcHitInfo(Point p)
        {
            var vp = View.PointToClient(PointToScreen(p));
            var tn = View.GetNodeAt(vp);
            // The column is always the first visible one and any hit on a node is reported as a
            // cell, unlike DevExpress, which reports the column and element under the point.
            return new TreeListHitInfo { Node = tn?.Tag as TreeListNode, HitInfoType = tn != null ? HitInfoType.Cell : HitInfoType.Empty, MousePoint = p, Column = Columns.FirstOrDefault(c => c.Visible) };
        }
        public TreeListViewInfo ViewInfo { get; } = new TreeListViewInfo();
        internal bool RaiseValidateNode(TreeListNode n) { var e = new ValidateNodeEventArgs(n); ValidateNode?.Invoke(this, e); return e.Valid; }
        internal bool RaiseValidatingEditor(object v) { var e = new BaseContainerValidateEditorEventArgs(v); ValidatingEditor?.Invoke(this, e); return e.Valid; }
        internal int RaiseGetStateImage(TreeListNode n) { var e = new GetStateImageEventArgs(n); GetStateImage?.Invoke(this, e); return e.NodeImageIndex; }
        internal void RaiseColumnMoved() { ColumnPositionChanged?.Invoke(this, EventArgs.Empty); ColumnWidthChanged?.Invoke(this, new ColumnChangedEventArgs(null)); }
        // layout: visible columns, order, widths
        public void SaveLayoutToXml(string path) => new System.Xml.Linq.XElement("Layout", Columns.Select(c => new System.Xml.Linq.XElement("Column", new System.Xml.Linq.XAttribute("FieldName", c.FieldName ?? ""), new System.Xml.Linq.XAttribute("Visible", c.Visible), new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width)))).Save(path);
        public void SaveLayoutToXml(string path, DevExpress.XtraBars.Docking2010.Views.OptionsLayout options) => SaveLayoutToXml(path);
        public void RestoreLayoutFromXml(string path, DevExpress.XtraBars.Docking2010.Views.OptionsLayout options) => RestoreLayoutFromXml(path);
        public void RestoreLayoutFromXml(string path)
        {
            if (!File.Exists(path)) return;
            System.Xml.Linq.XElement doc; try { doc = System.Xml.Linq.XElement.Load(path); } catch (System.Xml.XmlException) { return; }
            foreach (var e in doc.Elements("Column")) { var c = Columns.ColumnByFieldName((string)e.Attribute("FieldName")); if (c == null) continue; c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex; c.Width = (int?)e.Attribute("Width") ?? c.Width; c.Visible = (bool?)e.Attribute("Visible") ?? c.Visible; }
        }
        /// <summary>
        /// Both stream methods do nothing here, unlike DevExpress, which writes and reads the
        /// layout.
        /// </summary>
        public void SaveLayoutToStream(Stream s) { }
        public void RestoreLayoutFromStream(Stream s) { }
        private List<string[]> ExportRows(out string[] header)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            header = cols.Select(c => c.GetCaption()).ToArray();
            return AllNodes().Select(n => cols.Select((c, i) => (i == 0 ? new string(' ', n.Level * 2) : "") + GetNodeDisplayText(n, c)).ToArray()).ToList();
        }
        private void Export(string path, string kind)
        {
            var rows = ExportRows(out var header);
            if (kind == "pdf") { DevExpress.XtraPrinting.SimpleDocument.WritePdf(path, new[] { string.Join("  |  ", header) }.Concat(rows.Select(r => string.Join("  |  ", r))).ToList()); return; }
            var sep = kind == "csv" ? ";" : "\t";
            File.WriteAllLines(path, new[] { string.Join(sep, header) }.Concat(rows.Select(r => string.Join(sep, r))));
        }
        /// <summary>
        /// Both Excel exports write semicolon-separated text rather than an Excel workbook, and the
        /// RTF export below writes tab-separated text.
        /// </summary>
        public void ExportToXlsx(string path) => Export(path, "csv");
        public void ExportToXls(string path) => Export(path, "csv");
        public void ExportToPdf(string path) => Export(path, "pdf");
        public void ExportToHtml(string path) => File.WriteAllText(path, "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(string.Join(Environment.NewLine, ExportRows(out var h).Select(r => string.Join("\t", r)))) + "</pre></body></html>");
        public void ExportToRtf(string path) => Export(path, "txt");
        public void ExportToCsv(string path) => Export(path, "csv");
        public void ExportToText(string path) => Export(path, "txt");
    }
    public partial class TreeListViewInfo { public TreeListHitInfo GetHitTest(Point p) => new TreeListHitInfo(); }
}

namespace DevExpress.XtraTreeList.Menu
{
    public partial class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu { public TreeListMenu(TreeList treeList) { TreeList = treeList; } public TreeList TreeList { get; } }
    public partial class TreeListNodeMenu : TreeListMenu { public TreeListNodeMenu(TreeList t) : base(t) { } public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; } }
}
namespace DevExpress.XtraTreeList.Data { internal class Marker { } }
