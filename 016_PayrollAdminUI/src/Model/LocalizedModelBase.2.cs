/*
 * Generic base for display models that keep one description chosen by language. A subclass passes
 * the source object and one accessor per language, and only the accessor for the requested
 * language is invoked.
 */
using PayrollAdminUI.Common;
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminUI.Model
{
    abstract class LocalizedModelBase<T>
    {
        #region Construction & Initialization

        internal LocalizedModelBase(T source, Func<T, string> de, Func<T, string> fr, Func<T, string> it, Func<T, string> en, Language language)
        {
            // A language value outside these four cases leaves Description null.
            switch (language)
            {
                case Language.DE: Description = de(source); break;
                case Language.FR: Description = fr(source); break;
                case Language.IT: Description = it(source); break;
                case Language.EN: Description = en(source); break;
            }
        }

        #endregion Construction & Initialization

        #region Public properties

        public string Description { get; }

        #endregion Public properties
    }
}
