/*
 * Lets callers read, set and react to the selected rows of a grid. InitListeners subscribes to the
 * view's SelectionChanged event. Each change then collects the selected items and passes them,
 * with the event args, to the registered delegate, and Dispose unsubscribes again. Reading the
 * selection works only for a GridView; a WinExplorerView always yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.WinExplorer;

namespace CommonsUI.Controllers.Grid
{
    public class GridWithMultiSelectionController<T> : SimpleGridController<T>
    {
        private Action<List<T>, SelectionChangedEventArgs> _selectionChangedAction;

        public GridWithMultiSelectionController(GridControl control, GridControllerSettings settings,
            string username) : base(control, settings, username)
        {
        }

        public GridWithMultiSelectionController(GridControl control, string username) : base(control, username)
        {
        }

        public GridWithMultiSelectionController<T> SelectionChangedAction(
            Action<List<T>, SelectionChangedEventArgs> action)
        {
            _selectionChangedAction = action;
            return this;
        }

        protected override void InitListeners()
        {
            base.InitListeners();
            View.SelectionChanged += OnSelectionChanged;
        }


        public override void Dispose()
        {
            View.SelectionChanged -= OnSelectionChanged;
            base.Dispose();
        }

        /// <summary>
        /// Group rows are skipped, and so are rows whose object is not a T, so the list contains
        /// only data items in selection order.
        /// </summary>
        public List<T> GetSelectedItems()
        {
            List<T> selectedItems = new List<T>();

            switch (View)
            {
                case GridView gridView:
                {
                    int[] selectedRows = gridView.GetSelectedRows();
                    foreach (int rowHandle in selectedRows)
                    {
                        if (gridView.IsGroupRow(rowHandle))
                        {
                            continue;
                        }

                        object row = gridView.GetRow(rowHandle);
                        if (row is T selectedRow)
                        {
                            selectedItems.Add(selectedRow);
                        }
                    }

                    break;
                }
                // A WinExplorerView falls through here, and the list is returned empty.
                case WinExplorerView _:
                    break;
            }

            return selectedItems;
        }

        public void ClearSelection()
        {
            View.ClearSelection();
        }

        public void SetSelectedItems(List<T> values)
        {
            // Clearing first makes the final selection exactly those given values that are found
            // in the data source.
            View.ClearSelection();

            foreach (T item in values)
            {
                // Matching uses Equals, so a value equal to a data source item selects that item's
                // row even when it is a different instance; only the first match is used.
                T rowItem = Datasource.FirstOrDefault(x => x.Equals(item));
                if (rowItem == null)
                {
                    continue;
                }

                int index = Datasource.IndexOf(rowItem);
                if (index >= 0)
                {
                    // Converts the data source index to a row handle, so the right row is selected
                    // after sorting or grouping.
                    int rowHandle = View.GetRowHandle(index);

                    if (View.IsValidRowHandle(rowHandle))
                    {
                        View.SelectRow(rowHandle);
                        View.RefreshRow(rowHandle);
                    }
                }
            }
        }


        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The null-conditional call skips evaluating GetSelectedItems when no delegate is
                // registered, and exceptions from the delegate are shown instead of propagated.
                _selectionChangedAction?.Invoke(GetSelectedItems(), e);
            }
            catch (Exception ex)
            {
                NotificationHandler.ShowError(Parent, ex);
            }
        }
    }
}
