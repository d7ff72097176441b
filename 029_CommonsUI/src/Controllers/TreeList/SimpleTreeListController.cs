/*
 * Wraps a DevExpress TreeList bound to a List<T>. Chained methods store callbacks and companion
 * controls, and Initialize then activates them. Initialize attaches event handlers for the
 * callbacks set so far, copies the GridControllerSettings onto the control, loads rows from the
 * data source function, and either stores or restores the layout through TreeListStateController.
 * Each tree event handler looks up the row object of the affected node, passes it to the matching
 * callback, and shows any exception through NotificationHandler. The column header menu is
 * replaced by an export submenu that writes the tree to a file and then opens it.
 */
using Commons;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Properties;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CommonsUI.Controllers.TreeList
{
  /// <summary>
  /// Rows are read back from the control with GetRow and cast to T, so the data source function is
  /// expected to return T objects.
  /// </summary>
  public class SimpleTreeListController<T> : IDisposable
  {
    /// <summary>
    /// Control found by UIHelper.FindTopControl from the tree; every handler shows its errors
    /// against it.
    /// </summary>
    protected readonly Control Parent;
    protected readonly DevExpress.XtraTreeList.TreeList Control;
    /// <summary>
    /// Last list returned by the data source function; the control is bound to this list and
    /// GetData returns it.
    /// </summary>
    private List<T> Datasource;
    /// <summary>
    /// Supplies the rows on each Refresh; without it Refresh does nothing and the tree is never
    /// bound.
    /// </summary>
    private Func<List<T>> _datasourceAction;
    private SimpleButton _refreshButton;
    private SimpleButton _customizeColumnsButton;
    private SearchControl _searchControl;
    private TreeListRowCountControl _treeListountControl;
    /// <summary>
    /// Callbacks stored by the chained setters below; each stays null until set, and InitListeners
    /// attaches no handler for a null one.
    /// </summary>
    private Action<TreeListNode, T> _focusedRowChangedAction;
    private readonly GridControllerSettings _settings;
    /// <summary>
    /// Both decorators are created by InitView. The first is always configured, and the
    /// label-refresh one only when a stored layout is restored.
    /// </summary>
    private I18nTreeViewDecorator _i18nViewDecorator;
    private I18nTreeViewDecorator _i18nViewDecoratorLabelRefresh;
    private Action<I18nTreeViewDecorator> _configureI18nDecoratorAction;
    private Action<T, CustomColumnDisplayTextEventArgs> _customColumnDisplayTextFunction;
    private Action<T, TreeListCustomColumnDataEventArgs> _customUnboundColumnDataAction;
    private Action<EventArgs> _columnFilterChangedAction;
    private Action<T, EventArgs> _doubleClickAction;
    private Action<EventArgs> _columnPositionChangedAction;
    private Action<T, ValidateNodeEventArgs> _validateNodeAction;
    private Action<T, BaseContainerValidateEditorEventArgs> _validatingEditorAction;
    private Action<T, CellValueChangedEventArgs> _cellValueChangeAction;
    private Action<T, GetStateImageEventArgs> _stateImageAction;
    private Action<DragEventArgs> _dragOverAction;
    private Action<T, T, DragEventArgs> _dropAction;
    /// <summary>
    /// Chooses what InitView focuses; only Tree and Search are handled, and any other value makes
    /// InitView throw ArgumentOutOfRangeException.
    /// </summary>
    private FocusOn _focus;
    private readonly TreeListStateController _treeListStateController;
    /// <summary>
    /// Formats offered in the export menu, searched by Index when a menu item is clicked.
    /// </summary>
    private readonly List<ExportFormat.ExportFormatEntry> _supportedFormats = ExportFormat.ALL_FORMATS;
    /// <summary>
    /// True while LoadData rebinds the control, so FocusedNodeChanged ignores focus changes raised
    /// during the rebinding.
    /// </summary>
    private bool _isLoading;

    /// <summary>
    /// Passes username, parent and tree to the TreeListStateController that InitView and
    /// RestoreDefaultView use to store and restore the layout.
    /// </summary>
    protected SimpleTreeListController(DevExpress.XtraTreeList.TreeList control, GridControllerSettings settings, string username)
    {
      this.Parent = UIHelper.FindTopControl((Control) control);
      this._settings = settings;
      this.Control = control;
      this._treeListStateController = new TreeListStateController(username, this.Parent, this.Control);
    }

    /// <summary>
    /// Resets the layout to the stored default, then reruns the i18n configuration on both
    /// decorators. The decorators are created in InitView, so this belongs after Initialize.
    /// </summary>
    public void RestoreDefaultView()
    {
      this._treeListStateController.RestoreDefault();
      if (this._configureI18nDecoratorAction == null)
        return;
      this._configureI18nDecoratorAction(this._i18nViewDecorator);
      this._configureI18nDecoratorAction(this._i18nViewDecoratorLabelRefresh);
    }

    /// <summary>
    /// Like every setter here, this only stores the callback; it must be called before Initialize,
    /// because InitListeners attaches handlers only for callbacks present at that time.
    /// </summary>
    public SimpleTreeListController<T> Drop(Action<T, T, DragEventArgs> action)
    {
      this._dropAction = action;
      return this;
    }

    public SimpleTreeListController<T> Drag(Action<DragEventArgs> action)
    {
      this._dragOverAction = action;
      return this;
    }

    /// <summary>
    /// Uses a new GridControllerSettings with its default values.
    /// </summary>
    protected SimpleTreeListController(
      DevExpress.XtraTreeList.TreeList control,
      string username)
      : this(control, new GridControllerSettings(), username)
    {
    }

    public SimpleTreeListController<T> ValidateNodeAction(
      Action<T, ValidateNodeEventArgs> action)
    {
      this._validateNodeAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> ValidatingEditorAction(
      Action<T, BaseContainerValidateEditorEventArgs> action)
    {
      this._validatingEditorAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> CellValueChangedAction(
      Action<T, CellValueChangedEventArgs> action)
    {
      this._cellValueChangeAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> GetStateImageAction(
      Action<T, GetStateImageEventArgs> action)
    {
      this._stateImageAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> UseI18nViewDecorator(
      Action<I18nTreeViewDecorator> configureI18nDecorator)
    {
      this._configureI18nDecoratorAction = configureI18nDecorator;
      return this;
    }

    public virtual SimpleTreeListController<T> FocusedRowChangedAction(
      Action<TreeListNode, T> action)
    {
      this._focusedRowChangedAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> DataSourceAction(
      Func<List<T>> datasourceAction)
    {
      this._datasourceAction = datasourceAction;
      return this;
    }

    public virtual SimpleTreeListController<T> CustomColumnDisplayText(
      Action<T, CustomColumnDisplayTextEventArgs> action)
    {
      this._customColumnDisplayTextFunction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> CustomUnboundColumnData(
      Action<T, TreeListCustomColumnDataEventArgs> action)
    {
      this._customUnboundColumnDataAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> DoubleClicAction(
      Action<T, EventArgs> action)
    {
      this._doubleClickAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> ColumnFilterChangedAction(
      Action<EventArgs> action)
    {
      this._columnFilterChangedAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> ColumnPositionChangedAction(
      Action<EventArgs> action)
    {
      this._columnPositionChangedAction = action;
      return this;
    }

    public virtual SimpleTreeListController<T> FocusOn(FocusOn focus)
    {
      this._focus = focus;
      return this;
    }

    /// <summary>
    /// Fetches a fresh list under a wait cursor, rebinds, expands every node and refocuses the node
    /// that had focus before the reload.
    /// </summary>
    public void Refresh()
    {
      if (this._datasourceAction == null)
        return;
      using (new WaitCursor())
      {
        // Saved before the reload so it can be put back after ExpandAll.
        TreeListNode focusedNode = this.Control.FocusedNode;
        this.Datasource = this._datasourceAction();
        this.LoadData();
        this.Control.ExpandAll();
        this.Control.FocusedNode = focusedNode;
      }
    }

    public List<T> GetData()
    {
      return this.Datasource;
    }

    public SimpleTreeListController<T> DisableGrouping()
    {
      this._settings.OptionsView.ShowGroupPanel = false;
      return this;
    }

    /// <summary>
    /// Links the search control to the tree by making the tree its client.
    /// </summary>
    public SimpleTreeListController<T> SearchControl(
      SearchControl control)
    {
      this._searchControl = control;
      this._searchControl.Client = (ISearchControlClient) this.Control;
      return this;
    }

    public SimpleTreeListController<T> RowCountControl(
      TreeListRowCountControl control)
    {
      this._treeListountControl = control;
      this._treeListountControl.Client(this.Control);
      return this;
    }

    public SimpleTreeListController<T> RefreshButton(SimpleButton button)
    {
      this._refreshButton = button;
      return this;
    }

    public SimpleTreeListController<T> CustomizeColumnsButton(SimpleButton button)
    {
      this._customizeColumnsButton = button;
      return this;
    }

    /// <summary>
    /// The order matters. Listeners come first so the later steps reach the configured callbacks,
    /// settings are applied and data loaded next, and InitView runs last because it restores the
    /// layout and fires the initial focus callback on the loaded nodes.
    /// </summary>
    public SimpleTreeListController<T> Initialize()
    {
      using (new WaitCursor())
      {
        this.InitListeners();
        this.DecorateView();
        this.Refresh();
        this.InitView();
        return this;
      }
    }

    /// <summary>
    /// Returns the row object of the focused node cast to T; requires a focused node.
    /// </summary>
    public T GetSelected()
    {
      return (T) this.Control.GetRow(Control.FocusedNode.Id);
    }

    /// <summary>
    /// Sets up the i18n decorators and the layout state, then fires the focus callback once and
    /// moves keyboard focus.
    /// </summary>
    private void InitView()
    {
      if (this._configureI18nDecoratorAction != null)
      {
        this._i18nViewDecorator = new I18nTreeViewDecorator(this.Control, Commons.CultureInfoProvider.GetCurrent());
        this._i18nViewDecoratorLabelRefresh = (I18nTreeViewDecorator) new I18nTreeViewDecoratorLabelRefresh(this.Control, Commons.CultureInfoProvider.GetCurrent());
        Action<I18nTreeViewDecorator> configureI18nDecorator = this._configureI18nDecoratorAction;
        configureI18nDecorator(this._i18nViewDecorator);
      }
      if (this._treeListStateController != null)
      {
        // On first use no default layout is stored yet, so the current layout becomes the default.
        // Later runs configure the label-refresh decorator and restore the saved layout instead.
        if (!this._treeListStateController.HasDefaultStateStored())
        {
          Action<I18nTreeViewDecorator> configureI18nDecorator = this._configureI18nDecoratorAction;
          if (configureI18nDecorator != null)
            configureI18nDecorator(this._i18nViewDecorator);
          this._treeListStateController.StoreDefault();
        }
        else
        {
          Action<I18nTreeViewDecorator> configureI18nDecorator = this._configureI18nDecoratorAction;
          if (configureI18nDecorator != null)
            configureI18nDecorator(this._i18nViewDecoratorLabelRefresh);
          this._treeListStateController.Restore();
        }
      }
      // Calls the handler directly so the focus callback runs once for the node focused after
      // setup.
      this.FocusedNodeChanged((object) this.Control, new FocusedNodeChangedEventArgs(this.Control.Nodes.FirstNode, this.Control.FocusedNode));
      switch (this._focus)
      {
        case CommonsUI.Controllers.TreeList.FocusOn.Tree:
          this.Control.Focus();
          break;
        case CommonsUI.Controllers.TreeList.FocusOn.Search:
          // Requires SearchControl to have been set before Initialize when focusing on Search.
          this._searchControl.Focus();
          break;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }

    /// <summary>
    /// Rebinds between BeginUpdate and EndUpdate so the control updates once. Clearing DataSource
    /// first makes the control drop its old binding before it takes the new list.
    /// </summary>
    private void LoadData()
    {
      this._isLoading = true;
      this.Control.BeginUpdate();
      this.Control.DataSource = (object) null;
      this.Control.DataSource = (object) this.Datasource;
      this.Control.EndUpdate();
      this._isLoading = false;
    }

    /// <summary>
    /// Each subscription is removed before it is added, so calling this more than once still leaves
    /// a single handler per event. The focus and popup menu handlers are always attached, the
    /// others only when their callback or button was set.
    /// </summary>
    protected virtual void InitListeners()
    {
      this.Control.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.Control.PopupMenuShowing -= new PopupMenuShowingEventHandler(this.PopupMenuShowing);
      this.Control.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.Control.PopupMenuShowing += new PopupMenuShowingEventHandler(this.PopupMenuShowing);
      if (this._refreshButton != null)
      {
        this._refreshButton.Click -= new EventHandler(this.Refresh);
        this._refreshButton.Click += new EventHandler(this.Refresh);
      }
      if (this._customizeColumnsButton != null)
      {
        this._customizeColumnsButton.Click -= new EventHandler(this.CustomizeColumns);
        this._customizeColumnsButton.Click += new EventHandler(this.CustomizeColumns);
      }
      if (this._customColumnDisplayTextFunction != null)
      {
        this.Control.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(this.OnCustomColumnDisplayText);
        this.Control.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.OnCustomColumnDisplayText);
      }
      if (this._customUnboundColumnDataAction != null)
      {
        this.Control.CustomUnboundColumnData -= new CustomColumnDataEventHandler(this.OnCustomUnboundColumnData);
        this.Control.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.OnCustomUnboundColumnData);
      }
      if (this._doubleClickAction != null)
      {
        this.Control.DoubleClick -= new EventHandler(this.OnDoubleClick);
        this.Control.DoubleClick += new EventHandler(this.OnDoubleClick);
      }
      if (this._columnFilterChangedAction != null)
      {
        this.Control.ColumnFilterChanged -= new EventHandler(this.OnColumnFilterChanged);
        this.Control.ColumnFilterChanged += new EventHandler(this.OnColumnFilterChanged);
      }
      if (this._columnPositionChangedAction != null)
      {
        this.Control.ColumnPositionChanged -= new EventHandler(this.OnColumnPositionChanged);
        this.Control.ColumnPositionChanged += new EventHandler(this.OnColumnPositionChanged);
      }
      if (this._dropAction != null)
      {
        this.Control.DragDrop -= new DragEventHandler(this.OnDrop);
        this.Control.DragDrop += new DragEventHandler(this.OnDrop);
      }
      if (this._dragOverAction != null)
      {
        this.Control.DragOver -= new DragEventHandler(this.OnDrag);
        this.Control.DragOver += new DragEventHandler(this.OnDrag);
      }
      if (this._validateNodeAction != null)
      {
        this.Control.ValidateNode -= new ValidateNodeEventHandler(this.OnValidateNode);
        this.Control.ValidateNode += new ValidateNodeEventHandler(this.OnValidateNode);
      }
      if (this._validatingEditorAction != null)
      {
        this.Control.ValidatingEditor -= new BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
        this.Control.ValidatingEditor += new BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
      }
      if (this._cellValueChangeAction != null)
      {
        this.Control.CellValueChanged -= new CellValueChangedEventHandler(this.OnCellValueChanged);
        this.Control.CellValueChanged += new CellValueChangedEventHandler(this.OnCellValueChanged);
      }
      if (this._stateImageAction == null)
        return;
      this.Control.GetStateImage -= new GetStateImageEventHandler(this.OnGetStateImage);
      this.Control.GetStateImage += new GetStateImageEventHandler(this.OnGetStateImage);
    }

    private void OnDrag(object sender, DragEventArgs e)
    {
      try
      {
        this._dragOverAction?.Invoke(e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    /// <summary>
    /// Moves the dragged node only when it is dropped on a node under a different parent. A drop on
    /// a sibling, on empty space, or of data that is not a TreeListNode changes nothing in the
    /// tree.
    /// </summary>
    private void OnDrop(object sender, DragEventArgs e)
    {
      if (this._dropAction == null)
        return;
      try
      {
        TreeListNode data = e.Data.GetData(typeof (TreeListNode)) as TreeListNode;
        // DragEventArgs carries screen coordinates, hence PointToClient before the hit test.
        TreeListNode node = this.Control.ViewInfo.GetHitTest(this.Control.PointToClient(new Point(e.X, e.Y))).Node;
        if (node == null || data == null)
          return;
        if (node.ParentNode != data.ParentNode)
        {
          this.Control.MoveNode(data, node);
          // Rows are read after MoveNode, so the callback receives the dragged row and the target
          // row with the move already done in the tree. Refresh then reloads the data and the
          // dragged node is refocused.
          T row1 = (T) this.Control.GetRow(data.Id);
          T row2 = (T) this.Control.GetRow(node.Id);
          this._dropAction(row1, row2, e);
          this.Refresh();
          this.Control.FocusedNode = data;
        }
        e.Effect = DragDropEffects.None;
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    /// <summary>
    /// Like the other node handlers below, this skips nodes whose row is not a T and shows callback
    /// exceptions instead of letting them reach the control.
    /// </summary>
    private void OnGetStateImage(object sender, GetStateImageEventArgs e)
    {
      object row = Control.GetRow(e.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._stateImageAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      object row = Control.GetRow(e.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._cellValueChangeAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    /// <summary>
    /// This event carries no node, so the row of the focused node is used, which is the node whose
    /// cell is being edited.
    /// </summary>
    private void OnValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
      object row = Control.GetRow(this.Control.FocusedNode.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._validatingEditorAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnValidateNode(object sender, ValidateNodeEventArgs e)
    {
      object row = Control.GetRow(e.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._validateNodeAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnCustomUnboundColumnData(
      object sender,
      TreeListCustomColumnDataEventArgs e)
    {
      object row = Control.GetRow(e.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._customUnboundColumnDataAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnColumnPositionChanged(object sender, EventArgs e)
    {
      try
      {
        this._columnPositionChangedAction?.Invoke(e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnColumnFilterChanged(object sender, EventArgs e)
    {
      try
      {
        this._columnFilterChangedAction?.Invoke(e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    /// <summary>
    /// Acts only on mouse double clicks over a row. The hit test at the mouse location must report
    /// InRow, so clicks on headers or empty space are ignored.
    /// </summary>
    private void OnDoubleClick(object sender, EventArgs e)
    {
      if (!(e is DXMouseEventArgs dxMouseEventArgs))
        return;
      if (!(sender is DevExpress.XtraTreeList.TreeList treeList))
        return;
      TreeListHitInfo treeListHitInfo = treeList.CalcHitInfo(dxMouseEventArgs.Location);
      if (!treeListHitInfo.InRow)
        return;
      object row = Control.GetRow(treeListHitInfo.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._doubleClickAction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void OnCustomColumnDisplayText(
      object sender,
      CustomColumnDisplayTextEventArgs e)
    {
      object row = Control.GetRow(e.Node.Id);
      if (!(row is T))
        return;
      T obj = (T) row;
      try
      {
        this._customColumnDisplayTextFunction?.Invoke(obj, e);
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    /// <summary>
    /// Ignored while LoadData runs. It is attached by InitListeners and also called directly by
    /// InitView.
    /// </summary>
    protected virtual void FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (this._isLoading)
        return;
      try
      {
        // Unlike the other handlers, this casts the row to T without a type check.
        this._focusedRowChangedAction?.Invoke(e.Node, (T) this.Control.GetRow(e.Node.Id));
      }
      catch (Exception ex)
      {
        NotificationHandler.ShowError(this.Parent, ex);
      }
    }

    private void CustomizeColumns(object sender, EventArgs e)
    {
      this.Control.ShowCustomization();
    }

    private void Refresh(object sender, EventArgs e)
    {
      this.Refresh();
    }

    /// <summary>
    /// Copies GridControllerSettings onto the control. Behaviour options are applied only when
    /// OptionsBehavior is set, both to the tree and to every column existing at this point, and the
    /// find panel is always hidden and disabled.
    /// </summary>
    private void DecorateView()
    {
      this.Control.RowHeight = this._settings.RowHeight;
      this.Control.ColumnPanelRowHeight = this._settings.ColumnPanelRowHeight;
      this.Control.HideFindPanel();
      this.Control.OptionsView.ShowIndicator = this._settings.OptionsView.ShowIndicator;
      // Only DefaultBoolean.True shows horizontal lines; False and Default both hide them.
      this.Control.OptionsView.ShowHorzLines = this._settings.OptionsView.ShowHorizontalLines == DefaultBoolean.True;
      this.Control.OptionsView.ShowAutoFilterRow = this._settings.OptionsView.ShowAutoFilterRow;
      if (this._settings.OptionsBehavior != null)
      {
        this.Control.OptionsBehavior.Editable = this._settings.OptionsBehavior.Editable;
        this.Control.OptionsBehavior.ReadOnly = this._settings.OptionsBehavior.ReadOnly;
      }
      this.Control.OptionsSelection.EnableAppearanceFocusedCell = this._settings.OptionsSelection.EnableAppearanceFocusedCell;
      this.Control.OptionsFind.AllowFindPanel = false;
      this.Control.OptionsFind.ShowFindButton = false;
      this.Control.OptionsFind.AlwaysVisible = false;
      if (this._settings.OptionsBehavior != null)
      {
        foreach (TreeListColumn column in this.Control.Columns)
        {
          column.OptionsColumn.AllowEdit = this._settings.OptionsBehavior.Editable;
          column.OptionsColumn.ReadOnly = this._settings.OptionsBehavior.ReadOnly;
        }
      }
    }

    /// <summary>
    /// Detaches the handlers InitListeners may have attached, using the same callback checks;
    /// removing a handler that was never added has no effect.
    /// </summary>
    public virtual void Dispose()
    {
      if (this._refreshButton != null)
        this._refreshButton.Click -= new EventHandler(this.Refresh);
      if (this._customizeColumnsButton != null)
        this._customizeColumnsButton.Click -= new EventHandler(this.CustomizeColumns);
      if (this._customColumnDisplayTextFunction != null)
        this.Control.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(this.OnCustomColumnDisplayText);
      if (this._customUnboundColumnDataAction != null)
        this.Control.CustomUnboundColumnData -= new CustomColumnDataEventHandler(this.OnCustomUnboundColumnData);
      if (this._doubleClickAction != null)
        this.Control.DoubleClick -= new EventHandler(this.OnDoubleClick);
      if (this._columnFilterChangedAction != null)
        this.Control.ColumnFilterChanged -= new EventHandler(this.OnColumnFilterChanged);
      if (this._columnPositionChangedAction != null)
        this.Control.ColumnPositionChanged -= new EventHandler(this.OnColumnPositionChanged);
      if (this._validateNodeAction != null)
        this.Control.ValidateNode -= new ValidateNodeEventHandler(this.OnValidateNode);
      if (this._validatingEditorAction != null)
        this.Control.ValidatingEditor -= new BaseContainerValidateEditorEventHandler(this.OnValidatingEditor);
      if (this._cellValueChangeAction != null)
        this.Control.CellValueChanged -= new CellValueChangedEventHandler(this.OnCellValueChanged);
      if (this._stateImageAction != null)
        this.Control.GetStateImage -= new GetStateImageEventHandler(this.OnGetStateImage);
      if (this._dropAction != null)
        this.Control.DragDrop -= new DragEventHandler(this.OnDrop);
      if (this._dragOverAction != null)
        this.Control.DragOver -= new DragEventHandler(this.OnDrag);
      this.Control.FocusedNodeChanged -= new FocusedNodeChangedEventHandler(this.FocusedNodeChanged);
      this.Control.PopupMenuShowing -= new PopupMenuShowingEventHandler(this.PopupMenuShowing);
    }

    /// <summary>
    /// Only column header menus are changed: all default items are removed and the export submenu
    /// becomes the only entry.
    /// </summary>
    private void PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      if (e.Menu == null || e.MenuType != TreeListMenuType.Column)
        return;
      e.Menu.Items.Clear();
      DevExpress.Utils.Menu.DXSubMenuItem exportMenu = this.CreateExportMenu();
      e.Menu.Items.Add((DXMenuItem) exportMenu);
    }

    /// <summary>
    /// Builds one item per supported format and stores the format's Index in the item's Tag so that
    /// OnMenuItemClick can find the format again.
    /// </summary>
    private DevExpress.Utils.Menu.DXSubMenuItem CreateExportMenu()
    {
      DevExpress.Utils.Menu.DXSubMenuItem exportMenu = new DevExpress.Utils.Menu.DXSubMenuItem()
      {
        Tag = (object) 1000,
        Caption = Resources.GridViewWithExport_CreateExportMenuItem_Exportieren,
        SvgImage = (SvgImage) Resources.Export,
        BeginGroup = true
      };
      foreach (ExportFormat.ExportFormatEntry supportedFormat in this._supportedFormats)
      {
        DevExpress.Utils.Menu.DXMenuItem exportFormatMenuItem = new DevExpress.Utils.Menu.DXMenuItem()
        {
          Tag = (object) supportedFormat.Index,
          Caption = supportedFormat.Description,
          Image = (Image) supportedFormat.Icon
        };
        exportFormatMenuItem.Click += new EventHandler(this.OnMenuItemClick);
        exportMenu.Items.Add((DXMenuItem) exportFormatMenuItem);
      }
      return exportMenu;
    }

    private void OnMenuItemClick(object sender, EventArgs e)
    {
      // The clicked item's Tag is compared with each entry's Index. For example, an item tagged 2
      // selects the entry whose Index is 2.
      new UIAction(this.Control.FindForm(), Resources.GridViewWithExport_OnMenuItemClick_Export_Grid, (Action<UIActionArgs>) (_ =>
      {
        DevExpress.Utils.Menu.DXMenuItem item = (DevExpress.Utils.Menu.DXMenuItem) sender;
        ExportFormat.ExportFormatEntry selectedFormat = this._supportedFormats.Find((Predicate<ExportFormat.ExportFormatEntry>) (x => x.Index == (int) item.Tag));
        this.OpenSaveFileDialog(selectedFormat);
      })).NoWaitForm().Execute();
    }

    /// <summary>
    /// Shows a save dialog filtered to the chosen format, exports according to the extension of the
    /// entered file name, and then opens the file. Cancel ends the method without exporting.
    /// </summary>
    private void OpenSaveFileDialog(ExportFormat.ExportFormatEntry selectedFormat)
    {
      using (XtraSaveFileDialog saveFileDialog = new XtraSaveFileDialog())
      {
        saveFileDialog.Filter = selectedFormat.DialogFilter;
        if (saveFileDialog.ShowDialog((IWin32Window) this.Control.FindForm()) == DialogResult.Cancel)
          return;
        string fileName = saveFileDialog.FileName;
        // The extension, not the menu choice, picks the exporter. A file named report.xlsx is
        // exported as XLSX whichever format item was clicked.
        string extension = new FileInfo(fileName).Extension;
        try
        {
          this.SwitchExportAction(extension, fileName);
        }
        catch (Exception ex)
        {
          // Export failures are rethrown as ManagedException with the file name in the message,
          // and the file is then not opened.
          throw new Commons.Exceptions.ManagedException(string.Format(Resources.GridViewWithExport_OpenSaveFileDialog_Fehler_beim_schreiben_der_Datei__0_, (object) fileName), ex);
        }
        this.ProcessAction(fileName);
      }
    }

    /// <summary>
    /// Matches by exact, case-sensitive comparison with each format's FileExtension, so a.XLSX
    /// gives .XLSX and matches only an entry written that way. An extension that matches none of
    /// the five formats throws.
    /// </summary>
    private void SwitchExportAction(string fileExtension, string exportFilePath)
    {
      if (fileExtension == ExportFormat.XLS.FileExtension)
      {
        this.Control.ExportToXls(exportFilePath);
      }
      else if (fileExtension == ExportFormat.XLSX.FileExtension)
      {
        this.Control.ExportToXlsx(exportFilePath);
      }
      else if (fileExtension == ExportFormat.PDF.FileExtension)
      {
        this.Control.ExportToPdf(exportFilePath);
      }
      else if (fileExtension == ExportFormat.HTML.FileExtension)
      {
        this.Control.ExportToHtml(exportFilePath);
      }
      else
      {
        if (fileExtension != ExportFormat.RTF.FileExtension)
          throw new Exception("Format not supported for export " + fileExtension);
        this.Control.ExportToRtf(exportFilePath);
      }
    }

    /// <summary>
    /// Opens the exported file with Process.Start. If starting fails, or if no file exists at the
    /// path after the export, an error box shows the path.
    /// </summary>
    private void ProcessAction(string exportFilePath)
    {
      if (File.Exists(exportFilePath))
      {
        try
        {
          // Starting a file path opens it in the application associated with its extension.
          System.Diagnostics.Process.Start(exportFilePath);
        }
        catch
        {
          int num = (int) XtraMessageBox.Show(Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_geöffnet_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
      }
      else
      {
        int num = (int) XtraMessageBox.Show(Resources.GridViewWithExport_ProcessAction_Die_Datei_konnte_nicht_gespeichert_werden_ + Environment.NewLine + Environment.NewLine + Resources.GridViewWithExport_ProcessAction_Pfad__ + exportFilePath, Resources.GridViewWithExport_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
