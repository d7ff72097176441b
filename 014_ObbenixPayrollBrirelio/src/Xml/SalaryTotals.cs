/*
 * Declaration-wide totals per insurer block. Each list uses XmlElement, so items become repeated
 * sibling elements with no wrapper: two AHV_AVS_Totals entries give two adjacent AHV-AVS-Totals
 * elements, and an empty or null list writes nothing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class SalaryTotals
    {
        [XmlElement(ElementName = "AHV-AVS-Totals")]
        public List<AHV_AVS_Totals> AHV_AVS_Totals { get; set; }
        [XmlElement(ElementName = "UVG-LAA-Totals")]
        public List<UVG_LAA_Totals> UVG_LAA_Totals { get; set; }
        [XmlElement(ElementName = "UVGZ-LAAC-Totals")]
        public List<UVGZ_LAAC_Totals> UVGZ_LAAC_Totals { get; set; }
        [XmlElement(ElementName = "KTG-AMC-Totals")]
        public List<KTG_AMC_Totals> KTG_AMC_Totals { get; set; }
        /// <summary>
        /// The element name is BVG-LPP-Totals, though the item type is BVG_LPP_PeriodTotals.
        /// </summary>
        [XmlElement(ElementName = "BVG-LPP-Totals")]
        public List<BVG_LPP_PeriodTotals> BVG_LPP_Totals { get; set; }
        [XmlElement(ElementName = "FAK-CAF-Totals")]
        public List<FAK_CAF_Totals> FAK_CAF_Totals { get; set; }
        [XmlElement(ElementName = "TaxAtSourceTotals")]
        public List<TaxAtSourceTotals> TaxAtSourceTotals { get; set; }
    }
}
