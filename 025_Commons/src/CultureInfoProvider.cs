/*
 * Defines the four interface cultures, German, French, Italian and English, each tied to its Swiss
 * region, and picks one from the current UI culture, the operating system language, a Language key
 * or a culture name. Lookups search a freshly built SupportedCultures list and fall back to the
 * de-CH entry held in DEFAULT. GetOSLanguage and ExtractCultureInfoFromLanguageKey build
 * CultureInfo objects directly and log their choice through NLog.
 */
using NLog;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;


namespace Commons {
    public class CultureInfoProvider {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private const Language DEFAULT_LANGUAGE = Language.DE;
        private static readonly CultureInfo DEFAULT_CI = CultureInfo.CreateSpecificCulture("de-CH");
        /// <summary>
        /// Must stay below DEFAULT_CI, because static fields are set in textual order and
        /// GetDefault matches on DEFAULT_CI; declared earlier, it would compare against null and
        /// leave DEFAULT null.
        /// </summary>
        private static readonly ISupportedIndexedCulture DEFAULT = GetDefault();
        internal class SupportedIndexedCulture : ISupportedIndexedCulture {
            internal SupportedIndexedCulture(CultureInfo ci, Language language) {
                CI = ci;
                Language = language;
            }
            /// <summary>
            /// Zero-based position taken from the enum's numeric value, so a Language whose value
            /// is 1 gets Index 0.
            /// </summary>
            public int Index { get { return (int)Language - 1; } }
            public Language Language { get; }
            public CultureInfo CI { get; }
            public string Label { get { return CI.DisplayName; } }
            public string ShortLabel { get { return CI.TwoLetterISOLanguageName.ToUpperInvariant(); } }
            public override string ToString() {
                return Label;
            }
            /// <summary>
            /// Equality and hashing use only CI, so two entries with the same culture compare equal
            /// whatever their Language.
            /// </summary>
            public override bool Equals(object obj) {
                SupportedIndexedCulture other = obj as SupportedIndexedCulture;
                return (other != null) && (obj != null && CI.Equals(other.CI));
            }
            public override int GetHashCode() {
                return CI.GetHashCode();
            }
        }
        public static CultureInfo Current {
            get {
                return CultureInfo.CurrentUICulture;
            }
        }

        /// <summary>
        /// Builds new entries on every access, so callers can change the returned list without
        /// affecting anyone else.
        /// </summary>
        public static List<ISupportedIndexedCulture> ActiveCultures {
            get {
                return new List<ISupportedIndexedCulture>() {
                    new SupportedIndexedCulture(DEFAULT_CI,Language.DE),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("fr-CH"),Language.FR),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("it-CH"),Language.IT),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("en-CH"),Language.EN),
                };
            }
        }
        public static List<ISupportedIndexedCulture> SupportedCultures {
            get {
                return new List<ISupportedIndexedCulture> {
                    new SupportedIndexedCulture(DEFAULT_CI,Language.DE),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("fr-CH"),Language.FR),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("it-CH"),Language.IT),
                    new SupportedIndexedCulture(CultureInfo.CreateSpecificCulture("en-CH"),Language.EN),
                    };
            }
        }
        public static ISupportedIndexedCulture GetDefault() {
            return SupportedCultures.FirstOrDefault(b => b.CI.Equals(DEFAULT_CI));
        }
        /// <summary>
        /// CultureInfo equality needs the exact culture, so a UI culture of de-CH matches while
        /// de-DE or fr-FR does not and yields DEFAULT, the de-CH entry.
        /// </summary>
        public static ISupportedIndexedCulture GetCurrent() {
            ISupportedIndexedCulture current = SupportedCultures.FirstOrDefault(b => b.CI.Equals(Current));
            return current ?? DEFAULT;
        }
        public static CultureInfo GetDefaultCI() {
            return GetDefault()?.CI;
        }
        public static CultureInfo CultureInfoByLanguage(Language language) {
            return ByLanguage(language)?.CI;
        }
        public static ISupportedIndexedCulture ByLanguage(Language language) {
            // A Language value outside the four listed ones gets DEFAULT rather than null, so
            // CultureInfoByLanguage returns de-CH for it.
            return SupportedCultures.Where(b => b.Language == language).Select(a => (a)).FirstOrDefault() ?? DEFAULT;
        }
        public static ISupportedIndexedCulture ByCI(String name) {
            // Name comparison is ordinal and case-sensitive: "fr-CH" finds the French entry, while
            // "fr-ch" or a null name gets DEFAULT.
            return SupportedCultures.Where(b => b.CI.Name.Equals(name)).Select(a => (a)).FirstOrDefault() ?? DEFAULT;
        }
        public static CultureInfo GetOSLanguage() {
            // Only the parent language counts, so any regional variant maps to its Swiss culture:
            // fr-FR has parent fr and gives fr-CH, while es-ES has parent es and takes the de-CH
            // branch.
            CultureInfo lang = CultureInfo.CurrentUICulture.Parent;

            if(lang.Name == "de") {
                Logger.Info("OS: Culture de-CH");
                return CultureInfo.CreateSpecificCulture("de-CH");
            } else if(lang.Name == "fr") {
                Logger.Info("OS: Culture fr-CH");
                return CultureInfo.CreateSpecificCulture("fr-CH");
            } else if(lang.Name == "it") {
                Logger.Info("OS: Culture it-CH");
                return CultureInfo.CreateSpecificCulture("it-CH");
            } else if(lang.Name == "en") {
                Logger.Info("OS: Culture en");
                return CultureInfo.CreateSpecificCulture("en-CH");
            } else {
                Logger.Info("OS: Culture Default de-CH");
                return CultureInfo.CreateSpecificCulture("de-CH");
            }
        }

        /// <summary>
        /// Null, or a Language value the switch doesn't cover, falls through to the de-CH return;
        /// each call builds a fresh CultureInfo and logs the culture it chose.
        /// </summary>
        public static CultureInfo ExtractCultureInfoFromLanguageKey(Language? language) {
            if(language != null) {

                Language lang = (Language)language;
                switch(lang) {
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
            }

            Logger.Info("Culture default de-CH");
            return CultureInfo.CreateSpecificCulture("de-CH");

        }
    }
}
