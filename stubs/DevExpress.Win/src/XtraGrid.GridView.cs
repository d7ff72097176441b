// Stand-in for the vendor's DevExpress.XtraGrid.Views.Grid (GridView, its options, hit info, menus and events) and the other view kinds, written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the grid view of the DevExpress grid control: option bags, event argument types and
    /// delegates, the GridView with its events, and its hit info, layout info, handler,
    /// registrator, localizer and menu classes. The options are plain properties with defaults.
    /// GridView raises its events only through its internal Raise methods, and CalcHitInfo goes
    /// through the grid control. Many grouping, expansion and summary members return fixed values
    /// or do nothing.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridState { Normal, Editing, Sizing, ColumnDragging, Selection, Scrolling, IncrementalSearch, FilterPanelActive }
    public enum GridMenuType { User, Column, Group, Row, Summary, AutoFilter }
    public partial class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public DefaultBoolean AllowFixedGroups { get; set; }
        public DefaultBoolean AllowGroupExpandAnimation { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowPartialRedrawOnScrolling { get; set; }
        public DefaultBoolean AllowPixelScrolling { get; set; }
        public bool SmartVertScrollBar { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; }
    }
    public partial class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowChangeColumnParent { get; set; }
        public DefaultBoolean AllowSortAnimation { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public CustomizationFormSearchBoxVisibility CustomizationFormSearchBoxVisibility { get; set; }
    }
    public enum CustomizationFormSearchBoxVisibility { Default, Visible, Hidden }
    public partial class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
        public bool EnableAppearanceFocusedCell2 { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; }
        public string CheckBoxSelectorField { get; set; }
    }
    public partial class GridOptionsView : ColumnViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowPreview { get; set; }
        private NewItemRowPosition _newItemRowPosition;
        /// <summary>Where the new item row is offered (a change shows the view again).</summary>
        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set { if (_newItemRowPosition == value) return; _newItemRowPosition = value; Changed?.Invoke(); } }
        public DefaultBoolean ColumnHeaderAutoHeight { get; set; }
        public bool ShowButtonMode { get; set; }
        public DefaultBoolean ShowErrorPanel { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public bool BestFitMaxRowCount { get; set; }
        public bool WaitAnimationOptions { get; set; }
        public bool ShowEmptyPriorityImage { get; set; }
        public bool ShowDetailTabs { get; set; }
    }
    public partial class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; public bool EnableGroupRowMenu { get; set; } public bool ShowAutoFilterRowItem { get; set; } = true; public bool ShowGroupSortSummaryItems { get; set; } = true; public bool ShowAddNewSummaryItem { get; set; } public bool ShowDateTimeGroupIntervalItems { get; set; } = true; public bool ShowSplitItem { get; set; } = true; public bool ShowConditionalFormattingItem { get; set; } }
    public partial class GridOptionsNavigation { public bool AutoFocusNewRow { get; set; } public bool AutoMoveRowFocus { get; set; } = true; public bool EnterMoveNextColumn { get; set; } public bool UseTabKey { get; set; } = true; public bool UseOfficePageNavigation { get; set; } = true; }
    public partial class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; public bool ShowDetailTabs { get; set; } = true; public bool AllowExpandEmptyDetails { get; set; } public bool SmartDetailExpand { get; set; } = true; public DefaultBoolean ShowEmbeddedDetailIndent { get; set; } public bool AllowOnlyOneMasterRowExpanded { get; set; } }
    public partial class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } public int FormCaptionFormat { get; set; } public DefaultBoolean ShowOnDoubleClick { get; set; } public DefaultBoolean ShowOnEnterKey { get; set; } public DefaultBoolean ShowOnF2Key { get; set; } public int EditFormColumnCount { get; set; } = 3; public DevExpress.XtraGrid.Views.Grid.EditFormModeBehavior ActionOnModifiedRowChange { get; set; } }
    public enum EditFormModeBehavior { Default, Cancel, Save, Ask }
    public partial class GridOptionsHint { public bool ShowCellHints { get; set; } = true; public bool ShowColumnHeaderHints { get; set; } = true; public bool ShowFooterHints { get; set; } = true; }
    public partial class GridOptionsClipboard { public DefaultBoolean CopyColumnHeaders { get; set; } public DefaultBoolean AllowCopy { get; set; } }
    public partial class GridOptionsImageLoad { public bool AsyncLoad { get; set; } public bool AnimationType { get; set; } }
    public partial class GridOptionsScrollAnnotations { public DefaultBoolean ShowFocusedRow { get; set; } public DefaultBoolean ShowSelectedRows { get; set; } public DefaultBoolean ShowErrors { get; set; } }
    public partial class GridViewOptionsFind : ColumnViewOptionsFind { }
    public partial class GridViewAppearances : ViewAppearances { }

    // ---- event args ----
    public partial class RowClickEventArgs : DXMouseEventArgs { public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; } public int RowHandle { get; } public Point Location => new Point(X, Y); public GridHitInfo HitInfo { get; set; } }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
    public partial class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object value) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = value; }
        public int RowHandle { get; } public GridColumn Column { get; } public object CellValue { get; } public Point Location => new Point(X, Y);
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public partial class RowStyleEventArgs : EventArgs { public RowStyleEventArgs(int rowHandle, AppearanceObject a) { RowHandle = rowHandle; Appearance = a; } public int RowHandle { get; } public AppearanceObject Appearance { get; } public bool HighPriority { get; set; } public GridRowCellState State { get; set; } }
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Dirty = 16, Even = 32, Odd = 64 }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public partial class RowCellStyleEventArgs : EventArgs { public RowCellStyleEventArgs(int rowHandle, GridColumn column, object value, AppearanceObject a) { RowHandle = rowHandle; Column = column; CellValue = value; Appearance = a; } public int RowHandle { get; } public GridColumn Column { get; } public object CellValue { get; } public AppearanceObject Appearance { get; } public GridRowCellState State { get; set; } }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public partial class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, int rowHandle, IndicatorObjectInfoArgs info) { Cache = cache; RowHandle = rowHandle; Info = info; }
        public GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public int RowHandle { get; } public IndicatorObjectInfoArgs Info { get; } public bool Handled { get; set; } public AppearanceObject Appearance => Info.Appearance; public Rectangle Bounds => Info.Bounds;
        /// <summary>
        /// DefaultDraw does nothing in this stub, whereas DevExpress paints the indicator's default
        /// look when a handler calls it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public partial class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, GridColumn column, HeaderObjectInfoArgs info) { Cache = cache; Column = column; Info = info; }
        public GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public GridColumn Column { get; } public HeaderObjectInfoArgs Info { get; } public bool Handled { get; set; } public Rectangle Bounds => Info.Bounds; public AppearanceObject Appearance => Info.Appearance; public ObjectPainter Painter { get; } = new HeaderObjectPainter();
        /// <summary>
        /// DefaultDraw does nothing in this stub, whereas DevExpress paints the column header's
        /// default look when a handler calls it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, GridViewMenu menu, GridHitInfo hitInfo) { MenuType = type; Menu = menu; HitInfo = hitInfo; Point = hitInfo?.HitPoint ?? Point.Empty; }
        public GridMenuType MenuType { get; } public GridViewMenu Menu { get; set; } public GridHitInfo HitInfo { get; } public bool Allow { get; set; } = true; public Point Point { get; } public bool ShowCustomMenu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public partial class CalcRowHeightEventArgs : EventArgs { public CalcRowHeightEventArgs(int rowHandle, int height) { RowHandle = rowHandle; RowHeight = height; } public int RowHandle { get; } public int RowHeight { get; set; } }
    public delegate void CalcRowHeightEventHandler(object sender, CalcRowHeightEventArgs e);
    public partial class FilterPopupListBoxEventArgs : EventArgs { }

    /// <summary>A table view: columns and rows in the grid control's DataGridView.</summary>
    public partial class GridView : ColumnView
    {
        private int _rowHeight = -1;
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        public DevExpress.XtraGrid.Views.Base.ViewInfo.ColumnViewInfo GetViewInfo() => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo(this);
        protected override ColumnViewOptionsBehavior Behavior { get; } = new GridOptionsBehavior();
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)Behavior;
        protected override ColumnViewOptionsView ViewOptions { get; } = new GridOptionsView();
        public new GridOptionsView OptionsView => (GridOptionsView)ViewOptions;
        protected override ColumnViewOptionsSelection SelectionOptions { get; } = new GridOptionsSelection();
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)SelectionOptions;
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsHint OptionsHint { get; } = new GridOptionsHint();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsImageLoad OptionsImageLoad { get; } = new GridOptionsImageLoad();
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; } = new GridOptionsScrollAnnotations();
        public new GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int RowHeight { get => _rowHeight; set { _rowHeight = value; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int HorzScrollStep { get; set; }
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int PreviewLineCount { get; set; } = -1;
        public string PreviewFieldName { get; set; }
        public string GroupFormat { get; set; }
        /// <summary>
        /// This is a plain stored value here and is not tied to the columns' GroupIndex, unlike
        /// DevExpress, where GroupCount gives the number of grouped columns.
        /// </summary>
        public int GroupCount { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        protected override ColumnViewOptionsFind FindOptions { get; } = new GridViewOptionsFind();
        public new GridViewOptionsFind OptionsFind => (GridViewOptionsFind)FindOptions;
        public string NewItemRowText { get; set; }
        /// <summary>An editable view with a NewItemRowPosition shows the new item row (after the data rows here, whichever the position).</summary>
        internal override bool NewItemRowShown => base.NewItemRowShown || OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        /// <summary>
        /// This is always Normal here, while DevExpress reports the view's current state, such as
        /// Editing or ColumnDragging.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridState GridState => GridState.Normal;
        public new GridState State => GridState.Normal;
        /// <summary>
        /// This is always false here, while DevExpress reports whether the Customization Form is
        /// open.
        /// </summary>
        public bool IsCustomizationFormVisible => false;
        public object GridPainter => null;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CalcRowHeightEventHandler CalcRowHeight;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowGetChildList;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler GroupRowExpanded;
        public event EventHandler GroupRowCollapsed;
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal bool HasCustomDrawHeader => CustomDrawColumnHeader != null;
        internal bool HasRowIndicator => CustomDrawRowIndicator != null;
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal bool HasRowStyles => RowStyle != null || RowCellStyle != null;
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) => CustomDrawColumnHeader?.Invoke(this, e);
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal bool RaisePopupMenuShowing(PopupMenuShowingEventArgs e) { PopupMenuShowing?.Invoke(this, e); return PopupMenuShowing != null; }
        /// <summary>What lies under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point p) => GridControl?.HitTest(this, p) ?? new GridHitInfo { HitPoint = p };
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// ExpandAllGroups does nothing here, unlike DevExpress, which expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        /// <summary>
        /// This only raises ShowCustomizationForm here and opens no form, whereas DevExpress shows
        /// the Customization Form.
        /// </summary>
        public void ShowCustomization() => ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        public void DestroyCustomization() => HideCustomizationForm?.Invoke(this, EventArgs.Empty);
        public void HideCustomization() => HideCustomizationForm?.Invoke(this, EventArgs.Empty);
        public void UpdateGroupSummary() { }
        public void UpdateTotalSummary() { }
        /// <summary>
        /// This opens nothing here, unlike DevExpress, which shows the filter editor dialog for the
        /// view.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { }
        /// <summary>
        /// This writes each selected row's exported values joined by tabs, one row per line, and
        /// never a header line whatever OptionsClipboard.CopyColumnHeaders says, unlike DevExpress,
        /// which honours that option.
        /// </summary>
        public void CopyToClipboard() { var rows = ExportRows(out var header); Clipboard.SetText(string.Join(Environment.NewLine, GetSelectedRows().Select(h => string.Join("\t", rows[h])))); }
        public IList<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        /// <summary>
        /// This is always 0 here, while DevExpress gives the row's nesting depth under its group
        /// rows.
        /// </summary>
        public int GetRowLevel(int rowHandle) => 0;
        /// <summary>
        /// This returns its argument unchanged here, whereas DevExpress maps a group row handle to
        /// a data row handle inside that group.
        /// </summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => groupRowHandle;
        /// <summary>
        /// This is always null here, while DevExpress returns the value the group row was grouped
        /// by.
        /// </summary>
        public object GetGroupRowValue(int rowHandle) => null;
        public object GetGroupRowValue(int rowHandle, GridColumn column) => null;
        /// <summary>Summary values of a group row (no grouping here: the view's group summaries over all rows).</summary>
        public System.Collections.Hashtable GetGroupSummaryValues(int rowHandle)
        {
            var h = new System.Collections.Hashtable();
            foreach (var item in GroupSummary)
            {
                var c = Columns.ColumnByFieldName(item.FieldName);
                var vals = Enumerable.Range(0, RowCount).Select(r => c == null ? null : GetRowCellValue(r, c)).Where(v => v != null && v != DBNull.Value).ToList();
                object res = null;
                try
                {
                    switch (item.SummaryType)
                    {
                        case DevExpress.Data.SummaryItemType.Count: res = vals.Count; break;
                        case DevExpress.Data.SummaryItemType.Sum: res = vals.Sum(v => Convert.ToDecimal(v)); break;
                        case DevExpress.Data.SummaryItemType.Average: res = vals.Count == 0 ? 0m : vals.Average(v => Convert.ToDecimal(v)); break;
                        case DevExpress.Data.SummaryItemType.Min: res = vals.Count == 0 ? null : vals.Min(); break;
                        case DevExpress.Data.SummaryItemType.Max: res = vals.Count == 0 ? null : vals.Max(); break;
                    }
                }
                catch (FormatException) { } catch (InvalidCastException) { }
                h[item] = res;
            }
            return h;
        }
        public object GetFocusedValue() => FocusedValue;
        public bool CloseEditForm() { CloseEditor(); return true; }
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int index) => ColumnView.InvalidRowHandle;
        public int GetParentRowHandle(int rowHandle) => ColumnView.InvalidRowHandle;
        /// <summary>
        /// This is always false here, while DevExpress reports whether a group or master row is
        /// expanded.
        /// </summary>
        public bool GetRowExpanded(int rowHandle) => false;
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void SetRowExpanded(int rowHandle, bool expanded, bool recursive) { }
        /// <summary>
        /// This gives 22 pixels unless RowHeight is positive, whereas DevExpress derives the
        /// default row height from the appearance's font when RowHeight is -1.
        /// </summary>
        public int GetRowHeight(int rowHandle) => _rowHeight > 0 ? _rowHeight : 22;
        internal int RaiseCalcRowHeight(int handle, int h) { if (CalcRowHeight == null) return h; var e = new CalcRowHeightEventArgs(handle, h); CalcRowHeight(this, e); return e.RowHeight; }
        protected override string ViewName => "GridView";
    }
    public enum ScrollVisibility { Never, Always, Auto }
    public partial class CustomMasterRowEventArgs : EventArgs { public int RowHandle { get; set; } public int RelationIndex { get; set; } public System.Collections.IList ChildList { get; set; } }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    using DevExpress.XtraGrid.Views.Grid;
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnEdge, ColumnButton, ColumnPanel, GroupPanel, GroupPanelColumn, EmptyRow, Footer, RowFooter, RowGroupButton, RowPreview, FilterPanel, ViewCaption, VScrollBar, HScrollBar, RowDetail, RowEdge, CustomizationForm, MasterTabPageHeader, FixedLeftDiv, FixedRightDiv }
    /// <summary>What lies under a point of a grid view.</summary>
    public partial class GridHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = DevExpress.XtraGrid.Views.Base.ColumnView.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        /// <summary>
        /// This is always false here, while DevExpress sets it when the point lies over a group
        /// row.
        /// </summary>
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnEdge;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel || HitTest == GridHitTest.ColumnEdge;
        public bool InGroupPanel => HitTest == GridHitTest.GroupPanel;
        public bool InFilterPanel => HitTest == GridHitTest.FilterPanel;
        public bool InFooter => HitTest == GridHitTest.Footer;
        public bool InGroupColumn => false;
        public bool InRowIndicator => HitTest == GridHitTest.RowIndicator;
        public bool IsValid => HitTest != GridHitTest.None;
        public GridView View { get; set; }
    }
    public partial class GridRowInfo : ObjectInfoArgs { public int RowHandle { get; set; } }
    public partial class GridDataRowInfo : GridRowInfo { }
    public partial class GridCellInfo { public int RowHandle { get; set; } public GridColumn Column { get; set; } public Rectangle Bounds { get; set; } public object CellValue { get; set; } }
    public partial class GridColumnsInfo : List<GridColumnInfoArgs> { }
    public partial class GridColumnInfoArgs : HeaderObjectInfoArgs { public GridColumn Column { get; set; } }
    /// <summary>Layout numbers of a grid view.</summary>
    public partial class GridViewInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.ColumnViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
        public new GridView View => (GridView)base.View;
        public virtual int MinRowHeight => 18;
        public GridColumnsInfo ColumnsInfo { get; } = new GridColumnsInfo();
        protected virtual int CalcRowAutoHeight(Graphics graphics, GridColumnsInfo columns, int rowHandle, int min, bool useCache, int level) => Math.Max(min, MinRowHeight);
        protected virtual int CalcMinIndicatorWidth() => 20;
        public int IndicatorWidth => CalcMinIndicatorWidth();
        public GridViewPainter Painter { get; } = new GridViewPainter();
        public GridHitInfo CalcHitInfo(Point p) => View.CalcHitInfo(p);
        public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column) => new GridCellInfo { RowHandle = rowHandle, Column = column, CellValue = View.GetRowCellValue(rowHandle, column) };
        public GridCellInfo GetGridCellInfo(GridHitInfo hit) => GetGridCellInfo(hit.RowHandle, hit.Column);
        public GridRowInfo GetGridRowInfo(int rowHandle) => new GridRowInfo { RowHandle = rowHandle };
    }
    public partial class GridViewPainter { public GridElementsPainter ElementsPainter { get; } = new GridElementsPainter(); }
    public partial class GridElementsPainter { public IndicatorObjectPainter Indicator { get; } = new IndicatorObjectPainter(); public ImageCollection GetIndicatorImages(object indicator) => null; public HeaderObjectPainter Column { get; } = new HeaderObjectPainter(); }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public static partial class GridPainter { public static GridIndicatorInfo Indicator { get; } = new GridIndicatorInfo(); }
    public partial class GridIndicatorInfo { public Size ImageSize { get; } = new Size(8, 16); }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    using DevExpress.XtraGrid.Views.Grid;
    /// <summary>Keyboard and mouse handler of a grid view; the grid control sends key presses here.</summary>
    public partial class GridHandler : DevExpress.XtraGrid.Views.Base.Handler.ColumnViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
        public new GridView View => (GridView)base.View;
    }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    using DevExpress.XtraGrid.Views.Base;
    public partial class BaseViewHandler
    {
        public BaseViewHandler(BaseView view) { View = view; }
        public BaseView View { get; }
        protected internal virtual void OnKeyDown(KeyEventArgs e) { }
        protected internal virtual void OnKeyUp(KeyEventArgs e) { }
        protected internal virtual bool OnMouseDown(MouseEventArgs e) => false;
        internal void KeyDown(KeyEventArgs e) => OnKeyDown(e);
    }
    public partial class ColumnViewHandler : BaseViewHandler { public ColumnViewHandler(ColumnView view) : base(view) { } public new ColumnView View => (ColumnView)base.View; }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    using DevExpress.XtraGrid.Views.Base;
    public partial class BaseHitInfo { public Point HitPoint { get; set; } }
    public partial class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
        public Rectangle Bounds { get; set; }
        public GraphicsInfo GInfo { get; } = new GraphicsInfo();
        public ViewAppearances PaintAppearance => (View as ColumnView)?.Appearance;
        public bool IsReady => true;
    }
    public partial class ColumnViewInfo : BaseViewInfo { public ColumnViewInfo(ColumnView view) : base(view) { } public new ColumnView View => (ColumnView)base.View; }
    /// <summary>Graphics borrowed for measuring.</summary>
    public partial class GraphicsInfo
    {
        private Bitmap _bmp; private Graphics _g;
        public Graphics AddGraphics(Graphics g) { if (g != null) return g; _bmp = new Bitmap(1, 1); _g = Graphics.FromImage(_bmp); return _g; }
        public void ReleaseGraphics() { _g?.Dispose(); _bmp?.Dispose(); _g = null; _bmp = null; }
        public Graphics Graphics => _g;
        public GraphicsCache Cache => _g == null ? null : new GraphicsCache(_g);
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Base.Handler;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    /// <summary>Binds a view name to the classes that make the view.</summary>
    public partial class BaseInfoRegistrator
    {
        public virtual string ViewName => "BaseView";
        public virtual BaseView CreateView(GridControl grid) => null;
        public virtual BaseViewInfo CreateViewInfo(BaseView view) => new BaseViewInfo(view);
        public virtual BaseViewHandler CreateHandler(BaseView view) => new BaseViewHandler(view);
        public virtual bool IsInternalView => false;
    }
    public partial class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
        public override BaseViewInfo CreateViewInfo(BaseView view) => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo((GridView)view);
        public override BaseViewHandler CreateHandler(BaseView view) => new DevExpress.XtraGrid.Views.Grid.Handler.GridHandler((GridView)view);
    }
    public partial class InfoCollection : List<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string name] => this.FirstOrDefault(r => r.ViewName == name);
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { FindControlFindButton, FindControlClearButton, FindNullPrompt, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting, MenuColumnGroup, MenuColumnUnGroup, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuColumnFilterEditor, MenuColumnFindFilterShow, MenuColumnFindFilterHide, MenuColumnAutoFilterRowShow, MenuColumnAutoFilterRowHide, MenuGroupPanelShow, MenuGroupPanelHide, MenuGroupPanelFullExpand, MenuGroupPanelFullCollapse, MenuGroupPanelClearGrouping, MenuColumnRemoveColumn, MenuColumnShowColumn, GridGroupPanelText, GridNewRowText, GridOutlookIntervals, FilterPanelCustomizeButton, CustomizationCaption, CustomizationColumns, CustomizationBands, PopupFilterAll, PopupFilterBlanks, PopupFilterNonBlanks, PopupFilterCustom, MenuFooterSum, MenuFooterMin, MenuFooterMax, MenuFooterCount, MenuFooterAverage, MenuFooterNone, MenuColumnClearFilter, MenuColumnFilter, CheckboxSelectorColumnCaption, ColumnViewExceptionMessage, WindowErrorCaption, EditFormUpdateButton, EditFormCancelButton, MenuColumnGroupBox, MenuColumnBandCustomization, MenuFooterCustom, MenuFooterAddSummaryItem, MenuFooterClearSummaryItems, MenuColumnResetGroupSummarySort, MenuColumnSortGroupBySummaryMenu, MenuColumnGroupSummarySortFormat, MenuColumnClearAllSorting, MenuColumnExpressionEditor, MenuColumnConditionalFormatting, MenuColumnAutoFilterRowShowHide, MenuColumnFilterMode, MenuColumnFilterModeValue, MenuColumnFilterModeDisplayText, MenuFilterCriteriaEditor, ConfirmDeleteMessage }
    /// <summary>Texts of the grid; a subclass may return other texts.</summary>
    public partial class GridLocalizer
    {
        private static GridLocalizer _active = new GridLocalizer();
        public static GridLocalizer Active { get => _active; set => _active = value ?? new GridLocalizer(); }
        public virtual string Language => "English";
        /// <summary>
        /// This returns the identifier's name split at each lower-to-upper letter boundary, so
        /// MenuColumnSortAscending gives "Menu Column Sort Ascending", unlike DevExpress, which
        /// returns its own English captions.
        /// </summary>
        public virtual string GetLocalizedString(GridStringId id) => System.Text.RegularExpressions.Regex.Replace(id.ToString(), "([a-z])([A-Z])", "$1 $2");
        public static GridLocalizer CreateDefaultLocalizer() => new GridLocalizer();
    }
}

namespace DevExpress.XtraGrid.Menu
{
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    /// <summary>Context menu of a grid view (a DXPopupMenu shown as a ContextMenuStrip).</summary>
    public partial class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
        public GridHitInfo HitInfo { get; private set; }
        public virtual void Init(GridHitInfo hitInfo) { HitInfo = hitInfo; }
        public void Show(Point p) { if (View?.GridControl != null) ToContextMenuStrip().Show(View.GridControl, p); }
    }
    public partial class GridViewColumnMenu : GridViewMenu { public GridViewColumnMenu(GridView view) : base(view) { } public GridColumn Column => HitInfo?.Column; }

}
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class RowObjectCustomDrawEventArgs : EventArgs { public RowObjectCustomDrawEventArgs(GraphicsCache cache, int rowHandle, ObjectInfoArgs info) { Cache = cache; RowHandle = rowHandle; Info = info; } public GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public int RowHandle { get; } public ObjectInfoArgs Info { get; } public bool Handled { get; set; } public Rectangle Bounds => Info.Bounds; public AppearanceObject Appearance { get; } = new AppearanceObject(); public void DefaultDraw() { } }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}
