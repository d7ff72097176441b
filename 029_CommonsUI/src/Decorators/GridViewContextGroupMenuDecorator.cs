/*
 * Adds caller-supplied items to the context menu of a grid whose rows are grouped: the items act on
 * all rows of the clicked group (on a data row: on that row alone). The rows travel as a List<T> in
 * each item's Tag, and each item's optional action decides, for example, whether it shows.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Decorators
{
    public class GridViewContextGroupMenuDecorator<T> : GridViewContexMenuDecoratorBase<Dictionary<DXMenuItem, Action<List<T>, DXMenuItem>>>
    {
        private Dictionary<DXMenuItem, Action<List<T>, DXMenuItem>> _menuItemsAndDecorators = new Dictionary<DXMenuItem, Action<List<T>, DXMenuItem>>();

        public GridViewContextGroupMenuDecorator(GridView view, bool enabled = true) : base(view, enabled)
        {
        }

        public override void Decorate(Dictionary<DXMenuItem, Action<List<T>, DXMenuItem>> menuItems)
        {
            _menuItemsAndDecorators = menuItems;
        }

        protected override void ShowMenu(PopupMenuShowingEventArgs e)
        {
            if (!_enabled || (e.MenuType != GridMenuType.Row && e.MenuType != GridMenuType.Group))
                return;

            var rowHandle = e.HitInfo.RowHandle;
            var rows = new List<T>();
            if (_view.IsGroupRow(rowHandle))
            {
                for (var i = 0; i < _view.GetChildRowCount(rowHandle); i++)
                    if (_view.GetRow(_view.GetChildRowHandle(rowHandle, i)) is T row)
                        rows.Add(row);
            }
            else if (_view.GetRow(rowHandle) is T row)
            {
                rows.Add(row);
            }

            if (rows.Count == 0)
                return;

            foreach (var menuItemAndDecorator in _menuItemsAndDecorators)
            {
                menuItemAndDecorator.Key.Tag = rows;
                menuItemAndDecorator.Value?.Invoke(rows, menuItemAndDecorator.Key);
                e.Menu.Items.Add(menuItemAndDecorator.Key);
            }
        }
    }
}
