/*
 * Checks the company record and each BUR establishment before salary declarations, and turns every
 * gap into a ValidationError tied to the program page where it can be fixed. Both validators fill
 * a fresh list through a local Add that fixes source and path, and they report success only when
 * the list stays empty. Message texts come from the resources through CompanyTexts, with the
 * German text given at the call as fallback. CompanyValidator also checks the UID check digit in
 * IsValidUid.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Commons;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.BIZ.Validation
{
    /// <summary>Checks a business object; false with the messages when something is missing or wrong (warnings alone also give false).</summary>
    public interface IBOValidator<T>
    {
        bool Validate(T model, out List<IValidationError> errors);
    }
}

namespace SM2.BIZ.Validation.Validators
{
    /// <summary>Texts of the company checks (SM2.BIZ.Properties.Resources, German fallback).</summary>
    internal static class CompanyTexts
    {
        /// <summary>
        /// Looks the key up in the current resource culture. A missing or empty resource text
        /// yields the fallback, so a key without a translation still shows the German text.
        /// </summary>
        internal static string Get(string key, string fallback)
        {
            var text = Properties.Resources.ResourceManager.GetString(key, Properties.Resources.Culture);
            return string.IsNullOrEmpty(text) ? fallback : text;
        }
    }

    /// <summary>
    /// The company data the salary statements need (Swissdec): name, address, a valid UID (CHE-999.999.999 with its check
    /// digit) and the person responsible for the salaries with telephone and e-mail.
    /// </summary>
    public class CompanyValidator : IBOValidator<FirmaStruct>
    {
        public const string PathCompany = "Firma/Firmendaten";
        /// <summary>
        /// Accepts CHE with or without the hyphen and the dots, in any letter case, e.g.
        /// che123456788. The three groups hold the nine digits.
        /// </summary>
        private static readonly Regex UidFormat = new Regex(@"^CHE-?(\d{3})\.?(\d{3})\.?(\d{3})$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Only a rough shape check: one @, no whitespace, and a dot somewhere after the @.
        /// </summary>
        private static readonly Regex EmailFormat = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public bool Validate(FirmaStruct model, out List<IValidationError> errors)
        {
            var found = new List<IValidationError>();
            // The list is handed out before the null check, so callers get an empty list rather
            // than null, and a null company passes.
            errors = found;
            if (model == null)
            {
                return true;
            }
            var source = CompanyTexts.Get("CompanyValidator_Source", "Firma");

            void Add(ErrorType type, string key, string fallback) => found.Add(new ValidationError(type, source, CompanyTexts.Get(key, fallback), PathCompany));

            if (string.IsNullOrWhiteSpace(model.bezeichnung))
                Add(ErrorType.Error, "CompanyValidator_Name", "Der Firmenname fehlt.");
            if (string.IsNullOrWhiteSpace(model.strasse))
                Add(ErrorType.Error, "CompanyValidator_Strasse", "Die Strasse der Firma fehlt.");
            // A missing key and a non-positive key both count as no postal place.
            if (model.fk_plzortnr == null || model.fk_plzortnr <= 0)
                Add(ErrorType.Error, "CompanyValidator_PlzOrt", "PLZ und Ort der Firma fehlen.");

            // A missing UID is only a warning and a present but wrong one is an error; both still
            // make Validate return false.
            if (string.IsNullOrWhiteSpace(model.UID))
                Add(ErrorType.Warning, "CompanyValidator_UidFehlt", "Die UID der Firma fehlt (für die Lohnmeldungen nötig).");
            else if (!IsValidUid(model.UID))
                Add(ErrorType.Error, "CompanyValidator_UidUngueltig", "Die UID der Firma ist ungültig (Format CHE-999.999.999 mit Prüfziffer).");

            if (string.IsNullOrWhiteSpace(model.lohnverantname))
                Add(ErrorType.Warning, "CompanyValidator_LohnverantName", "Der Name der lohnverantwortlichen Person fehlt.");
            if (string.IsNullOrWhiteSpace(model.lohnveranttelefon))
                Add(ErrorType.Warning, "CompanyValidator_LohnverantTelefon", "Die Telefonnummer der lohnverantwortlichen Person fehlt.");
            // The e-mail is optional: only a non-empty address is checked, after trimming.
            if (!string.IsNullOrWhiteSpace(model.LohnverantEmail) && !EmailFormat.IsMatch(model.LohnverantEmail.Trim()))
                Add(ErrorType.Error, "CompanyValidator_LohnverantEmail", "Die E-Mail-Adresse der lohnverantwortlichen Person ist ungültig.");

            return errors.Count == 0;
        }

        /// <summary>Swiss company identification number: CHE + 9 digits, the last a check digit (weights 5 4 3 2 7 6 5 4, modulo 11).</summary>
        public static bool IsValidUid(string uid)
        {
            var match = UidFormat.Match(uid?.Trim() ?? string.Empty);
            if (!match.Success)
            {
                return false;
            }
            var digits = (match.Groups[1].Value + match.Groups[2].Value + match.Groups[3].Value).Select(c => c - '0').ToArray();
            int[] weights = { 5, 4, 3, 2, 7, 6, 5, 4 };
            var sum = weights.Select((w, i) => w * digits[i]).Sum();
            // Worked example: for CHE-123.456.788 the sum is 5+8+9+8+35+36+35+32 = 168, 168 mod 11
            // = 3, so check = 8, which matches the ninth digit.
            var check = 11 - sum % 11;
            // A remainder of 0 gives 11, which stands for check digit 0.
            if (check == 11)
            {
                check = 0;
            }
            // A result of 10 has no single digit, so such numbers are always rejected.
            return check != 10 && check == digits[8];
        }
    }

    /// <summary>A BUR establishment: 8-digit BUR number, name, place and the weekly hours or lessons.</summary>
    public class BurValidator : IBOValidator<Burstruct>
    {
        public const string PathBur = "Firma/BUR";
        private static readonly Regex BurNumber = new Regex(@"^\d{8}$");

        public bool Validate(Burstruct model, out List<IValidationError> errors)
        {
            var found = new List<IValidationError>();
            errors = found;
            if (model == null)
            {
                return true;
            }
            // The source names the establishment by its number and name, so messages of several
            // BUR rows can be told apart. The outer Trim removes spaces left by missing parts.
            var source = (CompanyTexts.Get("BurValidator_Source", "BUR") + " " + model.Nr.SecureTrim() + " " + model.Name.SecureTrim()).Trim();

            void Add(ErrorType type, string key, string fallback) => found.Add(new ValidationError(type, source, CompanyTexts.Get(key, fallback), PathBur));

            // Requires exactly eight digits after trimming; a null number is matched as an empty
            // string and fails.
            if (!BurNumber.IsMatch(model.Nr.SecureTrim() ?? string.Empty))
                Add(ErrorType.Error, "BurValidator_Nr", "Die BUR-Nummer muss 8 Ziffern haben.");
            if (string.IsNullOrWhiteSpace(model.Name))
                Add(ErrorType.Error, "BurValidator_Name", "Der Name des Betriebs fehlt.");
            if (model.PLZOrt_ID <= 0)
                Add(ErrorType.Error, "BurValidator_PlzOrt", "PLZ und Ort des Betriebs fehlen.");
            // Negative values give only the error. The warning for zero hours and zero lessons is
            // checked only when neither is negative: 0 and 0 gives the warning, -1 and 0 gives the
            // error.
            if (model.Stunden < 0 || model.Lektionen < 0)
                Add(ErrorType.Error, "BurValidator_Negativ", "Stunden und Lektionen dürfen nicht negativ sein.");
            else if (model.Stunden == 0 && model.Lektionen == 0)
                Add(ErrorType.Warning, "BurValidator_StundenLektionen", "Weder Stunden noch Lektionen pro Woche erfasst.");

            return errors.Count == 0;
        }
    }
}
