/*
 * Holds an employee's emergency contact. Street is stored both as a plain string and inside the
 * nested Adresse, and the two are set separately.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class NotfallAdresse
    {
        public string Anrede { get; set; }
        public string Verwandschaftsgrad { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Strasse { get; set; }
        public Adresse Adresse { get; set; }
        public string Telefon { get; set; }
        public string Mobile { get; set; }

    }
}
