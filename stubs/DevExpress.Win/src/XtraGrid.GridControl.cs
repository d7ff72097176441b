// Stand-in for the vendor's DevExpress.XtraGrid.GridControl, written from the project's calls: shows its main view's rows in a DataGridView (virtual mode) and routes the grid's events to the view.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraEditors
{
    public partial class NavigatorButton : NavigatorButtonBase { public NavigatorButton() { } internal NavigatorButton(NavigatorButtonType t) { ButtonType = t; } public NavigatorButtonType ButtonType { get; } public string Tag { get; set; } }
    public partial class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public List<NavigatorButton> CustomButtons { get; } = new List<NavigatorButton>();
    }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
    public partial class NavigatorButtonClickEventArgs : EventArgs { public NavigatorButtonClickEventArgs(NavigatorButton b, NavigatorButtonType t) { Button = b; ButtonType = t; } public NavigatorButton Button { get; } public NavigatorButtonType ButtonType { get; } public bool Handled { get; set; } }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);
    /// <summary>Settings of the grid's record navigator.</summary>
    public partial class ControlNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public AnchorStyles Anchor { get; set; }
        public bool AutoSize { get; set; }
        public Image BackgroundImage { get; set; }
        public ImageLayout BackgroundImageLayout { get; set; }
        public ImeMode ImeMode { get; set; }
        public Padding Margin { get; set; }
        public Size MaximumSize { get; set; }
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public string TextStringFormat { get; set; }
        public bool ShowToolTips { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        internal bool RaiseButtonClick(NavigatorButton b, NavigatorButtonType t) { var e = new NavigatorButtonClickEventArgs(b, t); ButtonClick?.Invoke(this, e); return e.Handled; }
    }
}

namespace DevExpress.XtraGrid
{
    public partial class GridLevelNode { public string RelationName { get; set; } public BaseView LevelTemplate { get; set; } public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>(); }
    public partial class ViewRepositoryCollection : List<BaseView> { }

