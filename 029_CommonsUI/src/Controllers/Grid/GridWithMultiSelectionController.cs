/*
 * Turns a typed grid controller into a multi-row selection controller. Optional callbacks can veto
 * a single row's selection change or receive the full selected item list after each change.
 * Selected items are read from and written to the view by matching them against the controller's
 * Datasource. If StoreSelection was called, every Refresh reapplies the selection held by a
 * GridSelectionStorer.
 */
using Commons.API;
using CommonsUI.Service;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Controllers.Grid
{
    public class GridWithMultiSelectionController<T> : SimpleGridController<T>
    {
        private GridSelectionStorer<T> _selectionStorer;

        private Action<List<T>, SelectionChangedEventArgs> _selectionChangedAction;

        private Func<T, SelectionChangingEventArgs, bool> _selectionChangingAction;

        public GridWithMultiSelectionController(GridControl control, GridControllerSettings settings,
            IAppSession session) : base(control, settings, session)
        {
            // Enables row-based multi-select. The cast requires the view's options to be
            // GridOptionsSelection, otherwise the constructor throws.
            View.OptionsSelection.MultiSelect = true;
            ((GridOptionsSelection)View.OptionsSelection).MultiSelectMode = GridMultiSelectMode.RowSelect;
        }

        public GridWithMultiSelectionController(GridControl control, IAppSession session) : base(control, session)
        {
            View.OptionsSelection.MultiSelect = true;
            ((GridOptionsSelection)View.OptionsSelection).MultiSelectMode = GridMultiSelectMode.RowSelect;
        }

        public GridWithMultiSelectionController(GridControl control, GridControllerSettings settings, string username)
            : this(control, settings, new LoginSession(username))
        {
        }

        public GridWithMultiSelectionController(GridControl control, string username) : this(control, new LoginSession(username))
        {
        }

        public GridWithMultiSelectionController<T> SelectionChangedAction(
            Action<List<T>, SelectionChangedEventArgs> action)
        {
            _selectionChangedAction = action;
            return this;
        }

        public GridWithMultiSelectionController<T> SelectionChangingAction(Func<T, SelectionChangingEventArgs, bool> function)
        {
            _selectionChangingAction = function;
            return this;
        }

        /// <summary>
        /// Creates the storer with this controller and the session. Its stored selection is
        /// reapplied after each Refresh.
        /// </summary>
        public GridWithMultiSelectionController<T> StoreSelection()
        {
            _selectionStorer = new GridSelectionStorer<T>(this, Session);
            return this;
        }

        public override void Refresh()
        {
            base.Refresh();
            if (_selectionStorer != null)
            {
                SetSelectedItems(_selectionStorer.GetStoredSelection());
            }
        }

        protected override void InitListeners()
        {
            base.InitListeners();
            View.SelectionChanged += OnSelectionChanged;
            View.SelectionChanging += OnSelectionChanging;
        }

        public override void Dispose()
        {
            View.SelectionChanged -= OnSelectionChanged;
            View.SelectionChanging -= OnSelectionChanging;
            base.Dispose();
        }

        /// <summary>
        /// Collects data items for selected rows and skips group rows and rows that are not of type
        /// T. A WinExplorerView always yields an empty list.
        /// </summary>
        public List<T> GetSelectedItems()
        {
            List<T> result = new List<T>();
            switch (View)
            {
                case GridView gridView:
                {
                    foreach (int selectedRow in gridView.GetSelectedRows())
                    {
                        if (!gridView.IsGroupRow(selectedRow))
                        {
                            if (gridView.GetRow(selectedRow) is T row)
                            {
                                result.Add(row);
                            }
                        }
                    }

                    break;
                }
                case WinExplorerView _:
                    break;
            }

            return result;
        }

        public void SelectAll()
        {
            View.SelectAll();
        }

        public void ClearSelection()
        {
            View.ClearSelection();
        }

        /// <summary>
        /// Replaces the current selection. Each value is matched by Equals, so items need value
        /// equality or must be the same instances as in Datasource. Values that are not found, or
        /// whose row handle is invalid (for example, filtered out), are skipped. An empty list just
        /// clears the selection.
        /// </summary>
        public void SetSelectedItems(List<T> values)
        {
            View.ClearSelection();
            foreach (var item in values)
            {
                var searchResult = Datasource.FirstOrDefault(x => x.Equals(item));
                if (searchResult == null)
                {
                    continue;
                }

                var iIndex = Datasource.IndexOf(searchResult);
                if (iIndex < 0)
                {
                    continue;
                }

                var iRow = View.GetRowHandle(iIndex);
                if (View.IsValidRowHandle(iRow))
                {
                    View.SelectRow(iRow);
                    View.RefreshRow(iRow);
                }
            }
        }

        /// <summary>
        /// A false return from the callback cancels the change for the row in ControllerRow. When
        /// the callback throws, the error is shown and the change is not cancelled.
        /// </summary>
        private void OnSelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            try
            {
                if (_selectionChangingAction == null)
                {
                    return;
                }

                var row = (T)View.GetRow(e.ControllerRow);
                e.Cancel = !_selectionChangingAction(row, e);
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(Parent, x);
            }
        }

        /// <summary>
        /// Passes the whole current selection, not just the changed row, together with the event
        /// arguments.
        /// </summary>
        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                _selectionStorer?.Store(GetSelectedItems(), e);
                _selectionChangedAction?.Invoke(GetSelectedItems(), e);
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(Parent, x);
            }
        }
    }
}
