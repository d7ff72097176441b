/*
 * Wraps a DevExpress GridControl whose main view is a GridView or a WinExplorerView and binds it
 * to a List<T> produced by a caller-supplied function. Callers set options and callbacks through
 * chained setters, then call Initialize. Initialize subscribes the view events for the callbacks
 * set so far, applies the settings to the view, optionally loads data through Refresh, and finally
 * restores or stores the layout and sets the initial focus. Each event handler turns the event's
 * row handle or list index into a T item, passes it to the matching callback, and shows any
 * exception as an error notification against the top-level parent control. Column header menus get
 * an export submenu that writes the view to a file the user picks and then opens that file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Decorators;
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Service;
using CommonsUI.Properties;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using NLog;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace CommonsUI.Controllers.Grid
{
    /// <summary>
    /// Every handler casts the result of View.GetRow to T, so the bound list must hold T items; for
    /// a reference type T a null row casts to null, which most handlers treat as "no item".
    /// </summary>
    public class SimpleGridController<T> : IDisposable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Tag put on the export submenu. PopupMenuShowing looks for an item carrying this value so
        /// the submenu is not added twice to the same menu.
        /// </summary>
        private const int EXPORT_TAG = 1000;

        #region Private fields

        /// <summary>
        /// Set by EnableBestFit. When true, Refresh and InitView size the GridView columns to their
        /// content; a WinExplorerView is not resized.
        /// </summary>
        private bool _bestFit;
        /// <summary>
        /// Found once in the constructor with FindTopControl, and used as the owner of every error
        /// notification raised by the handlers below.
        /// </summary>
        protected readonly Control Parent;
        /// <summary>
        /// The grid's MainView cast to ColumnView. The code then branches on whether it is a
        /// GridView or a WinExplorerView.
        /// </summary>
        protected readonly ColumnView View;
        private readonly GridControl Control;
        /// <summary>
        /// The last list returned by the datasource function. LoadData binds it to the grid, and
        /// the same instance is used to map list indices to items in the unbound-column and
        /// display-text handlers, and to find row handles in SetSelected and OnDrop.
        /// </summary>
        protected List<T> Datasource;
        protected readonly IAppSession Session;

        // Aktionen
        private Func<List<T>> _datasourceAction;

        // Buttons
        private SimpleButton _refreshButton;
        private SimpleButton _customizeColumnsButton;
        private SearchControl _searchControl;
        private GridRowCountControl _gridRowCountControl;

        // Generelle Callbacks
        private Action<int, T> _focusedRowChangedAction;

        /// <summary>
        /// Options copied onto the view by DecorateView. DisableGrouping writes into this object,
        /// so such changes only reach the view if they happen before Initialize.
        /// </summary>
        private readonly GridControllerSettings _settings;
        /// <summary>
        /// Both decorators are created in InitView, and only when a configure action was supplied.
        /// The first one is configured before the first default layout is stored; the label-refresh
        /// one is configured before a stored layout is restored.
        /// </summary>
        private I18nViewDecoratorBase<ColumnView, GridColumn> _i18nViewDecorator;

        private I18nViewDecoratorBase<ColumnView, GridColumn> _i18nViewDecoratorLabelRefresh;
        /// <summary>
        /// Set by UseI18nViewDecorator. Whether this action is present when InitView runs decides
        /// whether the decorators exist at all.
        /// </summary>
        private Action<I18nViewDecoratorBase<ColumnView, GridColumn>> _configureI18nDecoratorAction;

        private Action<T, CustomColumnDisplayTextEventArgs> _customColumnDisplayTextFunction;
        private Action<T, RowCellStyleEventArgs> _rowCellStyleFunction;
        private Action<T, RowStyleEventArgs> _rowStyleFunction;
        private Action<T, RowCellCustomDrawEventArgs> _customDrawCellFunction;
        private Action<T, CustomColumnDataEventArgs> _customUnboundColumnDataAction;
        private Action<EventArgs> _columnFilterChangedAction;
        private Action<T> _doubleClickAction;
        private Action<EventArgs> _columnPositionChangedAction;
        private Action<object, EventArgs> _columnPositionChangedColumnAction;
        private Action<T, CustomSummaryEventArgs> _customSummaryCalculate;
        private Action<T, ValidateRowEventArgs> _validateRowAction;
        private Action<T, RowObjectEventArgs> _rowUpdatedAction;
        private Action<DragEventArgs> _dragOverAction;
        private Func<DragEventArgs, List<T>> _dropAction;
        private Action<T, RowAllowEventArgs> _beforeLeaveRowAction;
        private Action<T, RowObjectCustomDrawEventArgs> _customDrawGroupRow;
        /// <summary>
        /// Runs at the end of every LoadData, after rebinding has finished and _isLoading is false
        /// again.
        /// </summary>
        private Action _afterLoadingDataAction;

        /// <summary>
        /// Formats offered in the export submenu. Each menu entry stores the format's Index as its
        /// Tag, and OnMenuItemClick uses that Tag to find the format again.
        /// </summary>
        private readonly List<ExportFormat.ExportFormatEntry> _supportedFormats = ExportFormat.ALL_FORMATS;
        private Func<T, DXMenuItem> _createContextMenuFunction;

        private Action<T, WinExplorerViewHtmlElementEventArgs> _htmlElementMouseClickAction;
        private Action<T, QueryWinExplorerViewItemTemplateEventArgs> _queryItemTemplateAction;
        private Action<T, WinExplorerViewCustomDrawItemEventArgs> _customDrawItemAction;
        /// <summary>
        /// By default the handler sets ExceptionMode to NoAction, so the grid itself shows no
        /// message for an invalid row. InvalidRowException replaces this default.
        /// </summary>
        private Action<InvalidRowExceptionEventArgs> _invalidRowException = args => { args.ExceptionMode = ExceptionMode.NoAction; };
        private Action<T, WinExplorerViewHtmlElementEventArgs> _htmlElementMouseOverAction;

        //tooltip
        private ToolTipController _toolTipController;
        /// <summary>
        /// Gets the hit info, the item under the mouse and the tooltip event args; it is only
        /// called when the hovered row is a T.
        /// </summary>
        private Action<BaseHitInfo, T, ToolTipControllerGetActiveObjectInfoEventArgs> _tooltipObjectAction;

        /// <summary>
        /// Read by PopupMenuShowing each time a menu opens, so it takes effect whether it is set
        /// before or after Initialize.
        /// </summary>
        private bool _disableExportMenu;
        /// <summary>
        /// Chosen target of the initial focus in InitView. Table and Search are handled; any other
        /// value makes InitView throw.
        /// </summary>
        private FocusOn _focus;
        /// <summary>
        /// Tracks whether the column customization form is open. It is kept in sync by the
        /// ShowCustomizationForm and HideCustomizationForm events, and CustomizeColumns uses it to
        /// toggle the form.
        /// </summary>
        private bool _customizationVisible;
        /// <summary>
        /// Exists only for a GridView with StoreViewEnabled in the settings; every layout method
        /// calls it through ?. and does nothing when it is absent.
        /// </summary>
        private readonly GridViewStateController _gridViewStateController;
        /// <summary>
        /// True while LoadData swaps the DataSource. FocusedRowChanged and RowClick ignore events
        /// raised in that window, so the row callback does not fire for the temporary unbound
        /// state.
        /// </summary>
        private bool _isLoading = false;

        #endregion

        #region Protected fields

        /// <summary>
        /// Protected so derived classes can set it. Within this class only OnDoubleClick reads it,
        /// and a true value makes double clicks do nothing.
        /// </summary>
        protected bool IsReadonly;

        #endregion

        /// <summary>
        /// Only stores references and creates the optional state controller; no event is wired
        /// until Initialize runs.
        /// </summary>
        public SimpleGridController(GridControl control, GridControllerSettings settings, IAppSession session)
        {
            _settings = settings;
            Session = session;
            Control = control;
            View = control.MainView as ColumnView;
            Parent = control.FindTopControl();

            // Layout persistence is limited to GridView; a WinExplorerView never gets a state
            // controller, whatever the settings say.
            if (View is GridView && settings.StoreViewEnabled)
            {
                _gridViewStateController = new GridViewStateController(session, Control);
            }
        }

        /// <summary>
        /// Uses a fresh default GridControllerSettings instance.
        /// </summary>
        public SimpleGridController(GridControl control, IAppSession session) : this(control, new GridControllerSettings(), session)
        {
        }

        /// <summary>
        /// Wraps the user name in a LoginSession and passes it to the main constructor.
        /// </summary>
        public SimpleGridController(GridControl control, GridControllerSettings settings, string username) : this(control, settings, new LoginSession(username))
        {
        }

        public SimpleGridController(GridControl control, string username) : this(control, new GridControllerSettings(), username)
        {
        }

        #region Public methods

        /// <summary>
        /// Resets the layout to the stored default, then reruns the configure action on both
        /// decorators so their setup is applied again. Call it after Initialize: before InitView
        /// creates the decorators, the action would receive null.
        /// </summary>
        public void RestoreDefaultView()
        {
            _gridViewStateController?.RestoreDefault();
            _configureI18nDecoratorAction?.Invoke(_i18nViewDecorator);
            _configureI18nDecoratorAction?.Invoke(_i18nViewDecoratorLabelRefresh);
        }
        /// <summary>
        /// Does nothing when there is no state controller, that is for a WinExplorerView or when
        /// stored views are disabled.
        /// </summary>
        public void RestoreView()
        {
            _gridViewStateController?.Restore();
        }

        /// <summary>
        /// Like RestoreView, this is a no-op without a state controller.
        /// </summary>
        public void StoreView()
        {
            _gridViewStateController?.Store();
        }

        /// <summary>
        /// The force flag is passed straight through to the state controller's StoreDefault.
        /// </summary>
        public void StoreViewDefault(bool force = false)
        {
            _gridViewStateController?.StoreDefault(force);
        }
        #region Fluent API

        /// <summary>
        /// Keeps the layout files of this grid apart from another instance of the same grid in the window.
        /// </summary>
        public SimpleGridController<T> LayoutTag(string tag)
        {
            // Set the tag before Initialize so that InitView's check for a default layout and its
            // restore already use the tagged layout.
            _gridViewStateController?.SetTag(tag);
            return this;
        }

        public SimpleGridController<T> DisableExportMenu()
        {
            _disableExportMenu = true;
            return this;
        }

        /// <summary>
        /// Takes effect in Refresh and InitView; calling it after Initialize only affects later
        /// refreshes.
        /// </summary>
        public SimpleGridController<T> EnableBestFit()
        {
            _bestFit = true;
            return this;
        }

        public SimpleGridController<T> AfterLoadingDataAction(Action action)
        {
            _afterLoadingDataAction = action;
            return this;
        }

        public SimpleGridController<T> CustomDrawGroupRow(Action<T, RowObjectCustomDrawEventArgs> action)
        {
            _customDrawGroupRow = action;
            return this;
        }

        public SimpleGridController<T> BeforeLeaveRowAction(Action<T, RowAllowEventArgs> action)
        {
            _beforeLeaveRowAction = action;
            return this;
        }

        /// <summary>
        /// The action is invoked with a decorator in InitView and again in RestoreDefaultView.
        /// </summary>
        public SimpleGridController<T> UseI18nViewDecorator(Action<I18nViewDecoratorBase<ColumnView, GridColumn>> configureI18nDecorator)
        {
            _configureI18nDecoratorAction = configureI18nDecorator;
            return this;
        }

        /// <summary>
        /// The callback gets the row handle and the item. It runs on focus changes, on row clicks
        /// through RowClick, and on the synthetic events raised by Refresh and InitView.
        /// </summary>
        public SimpleGridController<T> FocusedRowChangedAction(Action<int, T> action)
        {
            _focusedRowChangedAction = action;
            return this;
        }

        /// <summary>
        /// Without this function Refresh returns at once, Datasource stays null and the grid is
        /// never bound.
        /// </summary>
        public SimpleGridController<T> DataSourceAction(Func<List<T>> datasourceAction)
        {
            _datasourceAction = datasourceAction;
            return this;
        }

        /// <summary>
        /// Like the other callback setters, the event is only subscribed in InitListeners, so the
        /// callback must be set before Initialize.
        /// </summary>
        public SimpleGridController<T> CustomColumnDisplayText(Action<T, CustomColumnDisplayTextEventArgs> action)
        {
            _customColumnDisplayTextFunction = action;
            return this;
        }

        /// <summary>
        /// The item is looked up by the event's list-source index in Datasource rather than by row
        /// handle.
        /// </summary>
        public SimpleGridController<T> CustomUnboundColumnData(Action<T, CustomColumnDataEventArgs> action)
        {
            _customUnboundColumnDataAction = action;
            return this;
        }

        /// <summary>
        /// Applies to GridView only; a WinExplorerView never subscribes RowCellStyle.
        /// </summary>
        public SimpleGridController<T> RowCellStyleFunction(Action<T, RowCellStyleEventArgs> rowCellStyleFunction)
        {
            _rowCellStyleFunction = rowCellStyleFunction;
            return this;
        }

        public SimpleGridController<T> RowStyleFunction(Action<T, RowStyleEventArgs> rowStyleFunction)
        {
            _rowStyleFunction = rowStyleFunction;
            return this;
        }

        public SimpleGridController<T> CustomDrawCellFunction(Action<T, RowCellCustomDrawEventArgs> function)
        {
            _customDrawCellFunction = function;
            return this;
        }

        /// <summary>
        /// Called with the item under the mouse. In a GridView only that row is repainted
        /// afterwards; in a WinExplorerView the whole list is reloaded.
        /// </summary>
        public SimpleGridController<T> DoubleClicAction(Action<T> action)
        {
            _doubleClickAction = action;
            return this;
        }

        public SimpleGridController<T> ColumnFilterChangedAction(Action<EventArgs> action)
        {
            _columnFilterChangedAction = action;
            return this;
        }

        public SimpleGridController<T> ColumnPositionChangedAction(Action<EventArgs> action)
        {
            _columnPositionChangedAction = action;
            return this;
        }

        /// <summary>The action gets the moved column (the event's sender) and the event.</summary>
        public SimpleGridController<T> ColumnPositionChangedAction(Action<object, EventArgs> action)
        {
            // The column-aware overload also installs an empty plain action when none exists.
            // InitListeners and Dispose subscribe ColumnPositionChanged only when the plain action
            // is non-null, so without it this callback would never fire.
            _columnPositionChangedColumnAction = action;
            _columnPositionChangedAction ??= e => { };
            return this;
        }

        /// <summary>The custom summary of a grid view: Start, Calculate once per row (with the row's item), Finalize.</summary>
        public SimpleGridController<T> CustomCustomSummaryCalculate(Action<T, CustomSummaryEventArgs> action)
        {
            // GridView only. The item argument is default(T) during Start and Finalize; see
            // OnCustomSummaryCalculate.
            _customSummaryCalculate = action;
            return this;
        }

        /// <summary>
        /// Choosing Search requires SearchControl to have been called first, because InitView
        /// focuses _searchControl directly.
        /// </summary>
        public SimpleGridController<T> FocusOn(FocusOn focus)
        {
            _focus = focus;
            return this;
        }

        public SimpleGridController<T> ValidateRow(Action<T, ValidateRowEventArgs> action)
        {
            _validateRowAction = action;
            return this;
        }

        public SimpleGridController<T> RowUpdated(Action<T, RowObjectEventArgs> action)
        {
            _rowUpdatedAction = action;
            return this;
        }

        /// <summary>
        /// Replaces the default handler that sets ExceptionMode to NoAction; the new action decides
        /// how an invalid row is reported.
        /// </summary>
        public SimpleGridController<T> InvalidRowException(Action<InvalidRowExceptionEventArgs> action)
        {
            _invalidRowException = action;
            return this;
        }

        /// <summary>
        /// The function handles the drop and returns the items it added. OnDrop then reloads the
        /// data and focuses the last returned item.
        /// </summary>
        public SimpleGridController<T> Drop(Func<DragEventArgs, List<T>> action)
        {
            _dropAction = action;
            return this;
        }

        public SimpleGridController<T> Drag(Action<DragEventArgs> action)
        {
            _dragOverAction = action;
            return this;
        }

        public SimpleGridController<T> HtmlElementMouseClickAction(Action<T, WinExplorerViewHtmlElementEventArgs> action)
        {
            _htmlElementMouseClickAction = action;
            return this;
        }

        public SimpleGridController<T> QueryItemTemplateAction(Action<T, QueryWinExplorerViewItemTemplateEventArgs> action)
        {
            _queryItemTemplateAction = action;
            return this;
        }

        public SimpleGridController<T> CustomDrawItemAction(Action<T, WinExplorerViewCustomDrawItemEventArgs> action)
        {
            _customDrawItemAction = action;
            return this;
        }

        public SimpleGridController<T> HtmlElementMouseOverAction(Action<T, WinExplorerViewHtmlElementEventArgs> action)
        {
            _htmlElementMouseOverAction = action;
            return this;
        }

        /// <summary>
        /// Called with the focused item each time a row menu opens. The returned item needs a
        /// non-null Tag, because PopupMenuShowing calls Tag.Equals to avoid adding the same menu
        /// twice.
        /// </summary>
        public SimpleGridController<T> CreateContextMenu(Func<T, DXMenuItem> action)
        {
            _createContextMenuFunction = action;
            return this;
        }

        /// <summary>
        /// Walks the data row handles 0 to DataRowCount-1 in view order, computes a new value from
        /// each item and writes it into the cell. A GridView repaints just that cell, a
        /// WinExplorerView the whole row.
        /// </summary>
        public void UpdateColumnData(GridColumn col, Func<T, object> updater)
        {
            for (var i = 0; i < View.DataRowCount; i++)
            {
                T row = (T) View.GetRow(i);
                View.SetRowCellValue(i, col, updater.Invoke(row));

                switch (View)
                {
                    case GridView gridView:
                        gridView.RefreshRowCell(i, col);
                        break;

                    case WinExplorerView winExplorerView:
                        winExplorerView.RefreshRow(i);
                        break;
                }
            }
        }

        /// <summary>
        /// Repaints only the focused row, for example after its item was changed in place.
        /// </summary>
        public void RefreshRow()
        {
            var rh = View.FocusedRowHandle;
            View.RefreshRow(rh);
        }

        /// <summary>
        /// Reloads the list from the datasource function, rebinds the grid, then focuses the row
        /// handle that was focused before if it is still valid, otherwise handle 0.
        /// </summary>
        public virtual void Refresh()
        {
            if (_datasourceAction == null)
                return;

            // The reload is bracketed by DontStore(true) and DontStore(false) on the state
            // controller.
            if (_gridViewStateController != null)
            {
                _gridViewStateController.DontStore(true);
            }

            using (new WaitCursor())
            {
                // The row handle is captured, not the item. After the reload the same position is
                // focused, which can be a different item if the list order changed.
                var oldIndex = View.FocusedRowHandle;
                Datasource = _datasourceAction.Invoke();
                LoadData();
                // Example: the old handle was 7 and the reload returns 5 rows, so the handle is
                // invalid and 0 is used. A negative handle such as a group row also falls back to
                // 0.
                if (!View.IsValidRowHandle(oldIndex) || oldIndex < 0)
                {
                    oldIndex = 0;
                }
                View.FocusedRowHandle = oldIndex;
                // For handle 0 the handler is called directly, with -1 as the previous handle, so
                // the focused-row callback runs after every reload that ends on the first row even
                // when the handle did not change.
                if (oldIndex == 0)
                {
                    FocusedRowChanged(View, new FocusedRowChangedEventArgs(-1, View.FocusedRowHandle));
                }

                if (_bestFit)
                {
                    switch (View)
                    {
                        case GridView gridView:
                            // ForceInitialize makes the grid complete its initialization so that
                            // BestFitColumns can measure the newly bound rows.
                            Control.ForceInitialize();
                            gridView.BestFitColumns(true);
                            break;
                    }
                }
            }

            if (_gridViewStateController != null)
            {
                _gridViewStateController.DontStore(false);
            }
        }

        /// <summary>
        /// Returns the bound list itself, not a copy; it is null until the first Refresh with a
        /// datasource function.
        /// </summary>
        public List<T> GetData()
        {
            return Datasource;
        }

        /// <summary>
        /// Only changes the settings object; DecorateView copies it to the view, so call this
        /// before Initialize.
        /// </summary>
        public SimpleGridController<T> DisableGrouping()
        {
            _settings.OptionsView.ShowGroupPanel = false;
            return this;
        }

        /// <summary>
        /// Binds the search control to the grid immediately by setting its Client, independently of
        /// Initialize.
        /// </summary>
        public SimpleGridController<T> SearchControl(SearchControl control)
        {
            _searchControl = control;
            _searchControl.Client = Control;
            return this;
        }

        /// <summary>
        /// Like SearchControl, the row count control is attached to the grid right away.
        /// </summary>
        public SimpleGridController<T> RowCountControl(GridRowCountControl control)
        {
            _gridRowCountControl = control;
            _gridRowCountControl.Client(Control);
            return this;
        }

        /// <summary>
        /// The button's Click event is wired in InitListeners, so pass the button before
        /// Initialize.
        /// </summary>
        public SimpleGridController<T> RefreshButton(SimpleButton button)
        {
            _refreshButton = button;
            return this;
        }

        public SimpleGridController<T> CustomizeColumnsButton(SimpleButton button)
        {
            _customizeColumnsButton = button;
            return this;
        }

        /// <summary>
        /// Assigns the controller to the grid immediately; the GetActiveObjectInfo handler is only
        /// added in InitListeners, and only when both arguments are non-null.
        /// </summary>
        public SimpleGridController<T> TooltipAction(ToolTipController controller,
            Action<BaseHitInfo, T, ToolTipControllerGetActiveObjectInfoEventArgs> action)
        {
            _toolTipController = controller;
            _tooltipObjectAction = action;
            Control.ToolTipController = _toolTipController;
            return this;
        }

        #endregion

        #region Datasource & Lifecycle

        /// <summary>
        /// Order matters here: listeners first, then view settings, then data, then InitView, which
        /// handles the layout and the initial focus. Passing false leaves the grid unbound until
        /// Refresh is called.
        /// </summary>
        public SimpleGridController<T> Initialize(bool refreshDatasource = true)
        {
            using (new WaitCursor())
            {
                InitListeners();
                DecorateView();

                if (refreshDatasource)
                {
                    Refresh();
                }

                InitView();
                return this;
            }
        }

        /// <summary>
        /// Picks the item at the first visible row handle, which follows the current sort, filter
        /// and grouping rather than the list order.
        /// </summary>
        public void SelectFirst()
        {
            if (Datasource.IsNotNullOrEmpty() == false)
                return;

            var toSelect = (T) View.GetRow(View.GetVisibleRowHandle(0));
            SetSelected(toSelect);
        }

        /// <summary>
        /// Maps the item to its index in Datasource and then to a row handle. A valid handle is
        /// focused, scrolled into view and selected; otherwise all groups are expanded and nothing
        /// is focused.
        /// </summary>
        public void SetSelected(T toSelect)
        {
            // A null item first clears the current selection.
            if (toSelect == null)
            {
                View.ClearSelection();
            }

            // IndexOf compares with T's default equality, and GetRowHandle turns that list-source
            // index into the current row handle of the view.
            var handle = View.GetRowHandle(Datasource.IndexOf(toSelect));

            switch (View)
            {
                case GridView gridView:
                {
                    if (gridView.IsValidRowHandle(handle))
                    {
                        gridView.FocusedRowHandle = handle;
                        gridView.MakeRowVisible(handle);
                        gridView.SelectRow(handle);
                    }
                    else
                    {
                        gridView.ExpandAllGroups();
                    }

                    break;
                }

                case WinExplorerView winExplorerView:
                {
                    if (winExplorerView.IsValidRowHandle(handle))
                    {
                        winExplorerView.FocusedRowHandle = handle;
                        winExplorerView.MakeRowVisible(handle);
                        winExplorerView.SelectRow(handle);
                    }
                    else
                    {
                        winExplorerView.ExpandAllGroups();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Returns the item of the focused row; for a reference type T it is null when GetRow
        /// yields no row.
        /// </summary>
        public T GetSelected()
        {
            return (T) View.GetRow(View.FocusedRowHandle);
        }

        #endregion

        #endregion

        #region Private methods

        private void InitView()
        {
            // Fits the columns once more after DecorateView has applied the settings, even if
            // Refresh already did so.
            if (_bestFit)
            {
                switch (View)
                {
                    case GridView gridView:
                        gridView.BestFitColumns(true);
                        break;

                    case WinExplorerView winExplorerView:
                        break;
                }
            }
            Logger.Debug("Initializing grid controller");
            // Initialize decorator
            if (_configureI18nDecoratorAction != null)
            {
                Logger.Debug("View decorator found");
                // Both decorators take the current culture from CultureInfoProvider at this
                // moment.
                _i18nViewDecorator = new I18nGridViewDecorator(View, CultureInfoProvider.GetCurrent());
                _i18nViewDecoratorLabelRefresh = new I18nGridViewDecoratorLabelRefresh(View, CultureInfoProvider.GetCurrent());
            }

            if (_gridViewStateController != null)
            {
                // On the first run no default layout is stored yet, so the view is configured
                // through the decorator and that state is saved as the default. On later runs the
                // label-refresh decorator is applied and the saved layout is restored over it.
                if (_gridViewStateController.HasDefaultStateStored() == false)
                {
                    Logger.Debug("No default xml layout stored");
                    Logger.Debug("Invoke decorator");
                    _configureI18nDecoratorAction?.Invoke(_i18nViewDecorator);

                    Logger.Debug("Store xml default");
                    _gridViewStateController.StoreDefault();
                }
                else
                {
                    Logger.Debug("Restore layout");
                    _configureI18nDecoratorAction?.Invoke(_i18nViewDecoratorLabelRefresh);
                    _gridViewStateController.Restore();
                }
            }

            // Set initial selection
            FocusedRowChanged(View, new FocusedRowChangedEventArgs(-1, View.FocusedRowHandle));

            // Focus Control
            switch (_focus)
            {
                // FocusOn.Table gives keyboard focus to the grid view.
                case Controllers.Grid.FocusOn.Table:
                    View.Focus();
                    break;

                // Needs _searchControl to have been set through SearchControl.
                case Controllers.Grid.FocusOn.Search:
                    _searchControl.Focus();
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Assigning null before the list forces the grid to rebind even when the datasource
        /// function returns the same list instance again. BeginUpdate and EndUpdate keep the grid
        /// from repainting in between.
        /// </summary>
        private void LoadData()
        {
            _isLoading = true;
            Control.BeginUpdate();
            Control.DataSource = null;
            Control.DataSource = Datasource;
            Control.EndUpdate();
            _isLoading = false;
            // Runs only after _isLoading is cleared, so focus events raised by the callback are
            // handled normally.
            _afterLoadingDataAction?.Invoke();
        }

        /// <summary>
        /// Each subscription is preceded by the matching unsubscription, so repeated calls do not
        /// attach a handler twice. Optional handlers are attached only when their callback is
        /// already set at this point.
        /// </summary>
        protected virtual void InitListeners()
        {
            // General listeners
            View.FocusedRowChanged -= FocusedRowChanged;
            View.FocusedRowChanged += FocusedRowChanged;

            switch (View)
            {
                case GridView gridView:
                {
                    // Render customization events
                    gridView.HideCustomizationForm -= CustomizationFormClosed;
                    // Keeps _customizationVisible in step with the form so that the customize
                    // button can toggle it.
                    gridView.HideCustomizationForm += CustomizationFormClosed;

                    gridView.ShowCustomizationForm -= CustomizationFormOpened;
                    gridView.ShowCustomizationForm += CustomizationFormOpened;

                    gridView.PopupMenuShowing -= PopupMenuShowing;
                    gridView.RowClick -= RowClick;

                    // Popup menu events
                    gridView.PopupMenuShowing += PopupMenuShowing;
                    // RowClick forwards the clicked row to the focused-row callback as well, so
                    // clicking a row that is already focused still fires it.
                    gridView.RowClick += RowClick;

                    // optional render listeners
                    if (_rowCellStyleFunction != null)
                    {
                        gridView.RowCellStyle -= OnRowCellStyle;
                        gridView.RowCellStyle += OnRowCellStyle;
                    }

                    if (_rowStyleFunction != null)
                    {
                        gridView.RowStyle -= OnRowStyle;
                        gridView.RowStyle += OnRowStyle;
                    }

                    if (_customDrawCellFunction != null)
                    {
                        gridView.CustomDrawCell -= OnCustomDrawCell;
                        gridView.CustomDrawCell += OnCustomDrawCell;
                    }

                    if (_customDrawGroupRow != null)
                    {
                        gridView.CustomDrawGroupRow -= OnCustomDrawGroupRow;
                        gridView.CustomDrawGroupRow += OnCustomDrawGroupRow;
                    }

                    if (_customSummaryCalculate != null)
                    {
                        gridView.CustomSummaryCalculate -= OnCustomSummaryCalculate;
                        gridView.CustomSummaryCalculate += OnCustomSummaryCalculate;
                    }

                    break;
                }

                case WinExplorerView winExplorerView:
                {
                    // optional render listeners
                    if (_htmlElementMouseClickAction != null)
                    {
                        winExplorerView.HtmlElementMouseClick -= OnHtmlElementMouseClick;
                        winExplorerView.HtmlElementMouseClick += OnHtmlElementMouseClick;
                    }

                    if (_queryItemTemplateAction != null)
                    {
                        winExplorerView.QueryItemTemplate -= OnQueryItemTemplate;
                        winExplorerView.QueryItemTemplate += OnQueryItemTemplate;
                    }

                    if (_customDrawItemAction != null)
                    {
                        winExplorerView.CustomDrawItem -= OnCustomDrawItem;
                        winExplorerView.CustomDrawItem += OnCustomDrawItem;
                    }

                    if (_htmlElementMouseOverAction != null)
                    {
                        winExplorerView.HtmlElementMouseOver -= HtmlElementMouseOver;
                        winExplorerView.HtmlElementMouseOver += HtmlElementMouseOver;
                    }

                    break;
                }
            }

            // The refresh button reloads through the same Refresh path as a programmatic call.
            if (_refreshButton != null)
            {
                _refreshButton.Click -= Refresh;
                _refreshButton.Click += Refresh;
            }

            if (_customizeColumnsButton != null)
            {
                _customizeColumnsButton.Click -= CustomizeColumns;
                _customizeColumnsButton.Click += CustomizeColumns;
            }

            if (_customColumnDisplayTextFunction != null)
            {
                View.CustomColumnDisplayText -= OnCustomColumnDisplayText;
                View.CustomColumnDisplayText += OnCustomColumnDisplayText;
            }

            if (_customUnboundColumnDataAction != null)
            {
                View.CustomUnboundColumnData -= OnCustomUnboundColumnData;
                View.CustomUnboundColumnData += OnCustomUnboundColumnData;
            }

            if (_doubleClickAction != null)
            {
                View.DoubleClick -= OnDoubleClick;
                View.DoubleClick += OnDoubleClick;
            }

            if (_columnFilterChangedAction != null)
            {
                View.ColumnFilterChanged -= OnColumnFilterChanged;
                View.ColumnFilterChanged += OnColumnFilterChanged;
            }

            if (_columnPositionChangedAction != null)
            {
                View.ColumnPositionChanged -= OnColumnPositionChanged;
                View.ColumnPositionChanged += OnColumnPositionChanged;
            }

            if (_rowUpdatedAction != null)
            {
                View.RowUpdated -= OnRowUpdated;
                View.RowUpdated += OnRowUpdated;
            }

            if (_validateRowAction != null)
            {
                View.ValidateRow -= OnValidateRow;
                View.ValidateRow += OnValidateRow;
            }

            if (_dropAction != null)
            {
                Control.DragDrop -= OnDrop;
                Control.DragDrop += OnDrop;
            }

            if (_dragOverAction != null)
            {
                Control.DragOver -= OnDrag;
                Control.DragOver += OnDrag;
            }

            if (_beforeLeaveRowAction != null)
            {
                View.BeforeLeaveRow -= OnBeforeLeaveRow;
                View.BeforeLeaveRow += OnBeforeLeaveRow;
            }

            // Both the controller and the action are needed; TooltipAction sets them together.
            if (_toolTipController != null && _tooltipObjectAction != null)
            {
                _toolTipController.GetActiveObjectInfo += ShowTooltipInfo;
            }

            View.InvalidRowException -= OnInvalidRowException;
            // Subscribed unconditionally, because _invalidRowException starts with a default
            // handler.
            View.InvalidRowException += OnInvalidRowException;
        }

        private void CustomizationFormOpened(object sender, EventArgs e)
        {
            _customizationVisible = true;
        }

        private void CustomizationFormClosed(object sender, EventArgs e)
        {
            _customizationVisible = false;
        }

        /// <summary>
        /// The tooltip controller can serve other controls, so events for them are skipped. Hit
        /// testing maps the mouse position to a row handle, and the callback runs only when that
        /// row is a T; `is` is false for null, so headers, group rows and empty space are ignored.
        /// </summary>
        private void ShowTooltipInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != Control)
            {
                return;
            }

            switch (View)
            {
                case GridView gridView:
                {
                    GridHitInfo hitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
                    var row = View.GetRow(hitInfo.RowHandle);
                    T typedRow;

                    if (row is T)
                    {
                        typedRow = (T) row;
                    }
                    else
                    {
                        return;
                    }

                    _tooltipObjectAction.Invoke(hitInfo, typedRow, e);
                    break;
                }

                case WinExplorerView winExplorerView:
                {
                    WinExplorerViewHitInfo hitInfo = winExplorerView.CalcHitInfo(e.ControlMousePosition);
                    var row = View.GetRow(hitInfo.RowHandle);
                    T typedRow;

                    if (row is T)
                    {
                        typedRow = (T) row;
                    }
                    else
                    {
                        return;
                    }

                    _tooltipObjectAction.Invoke(hitInfo, typedRow, e);
                    break;
                }
            }
        }

        /// <summary>
        /// Follows the pattern of the other row handlers: resolve the item from the event's row
        /// handle, skip when there is none, and show callback exceptions as an error notification
        /// instead of letting them escape into the view's event.
        /// </summary>
        private void HtmlElementMouseOver(object sender, WinExplorerViewHtmlElementEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _htmlElementMouseOverAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// WinExplorerView only; the callback draws the item for the row handle given in the event.
        /// </summary>
        private void OnCustomDrawItem(object sender, WinExplorerViewCustomDrawItemEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _customDrawItemAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Lets the callback choose the item template per row; rows without an item keep the view's
        /// default template.
        /// </summary>
        private void OnQueryItemTemplate(object sender, QueryWinExplorerViewItemTemplateEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _queryItemTemplateAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Same pattern as HtmlElementMouseOver, for clicks on HTML elements of an item.
        /// </summary>
        private void OnHtmlElementMouseClick(object sender, WinExplorerViewHtmlElementEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _htmlElementMouseClickAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Skipped while loading and for clicks on rows without an item, such as group rows in the
        /// view.
        /// </summary>
        private void RowClick(object sender, RowClickEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (_isLoading || row == null)
            {
                return;
            }

            try
            {
                _focusedRowChangedAction?.Invoke(e.RowHandle, row);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// During Start and Finalize there is no row, so the callback gets default(T). During
        /// Calculate it gets e.Row when that is a T, otherwise the item found by e.RowHandle.
        /// </summary>
        private void OnCustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            try
            {
                var row = e.Row is T t ? t : e.SummaryProcess == CustomSummaryProcess.Calculate ? (T)View.GetRow(e.RowHandle) : default;
                _customSummaryCalculate?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// The item comes from GetRow for the group row's handle; when that yields no item the row
        /// is drawn without the callback.
        /// </summary>
        private void OnCustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _customDrawGroupRow?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// The callback can set e.Allow to keep the focus on the current row; rows without an item
        /// are not checked.
        /// </summary>
        private void OnBeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _beforeLeaveRowAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Runs on every DragOver of the grid control; the callback decides the allowed effect.
        /// </summary>
        private void OnDrag(object sender, DragEventArgs e)
        {
            try
            {
                _dragOverAction?.Invoke(e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Reloads through Refresh so the dropped items appear, then focuses the last item the
        /// callback returned. Its handle comes from its index in the reloaded Datasource, so that
        /// item must equal an entry of the new list.
        /// </summary>
        private void OnDrop(object sender, DragEventArgs e)
        {
            if (_dropAction == null)
            {
                return;
            }

            try
            {
                var entries = _dropAction.Invoke(e);

                // An empty or missing result means nothing was added, so no reload and no refocus
                // happen.
                if (entries.IsNullOrEmpty())
                {
                    return;
                }

                Refresh();

                var lastEntry = entries.Last();

                var index = Datasource.IndexOf(lastEntry);
                var rowHandle = View.GetRowHandle(index);

                View.FocusedRowHandle = rowHandle;
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Exceptions thrown by the replacement handler are shown as notifications rather than
        /// thrown back into the grid.
        /// </summary>
        private void OnInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                _invalidRowException?.Invoke(e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// An exception in the callback is shown but does not mark the row invalid; only the
        /// callback itself can set e.Valid to false.
        /// </summary>
        private void OnValidateRow(object sender, ValidateRowEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _validateRowAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Called after the grid has posted the edited row; the callback receives the edited item.
        /// </summary>
        private void OnRowUpdated(object sender, RowObjectEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _rowUpdatedAction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Runs the plain callback and then the column-aware one, passing the event's sender
        /// through to the latter.
        /// </summary>
        private void OnColumnPositionChanged(object sender, EventArgs e)
        {
            try
            {
                _columnPositionChangedAction?.Invoke(e);
                _columnPositionChangedColumnAction?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Fires after the column filter changes; the callback receives only the event args, not an
        /// item.
        /// </summary>
        private void OnColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                _columnFilterChangedAction?.Invoke(e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Ignored for a read-only grid, and handled only for clicks that land on a real data row.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            if (IsReadonly)
            {
                return;
            }

            // Only mouse events carry a location for hit testing; double clicks with other event
            // args are ignored.
            var args = e as DXMouseEventArgs;

            if (args == null)
            {
                return;
            }

            switch (View)
            {
                case GridView gridView:
                {
                    var hitInfo = gridView.CalcHitInfo(args.Location);

                    // Nur ausführen wenn im eine valide Zeile gecklickt wird (kein Header, Filter etc.)
                    if (!hitInfo.InRow || hitInfo.InGroupRow || !gridView.IsValidRowHandle(hitInfo.RowHandle))
                    {
                        break;
                    }

                    var row = View.GetRow(hitInfo.RowHandle);

                    if (row is T)
                    {
                        var castedRow = (T) row;

                        try
                        {
                            _doubleClickAction?.Invoke(castedRow);
                            // A GridView repaints only the clicked row after the callback, whereas
                            // the WinExplorerView branch reloads the whole list through Refresh.
                            View.RefreshRow(hitInfo.RowHandle);
                        }
                        catch (Exception ex)
                        {
                            NotificationHandler.ShowError(Parent, ex);
                        }
                    }

                    break;
                }

                case WinExplorerView winExplorerView:
                {
                    var hitInfo = winExplorerView.CalcHitInfo(args.Location);

                    // Double clicks on a group header or outside a valid row are ignored.
                    if (hitInfo.GroupInfo != null || !winExplorerView.IsValidRowHandle(hitInfo.RowHandle))
                    {
                        return;
                    }

                    var row = winExplorerView.GetRow(hitInfo.RowHandle);

                    if (row is T)
                    {
                        var castedRow = (T) row;

                        try
                        {
                            _doubleClickAction?.Invoke(castedRow);
                            Refresh();
                        }
                        catch (Exception ex)
                        {
                            NotificationHandler.ShowError(Parent, ex);
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Unbound data is requested by list-source index, which addresses Datasource directly,
        /// independent of sorting or filtering.
        /// </summary>
        private void OnCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (Datasource.TryGetValue(e.ListSourceRowIndex, out var element))
            {
                try
                {
                    _customUnboundColumnDataAction?.Invoke(element, e);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(Parent, ex);
                }
            }
        }

        /// <summary>
        /// The callback can paint the cell itself and mark the event handled; rows without an item
        /// keep default drawing.
        /// </summary>
        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _customDrawCellFunction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Called for every visible cell while painting, so the callback should be quick.
        /// </summary>
        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _rowCellStyleFunction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Styles the whole row from its item; only subscribed for a GridView.
        /// </summary>
        private void OnRowStyle(object sender, RowStyleEventArgs e)
        {
            var row = (T) View.GetRow(e.RowHandle);

            if (row == null)
            {
                return;
            }

            try
            {
                _rowStyleFunction?.Invoke(row, e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// The item is found by list-source index and must be non-null before the callback may
        /// change e.DisplayText.
        /// </summary>
        private void OnCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (Datasource.TryGetValue(e.ListSourceRowIndex, out var element))
            {
                if (element != null)
                {
                    try
                    {
                        _customColumnDisplayTextFunction?.Invoke(element, e);
                    }
                    catch (Exception ex)
                    {
                        NotificationHandler.ShowError(Parent, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Virtual so derived classes can extend it. It is skipped while loading and when the
        /// focused handle yields no item.
        /// </summary>
        protected virtual void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = (T) View.GetRow(e.FocusedRowHandle);

            if (_isLoading || row == null)
            {
                return;
            }

            try
            {
                _focusedRowChangedAction?.Invoke(e.FocusedRowHandle, row);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }

        /// <summary>
        /// Toggles the column customization form by means of the tracked visibility flag; it does
        /// nothing for a WinExplorerView.
        /// </summary>
        private void CustomizeColumns(object sender, EventArgs e)
        {
            switch (View)
            {
                case GridView gridView:
                {
                    if (_customizationVisible)
                    {
                        gridView.HideCustomization();
                    }
                    else
                    {
                        gridView.ShowCustomization();
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Adapter that lets the refresh button's Click event call the public Refresh.
        /// </summary>
        private void Refresh(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Copies GridControllerSettings onto the view: sizes and view options for a GridView only,
        /// then options shared by both view types. Column resizing is always turned on, whatever
        /// the settings say.
        /// </summary>
        private void DecorateView()
        {
            switch (View)
            {
                case GridView gridView:
                {
                    gridView.RowHeight = _settings.RowHeight;
                    gridView.ColumnPanelRowHeight = _settings.ColumnPanelRowHeight;
                    gridView.OptionsView.ShowIndicator = _settings.OptionsView.ShowIndicator;
                    gridView.OptionsView.ShowHorizontalLines = _settings.OptionsView.ShowHorizontalLines;
                    gridView.OptionsView.ShowGroupPanel = _settings.OptionsView.ShowGroupPanel;
                    gridView.OptionsView.ShowAutoFilterRow = _settings.OptionsView.ShowAutoFilterRow;

                    gridView.OptionsSelection.EnableAppearanceFocusedCell = _settings.OptionsSelection.EnableAppearanceFocusedCell;
                    gridView.OptionsCustomization.AllowGroup = _settings.OptionsCustomization.AllowGroup;
                    gridView.OptionsCustomization.AllowColumnResizing = true;
                    break;
                }
            }

            // The find panel is hidden first; whether it may be shown, and whether it stays
            // visible, come from the settings.
            View.HideFindPanel();
            // When OptionsBehavior is null, the editability of the view and its columns is left as
            // it is.
            if (_settings.OptionsBehavior != null)
            {
                View.OptionsBehavior.Editable = _settings.OptionsBehavior.Editable;
                View.OptionsBehavior.ReadOnly = _settings.OptionsBehavior.ReadOnly;
            }
            View.OptionsFind.AllowFindPanel = _settings.GridViewOptionsFind.AllowFindPanel;
            View.OptionsFind.ShowFindButton = _settings.GridViewOptionsFind.ShowFindButton;
            View.OptionsFind.AlwaysVisible = _settings.GridViewOptionsFind.AlwaysVisible;

            // Applied only to the columns that exist now; columns added later do not get these
            // options.
            foreach (GridColumn column in View.Columns)
            {
                if (_settings.OptionsBehavior != null)
                {
                    column.OptionsColumn.AllowEdit = _settings.OptionsBehavior.Editable;
                    column.OptionsColumn.ReadOnly = _settings.OptionsBehavior.ReadOnly;
                }
                column.OptionsColumn.AllowSize = true;
            }
        }

        #endregion

        /// <summary>
        /// Detaches handlers attached by InitListeners, using the same callback checks to decide
        /// which ones. It does not dispose the grid, the buttons or the tooltip controller.
        /// </summary>
        public virtual void Dispose()
        {
            if (_refreshButton != null)
            {
                _refreshButton.Click -= Refresh;
            }

            if (_customizeColumnsButton != null)
            {
                _customizeColumnsButton.Click -= CustomizeColumns;
            }

            if (_customColumnDisplayTextFunction != null)
            {
                View.CustomColumnDisplayText -= OnCustomColumnDisplayText;
            }

            switch (View)
            {
                case GridView gridView:
                {
                    if (_rowCellStyleFunction != null)
                    {
                        gridView.RowCellStyle -= OnRowCellStyle;
                    }

                    if (_customDrawCellFunction != null)
                    {
                        gridView.CustomDrawCell -= OnCustomDrawCell;
                    }

                    if (_customDrawGroupRow != null)
                    {
                        gridView.CustomDrawGroupRow -= OnCustomDrawGroupRow;
                    }

                    if (_customSummaryCalculate != null)
                    {
                        gridView.CustomSummaryCalculate -= OnCustomSummaryCalculate;
                    }

                    gridView.PopupMenuShowing -= PopupMenuShowing;
                    gridView.HideCustomizationForm -= CustomizationFormClosed;
                    gridView.ShowCustomizationForm -= CustomizationFormOpened;
                    break;
                }

                case WinExplorerView winExplorerView:
                {
                    // optional render listeners
                    if (_htmlElementMouseClickAction != null)
                    {
                        winExplorerView.HtmlElementMouseClick -= OnHtmlElementMouseClick;
                    }

                    if (_queryItemTemplateAction != null)
                    {
                        winExplorerView.QueryItemTemplate -= OnQueryItemTemplate;
                    }

                    if (_customDrawItemAction != null)
                    {
                        winExplorerView.CustomDrawItem -= OnCustomDrawItem;
                    }

                    if (_htmlElementMouseOverAction != null)
                    {
                        winExplorerView.HtmlElementMouseOver -= HtmlElementMouseOver;
                    }

                    break;
                }
            }

            if (_customUnboundColumnDataAction != null)
            {
                View.CustomUnboundColumnData -= OnCustomUnboundColumnData;
            }

            if (_doubleClickAction != null)
            {
                View.DoubleClick -= OnDoubleClick;
            }

            if (_columnFilterChangedAction != null)
            {
                View.ColumnFilterChanged -= OnColumnFilterChanged;
            }

            if (_columnPositionChangedAction != null)
            {
                View.ColumnPositionChanged -= OnColumnPositionChanged;
            }

            if (_rowUpdatedAction != null)
            {
                View.RowUpdated -= OnRowUpdated;
            }

            if (_validateRowAction != null)
            {
                View.ValidateRow -= OnValidateRow;
            }

            if (_dropAction != null)
            {
                Control.DragDrop -= OnDrop;
            }

            if (_dragOverAction != null)
            {
                Control.DragOver -= OnDrag;
            }

            if (_beforeLeaveRowAction != null)
            {
                View.BeforeLeaveRow -= OnBeforeLeaveRow;
            }

            if (_toolTipController != null && _tooltipObjectAction != null)
            {
                _toolTipController.GetActiveObjectInfo -= ShowTooltipInfo;
            }

            View.InvalidRowException -= OnInvalidRowException;

            View.FocusedRowChanged -= FocusedRowChanged;
        }

        /// <summary>
        /// Column header menus get the export submenu unless it is disabled or already present; row
        /// menus get the item built from the focused item.
        /// </summary>
        private void PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (GridMenuType.Column == e.MenuType)
            {
                // Convert.ToInt32 turns a null Tag into 0, so untagged items never match 1000,
                // while an item tagged 1000 means the submenu is already in the menu.
                if (((DXSubMenuItem) e.Menu).Items.FirstOrDefault(x => EXPORT_TAG == Convert.ToInt32(x.Tag)) != null ||
                    _disableExportMenu)
                {
                    return;
                }

                var item = CreateExportMenu();
                ((DXSubMenuItem) e.Menu).Items.Add(item);
            }

            if (GridMenuType.Row == e.MenuType)
            {
                // The menu is built from the focused item through GetSelected; a null result adds
                // nothing.
                var menu = _createContextMenuFunction?.Invoke(GetSelected());

                if (menu == null)
                {
                    return;
                }

                // Items are matched by Tag, so a menu whose tag equals one already in the list is
                // not added again.
                if (((DXSubMenuItem) e.Menu).Items.FirstOrDefault(x => menu.Tag.Equals(x.Tag)) != null)
                {
                    return;
                }

                ((DXSubMenuItem) e.Menu).Items.Add(menu);
            }
        }

        // Exportmenu
        private DXSubMenuItem CreateExportMenu()
        {
            // Each entry stores its format Index as Tag, and all entries share OnMenuItemClick,
            // which uses that Tag to find the format.
            var menu = new DXSubMenuItem
            {
                Tag = EXPORT_TAG,
                Caption = Resources.GridViewWithExport_CreateExportMenuItem_Exportieren,
                SvgImage = Resources.Export,
                BeginGroup = true
            };

            foreach (var format in _supportedFormats)
            {
                var menuEntry = new DXMenuItem
                {
                    Tag = format.Index,
                    Caption = format.Description,
                    Image = format.Icon
                };

                menuEntry.Click += OnMenuItemClick;
                menu.Items.Add(menuEntry);
            }

            return menu;
        }

        /// <summary>
        /// Runs the export as a UIAction owned by the grid's form; the (int) cast unboxes the Index
        /// stored as Tag in CreateExportMenu.
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            new UIAction(Control.FindForm(), Resources.GridViewWithExport_OnMenuItemClick_Export_Grid, args =>
            {
                var item = (DXMenuItem) sender;
                var selectedFormat = _supportedFormats.Find(x => x.Index == (int) item.Tag);
                OpenSaveFileDialog(selectedFormat);
            }).NoWaitForm().Execute();
        }

        /// <summary>
        /// The dialog filter comes from the chosen format, but the export is chosen from the
        /// extension of the file name. Example: typing report.pdf under the Excel filter produces a
        /// PDF.
        /// </summary>
        private void OpenSaveFileDialog(ExportFormat.ExportFormatEntry selectedFormat)
        {
            using (var saveFileDialog = new XtraSaveFileDialog())
            {
                saveFileDialog.Filter = selectedFormat.DialogFilter;

                // Any dialog result other than Cancel goes on to export.
                if (saveFileDialog.ShowDialog(Control.FindForm()) != DialogResult.Cancel)
                {
                    var exportFilePath = saveFileDialog.FileName;
                    var fileExtension = new System.IO.FileInfo(exportFilePath).Extension;

                    try
                    {
                        SwitchExportAction(fileExtension, exportFilePath);
                    }
                    catch (Exception ex)
                    {
                        // An export failure is rethrown as ManagedException with the path in the
                        // message, and the file is not opened.
                        throw new ManagedException(string.Format(Resources.GridViewWithExport_OpenSaveFileDialog_Fehler_beim_schreiben_der_Datei__0_, exportFilePath), ex);
                    }

                    // Reached only after a successful export call.
                    ProcessAction(exportFilePath);
                }
            }
        }

        /// <summary>
        /// Matches the extension exactly as FileInfo returns it, including the dot. The ==
        /// comparison is case-sensitive, so ".PDF" does not match ".pdf".
        /// </summary>
        private void SwitchExportAction(string fileExtension, string exportFilePath)
        {
            if (fileExtension == ExportFormat.XLS.FileExtension)
            {
                View.ExportToXls(exportFilePath);
            }
            else if (fileExtension == ExportFormat.XLSX.FileExtension)
            {
                View.ExportToXlsx(exportFilePath);
            }
            else if (fileExtension == ExportFormat.PDF.FileExtension)
            {
                View.ExportToPdf(exportFilePath);
            }
            else if (fileExtension == ExportFormat.HTML.FileExtension)
            {
                View.ExportToHtml(exportFilePath);
            }
            else if (fileExtension == ExportFormat.RTF.FileExtension)
            {
                View.ExportToRtf(exportFilePath);
            }
            else
            {
                // Any extension not listed above ends here, and OpenSaveFileDialog wraps this
                // exception in ManagedException.
                throw new Exception("Format not supported for export " + fileExtension);
            }
        }

        /// <summary>
        /// Checks that the file exists after the export. If it exists, the path is passed to
        /// Process.Start; if it is missing, an error box says the file could not be saved. A
        /// failing start shows a different error box, and both messages include the path.
        /// </summary>
        private void ProcessAction(string exportFilePath)
        {
            if (System.IO.File.Exists(exportFilePath))
            {
                try
                {
                    System.Diagnostics.Process.Start(exportFilePath);
                }
                catch
                {
                    var message = Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath;
                    var _ = XtraMessageBox.Show(message, Resources.GridViewWithExport_Fehler,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                var message = Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath;
                var _ = XtraMessageBox.Show(message, Resources.GridViewWithExport_Fehler,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
