/*
 * Pairs a group and a code with the insurer they belong to.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Lohncode
    {
        public string Gruppe { get; set; }
        public string Code { get; set; }
        public Versicherung Versicherung { get; set; }
    }
}
