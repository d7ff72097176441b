/*
 * Adds insert, edit and delete commands to a typed grid controller. Each command can be bound to a
 * toolbar BarButtonItem, a SimpleButton, or both. The fluent setters store the delegate and the
 * button. InitListeners attaches click handlers. FocusedRowChanged then enables edit and delete
 * only for a valid focused row when the grid is not read-only. Delete is further blocked for rows
 * whose data source index is in the protected list. Each handler reads the focused row, runs the
 * delegate, refreshes the grid and restores focus. Exceptions are reported through
 * NotificationHandler with the message and the inner message.
 */
using Commons.API;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using CommonsUI.Properties;

namespace CommonsUI.Controllers.Grid
{
    public class GridWithActionsController<T> : SimpleGridController<T>
    {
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
        /// Controls whether Delete asks for OK/Cancel before calling the delete delegate.
        /// DontShowConfirmDialog turns it off.
        /// </summary>
        private bool _showConfirmDialog = true;

        private readonly string _confirmDeletionMessage =
            Resources.GridWithActionsController_Delete_Ausgewählte_Daten_werden_jetzt_gelöscht__sind_Sie_sicher_;

        /// <summary>
        /// Optional callback that builds a row-specific confirmation text from the focused item.
        /// When it is null, the fixed resource message is used.
        /// </summary>
        private Func<T, string> _confirmDeletionMessageRenderer = null;
        /// <summary>
        /// Data source indexes, not row handles, whose rows may not be deleted. The list passed to
        /// DeleteProtectedRows is kept by reference.
        /// </summary>
        private List<int> _deleteProtectedRows = new List<int>();

        public GridWithActionsController(GridControl control, GridControllerSettings settings, IAppSession session)
            : base(control, settings, session)
        {
        }

        public GridWithActionsController(GridControl control, IAppSession session) : base(control, session)
        {
        }

        public GridWithActionsController(GridControl control, GridControllerSettings settings, string username)
            : base(control, settings, username)
        {
        }

        public GridWithActionsController(GridControl control, string username) : base(control, username)
        {
        }

        /// <summary>
        /// Sets the read-only flag and enables or disables every bound button accordingly. Clearing
        /// it enables edit and delete regardless of focus, until the next FocusedRowChanged
        /// recomputes them.
        /// </summary>
        public void Readonly(bool isReadonly)
        {
            IsReadonly = isReadonly;

            if (_editButton != null)
            {
                _editButton.Enabled = !isReadonly;
            }

            if (_addButton != null)
            {
                _addButton.Enabled = !isReadonly;
            }

            if (_deleteButton != null)
            {
                _deleteButton.Enabled = !isReadonly;
            }

            if (_editBarButton != null)
            {
                _editBarButton.Enabled = !isReadonly;
            }

            if (_addBarButton != null)
            {
                _addBarButton.Enabled = !isReadonly;
            }

            if (_deleteBarButton != null)
            {
                _deleteBarButton.Enabled = !isReadonly;
            }
        }

        public GridWithActionsController<T> DontShowConfirmDialog()
        {
            _showConfirmDialog = false;
            return this;
        }

        public GridWithActionsController<T> DeleteProtectedRows(List<int> rows)
        {
            _deleteProtectedRows = rows;
            return this;
        }

        public GridWithActionsController<T> InsertAction(BarButtonItem button, Func<T> action)
        {
            _insertAction = action;
            _addBarButton = button;
            return this;
        }

        /// <summary>
        /// The delete button starts disabled and is enabled by FocusedRowChanged once a deletable
        /// row is focused. Binding both button kinds shares one delegate and one renderer, and the
        /// later call wins.
        /// </summary>
        public GridWithActionsController<T> DeleteAction(BarButtonItem button, Action<T> deleteAction,
            Func<T, string> confirmDeletionMessageRenderer = null)
        {
            _deleteBarButton = button;
            _deleteBarButton.Enabled = false;
            _deleteAction = deleteAction;
            _confirmDeletionMessageRenderer = confirmDeletionMessageRenderer;
            return this;
        }

        /// <summary>
        /// Also registers the same action for row double-click, so double-clicking edits the row
        /// even without the button.
        /// </summary>
        public GridWithActionsController<T> EditAction(BarButtonItem button, Action<T> action)
        {
            _editAction = action;
            _editBarButton = button;
            DoubleClicAction(action);
            _editBarButton.Enabled = false;
            return this;
        }

        public GridWithActionsController<T> InsertAction(SimpleButton button, Func<T> action)
        {
            _insertAction = action;
            _addButton = button;
            return this;
        }

        public GridWithActionsController<T> DeleteAction(SimpleButton button, Action<T> deleteAction,
            Func<T, string> confirmDeletionMessageRenderer = null)
        {
            _deleteButton = button;
            _deleteButton.Enabled = false;
            _deleteAction = deleteAction;
            _confirmDeletionMessageRenderer = confirmDeletionMessageRenderer;
            return this;
        }

