/*
 * Maps navigation items to form types and creates each form lazily on first request, caching it
 * per item so later requests for that item return the same instance.
 */
using System;
using System.Collections.Generic;
using CommonsUI.Controllers.API;
using DevExpress.XtraEditors;

namespace CommonsUI.Controllers.TabControllerLight
{
    class ContentProvider : IContentProvider
    {
        private Dictionary<INavItem, Type> _register = new Dictionary<INavItem, Type>();
        
        private readonly Dictionary<INavItem, XtraForm> _instanceRegister = new Dictionary<INavItem, XtraForm>();

        public void Add(Dictionary<INavItem, Type> types)
        {
            // Replaces the whole registry instead of merging into it, and leaves _instanceRegister
            // untouched, so an item whose form was already created keeps returning that form.
            _register = types;
        }

        public List<INavItem> GetNavItems()
        {
            return new List<INavItem>(_register.Keys);
        }

        public bool TryGet(INavItem page, out XtraForm output)
        {
            XtraForm form;

            if (_instanceRegister.TryGetValue(page, out form))
            {
                output = form;
                return true;
            }

            Type type;

            if (!_register.TryGetValue(page, out type))
            {
                output = null;
                return false;
            }

            var instance = Activator.CreateInstance(type);

            // Only objects deriving from XtraForm are cached and returned; any other created
            // object is dropped and the lookup reports failure with null.
            if (instance.GetType().IsSubclassOf(typeof(XtraForm)))
            {
                _instanceRegister[page] = (XtraForm) instance;
                output = (XtraForm) instance;
                return true;
            }
            else
            {
                output = null;
                return false;
            }
        }
    }
}