    /// <summary>Grid: binds DataSource to its MainView and shows it in a DataGridView.</summary>
    public partial class GridControl : UserControl, ISearchControlClient
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
        private BaseView _mainView;
        private object _dataSource;
        private bool _filling;
        private readonly InfoCollection _views = new InfoCollection();
        internal readonly DataGridView Dgv;
        public GridControl()
        {
            // DevExpress's grid paints its views itself; this stub hands the rows to a WinForms
            // DataGridView in virtual mode, so that control's own rules for selection, edit mode
            // and focus decide how clicks and keys behave.
            Dgv = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.None, ReadOnly = true, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            Controls.Add(Dgv);
            RegisterAvailableViewsCore(_views);
            WireGrid();
            foreach (var b in NavigatorButtonsInOrder) b.Changed = ShowNavigator;
        }
        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) { collection.Add(new GridInfoRegistrator()); }
        public InfoCollection AvailableViews => _views;
        protected virtual BaseView CreateDefaultView() => CreateView("GridView");
        /// <summary>Creates a view by its registered name.</summary>
        public BaseView CreateView(string name) => _views[name]?.CreateView(this) ?? new GridView(this);
        public BaseView DefaultView => MainView;
        /// <summary>
        /// The setter ignores its value and the getter is always the main view; DevExpress tracks
        /// which of its views, main or detail, has focus.
        /// </summary>
        public BaseView FocusedView { get => MainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        /// <summary>
        /// Kept only as settings: ShowView draws nothing but the main view, so no detail view is
        /// shown from these levels, unlike a DevExpress master-detail grid.
        /// </summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        private bool _useNavigator;
        public bool UseEmbeddedNavigator { get => _useNavigator; set { _useNavigator = value; ShowNavigator(); } }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public ToolTipController ToolTipController { get; set; }
        public bool UseDisabledStatePainter { get; set; } = true;
        /// <summary>
        /// Always false here; DevExpress returns true when its printing library can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => false;
        public string DataMember { get; set; }
        internal BaseView MainViewOrNull => _mainView;
        private bool _creatingView;
        public BaseView MainView
        {
            get { if (_mainView == null && !DesignMode && !_creatingView) { _creatingView = true; BaseView v; try { v = CreateDefaultView(); } finally { _creatingView = false; } _mainView = v; v.GridControl = this; if (!ViewCollection.Contains(v)) ViewCollection.Add(v); } return _mainView; }
            set
            {
                if (_mainView == value) return;
                _mainView = value;
                if (value != null) { if (value.GridControl != this) value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); (value as ColumnView)?.SetDataSource(_dataSource); }
            }
        }
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList oldBl) oldBl.ListChanged -= OnListChanged;
                if (_dataSource is BindingSource oldBs) oldBs.ListChanged -= OnListChanged;
                _dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += OnListChanged;
                if (value is BindingSource bs) bs.ListChanged += OnListChanged;
                (MainView as ColumnView)?.SetDataSource(value);
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler DataSourceChanged;
        private void OnListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) (MainView as ColumnView)?.SetDataSource(_dataSource); else Dgv.Invalidate(); }
        /// <summary>Reads the data source again (after its list changed).</summary>
        public void RefreshDataSource() => (MainView as ColumnView)?.SetDataSource(_dataSource);
        /// <summary>
        /// Only makes sure a main view exists; DevExpress forces the control to finish its pending
        /// initialization.
        /// </summary>
        public void ForceInitialize() { var v = MainView; }
        public void BeginUpdate() => MainView?.BeginUpdate();
        public void EndUpdate() => MainView?.EndUpdate();
        /// <summary>
        /// Both are empty, so settings made between them take effect at once, whereas DevExpress
        /// defers initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void ApplyFindFilter(string filter) => (MainView as ColumnView)?.ApplyFindFilter(filter);
        public void ExportToXlsx(string path) => (MainView as ColumnView)?.ExportToXlsx(path);
        public void ExportToXls(string path) => (MainView as ColumnView)?.ExportToXls(path);
        public void ExportToPdf(string path) => (MainView as ColumnView)?.ExportToPdf(path);
        public void ExportToHtml(string path) => (MainView as ColumnView)?.ExportToHtml(path);
        public void ExportToRtf(string path) => (MainView as ColumnView)?.ExportToRtf(path);
        public void ExportToCsv(string path) => (MainView as ColumnView)?.ExportToCsv(path);
        public void ExportToText(string path) => (MainView as ColumnView)?.ExportToText(path);
        /// <summary>
        /// Print, ShowPrintPreview and ShowRibbonPrintPreview do nothing in this stub; DevExpress
        /// prints the grid or opens a preview window.
        /// </summary>
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void Print() { }

        // ---- showing a view ----
        internal DataGridViewColumn DgvColumnOf(GridColumn c) => Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);
        /// <summary>Rebuilds the DataGridView columns and row count from the view.</summary>
        internal void ShowView(ColumnView view)
        {
            if (view != _mainView || _filling) return;
            _filling = true;
            bool recount = false;
            try
            {
                // A WinExplorerView draws tiles of its rows' fields: a column bound to no field of the rows has nothing to show.
                var cols = view.VisibleColumns.Where(c => !(view is Views.WinExplorer.WinExplorerView) || view.HasField(c.FieldName)).ToList();
                bool IsCheck(GridColumn c) => c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (c.ColumnType == typeof(bool) || c.ColumnType == typeof(bool?)));
                bool same = Dgv.Columns.Count == cols.Count && cols.Select((c, i) => Dgv.Columns[i].Tag == c && (Dgv.Columns[i] is DataGridViewCheckBoxColumn) == IsCheck(c) && (Dgv.Columns[i] is DataGridViewImageColumn) == c.ColumnEdit is RepositoryItemPictureEdit).All(b => b);
                if (!same)
                {
                    if (Dgv.RowCount != 0) Dgv.RowCount = 0;
                    Dgv.Columns.Clear();
                    foreach (var c in cols)
                    {
                        bool check = IsCheck(c);
                        // a picture editor's cell draws its value's image (blank without one)
                        DataGridViewColumn dc = check ? new DataGridViewCheckBoxColumn { ThreeState = false } : c.ColumnEdit is RepositoryItemPictureEdit
                            ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Tag = c; dc.Name = c.Name; dc.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : ""; dc.Width = Math.Max(c.MinWidth, c.Width);
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        dc.ReadOnly = !view.CanEdit(c);
                        Dgv.Columns.Add(dc);
                    }
                }
                var gv = view as GridView;
                // A view whose rows are chosen by check boxes (CheckBoxRowSelect) is a list to pick from: a click selects, it does not edit.
                bool chooser = gv != null && gv.OptionsSelection.MultiSelect && gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
                bool editable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly && !chooser;
                Dgv.ReadOnly = !editable;
                foreach (DataGridViewColumn dc in Dgv.Columns)
                {
                    var c = (GridColumn)dc.Tag;
                    dc.ReadOnly = !editable || !view.CanEdit(c);
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                if (gv != null)
                {
                    Dgv.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                    Dgv.RowHeadersVisible = gv.OptionsView.ShowIndicator;
                    Dgv.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    // columns that fill the width scroll only down (as the grid's auto width); Mono's grid, given both bars, could toggle them
                    // in each paint without end at some sizes
                    var bars = gv.OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
                    if (Dgv.ScrollBars != bars) Dgv.ScrollBars = bars;
                    Dgv.MultiSelect = gv.OptionsSelection.MultiSelect;
                    Dgv.SelectionMode = gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                    Dgv.RowTemplate.Height = gv.RowHeight > 0 ? gv.RowHeight : 22;
                    if (gv.ColumnPanelRowHeight > 0) Dgv.ColumnHeadersHeight = gv.ColumnPanelRowHeight;
                    Dgv.CellBorderStyle = gv.OptionsView.ShowHorizontalLines == DefaultBoolean.False && gv.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None
                        : gv.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.Single;
                    if (gv.Appearance.HeaderPanel.IsFontSet) Dgv.ColumnHeadersDefaultCellStyle.Font = gv.Appearance.HeaderPanel.Font;
                    if (gv.Appearance.Row.IsFontSet) Dgv.DefaultCellStyle.Font = gv.Appearance.Row.Font;
                    if (!gv.OptionsSelection.EnableAppearanceFocusedRow) { Dgv.DefaultCellStyle.SelectionBackColor = Dgv.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : Dgv.DefaultCellStyle.BackColor; Dgv.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText; }
                }
                else if (view is Views.WinExplorer.WinExplorerView)
                    Dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // Mono's DataGridView fails on RowCount without columns: a view with no visible column shows no rows.
                // (the new item row follows the data rows)
                if (Dgv.ColumnCount > 0 && Dgv.RowCount != view.DgvRowCount) { Dgv.RowCount = 0; Dgv.RowCount = view.DgvRowCount; recount = true; }
                Dgv.Invalidate();
            }
            finally { _filling = false; }
            // new rows take the grid's current cell: it goes back to the view's focused row
            if (recount) FocusDgvRow(view, view.FocusedRowHandle);
            ShowNavigator();
        }
        internal void FocusDgvRow(ColumnView view, int handle)
        {
            handle = view.DgvIndexOf(handle);
            if (view != _mainView || _filling || handle < 0 || handle >= Dgv.RowCount || Dgv.ColumnCount == 0) return;
            if (Dgv.CurrentCell != null && Dgv.CurrentCell.RowIndex == handle) return;
            _filling = true;
            try
            {
                var col = Dgv.CurrentCell?.ColumnIndex ?? Dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0;
                Dgv.CurrentCell = Dgv.Rows[handle].Cells[col];
                if (!Dgv.MultiSelect || Control.ModifierKeys == Keys.None) { Dgv.ClearSelection(); Dgv.Rows[handle].Selected = true; }
            }
            catch (InvalidOperationException) { }
            finally { _filling = false; }
        }
        internal void FocusDgvColumn(ColumnView view, GridColumn c)
        {
            var dc = DgvColumnOf(c);
            if (view != _mainView || dc == null || Dgv.CurrentCell == null) return;
            try { Dgv.CurrentCell = Dgv.Rows[Dgv.CurrentCell.RowIndex].Cells[dc.Index]; } catch (InvalidOperationException) { }
        }
        internal void SelectDgvRow(ColumnView view, int handle, bool selected) { if (view == _mainView && handle >= 0 && handle < Dgv.RowCount) { _filling = true; try { Dgv.Rows[handle].Selected = selected; } finally { _filling = false; } } }
        internal GridHitInfo HitTest(GridView view, Point p)
        {
            var dgvPoint = Dgv.PointToClient(PointToScreen(p));
            var h = Dgv.HitTest(dgvPoint.X, dgvPoint.Y);
            var info = new GridHitInfo { HitPoint = p, View = view };
            if (h.Type == DataGridViewHitTestType.Cell) { info.HitTest = GridHitTest.RowCell; info.RowHandle = view.HandleOfDgvIndex(h.RowIndex); info.Column = Dgv.Columns[h.ColumnIndex].Tag as GridColumn; }
            else if (h.Type == DataGridViewHitTestType.RowHeader) { info.HitTest = GridHitTest.RowIndicator; info.RowHandle = view.HandleOfDgvIndex(h.RowIndex); }
            else if (h.Type == DataGridViewHitTestType.ColumnHeader) { info.HitTest = GridHitTest.Column; info.Column = h.ColumnIndex >= 0 ? Dgv.Columns[h.ColumnIndex].Tag as GridColumn : null; }
            else if (h.Type == DataGridViewHitTestType.TopLeftHeader) info.HitTest = GridHitTest.ColumnPanel;
            else if (h.Type == DataGridViewHitTestType.None) info.HitTest = GridHitTest.EmptyRow;
            return info;
        }

        // ---- in-place editors of cells with a list ----
        private BaseEdit _inplace; private ColumnView _inplaceView; private int _inplaceRow; private GridColumn _inplaceColumn; private object _inplaceStart;
        /// <summary>
        /// A cell whose editor offers a list (combo box, look-up) is edited by an editor of its repository item shown over the
        /// cell, as the grid shows its in-place editors: it holds the cell's value and opens its list, its value changes raise
        /// the item's events (the editor their sender), and the chosen value goes into the cell when the list closes, the
        /// editor is left or Enter/Tab is pressed (Escape drops it).
        /// </summary>
        private void ShowInplaceEditor(ColumnView v, int handle, GridColumn c, RepositoryItem item)
        {
            CloseInplaceEditor(true);
            var index = v.DgvIndexOf(handle); var dc = DgvColumnOf(c);
            if (v != _mainView || index < 0 || index >= Dgv.RowCount || dc == null || IsDisposed) return;
            var edit = item.CreateEditor();
            edit.SetInplace(item.Clone(), v.GetRowCellValue(handle, c));
            _inplace = edit; _inplaceView = v; _inplaceRow = handle; _inplaceColumn = c; _inplaceStart = edit.EditValue;
            edit.Bounds = Dgv.GetCellDisplayRectangle(dc.Index, index, false);
            Dgv.Controls.Add(edit);
            edit.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; BeginInvoke((Action)(() => CloseInplaceEditor(false))); }
                else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { CloseInplaceEditor(true); v.RaiseKeyDown(e); }
            };
            if (edit is PopupBaseEdit popup) popup.CloseUp += (s, e) => BeginInvoke((Action)(() => { if (_inplace == edit) CloseInplaceEditor(true); }));
            edit.Leave += (s, e) => { if (_inplace == edit) CloseInplaceEditor(true); };
            edit.Focus();
            (edit as PopupBaseEdit)?.ShowPopup();
        }
        /// <summary>Closes the in-place editor; with post its changed value goes into the cell (if the view's validation takes it).</summary>
        internal bool CloseInplaceEditor(bool post)
        {
            var edit = _inplace;
            if (edit == null) return true;
            _inplace = null;
            bool ok = true;
            if (post && !Equals(edit.EditValue, _inplaceStart))
            {
                object value = edit.EditValue;
                ok = _inplaceView.RaiseValidatingEditor(ref value, out _);
                if (ok) _inplaceView.SetRowCellValue(_inplaceRow, _inplaceColumn, value);
            }
            Dgv.Controls.Remove(edit);
            edit.Dispose();
            if (!Dgv.IsDisposed) Dgv.Focus();
            _inplaceView.RaiseHiddenEditor();
            return ok;
        }
        internal bool IsInplaceEditing => _inplace != null;
        private bool _posting;
        /// <summary>An edit in progress (a typed cell, an in-place editor) goes into its row before the rows are read again.</summary>
        internal void PostPendingEdit(ColumnView view)
        {
            if (view != _mainView || _filling || _posting) return;
            _posting = true;
            try { if (Dgv.IsCurrentCellInEditMode) Dgv.EndEdit(); CloseInplaceEditor(true); }
            finally { _posting = false; }
        }
        /// <summary>The cell's editor (an editor of the item's kind, holding the value) raises the item's EditValueChanged, as an in-place editor does when the cell is edited.</summary>
        private static void RaiseEditValueChanged(RepositoryItem item, object value)
        {
            if (item == null) return;
            using (var edit = item.CreateEditor())
            {
                edit.SetInplace(item.Clone(), value);
                item.RaiseEditValueChanged(edit);
                (item as RepositoryItemCheckEdit)?.RaiseCheckedChanged(edit);
            }
        }

        // ---- the embedded navigator ----
        private ToolStrip _navigator;
        /// <summary>
        /// CustomButtons is not in this list, so custom buttons never appear on this navigator,
        /// while DevExpress shows them.
        /// </summary>
        private IEnumerable<NavigatorButton> NavigatorButtonsInOrder
        {
            get
            {
                var b = EmbeddedNavigator.Buttons;
                return new[] { b.First, b.PrevPage, b.Prev, b.Next, b.NextPage, b.Last, b.Append, b.Remove, b.Edit, b.EndEdit, b.CancelEdit };
            }
        }
        /// <summary>The navigator (UseEmbeddedNavigator) as a strip of its visible buttons under the rows.</summary>
        private void ShowNavigator()
        {
            // The strip carries no record text: TextStringFormat and TextLocation are ignored,
            // whereas DevExpress shows the focused record's position and the record count.
            var shown = _useNavigator ? NavigatorButtonsInOrder.Where(b => b.Visible).ToList() : new List<NavigatorButton>();
            if (_navigator == null)
            {
                if (shown.Count == 0) return;
                _navigator = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, RenderMode = ToolStripRenderMode.System, CanOverflow = false };
                Controls.Add(_navigator);
            }
            _navigator.Items.Clear();
            foreach (var b in shown)
            {
                var button = b;
                var t = new ToolStripButton(NavigatorText(b.ButtonType)) { ToolTipText = b.Hint ?? b.ButtonType.ToString(), Enabled = b.Enabled, Name = "navigator" + b.ButtonType };
                t.Click += (s, e) => NavigatorClick(button);
                _navigator.Items.Add(t);
            }
            _navigator.Visible = shown.Count > 0;
        }
        /// <summary>
        /// Text glyphs take the place of the images DevExpress draws on its navigator buttons.
        /// </summary>
        private static string NavigatorText(NavigatorButtonType t) =>
            t == NavigatorButtonType.First ? "|◀" : t == NavigatorButtonType.PrevPage ? "◀◀" : t == NavigatorButtonType.Prev ? "◀" : t == NavigatorButtonType.Next ? "▶"
            : t == NavigatorButtonType.NextPage ? "▶▶" : t == NavigatorButtonType.Last ? "▶|" : t == NavigatorButtonType.Append ? "+" : t == NavigatorButtonType.Remove ? "−"
            : t == NavigatorButtonType.Edit ? "✎" : t == NavigatorButtonType.EndEdit ? "✔" : "✘";
        /// <summary>A navigator button's click: ButtonClick, then the button's job unless a handler did it (Handled).</summary>
        private void NavigatorClick(NavigatorButton b)
        {
            var v = View;
            if (v == null || EmbeddedNavigator.RaiseButtonClick(b, b.ButtonType)) return;
            var page = Math.Max(1, Dgv.DisplayedRowCount(false));
            switch (b.ButtonType)
            {
                case NavigatorButtonType.First: v.MoveFirst(); break;
                case NavigatorButtonType.PrevPage: v.MoveBy(-page); break;
                case NavigatorButtonType.Prev: v.MovePrev(); break;
                case NavigatorButtonType.Next: v.MoveNext(); break;
                case NavigatorButtonType.NextPage: v.MoveBy(page); break;
                case NavigatorButtonType.Last: v.MoveLast(); break;
                case NavigatorButtonType.Append: v.AddNewRow(); break;
                case NavigatorButtonType.Remove: v.DeleteRow(v.FocusedRowHandle); break;
                case NavigatorButtonType.Edit: v.ShowEditor(); break;
                case NavigatorButtonType.EndEdit: v.UpdateCurrentRow(); break;
                case NavigatorButtonType.CancelEdit: v.CancelUpdateCurrentRow(); break;
            }
        }

        // ---- DataGridView events to the view ----
        private ColumnView View => _mainView as ColumnView;
        private static readonly Image NoImage = new Bitmap(1, 1); // Mono's image cell draws an error cross for null
        private GridColumn ColumnAt(int index) => index >= 0 && index < Dgv.Columns.Count ? Dgv.Columns[index].Tag as GridColumn : null;
        private void WireGrid()
        {
            Dgv.CellValueNeeded += (s, e) =>
            {
                var v = View; var c = ColumnAt(e.ColumnIndex); var h = v?.HandleOfDgvIndex(e.RowIndex) ?? InvalidRowHandle;
                if (v == null || c == null || !v.IsValidRowHandle(h)) return;
                if (Dgv.Columns[e.ColumnIndex] is DataGridViewImageColumn) e.Value = RepositoryItemPictureEdit.ToImage(v.GetRowCellValue(h, c)) ?? NoImage;
                else if (Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) { var val = v.GetRowCellValue(h, c); e.Value = val is bool b ? b : c.ColumnEdit is RepositoryItemCheckEdit ce && Equals(val, ce.ValueChecked); }
                else e.Value = v.GetRowCellDisplayText(h, c);
            };
            Dgv.CellValuePushed += (s, e) =>
            {
                var v = View; var c = ColumnAt(e.ColumnIndex);
                if (v == null || c == null) return;
                var h = v.HandleOfDgvIndex(e.RowIndex);
                if (v.IsNewItemRow(h) && !v.BeginNewRow()) return;
                object value = e.Value;
                if (c.ColumnEdit is RepositoryItemCheckEdit ce && value is bool b) value = b ? ce.ValueChecked : ce.ValueUnchecked;
                else if (c.ColumnEdit is RepositoryItemLookUpEditBase lu) { foreach (var r in lu.GetRows()) if (Convert.ToString(lu.GetDisplay(r)) == Convert.ToString(value)) { value = lu.GetKey(r); break; } }
                else { var t = c.ColumnType; if (t != null && t != typeof(object)) try { value = DevExpress.XtraEditors.ListBinding.ChangeType(value, t); } catch (Exception) { } }
                if (!v.RaiseValidatingEditor(ref value, out _)) return;
                v.SetRowCellValue(h, c, value);
                RaiseEditValueChanged(v.GetRowCellRepositoryItem(h, c), value);
            };
            Dgv.CellBeginEdit += (s, e) =>
            {
                var v = View; var c = ColumnAt(e.ColumnIndex);
                if (v == null) return;
                var h = v.HandleOfDgvIndex(e.RowIndex);
                // typing in the new item row adds the row
                if (!v.RaiseShowingEditor() || v.IsNewItemRow(h) && !v.BeginNewRow()) { e.Cancel = true; return; }
                var item = c == null ? null : v.GetRowCellRepositoryItem(h, c);
                // Only a combo box item gets its own editor shown over the cell; any other item is
                // edited in the DataGridView's text or check box cell, while DevExpress shows each
                // column's repository editor in place.
                if (item is RepositoryItemComboBox) { e.Cancel = true; BeginInvoke((Action)(() => ShowInplaceEditor(v, h, c, item))); }
            };
            // a click on a cell whose editor offers a list opens the editor (its list)
            Dgv.CellClick += (s, e) =>
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c != null && e.RowIndex >= 0 && View?.GetRowCellRepositoryItem(View.HandleOfDgvIndex(e.RowIndex), c) is RepositoryItemComboBox && !Dgv.IsCurrentCellInEditMode) Dgv.BeginEdit(false);
            };
            Dgv.CellEndEdit += (s, e) => View?.RaiseHiddenEditor();
            Dgv.CurrentCellDirtyStateChanged += (s, e) => { if (Dgv.CurrentCell is DataGridViewCheckBoxCell && Dgv.IsCurrentCellDirty) Dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Dgv.RowValidating += (s, e) => { var v = View; if (v != null && !_filling && !v.ValidateRowCore(v.HandleOfDgvIndex(e.RowIndex))) e.Cancel = true; };
            Dgv.CurrentCellChanged += (s, e) =>
            {
                if (_filling || Dgv.CurrentCell == null) return;
                View?.OnDgvRowFocused(Dgv.CurrentCell.RowIndex);
                View?.OnDgvColumnFocused(ColumnAt(Dgv.CurrentCell.ColumnIndex));
            };
            Dgv.SelectionChanged += (s, e) =>
            {
                var v = View;
                if (_filling || v == null) return;
                // A selected row has been drawn, so its display texts are computed (CustomColumnDisplayText) before the
                // selection is announced; the DataGridView selects its current row before it draws it.
                foreach (var h in v.GetSelectedRows()) foreach (var c in v.VisibleColumns) v.GetRowCellDisplayText(h, c);
                v.RaiseSelection(CollectionChangeAction.Refresh, InvalidRowHandle);
            };
            Dgv.CellFormatting += OnCellFormatting;
            Dgv.CellPainting += OnCellPainting;
            Dgv.ColumnHeaderMouseClick += (s, e) =>
            {
                var gv = View as GridView; var c = ColumnAt(e.ColumnIndex);
                if (gv == null || c == null || e.Button != MouseButtons.Left || !gv.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
                // A left click always sorts by this column alone, keeping only grouped columns'
                // sorting; DevExpress also lets Shift+click add a column to the sort and
                // Ctrl+click clear it, which this handler does not do.
                var order = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
                gv.BeginUpdate();
                foreach (var other in gv.Columns) if (other != c && other.GroupIndex < 0) { other.SortIndex = -1; other.SortOrder = ColumnSortOrder.None; }
                c.SortOrder = order;
                gv.EndUpdate();
            };
            Dgv.CellMouseClick += (s, e) =>
            {
                var gv = View as GridView;
                if (gv == null || e.RowIndex < 0) return;
                var p = PointToClient(Dgv.PointToScreen(Dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Location + new Size(e.X, e.Y)));
                var me = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
                var c = ColumnAt(e.ColumnIndex); var h = gv.HandleOfDgvIndex(e.RowIndex);
                if (c != null) gv.RaiseRowCellClick(new RowCellClickEventArgs(me, h, c, gv.GetRowCellValue(h, c)));
                gv.RaiseRowClick(new RowClickEventArgs(me, h) { HitInfo = gv.CalcHitInfo(p) });
            };
            Dgv.ColumnDisplayIndexChanged += (s, e) => { if (!_filling && e.Column.Tag is GridColumn c && View != null) { c.VisibleIndex = e.Column.DisplayIndex; View.RaiseColumnPositionChanged(c); } };
            Dgv.ColumnWidthChanged += (s, e) => { if (!_filling && e.Column.Tag is GridColumn c && View != null) { c.Width = e.Column.Width; View.RaiseColumnWidthChanged(c); } };
            Dgv.Scroll += (s, e) => { if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) View?.RaiseTopRowChanged(); };
            Dgv.DataError += (s, e) => { e.ThrowException = false; };
            Dgv.KeyDown += (s, e) =>
            {
                var v = View; if (v == null) return;
                v.RaiseKeyDown(e);
                if (!e.Handled) MainViewHandler?.KeyDown(e);
                if (!e.Handled) OnKeyDown(e);
            };
            Dgv.KeyUp += (s, e) => { View?.RaiseKeyUp(e); OnKeyUp(e); };
            Dgv.KeyPress += (s, e) => { View?.RaiseKeyPress(e); OnKeyPress(e); };
            Dgv.MouseDown += (s, e) =>
            {
                var p = PointToClient(Dgv.PointToScreen(e.Location));
                var me = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
                var gv = View as GridView;
                if (gv != null && e.Button == MouseButtons.Right)
                {
                    var hit = gv.CalcHitInfo(p);
                    if (hit.InRow && !gv.IsRowSelected(hit.RowHandle)) gv.FocusedRowHandle = hit.RowHandle;
                }
                View?.RaiseMouseDown(me);
                OnMouseDown(me);
                if (gv != null && e.Button == MouseButtons.Right) ShowViewMenu(gv, p);
            };
            Dgv.MouseUp += (s, e) => { var p = PointToClient(Dgv.PointToScreen(e.Location)); var me = new DXMouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta); View?.RaiseMouseUp(me); OnMouseUp(me); };
            Dgv.MouseMove += (s, e) => { var p = PointToClient(Dgv.PointToScreen(e.Location)); View?.RaiseMouseMove(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta)); };
            Dgv.Click += (s, e) => { View?.RaiseClick(DXMouseEventArgs.GetMouseArgs(this, e)); OnClick(e); };
            Dgv.DoubleClick += (s, e) => { View?.RaiseDoubleClick(DXMouseEventArgs.GetMouseArgs(this, e)); OnDoubleClick(e); };
            Dgv.GotFocus += (s, e) => View?.RaiseGotFocus();
            Dgv.LostFocus += (s, e) => View?.RaiseLostFocus();
            Dgv.DragDrop += (s, e) => OnDragDrop(e);
            Dgv.DragOver += (s, e) => OnDragOver(e);
            Dgv.DragEnter += (s, e) => OnDragEnter(e);
            Dgv.AllowDrop = AllowDrop;
        }
        public override bool AllowDrop { get => base.AllowDrop; set { base.AllowDrop = value; if (Dgv != null) Dgv.AllowDrop = value; } }
        private DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler _handler; private BaseView _handlerView;
        private DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler MainViewHandler
        {
            get
            {
                if (_handlerView != _mainView) { _handlerView = _mainView; var reg = _views.FirstOrDefault(r => _mainView != null && r.CreateView(this)?.GetType() == _mainView.GetType()); _handler = reg?.CreateHandler(_mainView); }
                return _handler;
            }
        }
        private void ShowViewMenu(GridView gv, Point p)
        {
            var hit = gv.CalcHitInfo(p);
            var type = hit.InColumnPanel ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var menu = new GridViewMenu(gv);
            menu.Init(hit);
            var e = new PopupMenuShowingEventArgs(type, menu, hit);
            if (!gv.RaisePopupMenuShowing(e) || !e.Allow || e.Menu == null || e.Menu.Items.Count == 0) return;
            e.Menu.ToContextMenuStrip().Show(this, p);
        }
        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var gv = View as GridView; var c = ColumnAt(e.ColumnIndex); var row = gv?.HandleOfDgvIndex(e.RowIndex) ?? InvalidRowHandle;
            if (gv == null || c == null || !gv.IsValidRowHandle(row)) return;
            // a cell error shows as the grid's error mark, its text as the mark's tip (Mono's grid asks for no error text in virtual mode)
            var error = gv.GetCellError(row, c);
            if (Dgv[e.ColumnIndex, e.RowIndex].ErrorText != error) Dgv[e.ColumnIndex, e.RowIndex].ErrorText = error;
            var a = new AppearanceObject();
            a.Assign(c.AppearanceCell);
            if (gv.HasRowStyles)
            {
                gv.RaiseRowStyle(new RowStyleEventArgs(row, a));
                gv.RaiseRowCellStyle(new RowCellStyleEventArgs(row, c, gv.GetRowCellValue(row, c), a));
            }
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.IsFontSet) e.CellStyle.Font = a.Font;
            var h = c.AppearanceCell.TextOptions.HAlignment;
            if (h != HorzAlignment.Default) e.CellStyle.Alignment = h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            if (c.AppearanceCell.TextOptions.WordWrap == WordWrap.Wrap) e.CellStyle.WrapMode = DataGridViewTriState.True;
        }
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var gv = View as GridView;
            if (gv == null) return;
            if (e.ColumnIndex < 0 && e.RowIndex >= 0 && gv.HasRowIndicator)
            {
                var info = new IndicatorObjectInfoArgs { Bounds = e.CellBounds, IsRowIndicator = true };
                var args = new RowIndicatorCustomDrawEventArgs(new GraphicsCache(e.Graphics), gv.HandleOfDgvIndex(e.RowIndex), info);
                gv.RaiseCustomDrawRowIndicator(args);
                if (args.Handled) { e.Handled = true; return; }
                if (!string.IsNullOrEmpty(info.DisplayText))
                {
                    e.PaintBackground(e.ClipBounds, false);
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, Dgv.RowHeadersDefaultCellStyle.Font ?? Font, e.CellBounds, Dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                    e.Handled = true;
                }
                return;
            }
            if (e.RowIndex < 0 && e.ColumnIndex >= 0 && gv.HasCustomDrawHeader)
            {
                var c = ColumnAt(e.ColumnIndex);
                var info = new HeaderObjectInfoArgs { Bounds = e.CellBounds, Caption = c?.Caption, Graphics = e.Graphics };
                var args = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), c, info);
                gv.RaiseCustomDrawColumnHeader(args);
                if (args.Handled) e.Handled = true;
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && gv.HasCustomDrawCell)
            {
                var c = ColumnAt(e.ColumnIndex);
                var a = new AppearanceObject();
                // The appearance passed to the handler is never applied: only Handled or a changed
                // DisplayText alters the painting, whereas DevExpress draws the cell with an
                // appearance the handler changed.
                var args = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, a, gv.HandleOfDgvIndex(e.RowIndex), c, gv.GetRowCellValue(gv.HandleOfDgvIndex(e.RowIndex), c), Convert.ToString(e.FormattedValue));
                gv.RaiseCustomDrawCell(args);
                if (args.Handled) e.Handled = true;
                else if (args.DisplayText != Convert.ToString(e.FormattedValue) && !(Dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
                {
                    e.PaintBackground(e.ClipBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                    TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    e.Handled = true;
                }
            }
        }
    }
}
