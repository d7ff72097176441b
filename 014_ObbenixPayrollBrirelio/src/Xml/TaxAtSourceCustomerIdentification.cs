/*
 * Identifies the employer toward one tax-at-source institution through an attribute, a canton, a
 * customer identity, a payroll unit and comments. CantonID is a non-nullable enum, so it is always
 * written, and an unset value serializes as AG, its first member.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class TaxAtSourceCustomerIdentification
    {
        [XmlAttribute(AttributeName = "institutionID")]
        public string InstitutionID { get; set; }

        public CantonAddress CantonID { get; set; }
        public string CustomerIdentity { get; set; }
        public string PayrollUnit { get; set; }

        public List<Notification> Comment { get; set; }
    }
}
