// Stand-in for the vendor's DevExpress.XtraGrid columns, summaries and options (plain settings objects), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMerge { get; set; }
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; }
    }
    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public bool ShowEmptyDateFilter { get; set; }
    }
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel }
    public enum FixedStyle { None, Left, Right }
    public partial class GridColumnImageOptions { public Image Image { get; set; } public int ImageIndex { get; set; } = -1; public string ImageKey { get; set; } public StringAlignment Alignment { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    /// <summary>A grid column: the bound field, caption, editor and display settings.</summary>
    public partial class GridColumn : Component
    {
        private bool _visible; private int _visibleIndex = -1; private string _caption, _fieldName = "";
        private ColumnSortOrder _sortOrder; private int _width = 75; private RepositoryItem _edit;
        public GridColumn() { Summary.Owner = this; }
        internal ColumnView OwnerView;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public ColumnView View => OwnerView;
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; Changed(); } }
        public string Caption { get => _caption ?? _fieldName; set { _caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string GetCaption() => Caption;
        /// <summary>
        /// Returns the caption as it stands; DevExpress strips HTML formatting tags from it here.
        /// </summary>
        public string GetTextCaption() => Caption;
        public bool Visible { get => _visible; set { if (_visible == value) return; _visible = value; if (value && _visibleIndex < 0) _visibleIndex = OwnerView?.Columns.Count(c => c._visible && c != this) ?? 0; if (!value) _visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => _visible ? _visibleIndex : -1; set { _visibleIndex = value; _visible = value >= 0; Changed(); } }
        public int Width { get => _width; set { _width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>
        /// Always the set Width in this stub; DevExpress reports the width the column actually
        /// takes on screen, which auto width can change.
        /// </summary>
        public int VisibleWidth => Width;
        /// <summary>Position in the view's column collection; setting it moves the column.</summary>
        public int AbsoluteIndex { get => OwnerView?.Columns.IndexOf(this) ?? -1; set { var cols = OwnerView?.Columns; if (cols == null || value < 0 || value >= cols.Count || cols.IndexOf(this) == value) return; cols.Move(this, value); } }
        public RepositoryItem ColumnEdit { get => _edit; set { _edit = value; Changed(); } }
        /// <summary>
        /// Returns only the ColumnEdit that was assigned, so it is null when none is set;
        /// DevExpress instead gives the editor the grid would create for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit => _edit;
        public string ColumnEditName { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public Type UnboundDataType { get; set; }
        public string UnboundExpression { get; set; }
        public bool IsUnbound => UnboundType != UnboundColumnType.Bound || (OwnerView != null && !OwnerView.HasField(FieldName));
        public Type ColumnType => UnboundType != UnboundColumnType.Bound ? UnboundDataType ?? UnboundTypeToType(UnboundType) : OwnerView?.GetFieldType(FieldName) ?? typeof(object);
        internal static Type UnboundTypeToType(UnboundColumnType t) => t == UnboundColumnType.Boolean ? typeof(bool) : t == UnboundColumnType.DateTime ? typeof(DateTime) : t == UnboundColumnType.Decimal ? typeof(decimal) : t == UnboundColumnType.Integer ? typeof(int) : t == UnboundColumnType.String ? typeof(string) : typeof(object);
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public ColumnSortOrder SortOrder { get => _sortOrder; set { _sortOrder = value; if (value != ColumnSortOrder.None && SortIndex < 0) SortIndex = OwnerView?.Columns.Where(c => c.SortIndex >= 0 && c != this).Count() ?? 0; if (value == ColumnSortOrder.None) SortIndex = -1; OwnerView?.OnSortChanged(); } }
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem()); return (GridColumnSummaryItem)Summary[0]; } }
        public string FilterInfo { get; set; }
        public bool ShowButtonMode { get; set; }
        public void BestFit() => OwnerView?.BestFitColumn(this);
        private void Changed() => OwnerView?.OnColumnsChanged();
        public override string ToString() => Caption;
    }
    public partial class GridColumnSummaryItemCollection : List<GridSummaryItem>
    {
        internal GridColumn Owner;
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string format) { var s = new GridColumnSummaryItem(type, fieldName, format); Add(s); return s; }
        public GridColumnSummaryItem Add(SummaryItemType type) { var s = new GridColumnSummaryItem(type, Owner?.FieldName, ""); Add(s); return s; }
    }
    /// <summary>The view's columns.</summary>
    public partial class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> _list = new List<GridColumn>();
        private readonly ColumnView _view;
        public GridColumnCollection(ColumnView view) { _view = view; }
        public int Count => _list.Count;
        public GridColumn this[int index] => _list[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => _list.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => _list.FirstOrDefault(c => c.Name == name);
        public void Add(GridColumn c) { c.OwnerView = _view; _list.Add(c); _view.OnColumnsChanged(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) { c.OwnerView = _view; _list.Add(c); } _view.OnColumnsChanged(); }
        public void Insert(int index, GridColumn c) { c.OwnerView = _view; _list.Insert(index, c); _view.OnColumnsChanged(); }
        public void Remove(GridColumn c) { _list.Remove(c); _view.OnColumnsChanged(); }
        public void RemoveAt(int index) { _list.RemoveAt(index); _view.OnColumnsChanged(); }
        public void Clear() { _list.Clear(); _view.OnColumnsChanged(); }
        public int IndexOf(GridColumn c) => _list.IndexOf(c);
        internal void Move(GridColumn c, int index) { _list.Remove(c); _list.Insert(index, c); _view.OnColumnsChanged(); }
        public bool Contains(GridColumn c) => _list.Contains(c);
        public IEnumerator<GridColumn> GetEnumerator() => _list.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _list.GetEnumerator();
    }
    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }
    /// <summary>Sort columns of a view.</summary>
    public partial class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        private readonly ColumnView _view;
        public GridColumnSortInfoCollection(ColumnView view) { _view = view; }
        public new void Clear() { foreach (var c in _view.Columns) { c.SortIndex = -1; c.SortOrder = ColumnSortOrder.None; } base.Clear(); _view.OnSortChanged(); }
        public new void Add(GridColumnSortInfo info) { base.Add(info); Apply(); }
        public void Add(GridColumn column, ColumnSortOrder order) => Add(new GridColumnSortInfo(column, order));
        public new void AddRange(IEnumerable<GridColumnSortInfo> infos) { base.AddRange(infos); Apply(); }
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { base.Clear(); AddRange(infos); }
        /// <summary>
        /// This overload and the AddRange overload below ignore groupCount, so no column gets a
        /// GroupIndex; DevExpress treats the first groupCount sort columns as grouping columns.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) => ClearAndAddRange(infos);
        public void AddRange(GridColumnSortInfo[] infos, int groupCount) => AddRange(infos);
        public int GroupCount { get; set; }
        private void Apply()
        {
            int i = 0;
            foreach (var s in this) if (s.Column != null) { s.Column.SortIndex = i++; s.Column.SortOrder = s.SortOrder; }
            _view.OnSortChanged();
        }
    }
}

namespace DevExpress.XtraGrid
{
    using DevExpress.XtraGrid.Columns;
    /// <summary>A summary (sum, count, ...) of a column.</summary>
    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string format) { SummaryType = type; FieldName = fieldName; DisplayFormat = format; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public GridColumn ShowInColumn { get; set; }
        public string ShowInGroupColumnFooterName { get; set; }
        public object SummaryValue { get; internal set; }
        public string Mode { get; set; }
        public string GetDisplayText(object value, bool isExport) => string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value);
    }
    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format) : base(type, fieldName, format) { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string format, object tag) : base(type, fieldName, format) { Tag = tag; }
    }
    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format) : base(type, fieldName, format) { ShowInGroupColumnFooter = showInColumn; }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string format, object tag) : this(type, fieldName, showInColumn, format) { Tag = tag; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }
    public partial class GridGroupSummaryItemCollection : List<GridSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showIn, string format) { var s = new GridGroupSummaryItem(type, fieldName, showIn, format); Add(s); return s; }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showIn) => Add(type, fieldName, showIn, "");
    }
}
