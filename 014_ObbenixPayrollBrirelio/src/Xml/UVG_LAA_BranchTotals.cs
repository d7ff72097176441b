/*
 * Wraps the branch totals, each written as a repeated UVG-LAA-BranchTotal element directly inside
 * this element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVG_LAA_BranchTotals
    {
        [XmlElement(ElementName = "UVG-LAA-BranchTotal")]
        public List<UVG_LAA_BranchTotal> UVG_LAA_BranchTotal { get; set; }
    }
}
