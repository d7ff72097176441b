/*
 * Combined short-time work compensation line per employee, merged from an AHV row and an optional
 * ALV row of KurzarbeitEntryRow. Almost every field comes from the AHV row; the ALV row only
 * decides ALVPflichtig.
 */
using System;
using System.Xml.Serialization;

namespace Commons.Reports.KurzarbeitEntschädigung.Model
{
    [XmlRoot(nameof(KurzarbeitEntry))]
    public class KurzarbeitEntry
    {
        /// <summary>
        /// Parameterless constructor for XmlSerializer.
        /// </summary>
        public KurzarbeitEntry()
        {
        }
        
        /// <summary>
        /// ahvRow must not be null and its AHVNr must be set, since StartsWith is called on it;
        /// alvEntryRow may be null.
        /// </summary>
        public KurzarbeitEntry(KurzarbeitEntryRow ahvRow, KurzarbeitEntryRow alvEntryRow)
        {
            Name = ahvRow.Name;
            Vorname = ahvRow.Vorname;
            // An AHVNr beginning with an underscore becomes null; any other value is kept
            // unchanged.
            AHVNr = ahvRow.AHVNr.StartsWith("_") ? null : ahvRow.AHVNr;
            Geburtsdatum = ahvRow.Geburtsdatum;
            Arbeitspensum = ahvRow.Arbeitspensum;
            LohnartBezeichnungDE = ahvRow.LohnartBezeichnungDE;
            LohnartBezeichnungFR = ahvRow.LohnartBezeichnungFR;
            LohnartBezeichnungIT = ahvRow.LohnartBezeichnungIT;
            LohnartBezeichnungEN = ahvRow.LohnartBezeichnungEN;
            AHVLohnSumme = ahvRow.Betrag;
            Abrechnungsdatum = ahvRow.Abrechnungsdatum;
            // True only if an ALV row exists and its Betrag is non-zero: no row gives false,
            // Betrag 0 gives false, and Betrag 1200 gives true.
            ALVPflichtig = alvEntryRow != null ? alvEntryRow.Betrag != 0 : false;
            // Set from whether a leaving date exists, not from comparing that date with the
            // settlement date.
            Gekündigt = ahvRow.Austrittsdatum != null;
            ClientCaption = ahvRow.ClientCaption;
            ClientCity = ahvRow.ClientCity;
            ClientCountry = ahvRow.ClientCountry;
            ClientStreet = ahvRow.ClientStreet;
            ClientZip = ahvRow.ClientZip;
            LohnlaufBezeichnung = ahvRow.LohnlaufBezeichnung;
        }

        public string Name { get; set; }

        public string Vorname { get; set; }

        public string AHVNr { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        public double Arbeitspensum { get; set; }

        public string LohnartBezeichnungDE { get; set; }

        public string LohnartBezeichnungFR { get; set; }

        public string LohnartBezeichnungIT { get; set; }

        public string LohnartBezeichnungEN { get; set; }
        
        public string LohnlaufBezeichnung { get; set; }

        public double AHVLohnSumme { get; set; }

        public DateTime Abrechnungsdatum { get; set; }

        public bool Gekündigt { get; set; }

        public bool ALVPflichtig { get; set; }

        public string ClientCaption { get; set; }

        public string ClientStreet { get; set; }

        public string ClientCountry { get; set; }

        public string ClientZip { get; set; }

        public string ClientCity { get; set; }

        public override string ToString()
        {
            return $"{nameof(KurzarbeitEntry)}[{Name}, {Vorname}]";
        }
    }
}
