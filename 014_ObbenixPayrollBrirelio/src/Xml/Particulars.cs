/*
 * Employee personal particulars. Strings and objects are written whenever they are non-null. Sex,
 * ResidenceCanton, DegreeOfRelationship and LanguageCode are nullable enums that are omitted when
 * unset, and EmailAddress is omitted when null or empty.
 */
using System.Xml.Serialization;

namespace Obbenix.Payroll.Brirelio.Xml
{
    public class Particulars
    {
        [XmlElement(ElementName = "Social-InsuranceIdentification")]
        public SocialInsuranceIdentification SocialInsuranceIdentification { get; set; }
        public string EmployeeNumber { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        public Sex? Sex { get; set; }

        /// <summary>
        /// Comparing a nullable to null tests HasValue; without this method, an unset Sex would
        /// appear as an xsi:nil element.
        /// </summary>
        public bool ShouldSerializeSex() { return Sex != null; }

        public string DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public CivilStatusAndDate CivilStatus { get; set; }
        public SingleParent SingleParent { get; set; }
        public Address Address { get; set; }
        public string EmailAddress { get; set; }
        public bool ShouldSerializeEmailAddress() { return !string.IsNullOrEmpty(EmailAddress); }
        /// <summary>
        /// PhoneNumber has no such check, so an empty string writes an empty element.
        /// </summary>
        public string PhoneNumber { get; set; }
        public CantonAndEX? ResidenceCanton { get; set; }
        public bool ShouldSerializeResidenceCanton() { return ResidenceCanton != null; }
        public int? MunicipalityID { get; set; }
        /// <summary>
        /// Zero counts as absent too: null and 0 both omit the element, while 1234 is written.
        /// </summary>
        public bool ShouldSerializeMunicipalityID() { return MunicipalityID.HasValue && MunicipalityID.Value != 0; }
        public string ResidenceCategory { get; set; }
        public DegreeOfRelationship? DegreeOfRelationship { get; set; }

        public bool ShouldSerializeDegreeOfRelationship() { return DegreeOfRelationship != null; }

        public LanguageCode? LanguageCode { get; set; }

        public bool ShouldSerializeLanguageCode() { return LanguageCode != null; }
    }
}
