/*
 * Holds one employee's tax-at-source data for one institution, named in the institutionIDRef
 * attribute. It carries the canton and municipality, the current month, and lists of corrections,
 * confirmed corrections, history and recapitulations. Canton and municipality are left out when
 * unset. Each list is written as repeated sibling elements with no wrapper, and a null or empty
 * list adds nothing.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceSalary
    {
        [XmlAttribute(AttributeName = "institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        public AdditionalParticulars AdditionalParticulars { get; set; }
        public CantonAddress? TaxAtSourceCanton { get; set; }
        public bool ShouldSerializeTaxAtSourceCanton()
        {
            return TaxAtSourceCanton.HasValue;
        }
        /// <summary>
        /// This is a plain int, so 0 stands for unset: 0 omits the element, while any other value,
        /// even a negative one, is written.
        /// </summary>
        public int TaxAtSourceMunicipalityID { get; set; }
        public bool ShouldSerializeTaxAtSourceMunicipalityID()
        {
            return TaxAtSourceMunicipalityID != 0;
        }
        public string CurrentMonth { get; set; }
        public TaxAtSourceCurrent Current { get; set; }
        [XmlElement(ElementName = "Correction")]
        public List<TaxAtSourceCorrection> Correction { get; set; }
        [XmlElement(ElementName = "CorrectionConfirmed")]
        public List<CorrectionConfirmed> CorrectionConfirmed { get; set; }
        [XmlElement(ElementName = "History")]
        public List<TaxAtSourceHistory> History { get; set; }
        [XmlElement(ElementName = "Recapitulation")]
        public List<TaxAtSourceRecapitulation> Recapitulation { get; set; }
    }
}
