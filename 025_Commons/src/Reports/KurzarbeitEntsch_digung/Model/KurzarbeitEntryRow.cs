/*
 * Flat row for short-time work compensation reporting: one employee, one wage type and one amount
 * per settlement date, with the client's company details repeated on each row. KurzarbeitEntry is
 * built from two such rows, one giving the AHV amount and one the ALV amount, and takes only some
 * of these fields.
 */
using System;
using System.Xml.Serialization;

namespace Commons.Reports.KurzarbeitEntschädigung.Model
{
    [XmlRoot(nameof(KurzarbeitEntryRow))]
    public class KurzarbeitEntryRow
    {
        public int KeyMitarbeiter { get; set; }

        public string Name { get; set; }

        public string Vorname { get; set; }

        public string AHVNr { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// Any non-null value makes KurzarbeitEntry mark the employee as Gekündigt, whatever the
        /// date.
        /// </summary>
        public DateTime? Austrittsdatum { get; set; }

        public double Arbeitspensum { get; set; }

        public int LohnartKey { get; set; }

        public string LohnartBezeichnungDE { get; set; }

        public string LohnartBezeichnungFR { get; set; }

        public string LohnartBezeichnungIT { get; set; }

        public string LohnartBezeichnungEN { get; set; }

        public double Betrag { get; set; }

        public DateTime Abrechnungsdatum { get; set; }

        public TypJahresAuswertung Typ { get; set; }

        public string LohnlaufBezeichnung { get; set; }

        //Company Info
        public string ClientCaption { get; set; }

        public string ClientStreet { get; set; }

        public string ClientCountry { get; set; }

        public string ClientZip { get; set; }

        public string ClientCity { get; set; }

        public override string ToString()
        {
            return $"{nameof(KurzarbeitEntryRow)}[{Name}, {Vorname}]";
        }
    }
}
