/*
 * Checks one employee, together with the position and withholding-tax data bundled in
 * PersonStelleModel. Each gap becomes a ValidationError whose path points to the personal,
 * position or withholding-tax page. Missing basic data are errors, while a missing salutation,
 * nationality, civil status or position is only a warning; any message makes Validate return
 * false. IsValidAhvNr checks the AHV number's format and check digit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.BIZ.Model;

namespace SM2.BIZ.Validation.Validators
{
    /// <summary>
    /// The employee data the salary declarations need (personnel pages, ELM): name, birth date, a valid AHV number
    /// (756.9999.9999.99 with its EAN-13 check digit), salutation, nationality and civil status; the position's entry
    /// (and an exit not before it); a QST code for an employee liable to withholding tax.
    /// </summary>
    public class PersonStelleValidator : IBOValidator<PersonStelleModel>
    {
        public const string PathPerson = "Personal/Personalien";
        public const string PathStelle = "Personal/Stelle";
        public const string PathQst = "Personal/Quellensteuer";

        public bool Validate(PersonStelleModel model, out List<IValidationError> errors)
        {
            var found = new List<IValidationError>();
            errors = found;
            // A null model, or a model without a person, passes with an empty list; in that case
            // the position is not checked either.
            var person = model?.Person;
            if (person == null)
            {
                return true;
            }
            var source = person.ToString();

            void Add(ErrorType type, string path, string key, string fallback) => found.Add(new ValidationError(type, source, CompanyTexts.Get(key, fallback), path));

            if (string.IsNullOrWhiteSpace(person.Name))
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_Name", "Der Name fehlt.");
            if (string.IsNullOrWhiteSpace(person.Vorname))
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_Vorname", "Der Vorname fehlt.");
            // Compared by date only, so a birth date of today is accepted.
            if (person.GebDatum == null)
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_GebDatum", "Das Geburtsdatum fehlt.");
            else if (person.GebDatum.Value.Date > DateTime.Today)
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_GebDatumZukunft", "Das Geburtsdatum liegt in der Zukunft.");
            if (string.IsNullOrWhiteSpace(person.SozVersNr))
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_AhvNrFehlt", "Die AHV-Nummer fehlt.");
            else if (!IsValidAhvNr(person.SozVersNr))
                Add(ErrorType.Error, PathPerson, "PersonStelleValidator_AhvNrUngueltig", "Die AHV-Nummer ist ungültig (756.9999.9999.99 mit Prüfziffer).");
            if (person.FK_Anrede == null)
                Add(ErrorType.Warning, PathPerson, "PersonStelleValidator_Anrede", "Die Anrede (Geschlecht) fehlt.");
            if (person.Fk_nationalitaet == null)
                Add(ErrorType.Warning, PathPerson, "PersonStelleValidator_Nationalitaet", "Die Nationalität fehlt.");
            if (person.FK_Zivilstand == null)
                Add(ErrorType.Warning, PathPerson, "PersonStelleValidator_Zivilstand", "Der Zivilstand fehlt.");

            var stelle = model.Stelle;
            // The position checks are chained: without an entry date the exit is not compared, and
            // an exit on the entry day passes.
            if (stelle == null)
                Add(ErrorType.Warning, PathStelle, "PersonStelleValidator_StelleFehlt", "Der Mitarbeiter hat keine Stelle.");
            else if (stelle.Stelle_Eintritt == null)
                Add(ErrorType.Error, PathStelle, "PersonStelleValidator_Eintritt", "Das Eintrittsdatum der Stelle fehlt.");
            else if (stelle.Stelle_Austritt != null && stelle.Stelle_Austritt.Value.Date < stelle.Stelle_Eintritt.Value.Date)
                Add(ErrorType.Error, PathStelle, "PersonStelleValidator_Austritt", "Das Austrittsdatum liegt vor dem Eintrittsdatum.");

            // Fk_qst > 0 marks liability. A code in the current history entry or on the person is
            // enough; it is an error only when both are blank.
            if (person.Fk_qst > 0 && string.IsNullOrWhiteSpace(model.QstCodeHistory?.QstCode) && string.IsNullOrWhiteSpace(person.Qstcode))
                Add(ErrorType.Error, PathQst, "PersonStelleValidator_QstCode", "Der Mitarbeiter ist quellensteuerpflichtig, aber ohne QST-Code.");

            return errors.Count == 0;
        }

        /// <summary>AHV number (13 digits starting with 756; dots allowed): the last digit is the EAN-13 check digit of the first twelve.</summary>
        public static bool IsValidAhvNr(string ahvNr)
        {
            // Only dots are removed, so spaces or hyphens make the length test fail.
            var text = ahvNr?.Trim().Replace(".", string.Empty) ?? string.Empty;
            if (text.Length != 13 || !text.All(char.IsDigit) || !text.StartsWith("756"))
            {
                return false;
            }
            var sum = 0;
            for (var i = 0; i < 12; i++)
            {
                // Weights 1 and 3 alternate from the first digit. Worked example: the first twelve
                // digits of 756.1234.5678.97 give the sum 123.
                sum += (text[i] - '0') * (i % 2 == 0 ? 1 : 3);
            }
            // For the example, 10 - 123 mod 10 = 7 matches the last digit. The outer modulo turns
            // a 10 into check digit 0 when the sum is a multiple of ten.
            return (10 - sum % 10) % 10 == text[12] - '0';
        }
    }
}
