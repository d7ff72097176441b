/*
 * Flat row describing one employee for listing: identity, address, contact, position data, salary
 * fields and a calculation status. Texts that exist per language come as four properties suffixed
 * DE, FR, EN and IT, and callers pick the one for the display language. The only logic is the
 * derived street line and ToString.
 */
using System;
using Commons;

namespace Payroll.Model
{
    public class PersBrowserStruct
    {
        public int key_mitarbeiter { get; set; }
        public bool Aktiv { get; set; }
        public int? FK_Stelle_Key { get; set; }
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public DateTime? GebDatum { get; set; }
        public string Kuerzel { get; set; }
        public string Geschlecht { get; set; }
        public string AbteilungDE { get; set; }
        public string AbteilungFR { get; set; }
        public string AbteilungEN { get; set; }
        public string AbteilungIT { get; set; }
        public string Ort { get; set; }
        public string PLZ { get; set; }
        public string SozialversNummer { get; set; }
        public int? FkLohncode { get; set; }
        public int? Lohnstatus { get; set; }
        public string LohncodeDE { get; set; }
        public string LohncodeFR { get; set; }
        public string LohncodeEN { get; set; }
        public string LohncodeIT { get; set; }
        public string AufenthaltsbewilligungDE { get; set; }
        public string AufenthaltsbewilligungFR { get; set; }
        public string AufenthaltsbewilligungEN { get; set; }
        public string AufenthaltsbewilligungIT { get; set; }
        public DateTime? AufenthaltsbewilligungFrom { get; set; }
        public DateTime? AufenthaltsbewilligungTo { get; set; }
        public string FunktionDE { get; set; }
        public string FunktionFR { get; set; }
        public string FunktionIT { get; set; }
        public string FunktionEN { get; set; }
        public string KstDE { get; set; }
        public string KstFR { get; set; }
        public string KstIT { get; set; }
        public string KstEN { get; set; }
        public string QstAbzugDE { get; set; }
        public string QstAbzugFR { get; set; }
        public string QstAbzugIT { get; set; }
        public string QstAbzugEN { get; set; }
        /// <summary>
        /// May be null when no status is attached, so readers must check it before using Status or
        /// Text.
        /// </summary>
        public BerechnungsStatusItem BerechnungsStatusItem { get; set; }
        public string WohnortStrasse { get; set; }
        public string WohnortHausNr { get; set; }

        /// <summary>
        /// Read-only and rebuilt on every read. The space is always added, so a street with a null
        /// house number ends in a trailing space, and two nulls give a single space.
        /// </summary>
        public string WohnortStrasseUndHausNr => WohnortStrasse + " " + WohnortHausNr;

        public string WohnortPlz { get; set; }
        public string WohnortOrt { get; set; }
        public string TelIntern { get; set; }
        public string TelMobile { get; set; }
        public string EMailBetrieb { get; set; }
        public string EMailPrivat { get; set; }
        public int? FK_Zivilstand { get; set; }
        public DateTime? Stelle_Austritt { get; set; }
        public DateTime? Stelle_Eintritt { get; set; }
        public double? Stelle_Pensum { get; set; }
        public string EinstufungDE { get; set; }
        public string EinstufungFR { get; set; }
        public string EinstufungEN { get; set; }
        public string EinstufungIT { get; set; }
        /// <summary>
        /// Only SalaerFeld numbers 1, 4, 5, 11 to 20, 39 and 40 exist. Each is a nullable double,
        /// so an unset field is null rather than zero.
        /// </summary>
        public double? SalaerFeld1 { get; set; }
        public double? SalaerFeld4 { get; set; }
        public double? SalaerFeld5 { get; set; }
        public double? SalaerFeld39 { get; set; }
        public double? SalaerFeld40 { get; set; }
        public double? SalaerFeld11 { get; set; }
        public double? SalaerFeld12 { get; set; }
        public double? SalaerFeld13 { get; set; }
        public double? SalaerFeld14 { get; set; }
        public double? SalaerFeld15 { get; set; }
        public double? SalaerFeld16 { get; set; }
        public double? SalaerFeld17 { get; set; }
        public double? SalaerFeld18 { get; set; }
        public double? SalaerFeld19 { get; set; }
        public double? SalaerFeld20 { get; set; }
        /// <summary>
        /// Plain bool, so a row not marked as a template reads as false.
        /// </summary>
        public bool IsTemplate { get; set; }
        public int? Fk_Fak { get; set; }
        /// <summary>
        /// CountryIso is a single value, while the country name comes in four language variants.
        /// </summary>
        public string CountryIso { get; set; }
        public string CountryDE { get; set; }
        public string CountryFR { get; set; }
        public string CountryEN { get; set; }
        public string CountryIT { get; set; }

        public override string ToString()
        {
            // Joins PersNr, Name and Vorname, each passed through SecureTrim, in the form PersNr -
            // Name, Vorname. With PersNr 12, Name A and Vorname B, and if SecureTrim leaves them
            // as they are, the result is 12 - A, B.
            return PersNr.SecureTrim() + " - " + Name.SecureTrim() + ", " + Vorname.SecureTrim();
        }
    }
}
