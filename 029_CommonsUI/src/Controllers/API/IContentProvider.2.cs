/*
 * Declares the mapping from navigation items to form types, with lookup of a ready form.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace CommonsUI.Controllers.API
{
    interface IContentProvider
    {
        void Add(Dictionary<INavItem, Type> types);
        List<INavItem> GetNavItems();
        /// <summary>
        /// Follows the Try pattern: the result says whether a form came back in the out parameter.
        /// </summary>
        bool TryGet(INavItem page, out XtraForm form);
    }
}
