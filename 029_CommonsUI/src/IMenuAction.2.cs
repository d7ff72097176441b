/*
 * Declares a click handler plus a callback that adjusts a menu item for a given T.
 */
using System;
using DevExpress.Utils.Menu;

namespace CommonsUI
{
    public interface IMenuAction<in T>
    {
        EventHandler ClickHandler { get; }
        Action<T, DXMenuItem> MenuProcessor { get; }
    }
}
