/*
 * Adds row-context-menu items to a DevExpress GridView. The abstract base subscribes to
 * PopupMenuShowing and forwards every popup to ShowMenu. It also installs a grid localizer that
 * replaces one built-in menu caption with a project resource string. The concrete class is
 * configured through Decorate with menu items and optional per-item callbacks, and adds those
 * items to row menus only, after attaching the clicked row to each.
 */
using System;
using System.Collections.Generic;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Decorators
{
    public abstract class GridViewContexMenuDecoratorBase<T> : IDecorator<T>, IDisposable
    {
        public abstract void Decorate(T item);
        protected readonly GridView _view;

        protected abstract void ShowMenu(PopupMenuShowingEventArgs e);

        protected readonly bool _enabled;
        protected GridViewContexMenuDecoratorBase(GridView view, bool enabled = true)
        {
            _view = view;
            _enabled = enabled;
            // GridLocalizer.Active is static, so each construction replaces the localizer for
            // every grid in the process, not just for this view.
            GridLocalizer.Active = new CustomLocalizer();
            _view.PopupMenuShowing += gridView_PopupMenuShowing;
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ShowMenu(e);
        }

        private class CustomLocalizer : GridLocalizer
        {
            public override string GetLocalizedString(GridStringId id)
            {
                switch(id) {
                    // Only this one string id is overridden; every other id falls through to the
                    // built-in text.
                    case GridStringId.MenuFilterCriteriaEditor:
                        return Properties.Resources.CustomLocalizer_GetLocalizedString_Wollen_Sie_den_Wert_korrigieren_;
                    default:
                        return base.GetLocalizedString(id);
                }

            }
        }

        public void Dispose()
        {
            _view.PopupMenuShowing -= gridView_PopupMenuShowing;
        }
    }

    public class GridViewContextMenuDecorator<T> : GridViewContexMenuDecoratorBase<Dictionary<DXMenuItem, Action<T, DXMenuItem>>>, IDisposable
    {
        private Dictionary<DXMenuItem, Action<T, DXMenuItem>> _menuItemsAndDecorators = new Dictionary<DXMenuItem, Action<T, DXMenuItem>>();

        public GridViewContextMenuDecorator(GridView view, bool enabled = true) : base(view, enabled)
        {
        }

        public override void Decorate(Dictionary<DXMenuItem, Action<T, DXMenuItem>> menuItems)
        {
            // Replaces the previous item map. Until this is called the map is empty and row menus
            // get no extra items.
            _menuItemsAndDecorators = menuItems;
        }

        protected override void ShowMenu(PopupMenuShowingEventArgs e)
        {
            // Column, footer and other menu types are left untouched, and so is everything while
            // the decorator was created disabled.
            if (e.MenuType != GridMenuType.Row || !_enabled)
                return;
            var rowHandle = e.HitInfo.RowHandle;
            foreach (var item in _menuItemsAndDecorators)
            {
                var row = (T) _view.GetRow(rowHandle);
                // The row is stored in Tag so the item's own click handler can reach it, and the
                // callback then gets both the row and the item before the item is added.
                item.Key.Tag = row;
                item.Value?.Invoke(row, item.Key);

                e.Menu.Items.Add(item.Key);
            }
        }

        /// <summary>
        /// Because this class lists IDisposable again, IDisposable.Dispose maps to this method. A
        /// call made through a base-class reference runs only the base Dispose and leaves the menu
        /// items undisposed.
        /// </summary>
        public new void Dispose()
        {
            foreach (var item in _menuItemsAndDecorators.Keys)
            {
                item.Dispose();
            }
            base.Dispose();
        }
    }
}
