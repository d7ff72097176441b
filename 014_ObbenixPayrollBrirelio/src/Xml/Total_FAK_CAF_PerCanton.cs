/*
 * Holds the Total-FAK-CAF contributory salary and family income supplement for one canton. The
 * hyphenated element names are set explicitly. The canton, which can also be EX, is written only
 * when assigned.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Total_FAK_CAF_PerCanton
    {
        [XmlElementAttribute(ElementName = "Total-FAK-CAF-ContributorySalary")]
        public string Total_FAK_CAF_ContributorySalary { get; set; }
        [XmlElementAttribute(ElementName = "Total-FAK-CAF-FamilyIncomeSupplement")]
        public string Total_FAK_CAF_FamilyIncomeSupplement { get; set; }
        public CantonAndEX? Canton { get; set; }
        public bool ShouldSerializeCanton()
        {
            return Canton.HasValue;
        }
    }
}
