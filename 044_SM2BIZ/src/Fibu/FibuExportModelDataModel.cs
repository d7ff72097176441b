/*
 * Fills the placeholders of the posting text for one booking, and lists those placeholders with
 * labels in a chosen language. Replacements maps each token of FibuPlaceHoldersData to a value
 * taken from the wage type and run the model holds. PlaceholdersByLanguage turns the token table
 * into localized items, one per token.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using Payroll.EmailService.Models;

namespace SM2.BIZ.Model
{
    /// <summary>
    /// Die Werte für die Platzhalter des Buchungstextes (<see cref="FibuPlaceHoldersData"/>) einer Buchung: Lohnart und
    /// Lohnlauf in der Sprache <see cref="CurrentLanguage"/>.
    /// </summary>
    public class FibuExportModelDataModel
    {
        public Language CurrentLanguage { get; set; }
        public LoaStruct Lohnart { get; set; }
        public LohnLaufStruct Lohnlauf { get; set; }

        /// <summary>Platzhalter → Wert, für die Vorlage (SimpleTemplatesService).</summary>
        public Dictionary<string, string> Replacements()
        {
            // Without a run, year, month and date all become empty strings.
            var datum = Lohnlauf?.abrechnungsdatum;
            // Names are taken in CurrentLanguage and trimmed, and the date uses dd.MM.yyyy. The
            // wage-type number falls back to its key when the number expression gives null, and a
            // missing wage type gives an empty string.
            return new Dictionary<string, string>
            {
                [FibuPlaceHoldersData.TOKEN_YEAR] = datum?.ToString("yyyy") ?? string.Empty,
                [FibuPlaceHoldersData.TOKEN_MONTH] = datum?.ToString("MM") ?? string.Empty,
                [FibuPlaceHoldersData.TOKEN_SALARYTYPE] = Lohnart == null ? string.Empty : I18nUtils.GetBezeichnung(Lohnart, CurrentLanguage).SecureTrim(),
                [FibuPlaceHoldersData.TOKEN_SALARYTYPE_NR] = Lohnart?.Loa_Nr.SecureTrim() ?? Lohnart?.Key_Lohnart.ToString() ?? string.Empty,
                [FibuPlaceHoldersData.TOKEN_RUN] = Lohnlauf == null ? string.Empty : I18nUtils.GetBezeichnung(Lohnlauf, CurrentLanguage).SecureTrim(),
                [FibuPlaceHoldersData.TOKEN_RUN_SHORT] = Lohnlauf == null ? string.Empty : I18nUtils.GetKuerzel(Lohnlauf, CurrentLanguage).SecureTrim(),
                [FibuPlaceHoldersData.TOKEN_DATE] = datum?.ToString("dd.MM.yyyy") ?? string.Empty
            };
        }
    }
}

namespace SM2.BIZ
{
    /// <summary>Die Platzhalter des Buchungstextes der Kontierung (Optionen FiBu, ReWe-Export) mit ihren Bezeichnungen.</summary>
    public static class FibuPlaceHoldersData
    {
        /// <summary>
        /// Each token is the exact text that Replacements uses as a key and that a posting template
        /// contains.
        /// </summary>
        public const string TOKEN_YEAR = "{$1}";
        public const string TOKEN_MONTH = "{$2}";
        public const string TOKEN_SALARYTYPE = "{$3}";
        public const string TOKEN_SALARYTYPE_NR = "{$4}";
        public const string TOKEN_RUN = "{$5}";
        public const string TOKEN_RUN_SHORT = "{$6}";
        public const string TOKEN_DATE = "{$7}";

        /// <summary>
        /// The label columns are in the fixed order German, French, Italian, English, and
        /// PlaceholdersByLanguage picks one by position.
        /// </summary>
        private static readonly (string token, string de, string fr, string it, string en)[] Platzhalter =
        {
            (TOKEN_YEAR, "Jahr", "Année", "Anno", "Year"),
            (TOKEN_MONTH, "Monat", "Mois", "Mese", "Month"),
            (TOKEN_SALARYTYPE, "Lohnart", "Genre de salaire", "Genere di salario", "Salary type"),
            (TOKEN_SALARYTYPE_NR, "Lohnart-Nr.", "No genre de salaire", "N. genere di salario", "Salary type no."),
            (TOKEN_RUN, "Lohnlauf", "Période de paie", "Periodo di paga", "Salary run"),
            (TOKEN_RUN_SHORT, "Lohnlauf-Kürzel", "Abrév. période de paie", "Abbr. periodo di paga", "Salary run short"),
            (TOKEN_DATE, "Abrechnungsdatum", "Date de décompte", "Data di conteggio", "Accounting date")
        };

        public static List<ILocalizedPlaceHolderItem> PlaceholdersByLanguage(Language language)
        {
            // Shifts the enum value by three, modulo four. A value of 1 picks column 0 (German), 2
            // French, 3 Italian, and 0 or 4 English.
            var index = ((int)language + 3) % 4;
            return Platzhalter.Select(p => (ILocalizedPlaceHolderItem)new LocalizedPlaceHolderItem(p.token, new[] { p.de, p.fr, p.it, p.en }[index])).ToList();
        }
    }
}
