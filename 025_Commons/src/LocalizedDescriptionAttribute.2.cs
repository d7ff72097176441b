/*
 * A Description attribute whose text is looked up in the resources of resourceType under
 * resourceKey each time it is read, so it follows the culture in effect at that moment.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace Commons
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        #region Fields

        private readonly string _resourceKey;
        private readonly ResourceManager _resource;

        #endregion Fields

        #region Ctors

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resource = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        #endregion Ctors

        public string DescriptionInLanguage(Language language)
        {
            return _resource.GetString(_resourceKey, CultureInfoProvider.ByLanguage(language).CI);
        }

        #region Overrides

        public override string Description
        {
            get
            {
                // Uses the current UI culture and shows a missing key as "[[key]]", e.g.
                // "[[Title]]". DescriptionInLanguage has no such fallback and returns null for a
                // missing key.
                var displayName = _resource.GetString(_resourceKey);

                return displayName ?? $"[[{_resourceKey}]]";
            }
        }

        #endregion Overrides

    }
}
