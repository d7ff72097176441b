/*
 * Data types of the sd/20130514 salary declaration service (container and service-type schemas)
 * that the service contract and its messages carry. Parts the transmitter only passes through
 * unchanged (the declaration itself, job addressees, results) are kept as raw XML elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer
{
    /// <summary>
    /// Most types use the container namespace, CompanyNameType uses the declaration namespace and
    /// the fault wrapper uses the service-type namespace. An element in a different namespace is
    /// skipped on reading, and its field stays null.
    /// </summary>
    internal static class Ns
    {
        public const string Container = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer";
        public const string ServiceTypes = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes";
        public const string Declaration = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration";
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class UserAgentType
    {
        public string Producer;
        public string Name;
        public string Version;
        public string Certificate;
        /// <summary>
        /// The schema names contain hyphens, which C# fields cannot, so the element name is given
        /// here; HR-RC-Name below works the same way.
        /// </summary>
        [XmlElement("ELM-SalaryStandardVersion")]
        public string ELMSalaryStandardVersion;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Declaration)]
    public class CompanyNameType
    {
        [XmlElement("HR-RC-Name")]
        public string HRRCName;
        /// <summary>
        /// Each ComplementaryLine element becomes one list entry, with no wrapper element around
        /// them.
        /// </summary>
        [XmlElement("ComplementaryLine")]
        public List<string> ComplementaryLine;
    }

    /// <summary>
    /// ElmUtils fills this from the RequestContext child of a DeclareSalary document.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class RequestContextType
    {
        public UserAgentType UserAgent;
        public CompanyNameType CompanyName;
        /// <summary>
        /// This is a value type, so it is always written, and a missing element reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime TransmissionDate;
        public string RequestID;
        public string LanguageCode;
        /// <summary>
        /// Only an element named TestCase in the container namespace lands here. It is kept as raw
        /// XML and not interpreted.
        /// </summary>
        [XmlAnyElement("TestCase", Namespace = Ns.Container)]
        public XmlElement TestCase;
        public string MonitoringID;
    }

    /// <summary>
    /// Same as RequestContextType, plus ResponseID and DeclarationID.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class ResponseContextType
    {
        public UserAgentType UserAgent;
        public CompanyNameType CompanyName;
        public DateTime TransmissionDate;
        public string RequestID;
        public string ResponseID;
        public string DeclarationID;
        public string LanguageCode;
        [XmlAnyElement("TestCase", Namespace = Ns.Container)]
        public XmlElement TestCase;
        public string MonitoringID;
    }

    /// <summary>Addressees and end-user notification of a declaration, passed on as given.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class JobType
    {
        /// <summary>
        /// Takes every child element, whatever its name or namespace, so the content goes out
        /// exactly as it came in.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SubstitutionType
    {
        /// <summary>
        /// When null, no element is written.
        /// </summary>
        public string PredecessorDeclarationIDWithAcceptedState;
    }

    /// <summary>The salary declaration (company, staff, totals) as built elsewhere, passed on as given.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Declaration)]
    public class SalaryDeclarationType
    {
        /// <summary>
        /// The child elements stay raw. The attributes are split: schemaVersion goes into its own
        /// field and any other attribute into AnyAttr.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any;
        [XmlAttribute("schemaVersion")]
        public string SchemaVersion;
        [XmlAnyAttribute]
        public XmlAttribute[] AnyAttr;
    }

    /// <summary>Names the insurance or tax domain whose result is asked for.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class DomainIdentificationType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SalaryResultType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class NotificationType
    {
        public string QualityLevel;
        /// <summary>
        /// This is an int, so a missing element reads as 0.
        /// </summary>
        public int DescriptionCode;
        public string Description;
    }

    /// <summary>
    /// Deriving from List lets the fields below write it as a wrapper element that holds
    /// Notification items.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class NotificationsType : List<NotificationType>
    {
    }

    /// <summary>
    /// Has no content of its own. XmlInclude lets a FaultStateType stand where this base is
    /// declared, marked by xsi:type.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(FaultStateType))]
    [XmlType(Namespace = Ns.Container)]
    public class StateSuccessBaseType
    {
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class FaultStateType : StateSuccessBaseType
    {
        /// <summary>
        /// Plain text here, unlike the enum that the sd/20150430 fault uses.
        /// </summary>
        public string Code;
        /// <summary>
        /// XmlArrayItem makes Error a wrapper element, and its Notification children fill the list;
        /// Warning and Info work the same way.
        /// </summary>
        [XmlArrayItem("Notification")]
        public NotificationsType Error;
        [XmlArrayItem("Notification")]
        public NotificationsType Warning;
        [XmlArrayItem("Notification")]
        public NotificationsType Info;
    }

    /// <summary>
    /// Holds the same three lists as FaultStateType, but no code.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class PlausibilityStateType
    {
        [XmlArrayItem("Notification")]
        public NotificationsType Error;
        [XmlArrayItem("Notification")]
        public NotificationsType Warning;
        [XmlArrayItem("Notification")]
        public NotificationsType Info;
    }

    /// <summary>Detail of a SalaryDeclarationFault SOAP fault.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.ServiceTypes)]
    public class SalaryDeclarationFaultType
    {
        /// <summary>
        /// The fault type is in the service-type namespace, but its FaultState child is in the
        /// container namespace, so the element's namespace is set separately.
        /// ElmUtils.GetSalaryDeclarationFault reads it under a SalaryDeclarationFault root.
        /// </summary>
        [XmlElement(Namespace = Ns.Container)]
        public FaultStateType FaultState;
    }

    /// <summary>
    /// The three subtypes add nothing but their type name. XmlInclude lets xsi:type choose which
    /// one is created, and the content lands in Any either way.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AHVAVSCustomerIdentificationBaseType))]
    [XmlInclude(typeof(FAKCAFCustomerIdentificationBaseType))]
    [XmlInclude(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [XmlType(Namespace = Ns.Container)]
    public class CustomerIdentificationBaseType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class AHVAVSCustomerIdentificationBaseType : CustomerIdentificationBaseType { }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class FAKCAFCustomerIdentificationBaseType : CustomerIdentificationBaseType { }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceCustomerIdentificationBaseType : CustomerIdentificationBaseType { }

    /// <summary>
    /// Kept raw, like the other pass-through types below.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceTotalsBaseType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceCorrectionBaseType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class BVGLPPPeriodTotalsConsumerType
    {
        [XmlAnyElement]
        public XmlElement[] Any;
    }
}
