/*
 * Collects tax-at-source totals for one institution: the current month, any number of correction
 * months written as repeated CorrectionMonth elements without a wrapper, and the year total.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceTotals
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        public TaxAtSourceTotalsMonth TotalMonth { get; set; }
        [XmlElement(ElementName = "CorrectionMonth")]
        public List<TaxAtSourceTotalsCorrectionMonth> CorrectionMonth { get; set; }
        public TaxAtSourceTotalsPeriod TotalYear { get; set; }
    }
}
