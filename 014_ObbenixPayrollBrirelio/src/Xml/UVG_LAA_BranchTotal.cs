/*
 * Holds totals for one branch, split into a female part and a male part. Both parts use
 * UVG_LAA_GenericTotal and are written under the hyphenated names Female-Totals and Male-Totals.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVG_LAA_BranchTotal
    {
        public string BranchIdentifier { get; set; }

        [XmlElement(ElementName = "Female-Totals")]
        public UVG_LAA_GenericTotal Female_Totals { get; set; }

        [XmlElement(ElementName = "Male-Totals")]
        public UVG_LAA_GenericTotal Male_Totals { get; set; }
    }
}
