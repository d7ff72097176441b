/*
 * Extends the simple tree list controller with insert, edit and delete commands, wired to either
 * toolbar bar items or plain buttons. The fluent setters store a callback and its button.
 * InitListeners then attaches handlers for whichever buttons are set, so the setters must run
 * before it. Focus changes enable edit and delete only while a usable node is focused. Each
 * handler passes the focused row, cast to T, to its callback, then refreshes and sets focus, and
 * shows any exception through NotificationHandler. Dispose removes the same handlers before the
 * base cleanup.
 */
using System;
using CommonsUI.Controllers.API;
using CommonsUI.Controllers.Grid;
using CommonsUI.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Payroll.Model;
using System.Windows.Forms;

namespace CommonsUI.Controllers.TreeList;

public class TreeListWithActionsController<T> : SimpleTreeListController<T> where T : IModel<int>
{
    /// <summary>
    /// Returns the newly created item, or null when nothing was added. The item's Id is used to
    /// find and focus its node.
    /// </summary>
    private Func<T> _insertAction;
    private Action<T> _deleteAction;
    private Action<T> _editAction;

    private BarButtonItem _editBarButton;
    private BarButtonItem _addBarButton;
    private BarButtonItem _deleteBarButton;

    private SimpleButton _editButton;
    private SimpleButton _addButton;
    private SimpleButton _deleteButton;

    /// <summary>
    /// Optional. When set, it builds the confirmation text from the focused row instead of using
    /// the fixed resource message.
    /// </summary>
    private Func<T, string> _confirmDeletionMessageRenderer;
    private readonly string _confirmDeletionMessage = Resources.GridWithActionsController_Delete_Ausgewählte_Daten_werden_jetzt_gelöscht__sind_Sie_sicher_;
    private bool _showConfirmDialog = true;
    
    public TreeListWithActionsController(DevExpress.XtraTreeList.TreeList control, GridControllerSettings settings, string username) : base(control, settings, username)
    {
    }

    public TreeListWithActionsController(DevExpress.XtraTreeList.TreeList control, string username) : base(control, username)
    {
    }

    public TreeListWithActionsController<T> DontShowConfirmDialog()
    {
        _showConfirmDialog = false;
        return this;
    }
    
    /// <summary>
    /// Insert buttons stay enabled: unlike edit and delete, they are not disabled here and focus
    /// changes do not toggle them.
    /// </summary>
    public TreeListWithActionsController<T> InsertAction(BarButtonItem button, Func<T> action)
    {
        _insertAction = action;
        _addBarButton = button;
        return this;
    }

    /// <summary>
    /// Both button kinds share one callback field and one renderer field. A later DeleteAction call
    /// replaces them, and passing no renderer clears the previous one.
    /// </summary>
    public TreeListWithActionsController<T> DeleteAction(BarButtonItem button, Action<T> deleteAction, Func<T, string> confirmDeletionMessageRenderer = null)
    {
        _deleteBarButton = button;
        _deleteBarButton.Enabled = false;
        _deleteAction = deleteAction;
        _confirmDeletionMessageRenderer = confirmDeletionMessageRenderer;
        return this;
    }

    public TreeListWithActionsController<T> EditAction(BarButtonItem button, Action<T> action)
    {
        _editAction = action;
        _editBarButton = button;
        _editBarButton.Enabled = false;
        return this;
    }

    public TreeListWithActionsController<T> InsertAction(SimpleButton button, Func<T> action)
    {
        _insertAction = action;
        _addButton = button;
        return this;
    }

    public TreeListWithActionsController<T> DeleteAction(SimpleButton button, Action<T> deleteAction, Func<T, string> confirmDeletionMessageRenderer = null)
    {
        _deleteButton = button;
        _deleteButton.Enabled = false;
        _deleteAction = deleteAction;
        _confirmDeletionMessageRenderer = confirmDeletionMessageRenderer;
        return this;
    }

    public TreeListWithActionsController<T> EditAction(SimpleButton button, Action<T> action)
    {
        _editAction = action;
        _editButton = button;
        _editButton.Enabled = false;
        return this;
    }

    protected override void InitListeners()
    {
        base.InitListeners();

        // Removing each handler before adding it means a repeated InitListeners call never
        // attaches it twice.
        if (_editButton != null)
        {
            Control.DoubleClick -= Edit;
            Control.DoubleClick += Edit;
            _editButton.Click -= Edit;
            _editButton.Click += Edit;
        }

        if (_addButton != null)
        {
            _addButton.Click -= Insert;
            _addButton.Click += Insert;
        }

        if (_deleteButton != null)
        {
            _deleteButton.Click -= Delete;
            _deleteButton.Click += Delete;
        }

        // When an edit button and an edit bar item are both set, the double-click handler is still
        // attached only once, because this block removes it first.
        if (_editBarButton != null)
        {
            Control.DoubleClick -= Edit;
            Control.DoubleClick += Edit;
            _editBarButton.ItemClick -= Edit;
            _editBarButton.ItemClick += Edit;
        }

        if (_addBarButton != null)
        {
            _addBarButton.ItemClick -= Insert;
            _addBarButton.ItemClick += Insert;
        }

        if (_deleteBarButton != null)
        {
            _deleteBarButton.ItemClick -= Delete;
            _deleteBarButton.ItemClick += Delete;
        }
    }

