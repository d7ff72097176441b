/*
 * Describes a correction for one month as the previous values, the difference and the new values,
 * serialized in that order after Month.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCorrection
    {
        public string Month { get; set; }
        public TaxAtSourceCorrectionOld Old { get; set; }
        public TaxAtSourceCorrectionDifference Difference { get; set; }
        public TaxAtSourceCorrectionNew New { get; set; }
    }
}
