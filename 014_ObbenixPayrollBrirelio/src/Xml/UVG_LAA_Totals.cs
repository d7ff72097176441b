/*
 * Holds the totals for one institution: the branch totals, a master total string and the female
 * and male head counts.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class UVG_LAA_Totals
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        [XmlElement(ElementName = "UVG-LAA-BranchTotals")]
        public UVG_LAA_BranchTotals UVG_LAA_BranchTotals { get; set; }
        [XmlElement(ElementName = "UVG-LAA-MasterTotal")]
        public string UVG_LAA_MasterTotal { get; set; }
        /// <summary>
        /// Both counts are plain ints without ShouldSerialize methods, so they are always written,
        /// 0 included.
        /// </summary>
        public int NumberOfFemalePersons { get; set; }
        public int NumberOfMalePersons { get; set; }
    }
}
