/*
 * Adds extra items to a grid's row context menu each time that menu opens. It adds only items not
 * already present and whose Visible test accepts the clicked row.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Extensions
{
  public static class GridViewExtensions
  {
    public static void Insert(this GridView gridview, List<IDxMenuExtended> menuItems)
    {
      // Each call subscribes another handler; other menu types such as column headers are left
      // untouched.
      gridview.PopupMenuShowing += (sender, e) =>
      {
        if (e.MenuType != GridMenuType.Row)
        {
          return;
        }

        // An item is dropped when the menu already holds an entry with the same Tag, which
        // prevents duplicates when the menu reopens. It is then kept only if Visible returns true
        // for the row under the cursor.
        foreach (var i in menuItems.Select(menuItem => new
        {
          menuItem,
          menu = ((DXSubMenuItem)e.Menu).Items.FirstOrDefault(x => menuItem.MenuItem.Tag == x.Tag)
        }).Where(a => a.menu == null)
          .Select(a => new
          {
            a.menuItem,
            data = gridview.GetRow(e.HitInfo.RowHandle)
          }).Where(a => a.menuItem.Visible(a.data)).Select(a => a.menuItem))
        {
          ((DXSubMenuItem) e.Menu).Items.Add(i.MenuItem);
        }
      };
    }
  }
}
