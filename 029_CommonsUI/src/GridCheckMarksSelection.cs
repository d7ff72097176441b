using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI
{
    /// <summary>
    /// Check-mark selection of a grid view's rows (the view's check-box row selection): rows whose object
    /// <see cref="HideCheckBox"/> names (and group rows <see cref="HideGroupCheckBox"/> names) cannot be checked.
    /// The user's changes are reported: all rows checked (<see cref="AfterSelectAll"/>), none left
    /// (<see cref="AfterClearAll"/>), else each row checked or unchecked (<see cref="AfterDeSelection"/>).
    /// <see cref="SelectRow"/> sets a row's mark silently (to show stored marks); <see cref="SelectAll"/> reports.
    /// </summary>
    public class GridCheckMarksSelection<T> where T : class
    {
        private readonly GridView _view;
        private Func<T, bool> _hideCheckBox = _ => false;
        private Func<int, bool> _hideGroupCheckBox = _ => false;
        private Action _afterSelectAll;
        private Action _afterClearAll;
        private Action<T, int, bool> _afterDeSelection;
        private HashSet<int> _selected = new HashSet<int>();
        private bool _silent;

        public GridCheckMarksSelection(GridView view)
        {
            _view = view;
            _view.OptionsSelection.MultiSelect = true;
            _view.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            _view.SelectionChanged += (s, e) => OnSelectionChanged();
        }

        public GridCheckMarksSelection<T> HideCheckBox(Func<T, bool> hide) { _hideCheckBox = hide ?? (_ => false); return this; }
        public GridCheckMarksSelection<T> HideGroupCheckBox(Func<int, bool> hide) { _hideGroupCheckBox = hide ?? (_ => false); return this; }
        public GridCheckMarksSelection<T> AfterSelectAll(Action action) { _afterSelectAll = action; return this; }
        public GridCheckMarksSelection<T> AfterClearAll(Action action) { _afterClearAll = action; return this; }
        public GridCheckMarksSelection<T> AfterDeSelection(Action<T, int, bool> action) { _afterDeSelection = action; return this; }

        /// <summary>Number of checked rows.</summary>
        public int SelectedCount => GetSelectedIndexes().Count;

        /// <summary>Row handles of the checked data rows.</summary>
        public List<int> GetSelectedIndexes() => _view.GetSelectedRows().Where(h => h >= 0 && IsCheckable(h)).ToList();

        /// <summary>The objects of all rows that can be checked.</summary>
        public List<T> GetObjects() => DataRowHandles().Select(h => _view.GetRow(h) as T).Where(x => x != null).ToList();

        /// <summary>The objects of the checked rows.</summary>
        public List<T> GetSelectedObjects() => GetSelectedIndexes().Select(h => _view.GetRow(h) as T).Where(x => x != null).ToList();

        public void SelectAll()
        {
            Silently(() =>
            {
                _view.ClearSelection();
                foreach (var h in DataRowHandles()) _view.SelectRow(h);
            });
            _afterSelectAll?.Invoke();
        }

        public void ClearSelection()
        {
            Silently(() => _view.ClearSelection());
            _afterClearAll?.Invoke();
        }

        public void SelectRow(int rowHandle, bool select)
        {
            Silently(() =>
            {
                if (select && IsCheckable(rowHandle)) _view.SelectRow(rowHandle);
                else _view.UnselectRow(rowHandle);
            });
        }

        private IEnumerable<int> DataRowHandles() => Enumerable.Range(0, _view.DataRowCount).Select(i => _view.GetRowHandle(i)).Where(IsCheckable);

        private bool IsCheckable(int rowHandle)
        {
            if (rowHandle < 0)
                return rowHandle != GridControl.InvalidRowHandle && !_hideGroupCheckBox(rowHandle);
            var row = _view.GetRow(rowHandle) as T;
            return row == null || !_hideCheckBox(row);
        }

        private void Silently(Action action)
        {
            _silent = true;
            try { action(); }
            finally { _silent = false; _selected = new HashSet<int>(GetSelectedIndexes()); }
        }

        private void OnSelectionChanged()
        {
            if (_silent) return;
            // A row that may not be checked is unchecked again.
            var hidden = _view.GetSelectedRows().Where(h => h >= 0 && !IsCheckable(h)).ToList();
            if (hidden.Any()) Silently(() => hidden.ForEach(_view.UnselectRow));
            var before = _selected;
            var now = new HashSet<int>(GetSelectedIndexes());
            _selected = now;
            if (now.SetEquals(before)) return;
            var all = DataRowHandles().ToList();
            if (all.Count > 0 && all.All(now.Contains))
                _afterSelectAll?.Invoke();
            else if (now.Count == 0)
                _afterClearAll?.Invoke();
            else
                foreach (var h in now.Except(before).Concat(before.Except(now)).ToList())
                    _afterDeSelection?.Invoke(_view.GetRow(h) as T, h, now.Contains(h));
        }
    }
}
