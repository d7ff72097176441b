/*
 * Wraps category totals, written as repeated UVGZ-LAAC-CategoryTotal elements of type
 * GenericCategoryTotal.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVGZ_LAAC_CategoryTotals
    {
        [XmlElement(ElementName = "UVGZ-LAAC-CategoryTotal")]
        public List<GenericCategoryTotal> UVGZ_LAAC_CategoryTotal { get; set; }
    }
}
