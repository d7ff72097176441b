/*
 * Maps navigation items to form types, lists the items, and tries to produce a form for one item.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace CommonsUI.Controllers.API
{
    internal interface IContentProvider
    {
        void Add(Dictionary<INavItem, Type> types);

        List<INavItem> GetNavItems();

        bool TryGet(INavItem page, out XtraForm form);
    }
}
