/*
 * Menu entries that pair a DXMenuItem with a visibility check on a data object.
 * DxMenuExtendedSimple is visible for any data; DxMenuExtended asks the function it was given,
 * which must not be null when Visible is called.
 */
using System;
using DevExpress.Utils.Menu;

namespace CommonsUI
{
    public class DxMenuExtendedSimple : IDxMenuExtended
    {

        public DxMenuExtendedSimple(DXMenuItem item)
        {
            MenuItem = item;
        }
 
        public DXMenuItem MenuItem { get; }

        public bool Visible(Object data)
        {
            return true;
        }
    }

    public class DxMenuExtended : IDxMenuExtended
    {
        private readonly Func<Object, bool> _visibleFunc;

        public DxMenuExtended(DXMenuItem item, Func<Object,bool> visibleFunc)
        {
            MenuItem = item;
            _visibleFunc = visibleFunc;
        }
 
        public DXMenuItem MenuItem { get; }

        public bool Visible(Object data)
        {
            return _visibleFunc(data);
        }
    }



}
