/*
 * Spouse data: insurance identification, names, birth date, separate address and payment. All
 * members are references, so any left null writes no element.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class MarriagePartner
    {
        [XmlElement(ElementName = "Social-InsuranceIdentification")]
        public SocialInsuranceIdentification SocialInsuranceIdentification { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public string DateOfBirth { get; set; }
        public Address SeparateAddress { get; set; }
        public PartnerPayment Payment { get; set; }
    }
}
