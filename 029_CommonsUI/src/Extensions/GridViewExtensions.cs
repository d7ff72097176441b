/*
 * Adds extra entries to a grid view's row context menu each time that menu opens.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Extensions
{
    public static class GridViewExtensions
    {
        public static void Insert(this GridView gridview, List<IDxMenuExtended> menuItems)
        {
            gridview.PopupMenuShowing += (sender, e) =>
            {
                if (e.MenuType != GridMenuType.Row)
                    return;

                // An item is added only if no entry with the same Tag is already in the menu and
                // its Visible check passes for the row object under the click. The query is lazy,
                // so each check sees items added earlier in the loop: of two entries sharing a
                // Tag, only the first is added.
                var removedMenuItems = menuItems
                    .Select(menuItem => new
                    {
                        menuItem,
                        menu = e.Menu.Items.FirstOrDefault(x => menuItem.MenuItem.Tag == x.Tag)
                    })
                    .Where(a => a.menu == null)
                    .Select(a => new
                    {
                        a.menu,
                        menuItem = a.menuItem,
                        data = gridview.GetRow(e.HitInfo.RowHandle)
                    })
                    .Where(a => a.menuItem.Visible(a.data))
                    .Select(a => a.menuItem);

                foreach (var menuItem in removedMenuItems)
                {
                    e.Menu.Items.Add(menuItem.MenuItem);
                }
            };
        }
    }
}
