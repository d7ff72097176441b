// Stand-in for the vendor's DevExpress.XtraGrid BaseView/ColumnView: row handles over the bound list (filtered, sorted), cell values, focus, selection and editing, shown in the grid control's DataGridView. Written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control.</summary>
    public abstract partial class BaseView : Component
    {
        private GridControl _grid;
        protected BaseView() { }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public virtual GridControl GridControl { get => _grid; set { if (_grid == value) return; _grid = value; OnGridControlChanged(); } }
        protected virtual void OnGridControlChanged() { }
        protected virtual string ViewName => GetType().Name;
        public string BaseInfoName => ViewName;
        /// <summary>
        /// ViewCaption, ViewCaptionHeight, BorderStyle and PaintStyleName are only stored in this
        /// stub. DevExpress uses them to draw the view's caption, border and paint style.
        /// </summary>
        public string ViewCaption { get; set; }
        public int ViewCaptionHeight { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string PaintStyleName { get; set; }
        public DevExpress.XtraGrid.Views.Base.ColumnViewOptionsLayout OptionsLayout { get; } = new ColumnViewOptionsLayout();
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        public bool IsLoading { get; protected set; }
        /// <summary>
        /// IsDetailView is always false and ParentView always null in this stub. In DevExpress, a
        /// detail view opened under a master row reports true and returns its master view.
        /// </summary>
        public bool IsDetailView => false;
        public BaseView ParentView => null;
        /// <summary>
        /// This is fixed at true here. DevExpress returns true only for the view that currently has
        /// the focus in its grid control.
        /// </summary>
        public bool IsFocusedView => true;
        public bool IsVisible => _grid != null && _grid.MainView == this;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler DataSourceChanged;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler Layout;
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected int UpdateCount;
        public virtual void BeginUpdate() => UpdateCount++;
        public virtual void EndUpdate() { if (UpdateCount > 0) UpdateCount--; if (UpdateCount == 0) RefreshData(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public void CancelUpdate() { if (UpdateCount > 0) UpdateCount--; }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { }
        public void Invalidate() => _grid?.Invalidate(true);
        public void Focus() => _grid?.Focus();
        public virtual void PopulateColumns() { }
        public virtual void SaveLayoutToXml(string path) { }
        /// <summary>
        /// The layout options argument is ignored here, in both the save and restore overloads.
        /// DevExpress uses it to choose which parts of the layout are written or read.
        /// </summary>
        public virtual void SaveLayoutToXml(string path, OptionsLayoutBase options) => SaveLayoutToXml(path);
        public virtual void RestoreLayoutFromXml(string path) { }
        public virtual void RestoreLayoutFromXml(string path, OptionsLayoutBase options) => RestoreLayoutFromXml(path);
        public virtual void SaveLayoutToStream(Stream s) { }
        public virtual void RestoreLayoutFromStream(Stream s) { }
        /// <summary>
        /// Saving to and restoring from the registry do nothing in this stub. DevExpress writes and
        /// reads the layout under the registry path given.
        /// </summary>
        public virtual void SaveLayoutToRegistry(string path) { }
        public virtual void RestoreLayoutFromRegistry(string path) { }
        /// <summary>
        /// ShowPrintPreview and Print have empty bodies here. DevExpress opens a print preview of
        /// the view and prints it through its printing library.
        /// </summary>
        public void ShowPrintPreview() { }
        public void Print() { }
        public bool CanShowEditor => false;
    }
    public partial class OptionsLayoutBase { public static OptionsLayoutBase FullLayout => new OptionsLayoutBase(); }

    /// <summary>A view made of columns and rows; rows are reached by row handle (index into the filtered, sorted rows).</summary>
    public partial class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        private IList _rows = new object[0];
        private PropertyDescriptorCollection _props = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        private List<int> _handles = new List<int>();
        private string _findText = "", _filterString = "";
        private int _focused = InvalidRowHandle;
        private object _source;
        private bool _newSourceFocus;
        private GridColumn _focusedColumn;
        private readonly HashSet<int> _selected = new HashSet<int>();
        private readonly Dictionary<(int, GridColumn), string> _columnErrors = new Dictionary<(int, GridColumn), string>();
        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection(this); OptionsBehavior.Changed = LayoutChanged; OptionsView.Changed = LayoutChanged; }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public ColumnViewOptionsBehavior OptionsBehavior => Behavior;
        protected virtual ColumnViewOptionsBehavior Behavior { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsFind OptionsFind => FindOptions;
        protected virtual ColumnViewOptionsFind FindOptions { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsSelection OptionsSelection => SelectionOptions;
        protected virtual ColumnViewOptionsSelection SelectionOptions { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsView OptionsView => ViewOptions;
        protected virtual ColumnViewOptionsView ViewOptions { get; } = new ColumnViewOptionsView();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public ViewAppearances AppearancePrint { get; } = new ViewAppearances();
        /// <summary>
        /// ActiveEditor is always null in this stub. In DevExpress it returns the in-place editor
        /// (a BaseEdit) while a cell is being edited.
        /// </summary>
        public RepositoryItem ActiveEditor => null;
        public object EditingValue { get; set; }
        public ColumnViewState State => ColumnViewState.Normal;
        public bool IsEditing => Grid != null && (Grid.Dgv.IsCurrentCellInEditMode || Grid.IsInplaceEditing);
        public bool FocusedRowModified { get; private set; }
        public bool IsSizingState => false;
        public object DataSource => _rows;
        public bool ActiveFilterEnabled { get; set; } = true;
        /// <summary>Filter as criteria; only clearing it (null) is supported here.</summary>
        public object ActiveFilterCriteria { get => null; set { if (value == null) ClearColumnsFilter(); } }
        public string ActiveFilterString { get => _filterString; set { _filterString = value ?? ""; RefreshData(); } }
        public string FilterPanelText => _filterString;
        /// <summary>
        /// Here ActiveFilter returns the plain filter string. DevExpress returns the view's filter
        /// object.
        /// </summary>
        public object ActiveFilter => _filterString;
        public string FindFilterText { get => _findText; set => ApplyFindFilter(value); }
        public int RowCount => _handles.Count;
        public int DataRowCount => _handles.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public object FocusedValue => FocusedColumn == null ? null : GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public int TopRowIndex { get => Grid?.Dgv.FirstDisplayedScrollingRowIndex ?? 0; set { if (Grid != null && value >= 0 && value < Grid.Dgv.RowCount) Grid.Dgv.FirstDisplayedScrollingRowIndex = value; } }
        internal GridControl Grid => GridControl;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowObjectEventHandler RowUpdated;
        public event RowObjectEventHandler RowDeleted;
        public event RowObjectEventHandler RowDeleting;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event EventHandler ColumnFilterChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event SelectionChangingEventHandler SelectionChanging;
        public event EventHandler RowCountChanged;
        public event CustomRowFilterEventHandler CustomRowFilter;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event EventHandler StartSorting;
        public event EventHandler EndSorting;
        public event EventHandler StartGrouping;
        public event EventHandler EndGrouping;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event EventHandler ColumnChanged;
        public event ColumnEventHandler ColumnPositionChanged;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler FocusedRowLoaded;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event EventHandler TopRowChanged;

        // ---- data ----
        protected override void OnGridControlChanged() { if (GridControl != null && GridControl.MainViewOrNull == null) GridControl.MainView = this; }
        internal void SetDataSource(object ds)
        {
            Grid?.PostPendingEdit(this);
            // a new data source announces its focused row (FocusedRowChanged) even where the handle stays the same
            if (!ReferenceEquals(ds, _source)) { _source = ds; _newSourceFocus = true; _newRow = null; _adding = false; }
            _rows = ListBinding.ToList(ds);
            _props = ListBinding.GetProperties(ds);
            if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumnsCore();
            RefreshData();
            RaiseDataSourceChanged();
        }
        internal bool HasField(string name) => string.IsNullOrEmpty(name) || _props.Find(name, false) != null || name.Contains(".") || _props.Count == 0;
        internal Type GetFieldType(string name) => _props.Find(name ?? "", false)?.PropertyType;
        public override void PopulateColumns() { Columns.Clear(); PopulateColumnsCore(); }
        public void PopulateColumns(object ds) { _props = ListBinding.GetProperties(ds); PopulateColumns(); }
        private void PopulateColumnsCore()
        {
            int i = 0;
            foreach (PropertyDescriptor p in _props)
            {
                if (!p.IsBrowsable) continue;
                var c = new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName };
                c.OwnerView = this;
                c.VisibleIndex = i++;
                Columns.AddRange(new[] { c });
            }
        }
        /// <summary>Recomputes the visible rows (filter, find text, sort) and refreshes the display.</summary>
        public override void RefreshData()
        {
            if (UpdateCount > 0) return;
            Grid?.PostPendingEdit(this);
            var focusedRow = IsDataRowHandle(_focused) ? GetRow(_focused) : _committedRow;
            var prevCount = _handles.Count;
            var list = new List<int>();
            for (int i = 0; i < _rows.Count; i++) if (PassesFilter(i) && !ReferenceEquals(_rows[i], _newRow)) list.Add(i);
            var sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.GroupIndex >= 0 ? -1000 + c.GroupIndex : c.SortIndex).ToList();
            if (sorts.Count > 0)
            {
                StartSorting?.Invoke(this, EventArgs.Empty);
                var keyed = list.Select((r, pos) => new { r, pos }).ToList();
                keyed.Sort((a, b) =>
                {
                    foreach (var c in sorts)
                    {
                        var v1 = GetListSourceValue(a.r, c); var v2 = GetListSourceValue(b.r, c);
                        int res;
                        if (CustomColumnSort != null) { var e = new CustomColumnSortEventArgs(c, v1, v2, a.r, b.r) { SortOrder = c.SortOrder }; CustomColumnSort(this, e); res = e.Handled ? e.Result : Compare(v1, v2); }
                        else res = Compare(v1, v2);
                        if (res != 0) return c.SortOrder == ColumnSortOrder.Descending ? -res : res;
                    }
                    return a.pos.CompareTo(b.pos);
                });
                list = keyed.Select(k => k.r).ToList();
                EndSorting?.Invoke(this, EventArgs.Empty);
            }
            _handles = list;
            _selected.RemoveWhere(h => h >= _handles.Count);
            Grid?.ShowView(this);
            int newFocus = focusedRow != null ? GetRowHandleOfRow(focusedRow) : InvalidRowHandle;
            if (focusedRow == null && _focused == GridControl.NewItemRowHandle && NewItemRowShown) newFocus = _focused;
            else if (newFocus == InvalidRowHandle && _handles.Count > 0) newFocus = Math.Max(0, Math.Min(_focused == InvalidRowHandle ? 0 : _focused, _handles.Count - 1));
            SetFocusedRow(newFocus, true);
            if (prevCount != _handles.Count) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        private int GetRowHandleOfRow(object row) { for (int h = 0; h < _handles.Count; h++) if (ReferenceEquals(_rows[_handles[h]], row) || Equals(_rows[_handles[h]], row)) return h; return InvalidRowHandle; }
        private static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCultureIgnoreCase);
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }
        private bool PassesFilter(int listIndex)
        {
            if (CustomRowFilter != null) { var e = new CustomRowFilterEventArgs(listIndex) { Visible = true }; CustomRowFilter(this, e); if (e.Handled && !e.Visible) return false; }
            if (!string.IsNullOrEmpty(_findText))
            {
                var words = _findText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var texts = VisibleColumns.Select(c => GetDisplayTextCore(listIndex, c, GetListSourceValue(listIndex, c)) ?? "").ToList();
                foreach (var w in words) if (!texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0)) return false;
            }
            if (!string.IsNullOrEmpty(_filterString) && ActiveFilterEnabled && !FilterStringMatches(listIndex)) return false;
            return true;
        }
        /// <summary>Evaluates simple filter strings: [Field] = 'value' / [Field] = value, joined with And.</summary>
        private bool FilterStringMatches(int listIndex)
        {
            foreach (var part in System.Text.RegularExpressions.Regex.Split(_filterString, "\\s+And\\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                var m = System.Text.RegularExpressions.Regex.Match(part.Trim(' ', '(', ')'), "^\\[([^\\]]+)\\]\\s*(=|<>|Like)\\s*'?(.*?)'?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // A clause that does not fit the simple bracketed pattern is skipped, so it
                // filters nothing. DevExpress evaluates its full criteria language, including Or,
                // Not and comparison operators. In Like, only % works as a wildcard here; an
                // underscore is matched literally, whereas DevExpress treats it as any single
                // character.
                if (!m.Success) continue;
                var v = Convert.ToString(ListBinding.GetValue(_rows[listIndex], m.Groups[1].Value));
                var want = m.Groups[3].Value;
                bool eq = m.Groups[2].Value.Equals("Like", StringComparison.OrdinalIgnoreCase) ? System.Text.RegularExpressions.Regex.IsMatch(v, "^" + System.Text.RegularExpressions.Regex.Escape(want).Replace("%", ".*") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) : string.Equals(v, want, StringComparison.CurrentCultureIgnoreCase);
                if (m.Groups[2].Value == "<>" ? eq : !eq) return false;
            }
            return true;
        }
        public void ApplyFindFilter(string text) { _findText = text ?? ""; RefreshData(); }
        public bool IsFindPanelVisible { get; private set; }
        public void ShowFindPanel() { IsFindPanelVisible = true; }
        public void HideFindPanel() { IsFindPanelVisible = false; ClearFindFilter(); }
        public void ClearFindFilter() => ApplyFindFilter("");
        public void ClearColumnsFilter() { _filterString = ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSorting() { foreach (var c in Columns) { c.SortIndex = -1; } foreach (var c in Columns) if (c.SortOrder != ColumnSortOrder.None) { c.SortOrder = ColumnSortOrder.None; } RefreshData(); }
        public void BeginSort() => BeginUpdate();
        public void EndSort() => EndUpdate();
        internal void OnSortChanged() { if (UpdateCount == 0 && Grid != null) RefreshData(); }
        internal void OnColumnsChanged() { if (UpdateCount == 0 && Grid != null) Grid.ShowView(this); ColumnChanged?.Invoke(this, EventArgs.Empty); }
        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        public IList<GridColumn> VisibleColumnsList => VisibleColumns.ToList();

        // ---- rows and values ----
        /// <summary>A data row's handle, or the new item row's while a row is being added in it.</summary>
        public bool IsValidRowHandle(int rowHandle) => IsDataRowHandle(rowHandle) || rowHandle == GridControl.NewItemRowHandle && _newRow != null;
        private bool IsDataRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _handles.Count && _handles[rowHandle] < _rows.Count;
        public bool IsDataRow(int rowHandle) => IsDataRowHandle(rowHandle);
        /// <summary>
        /// Group rows and the auto filter row never occur in this stub: rows are not grouped, and
        /// GroupIndex only orders the sort. DevExpress groups the rows and gives group rows
        /// negative handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        /// <summary>The list index of a row handle (the new item row's: the row being added); -1 for none.</summary>
        private int ListIndexOf(int rowHandle) => IsDataRowHandle(rowHandle) ? _handles[rowHandle] : IsValidRowHandle(rowHandle) ? _rows.IndexOf(_newRow) : -1;
        public bool IsFilterRow(int rowHandle) => false;
        public int GetDataSourceRowIndex(int rowHandle) => ListIndexOf(rowHandle);
        public int GetRowHandle(int dataSourceIndex) { var h = _handles.IndexOf(dataSourceIndex); return h >= 0 ? h : _newRow != null && dataSourceIndex == _rows.IndexOf(_newRow) ? GridControl.NewItemRowHandle : InvalidRowHandle; }
        public int GetVisibleRowHandle(int visibleIndex) => IsDataRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle;
        public int GetVisibleIndex(int rowHandle) => IsDataRowHandle(rowHandle) ? rowHandle : -1;
        public object GetRow(int rowHandle) { var li = ListIndexOf(rowHandle); return li >= 0 ? _rows[li] : null; }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public object GetListSourceRow(int listSourceRowIndex) => listSourceRowIndex >= 0 && listSourceRowIndex < _rows.Count ? _rows[listSourceRowIndex] : null;
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        internal object GetListSourceValue(int listIndex, GridColumn c)
        {
            var row = listIndex >= 0 && listIndex < _rows.Count ? _rows[listIndex] : null;
            if (c.UnboundType != UnboundColumnType.Bound || (CustomUnboundColumnData != null && _props.Find((c.FieldName ?? "").Split('.')[0], false) == null && !(row is IDictionary)))
            {
                // an unbound expression that names one field ("[Checked]") hands the handler that field's value
                var field = System.Text.RegularExpressions.Regex.Match(c.UnboundExpression ?? "", @"^\s*\[(\w+)\]\s*$");
                var e = new CustomColumnDataEventArgs(c, listIndex, row, field.Success && row != null ? ListBinding.GetValue(row, field.Groups[1].Value) : null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return ListBinding.GetValue(row, c.FieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null || ListIndexOf(rowHandle) < 0 ? null : GetListSourceValue(ListIndexOf(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetRowCellValue(rowHandle, c) : ListBinding.GetValue(GetRow(rowHandle), fieldName); }
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) { var c = Columns.ColumnByFieldName(fieldName); return c != null ? GetListSourceValue(listSourceRowIndex, c) : listSourceRowIndex >= 0 && listSourceRowIndex < _rows.Count ? ListBinding.GetValue(_rows[listSourceRowIndex], fieldName) : null; }
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListSourceValue(listSourceRowIndex, column);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => ListIndexOf(rowHandle) < 0 || column == null ? "" : GetDisplayTextCore(ListIndexOf(rowHandle), column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        internal string GetDisplayTextCore(int listIndex, GridColumn c, object value)
        {
            string text;
            var edit = c.ColumnEdit;
            if (edit is RepositoryItemCheckEdit) text = value is bool b ? (b ? "✔" : "") : Convert.ToString(value);
            else if (edit != null && !(edit.GetType() == typeof(RepositoryItemTextEdit)) && !(edit is RepositoryItemMemoEdit)) text = edit.GetDisplayText(c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat : edit.DisplayFormat, value);
            else text = c.DisplayFormat.GetDisplayText(value);
            if (value is bool bb && edit == null) text = bb ? "✔" : "";
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(GetRowHandle(listIndex), c, value, text, listIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            int li = ListIndexOf(rowHandle);
            var row = _rows[li];
            if (column.UnboundType != UnboundColumnType.Bound || (_props.Find(column.FieldName ?? "", false) == null && !(column.FieldName ?? "").Contains(".")))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, row, value, false));
            else ListBinding.SetValue(row, column.FieldName, value);
            FocusedRowModified = true;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName), value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetColumnError(GridColumn column, string text) { if (column != null) _columnErrors[(FocusedRowHandle, column)] = text; Grid?.Invalidate(true); }
        /// <summary>
        /// The error type is dropped here and the error stored as in the overload above. DevExpress
        /// uses the type to choose the icon drawn in the cell.
        /// </summary>
        public void SetColumnError(GridColumn column, string text, DevExpress.XtraEditors.DXErrorProvider.ErrorType type) => SetColumnError(column, text);
        public string GetColumnError(GridColumn column) => column != null && _columnErrors.TryGetValue((FocusedRowHandle, column), out var t) ? t : "";
        /// <summary>The error text of a row's cell (the grid draws it as a mark in the cell, the text as its tip).</summary>
        internal string GetCellError(int rowHandle, GridColumn column) => _columnErrors.TryGetValue((rowHandle, column), out var t) ? t ?? "" : "";
        public void ClearColumnErrors() { _columnErrors.Clear(); Grid?.Invalidate(true); }
        public bool HasColumnErrors => _columnErrors.Values.Any(v => !string.IsNullOrEmpty(v));
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < _handles.Count; h++) { var v = GetRowCellValue(h, column); if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return h; }
            return InvalidRowHandle;
        }
        public int LocateByValue(string fieldName, object value) => LocateByValue(0, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName, OwnerView = this }, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value, params OperationCompleted[] completed) => LocateByValue(startRowHandle, column, value);
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text) { for (int h = Math.Max(0, startRowHandle); h < _handles.Count; h++) if (GetRowCellDisplayText(h, column) == text) return h; return InvalidRowHandle; }
        public int FindRow(object row) => GetRowHandleOfRow(row);
        public delegate void OperationCompleted(object result);

        // ---- focus ----
        public virtual int FocusedRowHandle { get => _focused; set => SetFocusedRow(value, false); }
        internal void SetFocusedRow(int handle, bool force)
        {
            // the invalid handle (or another negative one but the new-item row's) given to a view with rows leaves the focus where it is, as in the grid
            if (!force && handle < 0 && handle != GridControl.NewItemRowHandle && _handles.Count > 0) return;
            if (handle == GridControl.NewItemRowHandle ? !NewItemRowShown : !IsDataRowHandle(handle)) handle = _handles.Count > 0 && handle != InvalidRowHandle && handle >= 0 ? _handles.Count - 1 : (_handles.Count > 0 && handle >= 0 ? 0 : InvalidRowHandle);
            if (handle == _focused && !force) return;
            var prev = _focused;
            if (prev != handle && BeforeLeaveRow != null && IsValidRowHandle(prev)) { var a = new RowAllowEventArgs(prev, true); BeforeLeaveRow(this, a); if (!a.Allow) return; }
            // leaving an edited row ends its edit (ValidateRow, then RowUpdated); a refused row keeps the focus
            if (prev != handle && !force)
            {
                if (!ValidateRowCore(prev)) { Grid?.FocusDgvRow(this, _focused); return; }
                prev = _focused;
                if (handle == GridControl.NewItemRowHandle ? !NewItemRowShown : !IsDataRowHandle(handle)) handle = prev;
                if (handle == prev) return;
            }
            _focused = handle;
            Grid?.FocusDgvRow(this, handle);
            var announce = prev != handle || (_newSourceFocus && handle != InvalidRowHandle);
            _newSourceFocus = false;
            if (announce)
            {
                FocusedRowModified = false;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
            }
        }
        /// <summary>
        /// The DataGridView moved to a row. Leaving an edited row (its validation, a new row's commit) runs once the grid has
        /// finished the move: it may change the grid's rows, or move it back to the refused row.
        /// </summary>
        internal void OnDgvRowFocused(int rowIndex)
        {
            var handle = HandleOfDgvIndex(rowIndex);
            if (handle == _focused) return;
            if ((FocusedRowModified || _newRow != null) && Grid != null && Grid.IsHandleCreated) Grid.BeginInvoke((Action)(() => SetFocusedRow(handle, false)));
            else SetFocusedRow(handle, false);
        }
        public GridColumn FocusedColumn
        {
            get => _focusedColumn;
            set { if (_focusedColumn == value) return; var prev = _focusedColumn; _focusedColumn = value; Grid?.FocusDgvColumn(this, value); FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value)); }
        }
        internal void OnDgvColumnFocused(GridColumn c) { if (c != _focusedColumn) { var prev = _focusedColumn; _focusedColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c)); } }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = _handles.Count - 1;
        public void MoveNext() { if (_focused + 1 < _handles.Count) FocusedRowHandle = _focused + 1; }
        public void MovePrev() { if (_focused > 0) FocusedRowHandle = _focused - 1; }
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(_handles.Count - 1, _focused + delta));
        public void MakeRowVisible(int rowHandle) { if (Grid != null && IsDataRowHandle(rowHandle) && !Grid.Dgv.Rows[rowHandle].Displayed) try { Grid.Dgv.FirstDisplayedScrollingRowIndex = rowHandle; } catch (InvalidOperationException) { } }
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        public void FocusInvalidRow() => SetFocusedRow(InvalidRowHandle, true);

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (Grid != null && Grid.MainView == this) return Grid.Dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Union(Grid.Dgv.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Where(IsDataRowHandle).Distinct().OrderBy(i => i).ToArray();
            return _selected.OrderBy(i => i).ToArray();
        }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public void SelectRow(int rowHandle) { if (!IsDataRowHandle(rowHandle)) return; _selected.Add(rowHandle); Grid?.SelectDgvRow(this, rowHandle, true); RaiseSelection(CollectionChangeAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (!IsDataRowHandle(rowHandle)) return; _selected.Remove(rowHandle); Grid?.SelectDgvRow(this, rowHandle, false); RaiseSelection(CollectionChangeAction.Remove, rowHandle); }
        public void SelectRange(int start, int end) { for (int h = Math.Min(start, end); h <= Math.Max(start, end); h++) { _selected.Add(h); Grid?.SelectDgvRow(this, h, true); } RaiseSelection(CollectionChangeAction.Refresh, InvalidRowHandle); }
        public void SelectRows(int start, int end) => SelectRange(start, end);
        public virtual void SelectAll() { for (int h = 0; h < _handles.Count; h++) { _selected.Add(h); } Grid?.Dgv.SelectAll(); RaiseSelection(CollectionChangeAction.Refresh, InvalidRowHandle); }
        public void ClearSelection() { _selected.Clear(); Grid?.Dgv.ClearSelection(); RaiseSelection(CollectionChangeAction.Refresh, InvalidRowHandle); }
        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }
        internal bool SuppressSelectionEvents;
        internal void RaiseSelection(CollectionChangeAction action, int row) { if (!SuppressSelectionEvents) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, row)); }
        internal bool RaiseSelectionChanging(CollectionChangeAction action, int row) { if (SelectionChanging == null) return true; var e = new SelectionChangingEventArgs(action, row); SelectionChanging(this, e); return !e.Cancel; }

        // ---- editing ----
        internal bool CanEdit(GridColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        internal bool RaiseShowingEditor() { if (ShowingEditor == null) return true; var e = new CancelEventArgs(); ShowingEditor(this, e); if (!e.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); return !e.Cancel; }
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
        internal bool RaiseValidatingEditor(ref object value, out string error)
        {
            error = null;
            if (ValidatingEditor == null) return true;
            var e = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            value = e.Value;
            if (!e.Valid) { error = e.ErrorText; var ie = new InvalidValueExceptionEventArgs(e.ErrorText, value); InvalidValueException?.Invoke(this, ie); if (ie.ExceptionMode == ExceptionMode.DisplayError) XtraMessageBox.Show(Grid?.FindForm(), e.ErrorText ?? "Invalid value", ie.WindowCaption ?? ""); }
            return e.Valid;
        }
        /// <summary>
        /// Runs ValidateRow for a modified row; false keeps the user on the row. A new row (in the new item row) that validates
        /// joins the rows; one that nothing was entered into is dropped.
        /// </summary>
        internal bool ValidateRowCore(int rowHandle)
        {
            bool adding = rowHandle == GridControl.NewItemRowHandle && _newRow != null;
            if (adding && !FocusedRowModified) { CancelNewRow(); return true; }
            if (!FocusedRowModified) return true;
            var e = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var ie = new InvalidRowExceptionEventArgs(e.ErrorText, rowHandle, e.Row) { ExceptionMode = ExceptionMode.DisplayError, WindowCaption = "" };
                InvalidRowException?.Invoke(this, ie);
                if (ie.ExceptionMode == ExceptionMode.DisplayError) XtraMessageBox.Show(Grid?.FindForm(), ie.ErrorText ?? "Invalid row", ie.WindowCaption);
                if (ie.ExceptionMode != ExceptionMode.Ignore && ie.ExceptionMode != ExceptionMode.NoAction) return false;
                if (ie.ExceptionMode == ExceptionMode.Ignore && adding) CancelNewRow();
                return ie.ExceptionMode == ExceptionMode.Ignore;
            }
            FocusedRowModified = false;
            if (adding && ReferenceEquals(_newRow, e.Row))
            {
                _newRow = null;
                _adding = false;
                (_rows as ICancelAddNew)?.EndNew(_rows.IndexOf(e.Row));
                _committedRow = e.Row;
                try { RefreshData(); } finally { _committedRow = null; }
            }
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, e.Row));
            return true;
        }
        public bool PostEditor() { if (Grid != null && !Grid.CloseInplaceEditor(true)) return false; if (Grid != null && Grid.Dgv.IsCurrentCellInEditMode) return Grid.Dgv.EndEdit(); return true; }
        public bool UpdateCurrentRow() { PostEditor(); return ValidateRowCore(FocusedRowHandle); }
        public bool ValidateEditor() => PostEditor();
        public void CloseEditor() => PostEditor();
        public void ShowEditor() { if (Grid != null && Grid.Dgv.CurrentCell != null) Grid.Dgv.BeginEdit(true); }
        /// <summary>
        /// The key is ignored in this stub; the editor is simply opened. DevExpress passes the key
        /// to the opened editor so that the pressed character reaches it.
        /// </summary>
        public void ShowEditorByKey(KeyEventArgs e) => ShowEditor();
        public void HideEditor() { Grid?.CloseInplaceEditor(false); Grid?.Dgv.CancelEdit(); Grid?.Dgv.EndEdit(); }
        public void CancelUpdateCurrentRow() { Grid?.Dgv.CancelEdit(); FocusedRowModified = false; CancelNewRow(); }
        public void RefreshRow(int rowHandle) { var i = DgvIndexOf(rowHandle); if (Grid != null && i >= 0 && i < Grid.Dgv.RowCount) Grid.Dgv.InvalidateRow(i); }
        public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);
        public void InvalidateRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        public void InvalidateRows() => Grid?.Dgv.Invalidate();
        public void LayoutChangedCore() => Grid?.ShowView(this);
        public override void LayoutChanged() => Grid?.ShowView(this);
        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) { CancelNewRow(); return; }
            if (!IsValidRowHandle(rowHandle)) return;
            var row = GetRow(rowHandle);
            RowDeleting?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
            if (_rows is IBindingList bl && !bl.AllowRemove) return;
            try { _rows.RemoveAt(_handles[rowHandle]); } catch (NotSupportedException) { return; }
            RefreshData();
            RowDeleted?.Invoke(this, new RowObjectEventArgs(rowHandle, row));
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }
        public void DeleteSelectedRows2() => DeleteSelectedRows();
        /// <summary>Adds a row as the user does with the navigator's Append: a new row in the new item row, ended when it is left.</summary>
        public void AddNewRow()
        {
            // a row added in code counts as entered (it is kept when left)
            if (BeginNewRow()) FocusedRowModified = true;
        }

        // ---- the new item row: a row being added (by AddNewRow, or by editing the new item row) ----
        private object _newRow, _committedRow;
        private bool _adding;
        /// <summary>Whether the grid shows the new item row after the data rows (a row is being added, or the view offers one).</summary>
        internal virtual bool NewItemRowShown => _adding;
        internal int DgvRowCount => _handles.Count + (NewItemRowShown ? 1 : 0);
        /// <summary>The DataGridView row of a row handle (-1 for none) and back.</summary>
        internal int DgvIndexOf(int rowHandle) => rowHandle == GridControl.NewItemRowHandle ? (NewItemRowShown ? _handles.Count : -1) : IsDataRowHandle(rowHandle) ? rowHandle : -1;
        internal int HandleOfDgvIndex(int index) => index == _handles.Count && NewItemRowShown ? GridControl.NewItemRowHandle : index;
        /// <summary>
        /// Starts a new row: the new item row gets the focus (the row left is ended first), the list adds the row
        /// (IBindingList.AddNew, else a new item of the list's type) and InitNewRow initialises it. False when no row can be added.
        /// </summary>
        internal bool BeginNewRow()
        {
            if (_newRow != null) return true;
            object row = null;
            var t = _rows is IBindingList bl && bl.AllowNew ? null : _rows.GetType().IsGenericType ? _rows.GetType().GetGenericArguments()[0] : null;
            if (!(_rows is IBindingList b2 && b2.AllowNew) && (t == null || t.GetConstructor(Type.EmptyTypes) == null)) return false;
            // the row left ends first; then the list adds the row, the new item row (shown while the row is added, also where the
            // view offers none) gets the focus with it, and InitNewRow initialises it
            if (_focused != GridControl.NewItemRowHandle && !ValidateRowCore(_focused)) { Grid?.FocusDgvRow(this, _focused); return false; }
            BeginUpdate();
            try
            {
                if (t == null) row = ((IBindingList)_rows).AddNew();
                else { row = Activator.CreateInstance(t); _rows.Add(row); }
            }
            catch (NotSupportedException) { }
            finally { _newRow = row; _adding = row != null; CancelUpdate(); }
            RefreshData();
            if (row == null) return false;
            SetFocusedRow(GridControl.NewItemRowHandle, false);
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(GridControl.NewItemRowHandle));
            RefreshRow(GridControl.NewItemRowHandle);
            return true;
        }
        /// <summary>Drops the row being added from the list.</summary>
        private void CancelNewRow()
        {
            var row = _newRow;
            if (row == null) return;
            _newRow = null;
            _adding = false;
            FocusedRowModified = false;
            BeginUpdate();
            try { (_rows as ICancelAddNew)?.CancelNew(_rows.IndexOf(row)); if (_rows.Contains(row)) _rows.Remove(row); }
            catch (NotSupportedException) { }
            finally { CancelUpdate(); }
            RefreshData();
        }
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var item = column?.ColumnEdit;
            if (CustomRowCellEdit != null) { var e = new CustomRowCellEditEventArgs(rowHandle, column, item); CustomRowCellEdit(this, e); item = e.RepositoryItem; }
            return item;
        }

        public void BestFitColumns() => Grid?.Dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        public void BestFitColumns(bool visibleRows) => BestFitColumns();
        /// <summary>
        /// BestFitMaxRowCount is stored but never read here, and the bool overload above ignores
        /// its argument. In DevExpress the count limits how many rows best fit measures.
        /// </summary>
        public int BestFitMaxRowCount { get; set; } = -1;
        internal void BestFitColumn(GridColumn c) { var col = Grid?.DgvColumnOf(c); if (col != null) Grid.Dgv.AutoResizeColumn(col.Index, DataGridViewAutoSizeColumnMode.DisplayedCells); }
        internal void RaiseColumnPositionChanged(GridColumn c) => ColumnPositionChanged?.Invoke(c, new ColumnEventArgs(c));
        internal void RaiseColumnWidthChanged(GridColumn c) => ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(c));
        internal void RaiseTopRowChanged() => TopRowChanged?.Invoke(this, EventArgs.Empty);

        // ---- layout persistence (visible columns, order, widths, sorting) ----
        public override void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToStream(s); }
        public override void RestoreLayoutFromXml(string path) { if (File.Exists(path)) using (var s = File.OpenRead(path)) RestoreLayoutFromStream(s); }
        /// <summary>
        /// Only each column's name, field name, visible index, width and sort are written, in a
        /// small XML format of this stub's own. DevExpress saves the whole view layout in its own
        /// schema, so layout files from the two cannot be exchanged.
        /// </summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            var doc = new System.Xml.Linq.XElement("Layout", Columns.Select(c => new System.Xml.Linq.XElement("Column",
                new System.Xml.Linq.XAttribute("Name", c.Name ?? ""), new System.Xml.Linq.XAttribute("FieldName", c.FieldName ?? ""),
                new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width),
                new System.Xml.Linq.XAttribute("SortOrder", c.SortOrder), new System.Xml.Linq.XAttribute("SortIndex", c.SortIndex))));
            doc.Save(stream);
        }
        public override void RestoreLayoutFromStream(Stream stream)
        {
            System.Xml.Linq.XElement doc;
            try { doc = System.Xml.Linq.XElement.Load(stream); } catch (System.Xml.XmlException) { return; }
            BeginUpdate();
            try
            {
                foreach (var e in doc.Elements("Column"))
                {
                    var c = Columns.ColumnByName((string)e.Attribute("Name")) ?? Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                    if (c == null) continue;
                    c.VisibleIndex = (int?)e.Attribute("VisibleIndex") ?? c.VisibleIndex;
                    c.Width = (int?)e.Attribute("Width") ?? c.Width;
                    if (Enum.TryParse((string)e.Attribute("SortOrder"), out ColumnSortOrder so)) { c.SortIndex = (int?)e.Attribute("SortIndex") ?? -1; c.SortOrder = so; }
                }
            }
            finally { EndUpdate(); }
        }

        // ---- export of the shown rows ----
        /// <summary>The shown rows' display texts, or with a culture their values written in it (an export of values).</summary>
        internal List<string[]> ExportRows(out string[] header, System.Globalization.CultureInfo values = null)
        {
            var cols = VisibleColumns.ToList();
            header = cols.Select(c => c.Caption).ToArray();
            var rows = new List<string[]>();
            for (int h = 0; h < _handles.Count; h++) rows.Add(cols.Select(c => values == null ? GetRowCellDisplayText(h, c) : Convert.ToString(GetRowCellValue(h, c), values)).ToArray());
            return rows;
        }
        public void ExportToCsv(string path) => GridExport.Csv(this, path, new DevExpress.XtraPrinting.CsvExportOptions(";", Encoding.UTF8, DevExpress.XtraPrinting.TextExportMode.Text));
        public void ExportToCsv(string path, DevExpress.XtraPrinting.CsvExportOptions options) => GridExport.Csv(this, path, options);
        public void ExportToText(string path) => GridExport.Csv(this, path, new DevExpress.XtraPrinting.CsvExportOptions("\t", Encoding.UTF8, DevExpress.XtraPrinting.TextExportMode.Text));
        public void ExportToText(string path, object options) => ExportToText(path);
        public void ExportToHtml(string path) => GridExport.Html(this, path);
        public void ExportToHtml(string path, object options) => ExportToHtml(path);
        public void ExportToRtf(string path) => GridExport.Rtf(this, path);
        public void ExportToPdf(string path) => GridExport.Pdf(this, path);
        public void ExportToPdf(string path, object options) => ExportToPdf(path);
        public void ExportToXlsx(string path) => GridExport.Xlsx(this, path);
        public void ExportToXlsx(string path, object options) => ExportToXlsx(path);
        /// <summary>
        /// Here ExportToXls writes an xlsx file and ExportToDocx below writes RTF. DevExpress
        /// writes the XLS and DOCX formats. The options arguments of these overloads are also
        /// ignored in this stub, whereas DevExpress applies them.
        /// </summary>
        public void ExportToXls(string path) => GridExport.Xlsx(this, path);
        public void ExportToXls(string path, object options) => ExportToXls(path);
        public void ExportToDocx(string path) => GridExport.Rtf(this, path);
        public void ExportToXlsx(Stream s) { var tmp = Path.GetTempFileName(); ExportToXlsx(tmp); var b = File.ReadAllBytes(tmp); s.Write(b, 0, b.Length); File.Delete(tmp); }
    }
}
