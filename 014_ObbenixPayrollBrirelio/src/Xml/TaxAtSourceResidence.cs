/*
 * Records where the employee lives, as a Swiss canton, a foreign country or both, together with
 * the kind of residence. CantonCH is written only when set, while KindOfResidence has no such
 * check.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceResidence
    {
        public CantonAddress? CantonCH { get; set; }
        public bool ShouldSerializeCantonCH()
        {
            return CantonCH.HasValue;
        }
        public string AbroadCountry { get; set; }
        public KindOfResidence KindOfResidence { get; set; }
    }
}
