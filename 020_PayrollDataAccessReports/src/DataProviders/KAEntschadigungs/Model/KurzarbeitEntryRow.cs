using System;
using System.Xml.Serialization;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model
{
    [XmlRoot("KurzarbeitEntryRow")]
    public class KurzarbeitEntryRow
    {
        /// <summary>
        /// Employee Id
        /// </summary>
        public int KeyMitarbeiter { get; set; }

        /// <summary>
        /// Employee last name
        /// </summary>
        public string Name { get; set; }


        public string Vorname { get; set; }

        /// <summary>
        /// Employee AHV
        /// </summary>
        public string AHVNr { get; set; }

        /// <summary>
        /// Employee Date of Birth
        /// </summary>
        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// employment termination date
        /// </summary>
        public DateTime? Austrittsdatum { get; set; }

        /// <summary>
        /// employment Percentage
        /// </summary>
        public double Arbeitspensum { get; set; }

        public int LohnartKey { get; set; }

        public string LohnartBezeichnungDE { get; set; }

        public string LohnartBezeichnungFR { get; set; }

        public string LohnartBezeichnungIT { get; set; }

        public string LohnartBezeichnungEN { get; set; }

        /// <summary>
        /// Salary yearly sum
        /// </summary>
        public double Betrag { get; set; }

        /// <summary>
        /// accounting date
        /// </summary>
        public DateTime Abrechnungsdatum { get; set; }

        public TypJahresAuswertung Typ { get; set; }

        public string LohnlaufBezeichnung { get; set; }

        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientCountry { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }

        public override string ToString()
        {
            return $"KurzarbeitEntryRow[{Name}, {Vorname}]";
        }
    }
}
