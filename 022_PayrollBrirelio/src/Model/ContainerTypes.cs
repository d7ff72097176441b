/*
 * Data types of the sd/20200220 salary declaration service (common, container and service-type
 * schemas) that the transmitter and its messages use, in the style of the generated proxy types
 * next to them. Parts the transmitter only passes through (declaration, job, month totals) are
 * kept as raw XML elements; the answers (job state, dialogs, results) are in ResponseTypes.cs.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Payroll.Brirelio.Model
{
    /// <summary>
    /// XML namespace names that the types and elements below are qualified with. The serializer
    /// matches elements by name and namespace together, so these must agree exactly with the
    /// service's schemas, or the elements are not recognized on reading.
    /// </summary>
    internal static class Ns
    {
        public const string Common = "http://www.brirelio.ch/schema/common/20200220/Common";
        public const string Container = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer";
        public const string Declaration = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration";
        public const string ServiceTypes = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes";
    }

    /// <summary>Change notification that the generated types raise from their setters.</summary>
    [Serializable]
    public abstract class NotifyingType : INotifyPropertyChanged
    {
        /// <summary>
        /// This plays no part in the XML, because XmlSerializer maps only public properties and
        /// fields and ignores events.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The ?. reads the handler once, so the call does nothing when no one has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum LanguageCodeType
    {
        /// <summary>
        /// The member names are C# names, and XmlEnum gives the XML text, so GER is written and
        /// read as "de". An unset language code is 0, which is GER.
        /// </summary>
        [XmlEnum("de")] GER,
        [XmlEnum("fr")] FR,
        [XmlEnum("it")] IT,
        [XmlEnum("en")] EN,
    }

    /// <summary>
    /// Without XmlEnum, each member is written under its own name, so Plausibility goes out as
    /// "Plausibility". An unset level is Validity.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum QualityLevelType { Validity, Plausibility, Acceptance, Comment }

    /// <summary>
    /// The names keep their underscores because the member names are also the XML text.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum FaultCodeType { NOT_valid, NOT_plausible, NOT_accepted }

    /// <summary>
    /// An unset Code on a response state is member 0 and reads as accepted.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum ResponseCodeType { accepted, acceptedWithWarning }

    /// <summary>
    /// The members are in alphabetical order and written by name, so AG is 0 and ZH is 25. The
    /// numbers never appear in the XML.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public enum CantonAddressType { AG, AI, AR, BE, BL, BS, FR, GE, GL, GR, JU, LU, NE, NW, OW, SG, SH, SO, SZ, TG, TI, UR, VD, VS, ZG, ZH }

    /// <summary>An element without content, e.g. TestCase.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class EmptyType : NotifyingType
    {
    }

    /// <summary>
    /// Every property is a string, so any left null is omitted by the serializer instead of being
    /// written empty.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class UserAgentType : NotifyingType
    {
        public string Producer { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string StandardVersion { get; set; }
        public string Certificate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class CompanyNameType : NotifyingType
    {
        /// <summary>
        /// A C# name cannot contain hyphens, so XmlElement restores the schema's element name.
        /// </summary>
        [XmlElement("HR-RC-Name")]
        public string HRRCName { get; set; }
        /// <summary>
        /// No wrapper element: each entry becomes its own ComplementaryLine element directly under
        /// the company name, in array order.
        /// </summary>
        [XmlElement("ComplementaryLine")]
        public string[] ComplementaryLine { get; set; }
    }

    /// <summary>
    /// The type itself is in the container namespace, while each child element gets the common
    /// namespace through its own XmlElement.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class RequestContextType : NotifyingType
    {
        [XmlElement(Namespace = Ns.Common)]
        public UserAgentType UserAgent { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public CompanyNameType CompanyName { get; set; }
        /// <summary>
        /// DateTime is a value type, so it is always written, and an unset value goes out as
        /// DateTime.MinValue with its time.
        /// </summary>
        [XmlElement(Namespace = Ns.Common)]
        public DateTime TransmissionDate { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string RequestID { get; set; }
        /// <summary>
        /// This is also always written, and left unset it goes out as "de".
        /// </summary>
        [XmlElement(Namespace = Ns.Common)]
        public LanguageCodeType LanguageCode { get; set; }
        /// <summary>
        /// Only presence counts here: an EmptyType instance writes an empty TestCase element, and
        /// null writes none.
        /// </summary>
        [XmlElement(Namespace = Ns.Common)]
        public EmptyType TestCase { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string MonitoringID { get; set; }
    }

    /// <summary>
    /// Same children as the request context, plus ResponseID and DeclarationID after RequestID; the
    /// elements are written in the order declared here.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class ResponseContextType : NotifyingType
    {
        [XmlElement(Namespace = Ns.Common)]
        public UserAgentType UserAgent { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public CompanyNameType CompanyName { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public DateTime TransmissionDate { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string RequestID { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string ResponseID { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string DeclarationID { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public LanguageCodeType LanguageCode { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public EmptyType TestCase { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string MonitoringID { get; set; }
    }

    /// <summary>
    /// QualityLevel is a value type and always present, while the two strings are omitted when
    /// null.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class NotificationType : NotifyingType
    {
        public QualityLevelType QualityLevel { get; set; }
        public string DescriptionCode { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// XmlInclude registers both derived states, so a member typed as this base can be read back as
    /// either of them from the xsi:type attribute, and written with that attribute.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(FaultStateType))]
    [XmlInclude(typeof(ResponseStateType))]
    [XmlType(Namespace = Ns.Common)]
    public class StateSuccessBaseType : NotifyingType
    {
    }

    /// <summary>
    /// XmlRoot applies only when this object is the top-level element being serialized. As a member
    /// it takes the member's name instead.
    /// </summary>
    [Serializable]
    [XmlRoot("FaultState", Namespace = Ns.Container)]
    [XmlType(Namespace = Ns.Common)]
    public class FaultStateType : StateSuccessBaseType
    {
        public FaultCodeType Code { get; set; }
        /// <summary>
        /// Written as an Error wrapper with one Notification child per entry. Because IsNullable is
        /// false, null entries are skipped, and a null array leaves out the wrapper too.
        /// </summary>
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Error { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
    }

    /// <summary>
    /// Like the fault state but without an Error list, and its Code uses the response codes instead
    /// of the fault codes.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class ResponseStateType : StateSuccessBaseType
    {
        public ResponseCodeType Code { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
    }

    /// <summary>
    /// A shorter context than the response context: it has no company name, language or test
    /// element, but it carries both the request and response IDs.
    /// </summary>
    [Serializable]
    [XmlRoot("FaultContext", Namespace = Ns.Container)]
    [XmlType(Namespace = Ns.Container)]
    public class FaultContextType : NotifyingType
    {
        [XmlElement(Namespace = Ns.Common)]
        public UserAgentType UserAgent { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public DateTime TransmissionDate { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string RequestID { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string ResponseID { get; set; }
        [XmlElement(Namespace = Ns.Common)]
        public string MonitoringID { get; set; }
    }

    /// <summary>Detail of a SalaryDeclarationFault SOAP fault.</summary>
    [Serializable]
    [XmlRoot("SalaryDeclarationFault", Namespace = Ns.ServiceTypes)]
    [XmlType(Namespace = Ns.Container)]
    public class SalaryDeclarationFaultType : NotifyingType
    {
        /// <summary>
        /// Written under the member names FaultContext and FaultState; the XmlRoot names on their
        /// types play no part here.
        /// </summary>
        public FaultContextType FaultContext { get; set; }
        public FaultStateType FaultState { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class ErrorResponseType : NotifyingType
    {
        public string EndUserInformation { get; set; }
        public string DetailInformation { get; set; }
        /// <summary>
        /// Holds the whole SOAP fault detail, so its context and state can be read next to the two
        /// message texts.
        /// </summary>
        public SalaryDeclarationFaultType FaultInformation { get; set; }
    }

    /// <summary>Base of the types whose content is passed on as raw XML.</summary>
    [Serializable]
    public abstract class PassThroughType : NotifyingType
    {
        /// <summary>
        /// Every child element that no member maps collects here in document order and is written
        /// back unchanged; in the subclasses below that means all of their content.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
        /// <summary>
        /// Does the same for attributes on the element itself that no member maps.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr { get; set; }
    }

    /// <summary>
    /// Its only member is a string, so a substitution without an ID serializes as an element with
    /// no children.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SubstitutionType : NotifyingType
    {
        public string PredecessorDeclarationIDWithAcceptedState { get; set; }
    }

    /// <summary>
    /// None of these has members of its own. Each keeps its whole content in the inherited Any and
    /// AnyAttr arrays, and they differ only in XML type name and namespace.
    /// </summary>
    [Serializable, XmlType(Namespace = Ns.Container)] public class JobDeclareMonthTotalType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Declaration)] public class MonthTotalDeclarationType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class DeclareMonthTotalPlausibilityStateType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class DeclareMonthTotalDomainIdentificationType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class DeclareMonthTotalSalaryResultType : PassThroughType { }

    // Base types of the salary declaration that the service contract lists as known types.
    [Serializable, XmlType(Namespace = Ns.Declaration)] public class TaxAtSourceTotalsBaseType : PassThroughType { }
    /// <summary>
    /// TypeName restores the hyphenated schema name, which a C# class name cannot carry.
    /// </summary>
    [Serializable, XmlType(TypeName = "BVG-LPP-PeriodTotalsConsumerType", Namespace = Ns.Declaration)] public class BVGLPPPeriodTotalsConsumerType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Common)] public class CustomerIdentificationBaseType : PassThroughType { }
    /// <summary>
    /// These three derive from CustomerIdentificationBaseType, so they too pass their content
    /// through Any and AnyAttr.
    /// </summary>
    [Serializable, XmlType(Namespace = Ns.Common)] public class TaxAtSourceCustomerIdentificationBaseType : CustomerIdentificationBaseType { }
    [Serializable, XmlType(Namespace = Ns.Common)] public class FAKCAFCustomerIdentificationBaseType : CustomerIdentificationBaseType { }
    [Serializable, XmlType(Namespace = Ns.Common)] public class AHVAVSCustomerIdentificationBaseType : CustomerIdentificationBaseType { }
    [Serializable, XmlType(Namespace = Ns.Common)] public class FormularRowBaseType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Declaration)] public class DeclarationCategoryGeneralType : PassThroughType { }
    [Serializable, XmlType(Namespace = Ns.Declaration)] public class ParticularsBaseType : PassThroughType { }

    /// <summary>
    /// Unlike the other types in this file, it fixes the element order with Order. Once one member
    /// has Order, the serializer requires it on every serialized member, so a new property here
    /// must get one too.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class AddressWorkplaceType : NotifyingType
    {
        [XmlElement(Order = 0)]
        public string ComplementaryLine { get; set; }
        [XmlElement(Order = 1)]
        public string Street { get; set; }
        [XmlElement(Order = 2)]
        public string Postbox { get; set; }
        [XmlElement(Order = 3)]
        public string Locality { get; set; }
        /// <summary>
        /// Order 4 places the ZIP code after Locality and before City, and the element name keeps
        /// the schema's hyphen.
        /// </summary>
        [XmlElement("ZIP-Code", Order = 4)]
        public string ZIPCode { get; set; }
        [XmlElement(Order = 5)]
        public string City { get; set; }
        [XmlElement(Order = 6)]
        public string Country { get; set; }
    }
}
