/*
 * Describes an annuity for a period with its income, gross and net amounts. The amounts are
 * preformatted strings, written unchanged whenever non-null.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAnnuity
    {
        public TimePeriod Period { get; set; }
        /// <summary>
        /// Annuity in the case of instalment payments
        /// </summary>
        public string Income { get; set; }
        public string GrossIncome { get; set; }
        public string NetIncome { get; set; }
    }
}
