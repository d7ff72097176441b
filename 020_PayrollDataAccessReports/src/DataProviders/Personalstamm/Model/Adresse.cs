/*
 * Holds one address of a person or institution, with postal parts, municipality number, canton,
 * country and a private phone number.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Adresse
    {
        public string Zusatz { get; set; }
        public string Strasse { get; set; }
        public string HouseNr { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string GemeindeNr { get; set; }
        public string Kanton { get; set; }
        public string Land { get; set; }
        public string TelefonPrivat { get; set; }
        /// <summary>
        /// Employee uses this value to pick addresses: Typ 1 is returned by HeimAdresse and Typ 2
        /// by WohnsitzOrt.
        /// </summary>
        public int? Typ { get; set; }
    }
}
