/*
 * Looks up localized strings in the system.security resources of this assembly, creating the
 * ResourceManager on first use; the current UI culture selects the translation.
 */
using System;
using System.Resources;

namespace Brirelio.Elm.Transmitter.SecurityExtended
{
    public static class SecurityResources
    {
        private static volatile ResourceManager _sResMgr;

        internal static String GetResourceString(String key)
        {
            if (_sResMgr == null)
                _sResMgr = new ResourceManager("system.security", typeof(SecurityResources).Assembly);

            return _sResMgr.GetString(key, null);
        }
    }
}
