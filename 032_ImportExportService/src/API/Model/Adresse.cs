/*
 * Plain address record of settable properties. Person.Lohnblattadresse picks the first address
 * whose IsLohnblattadresse is true, so null counts as unmarked.
 */
namespace ImportExportService.API.Model
{
    /// <summary>Address of an employee.</summary>
    public class Adresse
    {
        public bool? IsLohnblattadresse { get; set; }
        public string Strasse { get; set; }
        public string HouseNr { get; set; }
        public string Zusatzbezeichnung { get; set; }
        public string Plz { get; set; }
        public string Ortschaft { get; set; }
        public string landISO { get; set; }
    }
}
