/*
 * Acts as the wrapper element; each list item is written as a KTG-AMC-CategoryTotal child.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class KTG_AMC_CategoryTotals
    {
        [XmlElement(ElementName = "KTG-AMC-CategoryTotal")]
        public List<GenericCategoryTotal> KTG_AMC_CategoryTotal { get; set; }
    }
}
