/*
 * Identifies the customer and contract at one insurer. InstitutionID goes out as an attribute and
 * the rest as child elements, with Comment written as a wrapper of Notification items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class GenericCustomerIdentificationMulti
    {
        [XmlAttribute(AttributeName = "institutionID")]
        public string InstitutionID { get; set; }
        public string InsuranceID { get; set; }
        public string InsuranceCompanyName { get; set; }
        public string CustomerIdentity { get; set; }
        public string ContractIdentity { get; set; }
        public List<Notification> Comment { get; set; }
    }
}
