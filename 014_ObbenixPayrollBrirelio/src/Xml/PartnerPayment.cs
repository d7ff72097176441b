/*
 * Payment details for the partner. Two members share the WorkOrCompensatory type but write under
 * different element names, and a null one is omitted.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class PartnerPayment
    {
        [XmlElement(ElementName = "WorkOrCompensatory")]
        public WorkOrCompensatory WorkOrCompensatory { get; set; }
        [XmlElement(ElementName = "WorkOrCompensatoryAndAnnuity")]
        public WorkOrCompensatory WorkOrCompensatoryAndAnnuity { get; set; }
        public Annuity Annuity { get; set; }
    }
}
