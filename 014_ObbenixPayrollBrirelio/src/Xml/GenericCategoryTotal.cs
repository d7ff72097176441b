/*
 * One category total split by sex; the totals are strings written under hyphenated element names,
 * and null values are left out.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class GenericCategoryTotal
    {
        public string CategoryCode { get; set; }

        [XmlElement(ElementName = "Female-Total")]
        public string Female_Total { get; set; }

        [XmlElement(ElementName = "Male-Total")]
        public string Male_Total { get; set; }

    }
}
