/*
 * Remembers which group rows of a grouped GridView are expanded and reopens them later. The
 * constructor hooks the view's expand and collapse events, so every toggle rebuilds the saved list
 * through StoreState. RestoreState collapses everything and expands each saved group again,
 * finding it by the key column value in its first data row plus its nesting level. A restoring
 * flag shared by both methods keeps the expansions made during a restore from overwriting the
 * saved list.
 */
#region usings

using System;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

// ReSharper disable once CheckNamespace
namespace SM2
{
    internal class GridStateProvider
    {
        private readonly ArrayList _list = new ArrayList();
        private readonly GridView _gridView;
        private readonly GridColumn _column;
        private int _selectedRowHandle;
        /// <summary>
        /// Set only while RestoreState runs, so StoreState ignores the expand events raised by its
        /// own calls and doesn't replace the list it is replaying.
        /// </summary>
        private bool _isRestoring;

        internal GridStateProvider(GridView grid, GridColumn column)
        {
            _gridView = grid;
            _column = column;
            _gridView.GroupRowCollapsed += (sender, args) => StoreState();
            _gridView.GroupRowExpanded += (sender, args) => StoreState();
        }

        public void StoreState()
        {
            if (_isRestoring)
            {
                return;
            }

            _selectedRowHandle = _gridView.FocusedRowHandle;
            _list.Clear();
            if (_gridView.GroupedColumns.Count == 0)
            {
                return;
            }

            // Group rows have negative handles counting down from -1, so the walk stops at the
            // first handle the view doesn't know; with three group rows it checks -1, -2 and -3,
            // then breaks at -4.
            for (var rowHandle = -1; rowHandle > int.MinValue; rowHandle--)
            {
                if (!_gridView.IsValidRowHandle(rowHandle))
                {
                    break;
                }

                if (!_gridView.GetRowExpanded(rowHandle))
                {
                    continue;
                }

                RowInfo rowInfo;
                // A group is recorded by the key column value of its first data row rather than by
                // its handle.
                var dataRowHandle = _gridView.GetDataRowHandleByGroupRowHandle(rowHandle);
                rowInfo.Id = _gridView.GetRowCellValue(dataRowHandle, _column);
                rowInfo.Level = _gridView.GetRowLevel(rowHandle);
                _list.Add(rowInfo);
            }
        }

        public void RestoreState()
        {
            if (_gridView.GroupedColumns.Count == 0)
            {
                return;
            }

            _isRestoring = true;
            _gridView.BeginUpdate();
            try
            {
                _gridView.CollapseAllGroups();
                foreach (RowInfo rowInfo in _list)
                {
                    ExpandRowByRowInfo(rowInfo);
                }

                if (_gridView.IsValidRowHandle(_selectedRowHandle))
                {
                    // Focus goes to the row just above the saved one, so a saved 5 gives 4; only
                    // when that handle is invalid is the saved row itself focused.
                    var h = _selectedRowHandle - 1;
                    if (_gridView.IsValidRowHandle(h))
                    {
                        _gridView.FocusedRowHandle = h;
                        _gridView.SelectRow(h);
                    }
                    else
                    {
                        _gridView.FocusedRowHandle = _selectedRowHandle;
                        _gridView.SelectRow(_selectedRowHandle);
                    }
                }
            }
            finally
            {
                _gridView.EndUpdate();
                _isRestoring = false;
            }
        }

        private void ExpandRowByRowInfo(RowInfo rowInfo)
        {
            var rowHandle = _gridView.LocateByValue(0, _column, rowInfo.Id);
            // int.MinValue is what LocateByValue returns when no row from handle 0 on holds the
            // Id, so a group whose rows are gone stays collapsed.
            if (rowHandle == int.MinValue)
            {
                return;
            }

            var parentHandle = FindParentRowHandle(rowInfo, rowHandle);
            _gridView.SetRowExpanded(parentHandle, true, false);
        }

        private int FindParentRowHandle(RowInfo rowInfo, int rowHandle)
        {
            var result = _gridView.GetParentRowHandle(rowHandle);
            while (_gridView.GetRowLevel(result) != rowInfo.Level)
            {
                result = _gridView.GetParentRowHandle(result);
            }

            return result;
        }

        [Serializable]
        private struct RowInfo
        {
            public object Id;
            public int Level;
        }
    }
}
