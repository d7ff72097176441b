/*
 * Supplies localized labels that name the screen or section where an input error sits, grouped by
 * area: position, employee, insurance, company and helper tables, each read from the Resources
 * class. A separate helper looks up a message by key in an "Exceptions" resource set for the
 * thread's current culture.
 */
using Commons.Properties;
using NLog;
using System.Globalization;
using System.Text;
namespace Commons {
    public class ErrorPath {
        /// <summary>
        /// Each nested class reads its strings once, when it is first used, so later culture
        /// changes don't update them; the fields are public and writable, so any assignment changes
        /// the label for every caller.
        /// </summary>
        public static class Stelle {
            /// <summary>
            /// Interpolating a single value yields that string unchanged, or an empty string if the
            /// resource lookup returns null.
            /// </summary>
            public static string StellenInfo = $"{Resources.Stelle_StellenInfo_Stelle____Stellen_Info}";
            public static string Statistic = $"{Resources.Stelle_Statistic_Stelle____Statistik}";
            public static string Lohncodes = $"{Resources.Stelle_Lohncodes_Stelle____Lohncodes}";
            public static string RW_Verteilung = $"{Resources.Stelle_RW_Verteilung_Stelle____RW_Verteilung}";
            public static string Salary = $"{Resources.Stelle_Salary_Salär}";

        }

        public static class Person {
            public static string Kinder = $"{Resources.Person_Kinder_Mitarbeiter____Kinder}";
            public static string Auszahlungen = $"{Resources.Person_Auszahlungen_Mitarbeiter____Auszahlungen}";
            public static string Partner = $"{Resources.Person_Partner_Mitarbeiter____Partner}";
            public static string Personalien = $"{Resources.Person_Personalien_Mitarbeiter____Personalien}";
            public static string QST = $"{Resources.Person_QST_Mitarbeiter____QST}";
            public static string Versicherung_AHV = $"{Resources.Person_Versicherung_AHV_Mitarbeiter____Lohncodes____AHV}";
            public static string Versicherung_BVG = $"{Resources.Person_Versicherung_BVG_Mitarbeiter____Lohncodes____BVG}";
            public static string Versicherung_FAK = $"{Resources.Person_Versicherung_FAK_Mitarbeiter____Lohncodes____FAK}";
            public static string Versicherung_KTG = $"{Resources.Person_Versicherung_KTG_Mitarbeiter____Lohncodes____KTG}";
            public static string Versicherung_UVGZ = $"{Resources.Person_Versicherung_UVGZ_Mitarbeiter____Lohncodes____UVGZ}";
            public static string Versicherung_UVG = $"{Resources.Person_Versicherung_UVG_Mitarbeiter____Lohncodes____UVG}";
            public static string Versicherung_QST = $"{Resources.Person_Versicherung_QST_Mitarbeiter____Lohncodes____QST}";
        }

        public static class Versicherung {
            public static string QST = $"{Resources.Versicherung_QST_Versicherungen____QST__0_}";
            public static string UVG = $"{Resources.Versicherung_UVG_Versicherungen____UVG__0_}";
            public static string UVGZ = $"{Resources.Versicherung_UVGZ_Versicherungen____UVGZ__0_}";
            public static string KTG = $"{Resources.Versicherung_KTG_Versicherungen____KTG__0_}";
            public static string BVG = $"{Resources.Versicherung_BVG_Versicherungen____BVG__0_}";
            public static string PK = $"{Resources.Versicherung_PK_Versicherungen____PK__0_}";
            public static string FAK = $"{Resources.Versicherung_FAK_Versicherungen____FAK__0_}";
        }

        public static class Firma {
            public static string Info = $"{Resources.Firma_Info_Firma____Firma_Info}";
            public static string Statistic = $"{Resources.Firma_Statistic_Firma____Statistiken}";
            public static string BUR = $"{Resources.Firma_BUR_Firma____BUR}";

        }

        public static class Hilfstabellen {
            public static string AHV_SPLIT = $"{Resources.Hilfstabellen_AHV_SPLIT_Hilfstabellen____AHV_Aufteilungen}";
        }
    }

    public class CustomMessage {
        /// <summary>
        /// Creates a new ResourceManager on every call; an absent key gives null, while a missing
        /// "Exceptions" resource set makes the lookup throw MissingManifestResourceException.
        /// </summary>
        public string GetString(string key) {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Exceptions", System.Reflection.Assembly.GetExecutingAssembly());
            // Uses CurrentCulture, the formatting culture, not the CurrentUICulture that
            // CultureInfoProvider.Current reports, so the two can pick different languages when
            // they are set apart.
            CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            return rm.GetString(key, ci);
        }
    }

}
