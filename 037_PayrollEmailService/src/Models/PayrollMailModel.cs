/*
 * Per-employee mail data that turns a payroll date, gender and culture into formatted text and
 * fills a token-to-value map for template substitution. Date and Geschlecht are write-only, so
 * callers set them together with CultureInfo and then read the formatted properties or call
 * Replacements(). The salutation properties read PayrollModelData's culture tables. Replacements()
 * walks every placeholder token defined there and pairs each with this model's value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Commons;

namespace Payroll.EmailService.Models
{
	public class PayrollMailModel : IPayrollMailModel
    {
        /// <summary>
        /// All three use the model's culture. Month 3 gives "03." followed by the four-digit year,
        /// and Monat gives the full month name in that language, e.g. "März" for German and "mars"
        /// for French.
        /// </summary>
        public string JahrMonat => Date.ToString("MM.yyyy",CultureInfo);
        public string Jahr => Date.ToString("yyyy", CultureInfo);
        public string Monat => Date.ToString("MMMM", CultureInfo);
        public string Name { get; set; }
        public string Vorname { get; set; }
        /// <summary>
        /// Only Geschlecht.M selects the male form; any other value takes the female table.
        /// CultureInfo must be one of the four cultures keyed in PayrollModelData, otherwise the
        /// dictionary indexer throws KeyNotFoundException.
        /// </summary>
        public string AnredeFormell => Geschlecht.Equals(Geschlecht.M) ? AnredeFormellM(CultureInfo) : AnredeFormellW(CultureInfo);

        public string Anrede => Geschlecht.Equals(Geschlecht.M) ? AnredeM(CultureInfo) : AnredeW(CultureInfo);

        public string Absender { get; set; }
        public string Firma { get; set; }

        public string Mobile { get; set; }
        public string Ortschaft { get; set; }
        public string Land { get; set; }
        public string Postleitzahl { get; set; }
        public string Strasse { get; set; }

        public CultureInfo CultureInfo { get; set; }

        /// <summary>
        /// These are write-only, so the raw date and gender reach callers only through the
        /// formatted properties above.
        /// </summary>
        public DateTime Date { private get; set; }
        public Geschlecht Geschlecht { private get; set; }

        private static string AnredeFormellM(CultureInfo ci) => PayrollModelData.AnredeFormellM[ci];

        private static string AnredeFormellW(CultureInfo ci) => PayrollModelData.AnredeFormellW[ci];
		private static string AnredeM(CultureInfo ci) => PayrollModelData.AnredeM[ci];

		private static string AnredeW(CultureInfo ci) => PayrollModelData.AnredeW[ci];

		/// <summary>
		/// Built on the first call and cached. Later changes to names, date, gender or culture are
		/// not reflected, and every call returns the same dictionary instance.
		/// </summary>
		private Dictionary<string, string> _replacements;
		public Dictionary<string, string> Replacements()
		{
            if (_replacements is not null)
            {
                return _replacements;
            }

            _replacements = new Dictionary<string, string>();
            // Only the keys of the label map are used, which gives the set of tokens to fill; the
            // localized label values are discarded.
            foreach (var pair in PayrollModelData.ReplacementsByLanguage(CultureInfo))
            {
                // Each case copies the matching property, so a value is null where that property
                // was never set. A token without a case here would be left out of the result. Add
                // never meets a duplicate because the source keys are unique.
                switch (pair.Key)
                {
                    case PayrollModelData.TOKEN_YEAR:
                        _replacements.Add(PayrollModelData.TOKEN_YEAR, Jahr);
                        break;
                    case PayrollModelData.TOKEN_MONTH:
                        _replacements.Add(PayrollModelData.TOKEN_MONTH, Monat);
                        break;
                    case PayrollModelData.TOKEN_COMPANY:
                        _replacements.Add(PayrollModelData.TOKEN_COMPANY, Firma);
                        break;
                    case PayrollModelData.TOKEN_FIRSTNAME:
                        _replacements.Add(PayrollModelData.TOKEN_FIRSTNAME, Vorname);
                        break;
                    case PayrollModelData.TOKEN_LASTNAME:
                        _replacements.Add(PayrollModelData.TOKEN_LASTNAME, Name);
                        break;
                    case PayrollModelData.TOKEN_SALUTATION_FORM:
                        _replacements.Add(PayrollModelData.TOKEN_SALUTATION_FORM, AnredeFormell);
                        break;
                    case PayrollModelData.TOKEN_SALUTATION:
                        _replacements.Add(PayrollModelData.TOKEN_SALUTATION, Anrede);
                        break;
                    case PayrollModelData.TOKEN_SENDER:
                        _replacements.Add(PayrollModelData.TOKEN_SENDER, Absender);
                        break;
                    case PayrollModelData.TOKEN_YEAR_MONTH:
                        _replacements.Add(PayrollModelData.TOKEN_YEAR_MONTH, JahrMonat);
                        break;
                    case PayrollModelData.TOKEN_MOBILE:
                        _replacements.Add(PayrollModelData.TOKEN_MOBILE, Mobile);
                        break;
                    case PayrollModelData.TOKEN_ADDR_CITY:
                        _replacements.Add(PayrollModelData.TOKEN_ADDR_CITY, Ortschaft);
                        break;
                    case PayrollModelData.TOKEN_ADDR_COUNTRY:
                        _replacements.Add(PayrollModelData.TOKEN_ADDR_COUNTRY, Land);
                        break;
                    case PayrollModelData.TOKEN_ADDR_POSTALCODE:
                        _replacements.Add(PayrollModelData.TOKEN_ADDR_POSTALCODE, Postleitzahl);
                        break;
                    case PayrollModelData.TOKEN_ADDR_STREET:
                        _replacements.Add(PayrollModelData.TOKEN_ADDR_STREET, Strasse);
                        break;
                }
            }

            return _replacements;
        }
    }
}
