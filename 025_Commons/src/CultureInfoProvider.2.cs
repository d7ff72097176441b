/*
 * Maps the supported Swiss cultures de-CH, fr-CH, it-CH and en-CH to Language values and looks
 * them up by culture, language or name, falling back to the de-CH entry when nothing matches. Each
 * read of SupportedCultures builds a fresh list, and lookups compare cultures by equality, so
 * returned entries are equal but not the same instances. GetOSLanguage and
 * ExtractCultureInfoFromLanguageKey map a parent language or a Language value to a specific
 * culture with the same de-CH fallback.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NLog;

namespace Commons
{
    /// <summary>Hold and provide the different and supported CultureInfo's.</summary>
    public class CultureInfoProvider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Must stay above DEFAULT because static fields initialize in textual order. GetDefault
        /// compares against DEFAULT_CI, which would still be null if it were declared later.
        /// </summary>
        private static readonly CultureInfo DEFAULT_CI = CultureInfo.CreateSpecificCulture("de-CH");
        private static readonly ISupportedIndexedCulture DEFAULT = GetDefault();

        private const Language DEFAULT_LANGUAGE = Language.DE;

        public static CultureInfo Current => CultureInfo.CurrentUICulture;

        /// <summary>
        /// Holds the same four entries as SupportedCultures and is rebuilt on every access.
        /// </summary>
        public static List<ISupportedIndexedCulture> ActiveCultures
        {
            get
            {
                var list = new List<ISupportedIndexedCulture>();
                list.Add(new SupportedIndexedCulture(DEFAULT_CI, Language.DE));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("fr-CH"), Language.FR));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("it-CH"), Language.IT));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("en-CH"), Language.EN));

                return list;
            }
        }

        public static List<ISupportedIndexedCulture> SupportedCultures
        {
            get
            {
                var list = new List<ISupportedIndexedCulture>();
                list.Add(new SupportedIndexedCulture(DEFAULT_CI, Language.DE));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("fr-CH"), Language.FR));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("it-CH"), Language.IT));
                list.Add(new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("en-CH"), Language.EN));

                return list;
            }
        }

        public static ISupportedIndexedCulture GetDefault()
        {
            return SupportedCultures.FirstOrDefault(b => b.CI.Equals(DEFAULT_CI));
        }

        /// <summary>
        /// Compares with the current UI culture by CultureInfo equality. For example, de-DE does
        /// not match de-CH, so the default entry is returned.
        /// </summary>
        public static ISupportedIndexedCulture GetCurrent()
        {
            var culture = SupportedCultures.FirstOrDefault(b => b.CI.Equals(Current));
            // return default if current CI is not supported
            return culture ?? DEFAULT;
        }

        public static CultureInfo GetDefaultCI()
        {
            return GetDefault()?.CI;
        }

        public static CultureInfo CultureInfoByLanguage(Language language)
        {
            return ByLanguage(language)?.CI;
        }

        public static ISupportedIndexedCulture ByLanguage(Language language)
        {
            // For example, Language.IT yields the it-CH entry, while a Language value without an
            // entry falls back to de-CH.
            var culture = SupportedCultures.Where(b => b.Language == language).Select(a => a).FirstOrDefault();
            return culture ?? DEFAULT;
        }

        public static ISupportedIndexedCulture ByCI(string name)
        {
            // Matches the exact, case-sensitive culture name. For example, "fr-CH" finds the
            // French entry, while "fr" or "FR-ch" falls back to de-CH.
            var culture = SupportedCultures.Where(b => b.CI.Name.Equals(name)).Select(a => a).FirstOrDefault();
            return culture ?? DEFAULT;
        }

        internal class SupportedIndexedCulture : ISupportedIndexedCulture
        {
            internal SupportedIndexedCulture(CultureInfo ci, Language language)
            {
                this.CI = ci;
                this.Language = language;
            }

            #region Properties

            /// <summary>
            /// Index is the numeric Language value minus one, so it depends on how Language is
            /// numbered.
            /// </summary>
            public int Index => (int)Language - 1;

            public Language Language { get; }

            public CultureInfo CI { get; }

            public string Label => CI.DisplayName;

            public string ShortLabel => CI.TwoLetterISOLanguageName.ToUpperInvariant();

            #endregion

            #region Methods
            public override string ToString()
            {
                return Label;
            }

            /// <summary>
            /// Equality and the hash code both use only CI, so two entries with the same culture
            /// count as equal whatever their Language.
            /// </summary>
            public override bool Equals(object obj)
            {
                var scr = obj as SupportedIndexedCulture;
                return scr != null && obj != null && this.CI.Equals(scr.CI);
            }

            public override int GetHashCode()
            {
                return CI.GetHashCode();
            }

            #endregion


        }

        public static CultureInfo GetOSLanguage()
        {
            // Uses the parent of the UI culture, so de-AT and de-CH both map to de-CH. Any
            // language not listed below falls through to de-CH.
            var ci = CultureInfo.CurrentUICulture.Parent;

            if (ci.Name == "de")
            {
                Logger.Info("OS: Culture de-CH");
                return CultureInfo.CreateSpecificCulture("de-CH");
            }

            if (ci.Name == "fr")
            {
                Logger.Info("OS: Culture fr-CH");
                return CultureInfo.CreateSpecificCulture("fr-CH");
            }

            if (ci.Name == "it")
            {
                Logger.Info("OS: Culture it-CH");
                return CultureInfo.CreateSpecificCulture("it-CH");
            }
            if (ci.Name == "en")
            {
                Logger.Info("OS: Culture en");
                return CultureInfo.CreateSpecificCulture("en-CH");
            }

            Logger.Info("OS: Culture Default de-CH");
            return CultureInfo.CreateSpecificCulture("de-CH");
        }

        public static CultureInfo ExtractCultureInfoFromLanguageKey(Language? language)
        {
            // A null language and any value without a case both reach the de-CH fallback below.
            if (language != null)
                switch (language)
                {
                    case Language.DE:
                        Logger.Info("Culture de-CH");
                       return CultureInfo.CreateSpecificCulture("de-CH");
                    case Language.FR:
                        Logger.Info("Culture fr-CH");
                        return CultureInfo.CreateSpecificCulture("fr-CH");
                    case Language.IT:
                        Logger.Info("**Culture it-CH");
                        return CultureInfo.CreateSpecificCulture("it-CH");
                    case Language.EN:
                        Logger.Info("Culture en");
                        return CultureInfo.CreateSpecificCulture("en-CH");
                }

            Logger.Info("Culture default de-CH");
            return CultureInfo.CreateSpecificCulture("de-CH");
        }
    }

}
