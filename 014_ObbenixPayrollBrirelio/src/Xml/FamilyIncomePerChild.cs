/*
 * Describes one child for family income: a period, names, sex, birth date, insurance number and
 * amounts. Only FamilyStatus is optional, and it is omitted when it has no value.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class FamilyIncomePerChild
    {
        public TimePeriod FamilyIncomePerChildPeriod { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public Sex Sex { get; set; }
        public string DateOfBirth { get; set; }
        [XmlElement(ElementName = "SV-AS-Number")]
        public string SV_AS_Number { get; set; }
        public FamilyStatus? FamilyStatus { get; set; }

        /// <summary>
        /// Without this method, a null FamilyStatus would be written as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializeFamilyStatus() { return FamilyStatus.HasValue; }

        public string FamilyIncome { get; set; }
        public string FamilyIncomeSupplementSingular { get; set; }
    }
}
