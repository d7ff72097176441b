/*
 * Adds insert, edit and delete commands to a grid controller, each bound to a caller-supplied
 * delegate and to either a toolbar bar item or a simple button. The fluent setup methods store a
 * delegate and a button. InitListeners then attaches click handlers only to buttons already
 * registered, so a button set afterwards stays unwired until InitListeners runs again. Focus
 * changes and readonly mode decide which buttons are enabled. After a delegate runs, the grid is
 * refreshed and focus is moved to a suitable row, and any exception is shown as an error
 * notification rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace CommonsUI.Controllers.Grid
{
    public class GridWithActionsController<T> : SimpleGridController<T>
    {
        /// <summary>
        /// Returns the newly created item, which Insert looks up in the data source to focus its
        /// row; a null return only reloads the grid.
        /// </summary>
        private Func<T> _insertAction;
        private Action<T> _deleteAction;
        /// <summary>
        /// Each action holds a single delegate, so registering a bar button and a simple button for
        /// the same action keeps whichever delegate was set last.
        /// </summary>
        private Action<T> _editAction;

        private BarButtonItem _editBarButton;
        private BarButtonItem _addBarButton;
        private BarButtonItem _deleteBarButton;

        private SimpleButton _editButton;
        private SimpleButton _addButton;
        private SimpleButton _deleteButton;

        /// <summary>
        /// Optional; when set, it builds the confirmation text from the focused row and replaces
        /// the fixed resource message.
        /// </summary>
        private Func<T, string> _confirmDeletionMessageRenderer;

        /// <summary>
        /// When false, Delete skips both the dialog and its valid-row check, leaving only the null
        /// focused-row test.
        /// </summary>
        private bool _showConfirmDialog = true;

        private readonly string _confirmDeletionMessage =
            Resources.GridWithActionsController_Delete_Ausgewählte_Daten_werden_jetzt_gelöscht__sind_Sie_sicher_;

        /// <summary>
        /// Holds data source row indices, not view row handles, and IsDeleteProtected compares them
        /// against the focused row's data source index.
        /// </summary>
        private List<int> _deleteProtectedRows = new List<int>();

        public GridWithActionsController(GridControl control, GridControllerSettings settings,
            string username) : base(control, settings, username)
        {
        }

        public GridWithActionsController(GridControl control, string username) : base(control, username)
        {
        }

        /// <summary>
        /// Passing false re-enables edit and delete whatever the focused row or delete protection
        /// is; the next FocusedRowChanged recomputes both.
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

        /// <summary>
        /// Shows a deleteion confirmation dialog if true (default)
        /// </summary>
        public GridWithActionsController<T> DontShowConfirmDialog()
        {
            _showConfirmDialog = false;
            return this;
        }

        public GridWithActionsController<T> DeleteProtectedRows(List<int> rows)
        {
            // Replaces the list instead of merging it, and keeps the caller's reference, so later
            // changes to that list affect IsDeleteProtected.
            _deleteProtectedRows = rows;
            return this;
        }

        public GridWithActionsController<T> InsertAction(BarButtonItem button, Func<T> action)
        {
            _insertAction = action;
            _addBarButton = button;
            return this;
        }

        public GridWithActionsController<T> DeleteAction(BarButtonItem button, Action<T> deleteAction,
            Func<T, string> confirmDeletionMessageRenderer = null)
        {
            _deleteBarButton = button;
            // Starts disabled and stays so until FocusedRowChanged sees a valid, unprotected row
            // in a writable grid.
            _deleteBarButton.Enabled = false;
            _deleteAction = deleteAction;
            _confirmDeletionMessageRenderer = confirmDeletionMessageRenderer;
            return this;
        }

        public GridWithActionsController<T> EditAction(BarButtonItem button, Action<T> action)
        {
            _editAction = action;
            _editBarButton = button;
            DoubleClicAction(action);

            // Starts disabled until a valid row gets focus.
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
        /// Removing each handler before adding it keeps it attached at most once, even if
        /// InitListeners runs repeatedly.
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
        /// Insert buttons are not touched here, so they depend only on readonly mode.
        /// </summary>
        protected override void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool rowHandleValid = View.IsValidRowHandle(e.FocusedRowHandle);

            if (_editButton != null)
            {
                _editButton.Enabled = !IsReadonly & rowHandleValid;
            }
            if (_deleteButton != null)
            {
                // `&` binds tighter than `&&`, so this reads (!IsReadonly & rowHandleValid) &&
                // !IsDeleteProtected(); the protection lookup runs only for a valid row in a
                // writable grid.
                _deleteButton.Enabled = !IsReadonly & rowHandleValid && !IsDeleteProtected();
            }

            if (_editBarButton != null)
            {
                _editBarButton.Enabled = !IsReadonly & rowHandleValid;
            }

            if (_deleteBarButton != null)
            {
                _deleteBarButton.Enabled = !IsReadonly & rowHandleValid && !IsDeleteProtected();
            }


            // The base reaction to a focus change runs only when a real row is focused and editing
            // is allowed.
            if (rowHandleValid && !IsReadonly)
            {
                base.FocusedRowChanged(sender, e);
            }
        }

        /**
           * Void Edit(...) passt an:
           * - ermittelt fokussierte Zeile im Grid
           * - ruft _editAction.Invoke(selRow) auf
           * - aktualisert Grid via View.RefreshRow(...) (Problem wurde bei der Projektbuchung festgestellt)
           */
        private void Edit(object sender, EventArgs e)
        {
            if (_editAction == null || IsReadonly)
            {
                return;
            }

            int focusedRowHandle = View.FocusedRowHandle;
            if (!View.IsValidRowHandle(focusedRowHandle))
            {
                return;
            }

            // The handle was checked as valid, but the focused row can still be null, and that
            // case is silently ignored.
            T selRow = (T)View.GetFocusedRow();
            if (selRow == null)
            {
                return;
            }

            try
            {
                _editAction.Invoke(selRow);

                // A GridView repaints only the focused row, a WinExplorerView reloads everything
                // via Refresh, and any other view type is not refreshed.
                switch (View)
                {
                    case DevExpress.XtraGrid.Views.Grid.GridView gridView:
                        View.RefreshRow(View.FocusedRowHandle);
                        break;
                    case DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView ew:
                        Refresh();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The text joins the exception message and its inner message on separate lines; a
                // missing inner exception leaves an empty last line.
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Edit_Fehler_beim_hinzufügen___0_,
                        Environment.NewLine + ex.Message + Environment.NewLine + ex.InnerException?.Message));
            }
        }

        /// <summary>
        ///  Relaod von Grid via <see cref="Refresh" />
        /// </summary>
        private void Insert(object sender, EventArgs e)
        {
            if (_insertAction == null || IsReadonly)
            {
                return;
            }

            try
            {
                T addedValue = _insertAction.Invoke();
                // Refresh runs before the null check, so the grid is reloaded even when the
                // delegate returns no item.
                Refresh();
                if (addedValue == null)
                {
                    return;
                }

                int newRowIndex = Datasource.IndexOf(addedValue);
                // GetRowHandle turns the data source index into the view's row handle, which
                // differs from the index once the view is sorted or grouped.
                int newRowHandle = View.GetRowHandle(newRowIndex);
                View.FocusedRowHandle = newRowHandle;
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Insert_Fehler_beim_speichern___0_,
                        Environment.NewLine + ex.Message + Environment.NewLine + ex.InnerException?.Message));
            }
        }

        /// <summary>
        /// Löscht die fokussierte Zeile im Grid via
        /// <see cref="Delete(object, EventArgs)" />
        /// </summary>
        public void Delete(T data)
        {
            Delete(View, null);
        }

        private void Delete(object sender, EventArgs e)
        {
            if (_deleteAction == null || IsReadonly)
            {
                return;
            }

            // Saved before the delete so that focus can be put back at the same position
            // afterwards.
            int focusedRowHandle = View.FocusedRowHandle;

            // With the dialog on, deletion stops if no valid row is focused or the user answers
            // anything but OK. With the dialog off, this whole check is skipped.
            if (_showConfirmDialog && (!View.IsValidRowHandle(focusedRowHandle) ||
                                       XtraMessageBox.Show(
                                           _confirmDeletionMessageRenderer != null
                                               ? _confirmDeletionMessageRenderer.Invoke((T)View.GetFocusedRow())
                                               : _confirmDeletionMessage,
                                           Resources.GridWithActionsController_Delete_Löschung_bestätigen,
                                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK))
            {
                return;
            }

            // The same focused row that was shown in the confirmation is the one handed to the
            // delete delegate.
            T selRow = (T)View.GetFocusedRow();
            if (selRow == null)
            {
                return;
            }

            try
            {
                _deleteAction.Invoke(selRow);
                Refresh();
                // Focus returns to the old handle position, not to a particular item, so after a
                // removal it lands on whichever row now occupies that handle.
                View.FocusedRowHandle = focusedRowHandle;
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent,
                    string.Format(Resources.GridWithActionsController_Delete_Fehler_beim_löschen___0_,
                        Environment.NewLine + ex.Message + Environment.NewLine + ex.InnerException?.Message));
            }
        }

        private bool IsDeleteProtected()
        {
            // Working with the data source index makes protection follow the row's position in the
            // data source, not its sorted or grouped position on screen.
            int dataSourceRowIndex = View.GetDataSourceRowIndex(View.FocusedRowHandle);
            return _deleteProtectedRows.Contains(dataSourceRowIndex);
        }


        /// <summary>
        /// Detaches every handler that InitListeners may have attached, before the base disposal
        /// runs.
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
