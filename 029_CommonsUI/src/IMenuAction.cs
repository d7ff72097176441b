/*
 * Supplies a click handler and a callback taking a T and a DXMenuItem.
 */
using DevExpress.Utils.Menu;
using System;

namespace CommonsUI
{
    public interface IMenuAction<in T>
    {
        EventHandler ClickHandler { get; }
        Action<T, DXMenuItem> MenuProcessor { get; }
    }
}
