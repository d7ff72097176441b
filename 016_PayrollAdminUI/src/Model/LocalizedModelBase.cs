/*
 * Picks one localized description from a source object once, at construction, using one selector
 * per language; subclasses supply the four selectors and the language, and the text stays fixed
 * afterwards.
 */
using System;
using PayrollAdminUI.Common;

namespace PayrollAdminUI.Model
{
    internal abstract class LocalizedModelBase<T>
    {
        internal LocalizedModelBase(T source, Func<T, string> de, Func<T, string> fr, Func<T, string> it,
            Func<T, string> en, Language language)
        {
            // Only the selector for the chosen language runs, e.g. FR calls only fr(source); a
            // language outside these four cases leaves Description null.
            switch (language)
            {
                case Language.DE:
                    Description = de(source);
                    break;
                case Language.FR:
                    Description = fr(source);
                    break;
                case Language.IT:
                    Description = it(source);
                    break;
                case Language.EN:
                    Description = en(source);
                    break;
            }
        }

        public string Description { get; }
    }
}
