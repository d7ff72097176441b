/*
 * Statistic data holding the pay agreement text as one string.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Statistic
    {
        public string PayAgreement { get; set; }
    }
}
