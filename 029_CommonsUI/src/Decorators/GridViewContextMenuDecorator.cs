/*
 * Adds caller-supplied items to a GridView's row context menu and replaces the grid's validation
 * error prompt with a localized text. The base subscribes to PopupMenuShowing and forwards each
 * showing to ShowMenu; Dispose unsubscribes. Each time a row menu opens, the derived class tags
 * every item from its Decorate map with the clicked row, runs that item's optional action, and
 * adds the item.
 */
using System;
using System.Collections.Generic;
using CommonsUI.Properties;
using DevExpress.Utils.Localization;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Decorators
{
    public abstract class GridViewContexMenuDecoratorBase<T> : IDecorator<T>, IDisposable
    {
        protected readonly GridView _view;
        protected readonly bool _enabled;

        protected GridViewContexMenuDecoratorBase(GridView view, bool enabled = true)
        {
            _view = view;
            _enabled = enabled;

            // GridLocalizer.Active is static, so this swaps the localizer for every grid in the
            // process, and each new decorator installs a fresh one.
            GridLocalizer.Active = new CustomLocalizer();

            _view.PopupMenuShowing += gridView_PopupMenuShowing;
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ShowMenu(e);
        }

        protected abstract void ShowMenu(PopupMenuShowingEventArgs e);

        public void Dispose()
        {
            _view.PopupMenuShowing -= gridView_PopupMenuShowing;
        }
        public abstract void Decorate(T item);

        private class CustomLocalizer : GridLocalizer
        {
            public override string GetLocalizedString(GridStringId id)
            {
                switch (id)
                {
                    case GridStringId.ColumnViewExceptionMessage:                        
                        return Resources.CustomLocalizer_GetLocalizedString_Wollen_Sie_den_Wert_korrigieren_;
                        
                    default:
                        return base.GetLocalizedString(id);
                }
            }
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
            _menuItemsAndDecorators = menuItems;
        }

        protected override void ShowMenu(PopupMenuShowingEventArgs e)
        {
            // Column, group and other menus are left untouched, as are all menus when the
            // decorator was created disabled.
            if (e.MenuType != GridMenuType.Row || !_enabled)
                return;

            var rowHandle = e.HitInfo.RowHandle;
            foreach (var menuItemAndDecorator in _menuItemsAndDecorators)
            {
                var item = (T)_view.GetRow(rowHandle);
                // The row object rides on the item's Tag so the item's click handler can read
                // which row was chosen.
                menuItemAndDecorator.Key.Tag = item;
                menuItemAndDecorator.Value?.Invoke(item, menuItemAndDecorator.Key);
                e.Menu.Items.Add(menuItemAndDecorator.Key);
            }
        }

        /// <summary>
        /// Hides the base Dispose; since this class re-declares IDisposable, a call through
        /// IDisposable reaches here, disposing the owned menu items before unsubscribing.
        /// </summary>
        public new void Dispose()
        {
            foreach (var key in _menuItemsAndDecorators.Keys)
            {
                key.Dispose();
            }
            base.Dispose();
        }
    }
}
