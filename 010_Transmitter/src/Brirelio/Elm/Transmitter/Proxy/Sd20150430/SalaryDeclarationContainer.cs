/*
 * Fault detail of the sd/20150430 salary declaration service (container and service-type schemas),
 * in the shape of the sd/20130514 proxy types beside it: the fault state with its code and
 * notification lists, as the status forms show them.
 */
using System;
using System.Xml.Serialization;

namespace Brirelio.Elm.Transmitter.Proxy.Sd20150430.SalaryDeclarationContainer
{
    internal static class Ns
    {
        public const string Container = "http://www.brirelio.ch/schema/sd/20150430/SalaryDeclarationContainer";
        public const string ServiceTypes = "http://www.brirelio.ch/schema/sd/20150430/SalaryDeclarationServiceTypes";
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public enum FaultCodeType
    {
        NOT_valid,
        NOT_plausible,
        NOT_accepted,
    }

    [Serializable]
    [XmlType(TypeName = "NotificationType", Namespace = Ns.Container)]
    public class NotificationType1
    {
        public string QualityLevel;
        public int DescriptionCode;
        public string Description;
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class FaultStateType
    {
        public FaultCodeType Code;
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType1[] Error;
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType1[] Warning;
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType1[] Info;
    }

    /// <summary>Detail of a SalaryDeclarationFault SOAP fault.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.ServiceTypes)]
    public class SalaryDeclarationFaultType
    {
        [XmlElement(Namespace = Ns.Container)]
        public FaultStateType FaultState;
    }
}