        public GridWithActionsController<T> EditAction(SimpleButton button, Action<T> action)
        {
            _editAction = action;
            _editButton = button;
            DoubleClicAction(action);
            _editButton.Enabled = false;
            return this;
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling this more than once leaves
        /// exactly one subscription per button.
        /// </summary>
        protected override void InitListeners()
        {
            base.InitListeners();
            if (_editButton != null)
            {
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

            if (_editBarButton != null)
            {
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

        /// <summary>
        /// Enablement rule: edit needs a valid row and a writable grid. Delete additionally needs
        /// the focused row to be unprotected. The base handler only runs for a valid row in a
        /// writable grid.
        /// </summary>
        protected override void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var validRow = View.IsValidRowHandle(e.FocusedRowHandle);
            if (_editButton != null)
            {
                _editButton.Enabled = !IsReadonly && validRow;
            }

            if (_deleteButton != null)
            {
                _deleteButton.Enabled = !IsReadonly && validRow && !IsDeleteProtected();
            }

            if (_editBarButton != null)
            {
                _editBarButton.Enabled = !IsReadonly && validRow;
            }

            if (_deleteBarButton != null)
            {
                _deleteBarButton.Enabled = !IsReadonly && validRow && !IsDeleteProtected();
            }

            if (validRow && !IsReadonly)
            {
                base.FocusedRowChanged(sender, e);
            }
        }

        /// <summary>
        /// Runs only when an edit delegate is set, the grid is writable and a non-null row is
        /// focused. The delegate is expected to modify the item in place.
        /// </summary>
        private void Edit(object sender, EventArgs e)
        {
            if (_editAction == null || IsReadonly)
            {
                return;
            }

            var rowHandle = View.FocusedRowHandle;
            if (!View.IsValidRowHandle(rowHandle))
            {
                return;
            }

            var data = (T)View.GetFocusedRow();
            if (data == null)
            {
                return;
            }

            try
            {
                _editAction(data);
                // A GridView repaints just the edited row. A WinExplorerView is fully refreshed
                // instead.
                switch (View)
                {
                    case GridView:
                        View.RefreshRow(View.FocusedRowHandle);
                        break;
                    case WinExplorerView:
                        this.Refresh();
                        break;
                }
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Edit_Fehler_beim_hinzufügen___0_,
                        Environment.NewLine + x.Message + Environment.NewLine + x.InnerException?.Message));
            }
        }

        /// <summary>
        /// The insert delegate returns the new item, or null to skip refocusing. After Refresh, the
        /// item is located in Datasource and its list index is turned into a row handle, so it gets
        /// focus even when sorting or grouping moves it.
        /// </summary>
        private void Insert(object sender, EventArgs e)
        {
            if (_insertAction == null || IsReadonly)
            {
                return;
            }

            try
            {
                T result = _insertAction();
                Refresh();
                if (result == null)
                {
                    return;
                }

                int iIndex = Datasource.IndexOf(result);
                int iRow = View.GetRowHandle(iIndex);
                View.FocusedRowHandle = iRow;
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Insert_Fehler_beim_speichern___0_,
                        Environment.NewLine + x.Message + Environment.NewLine + x.InnerException?.Message));
            }
        }

        /// <summary>
        /// Routes through the same handler as the delete buttons, with its confirmation,
        /// protection-free check and refocusing, and acts on the focused row.
        /// </summary>
        public void Delete(T data)
        {
            this.Delete(View, null);
        }

        private void Delete(object sender, EventArgs e)
        {
            if (_deleteAction == null || IsReadonly)
            {
                return;
            }

            var rowHandle = View.FocusedRowHandle;
            // With confirmation enabled, an invalid focused row or any answer other than OK
            // cancels. Without confirmation, only the null-row check below guards the call.
            if (_showConfirmDialog)
            {
                if (!View.IsValidRowHandle(rowHandle) ||
                    XtraMessageBox.Show(
                            _confirmDeletionMessageRenderer != null
                                ? _confirmDeletionMessageRenderer((T)View.GetFocusedRow())
                                : _confirmDeletionMessage,
                            Resources.GridWithActionsController_Delete_Löschung_bestätigen, MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
            }

            T data = (T)View.GetFocusedRow();
            if (data == null)
            {
                return;
            }

            try
            {
                _deleteAction(data);
                Refresh();
                // Focus returns to the same handle, so the row that moved into the deleted row's
                // place is typically focused next.
                View.FocusedRowHandle = rowHandle;
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Delete_Fehler_beim_löschen___0_,
                        Environment.NewLine + x.Message + Environment.NewLine + x.InnerException?.Message));
            }
        }

        /// <summary>
        /// Maps the focused handle to its data source index, so protection follows the item's list
        /// position independent of sorting. Example: protected list [0] blocks deleting the first
        /// item in the data source.
        /// </summary>
        private bool IsDeleteProtected()
        {
            var rowIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);
            return _deleteProtectedRows.Contains(rowIndex);
        }

        /// <summary>
        /// Detaches only the click handlers of buttons that were bound, then lets the base
        /// controller release its own listeners.
        /// </summary>
        public override void Dispose()
        {
            if (_editButton != null)
            {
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
}
