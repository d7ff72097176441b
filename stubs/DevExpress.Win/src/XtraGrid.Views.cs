// Stand-in for the vendor's DevExpress.XtraGrid views (BaseView, ColumnView, GridView and their events/options), written from the project's calls; a view shows its rows in the grid control's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, CheckedFilterPopup }
    public enum ColumnViewState { Normal, Editing }
    public partial class ColumnViewOptionsBehavior
    {
        private bool _editable = true;
        internal Action Changed;
        /// <summary>Whether cells can be edited (a change shows the view again).</summary>
        public bool Editable { get => _editable; set { if (_editable == value) return; _editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool CacheValuesOnRowUpdating { get; set; }
        public EditorShowMode EditorShowMode { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public partial class ColumnViewOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedRow { get; set; } = true; public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceHideSelection { get; set; } = true; }
    public partial class ColumnViewOptionsView { internal Action Changed; public bool ShowCaption { get; set; } public ShowFilterPanelMode ShowFilterPanelMode { get; set; } public bool ShowViewCaption { get; set; } public bool AnimationType { get; set; } }
    public partial class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowMruItems { get; set; } = true;
        public bool ClearFindOnClose { get; set; } = true;
        public FindMode FindMode { get; set; }
        public bool HighlightFindResults { get; set; } = true;
        public string FindNullPrompt { get; set; }
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
    }
    public enum FindMode { Default, Always, FindClick }
    public partial class ColumnViewOptionsFilter { public bool AllowFilterEditor { get; set; } = true; public bool AllowColumnMRUFilterList { get; set; } = true; public bool AllowMRUFilterList { get; set; } = true; public bool AllowFilterIncrementalSearch { get; set; } public bool ShowAllTableValuesInFilterPopup { get; set; } public DefaultBoolean ShowCustomFunctions { get; set; } public bool UseNewCustomFilterDialog { get; set; } }
    public partial class ColumnViewOptionsLayout { public bool StoreFormatRules { get; set; } public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout(); public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public bool StoreDataSettings { get; set; } = true; public bool StoreVisualOptions { get; set; } = true; public string LayoutVersion { get; set; } }
    public partial class OptionsColumnLayout { public bool AddNewColumns { get; set; } = true; public bool RemoveOldColumns { get; set; } = true; public bool StoreAllOptions { get; set; } public bool StoreAppearance { get; set; } public bool StoreLayout { get; set; } = true; }
    public partial class ViewPrintOptionsBase { public bool AutoWidth { get; set; } = true; public bool PrintHeader { get; set; } = true; public bool PrintDetails { get; set; } public bool PrintFooter { get; set; } = true; public bool EnableAppearanceEvenRow { get; set; } public bool ExpandAllDetails { get; set; } public bool PrintHorzLines { get; set; } = true; public bool PrintVertLines { get; set; } = true; public bool PrintGroupFooter { get; set; } = true; public bool PrintPreview { get; set; } public bool PrintSelectedRowsOnly { get; set; } public bool UsePrintStyles { get; set; } = true; public bool ShowPrintExportProgress { get; set; } = true; }
    public partial class ViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject SelectedRowUnfocused => HideSelectionRow;
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject FocusedRowGroup { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemDescriptionNormal { get; } = new AppearanceObject();
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject GroupNormal { get; } = new AppearanceObject();
        public AppearanceObject GroupHovered { get; } = new AppearanceObject();
        public AppearanceObject GroupPressed { get; } = new AppearanceObject();
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
    }

    // ---- event args ----
    public partial class FocusedRowChangedEventArgs : EventArgs { public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; } public int PrevFocusedRowHandle { get; } public int FocusedRowHandle { get; } }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public partial class FocusedRowObjectChangedEventArgs : EventArgs { public FocusedRowObjectChangedEventArgs(int handle, object row) { FocusedRowHandle = handle; Row = row; } public int FocusedRowHandle { get; } public object Row { get; } }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public partial class FocusedColumnChangedEventArgs : EventArgs { public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; } public GridColumn PrevFocusedColumn { get; } public GridColumn FocusedColumn { get; } }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText, int listSourceRowIndex) { GroupRowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public int GroupRowHandle { get; }
        /// <summary>
        /// Always false in this stub, so a handler treats every call as one for a data-row cell; in
        /// DevExpress this is true when the display text is asked for a group row.
        /// </summary>
        public bool IsForGroupRow => false;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public partial class CellValueChangedEventArgs : EventArgs { public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; } public int RowHandle { get; } public GridColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public partial class RowObjectEventArgs : EventArgs { public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; } public int RowHandle { get; } public object Row { get; } }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public partial class ValidateRowEventArgs : RowObjectEventArgs { public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row) { ErrorText = errorText; RowHandle = rowHandle; Row = row; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public int RowHandle { get; }
        public object Row { get; }
        public Exception Exception { get; set; }
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object value, string displayText) { Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = displayText; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// Draws nothing in this stub; in DevExpress this paints the cell with its default look, so
        /// a handler can add its own drawing before or after it.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public partial class ColumnEventArgs : EventArgs { public ColumnEventArgs(GridColumn column) { Column = column; } public GridColumn Column { get; } }
    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);
    public partial class RowAllowEventArgs : EventArgs { public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; } public int RowHandle { get; } public bool Allow { get; set; } }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
    public partial class CustomRowFilterEventArgs : EventArgs { public CustomRowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; } public int ListSourceRow { get; } public bool Visible { get; set; } public bool Handled { get; set; } }
    public delegate void CustomRowFilterEventHandler(object sender, CustomRowFilterEventArgs e);
    public partial class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object v1, object v2, int r1, int r2) { Column = column; Value1 = v1; Value2 = v2; ListSourceRowIndex1 = r1; ListSourceRowIndex2 = r2; }
        public GridColumn Column { get; } public object Value1 { get; } public object Value2 { get; } public int ListSourceRowIndex1 { get; } public int ListSourceRowIndex2 { get; }
        public int Result { get; set; } public bool Handled { get; set; } public ColumnSortOrder SortOrder { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    public partial class CustomRowCellEditEventArgs : EventArgs { public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; } public int RowHandle { get; } public GridColumn Column { get; } public RepositoryItem RepositoryItem { get; set; } }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public partial class ViewFocusEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class InitNewRowEventArgs : EventArgs { public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; } public int RowHandle { get; } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string text, object value) { ErrorText = text; Value = value; }
        public string ErrorText { get; set; } public object Value { get; } public Exception Exception { get; set; } public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError; public string WindowCaption { get; set; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}
