/*
 * Describes an insurer: type, name, insurer number, address, policy and settlement numbers, and
 * UID.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Versicherung
    {
        public string Typ { get; set; }
        public string Bezeichnung { get; set; }
        public string VersNr { get; set; }
        public Adresse Adresse { get; set; }
        public string PoliceNr { get; set; }
        public string PoliceAbrNr { get; set; }
        public string UID { get; set; }
    }
}