    protected override void FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
        // True only for a node whose Id is zero or more. A null event or null node makes the
        // lifted comparison false. The base handler runs only when this is true, so losing focus
        // never reaches it.
        var enabled = e != null && e.Node?.Id >= 0;

        if (_editButton != null)
        {
            _editButton.Enabled = enabled;
        }

        if (_deleteButton != null)
        {
            _deleteButton.Enabled = enabled;
        }

        if (_editBarButton != null)
        {
            _editBarButton.Enabled = enabled;
        }

        if (_deleteBarButton != null)
        {
            _deleteBarButton.Enabled = enabled;
        }

        if (enabled)
        {
            base.FocusedNodeChanged(sender, e);
        }
    }

    private void Edit(object sender, EventArgs e)
    {
        if (_editAction == null)
        {
            return;
        }

        try
        {
            // The cast throws InvalidCastException for a row that is not a T, and the catch below
            // reports it. After a successful edit only the focused node is refreshed, not the
            // whole tree.
            _editAction((T)Control.GetFocusedRow());
            Control.RefreshNode(Control.FocusedNode);
        }
        catch (Exception ex)
        {
            NotificationHandler.ShowError(Parent, string.Format(Resources.GridWithActionsController_Edit_Fehler_beim_hinzufügen___0_, Environment.NewLine + ex.Message+Environment.NewLine+ex.InnerException?.Message));
        }
    }

    private void Insert(object sender, EventArgs e)
    {
        if (_insertAction == null)
        {
            return;
        }
        try
        {
            // A null result means nothing was added, so no refresh happens. Otherwise the tree is
            // reloaded and focus moves to the node whose Id equals the new item's Id.
            var added = _insertAction();
            if (added == null)
            {
                return;
            }
            Refresh();
            var node = Control.FindNode(x => added.Id == x.Id);
            Control.FocusedNode = node;
        }
        catch (Exception ex)
        {
            NotificationHandler.ShowError(Parent, string.Format(Resources.GridWithActionsController_Insert_Fehler_beim_speichern___0_, Environment.NewLine + ex.Message + Environment.NewLine + ex.InnerException?.Message));
        }
    }

    private void Delete(object sender, EventArgs e)
    {
        if (_deleteAction == null)
        {
            return;
        }

        // The node is captured before the dialog and the deletion, and it is assigned back as the
        // focused node after Refresh.
        var node = Control.FocusedNode;

        if (_showConfirmDialog)
        {
            // With confirmation on, having no focused node or any answer other than OK stops the
            // delete. With it off, the callback runs even when no node is focused.
            if (node == null || XtraMessageBox.Show(_confirmDeletionMessageRenderer != null ? _confirmDeletionMessageRenderer((T)Control.GetFocusedRow()) : _confirmDeletionMessage, Resources.GridWithActionsController_Delete_Löschung_bestätigen, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
        }

        try
        {
            _deleteAction((T)Control.GetFocusedRow());
            Refresh();
            Control.FocusedNode = node;
        }
        catch (Exception ex)
        {
            NotificationHandler.ShowError(Parent, string.Format(Resources.GridWithActionsController_Delete_Fehler_beim_löschen___0_, Environment.NewLine + ex.Message+Environment.NewLine+ex.InnerException?.Message));
        }
    }

    /// <summary>
    /// Mirrors InitListeners. Removing a delegate that was never added has no effect, so removing
    /// double-click in both edit blocks is harmless.
    /// </summary>
    public override void Dispose()
    {
        if (_editButton != null)
        {
            Control.DoubleClick -= Edit;
            _editButton.Click -= Edit;
        }

        if (_addButton != null)
        {
            _addButton.Click -= Insert;
        }

        if (_deleteButton != null)
        {
            _deleteButton.Click -= Delete;
        }

        if (_editBarButton != null)
        {
            Control.DoubleClick -= Edit;
            _editBarButton.ItemClick -= Edit;
        }

        if (_addBarButton != null)
        {
            _addBarButton.ItemClick -= Insert;
        }

        if (_deleteBarButton != null)
        {
            _deleteBarButton.ItemClick -= Delete;
        }
        base.Dispose();
    }
}
