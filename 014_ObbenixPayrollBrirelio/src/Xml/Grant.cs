/*
 * Allowed text with an optional canton; Canton is written only when it is set.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Grant
    {
        public string Allowed { get; set; }
        public CantonAndEX? Canton { get; set; }
        public bool ShouldSerializeCanton() { return Canton != null; }
    }
}
