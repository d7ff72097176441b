/*
 * Data types of the sd/20200220 salary declaration service's answers that the main program reads
 * (028 Forms/ELM: ElmResponseHandler and the ResponseHandlers): the job state of a declaration per
 * domain, the domain identification of a follow-up request, the dialogs and the salary results, in
 * the style of the generated proxy types next to them. Written from their callers: a choice
 * element is an Item with its ItemElementName, the enum members name the elements.
 */
using System;
using System.Xml.Serialization;

namespace Payroll.Brirelio.Model
{
    // ---- job state (GetStatusFromDeclareSalaryResponse.PlausibilityState) ----

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class PlausibilityStateType : NotifyingType
    {
        [XmlElement("Empty", typeof(EmptyType))]
        [XmlElement("PlausibleNotifications", typeof(PlausibleNotificationsType))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class PlausibleNotificationsType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Notifications { get; set; }
        public JobStateType JobState { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class JobStateType : NotifyingType
    {
        [XmlElement("AHV-AVS")] public WorkingStateMultiType[] AHVAVS { get; set; }
        [XmlElement("FAK-CAF")] public WorkingStateMultiType[] FAKCAF { get; set; }
        [XmlElement("UVG-LAA")] public WorkingStateMultiType[] UVGLAA { get; set; }
        [XmlElement("UVGZ-LAAC")] public WorkingStateMultiType[] UVGZLAAC { get; set; }
        [XmlElement("KTG-AMC")] public WorkingStateMultiType[] KTGAMC { get; set; }
        [XmlElement("BVG-LPP")] public WorkingStateMultiType[] BVGLPP { get; set; }
        [XmlElement("Tax")] public TaxWorkingStateType[] Tax { get; set; }
        [XmlElement("TaxAtSource")] public WorkingStateMultiType[] TaxAtSource { get; set; }
        [XmlElement("TaxCrossborder")] public WorkingStateMultiType[] TaxCrossborder { get; set; }
        public WorkingStateType Statistic { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public enum ItemChoiceType9 { Error, Ignored, Processing, Success }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class WorkingStateType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Ignored", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(SuccessResponseType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType9 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class WorkingStateMultiType : WorkingStateType
    {
        [XmlAttribute]
        public string institutionIDRef { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public enum ItemChoiceType10 { Error, Ignored, Processing, Success }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxWorkingStateType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Ignored", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(TaxStateSuccessType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType10 ItemElementName { get; set; }
        [XmlAttribute]
        public CantonAndEXType canton { get; set; }
    }

    /// <summary>Key and password under which a domain's dialog or result is fetched.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CredentialsType : NotifyingType
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CredentialsContainerType : NotifyingType
    {
        public CredentialsType Credentials { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CompletionType : NotifyingType
    {
        [XmlElement(DataType = "anyURI")]
        public string Url { get; set; }
        public DateTime ExpiryDate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CompletionAndResultType : CredentialsContainerType
    {
        public CompletionType Completion { get; set; }
    }

    /// <summary>Success of a domain: what the distributor holds ready (a dialog, the result, or a completion page and the result).</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SuccessResponseType : NotifyingType
    {
        public CredentialsContainerType DialogAndResult { get; set; }
        public CredentialsContainerType Result { get; set; }
        public CompletionAndResultType CompletionAndResult { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxStateSuccessType : SuccessResponseType
    {
    }

    // ---- domain identification of GetDialog / ReplyDialog / GetResultFromDeclareSalary ----

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public enum ItemChoiceType11
    {
        AHVAVSIdentification,
        [XmlEnum("BVGLPPIdentification")] BVG,
        FAKCAFIdentification,
        KTGAMCIdentification,
        StatisticIdentification,
        TaxAtSourceIdentification,
        TaxCrossBorderIdentification,
        TaxIdentification,
        UVGLAAIdentification,
        UVGZLAACIdentification
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class DomainIdentificationType : NotifyingType
    {
        [XmlElement("AHVAVSIdentification", typeof(AHVAVSIdentificationType))]
        [XmlElement("BVGLPPIdentification", typeof(BVGLPPIdentificationType))]
        [XmlElement("FAKCAFIdentification", typeof(FAKCAFIdentificationType))]
        [XmlElement("KTGAMCIdentification", typeof(KTGAMCIdentificationType))]
        [XmlElement("StatisticIdentification", typeof(RequestIdentificationBaseType))]
        [XmlElement("TaxAtSourceIdentification", typeof(TaxAtSourceIdentificationType))]
        [XmlElement("TaxCrossBorderIdentification", typeof(TaxAtSourceIdentificationType))]
        [XmlElement("TaxIdentification", typeof(TaxIdentificationType))]
        [XmlElement("UVGLAAIdentification", typeof(UVGLAAIdentificationType))]
        [XmlElement("UVGZLAACIdentification", typeof(UVGZLAACIdentificationType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public RequestIdentificationBaseType Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType11 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class RequestIdentificationBaseType : NotifyingType
    {
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class AHVAVSIdentificationType : RequestIdentificationBaseType
    {
        public AHVAVSCustomerIdentificationConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class FAKCAFIdentificationType : RequestIdentificationBaseType
    {
        public FAKCAFCustomerIdentificationConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class BVGLPPIdentificationType : RequestIdentificationBaseType
    {
        public BVGLPPCustomerIdentificationMultiConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class KTGAMCIdentificationType : RequestIdentificationBaseType
    {
        public BaseCustomerIdentificationMultiConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGLAAIdentificationType : RequestIdentificationBaseType
    {
        public BaseCustomerIdentificationMultiConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGZLAACIdentificationType : RequestIdentificationBaseType
    {
        public BaseCustomerIdentificationMultiConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxIdentificationType : RequestIdentificationBaseType
    {
        public TaxCustomerIdentificationConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceIdentificationType : RequestIdentificationBaseType
    {
        public TaxAtSourceCustomerIdentificationConsumerType Institution { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public class AHVAVSCustomerIdentificationConsumerType : NotifyingType
    {
        [XmlElement("AK-CC-BranchNumber")] public string AKCCBranchNumber { get; set; }
        [XmlElement("AK-CC-CustomerNumber")] public string AKCCCustomerNumber { get; set; }
        [XmlElement("AK-CC-SubNumber")] public string AKCCSubNumber { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public class FAKCAFCustomerIdentificationConsumerType : NotifyingType
    {
        public string Comment { get; set; }
        [XmlElement("FAK-CAF-BranchNumber")] public string FAKCAFBranchNumber { get; set; }
        [XmlElement("FAK-CAF-CustomerNumber")] public string FAKCAFCustomerNumber { get; set; }
        [XmlElement("FAK-CAF-SubNumber")] public string FAKCAFSubNumber { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public class BaseCustomerIdentificationMultiConsumerType : NotifyingType
    {
        public string InsuranceID { get; set; }
        public string InsuranceCompanyName { get; set; }
        public string CustomerIdentity { get; set; }
        public string ContractIdentity { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-CustomerIdentificationMultiConsumerType", Namespace = Ns.Common)]
    public class BVGLPPCustomerIdentificationMultiConsumerType : BaseCustomerIdentificationMultiConsumerType
    {
        [XmlElement(DataType = "date")] public DateTime GeneralValidAsOf { get; set; }
        public string PayrollUnit { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public class TaxCustomerIdentificationConsumerType : NotifyingType
    {
        public CantonAddressType CantonID { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public class TaxAtSourceCustomerIdentificationConsumerType : NotifyingType
    {
        public string CustomerIdentity { get; set; }
        public string Comment { get; set; }
        public CantonAddressType CantonID { get; set; }
        public string PayrollUnit { get; set; }
    }

    // the customer identifications of the declaration carry a comment too
    public partial class FAKCAFCustomerIdentificationType
    {
        public string Comment { get; set; }
    }

    public partial class TaxAtSourceCustomerIdentificationType
    {
        public string Comment { get; set; }
    }

    // ---- dialogs (GetDialogResponse.Dialog, ReplyDialogResponse.Dialog) ----

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public enum ItemChoiceType27
    {
        AHVAVSDialog, BVGLPPDialog, FAKCAFDialog, KTGAMCDialog, StatisticDialog,
        TaxDialog, TaxAtSourceDialog, TaxCrossborderDialog, UVGLAADialog, UVGZLAACDialog
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class DialogType : NotifyingType
    {
        [XmlElement("AHVAVSDialog", typeof(AHVAVSDialogType))]
        [XmlElement("BVGLPPDialog", typeof(BVGLPPDialogType))]
        [XmlElement("FAKCAFDialog", typeof(FAKCAFDialogType))]
        [XmlElement("KTGAMCDialog", typeof(KTGAMCDialogType))]
        [XmlElement("StatisticDialog", typeof(StatisticDialogType))]
        [XmlElement("TaxDialog", typeof(TaxDialogType))]
        [XmlElement("TaxAtSourceDialog", typeof(TaxAtSourceDialogType))]
        [XmlElement("TaxCrossborderDialog", typeof(TaxAtSourceDialogType))]
        [XmlElement("UVGLAADialog", typeof(UVGLAADialogType))]
        [XmlElement("UVGZLAACDialog", typeof(UVGZLAACDialogType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType27 ItemElementName { get; set; }
    }

    /// <summary>Still processing: the answer is expected at ExpectedAvailability.</summary>
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class ProcessingBaseType : NotifyingType
    {
        public DateTime ExpectedAvailability { get; set; }
        [XmlIgnore]
        public bool ExpectedAvailabilitySpecified { get; set; }
    }

    /// <summary>The dialog messages the distributor asks the user to answer.</summary>
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class SuccessDialogBaseType : NotifyingType
    {
        [XmlArrayItem("DialogMessage", IsNullable = false)]
        public DialogMessageType[] DialogMessages { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class AHVAVSProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class BVGLPPProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class FAKCAFProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class KTGAMCProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class StatisticProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxAtSourceProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGLAAProcessingType : ProcessingBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGZLAACProcessingType : ProcessingBaseType { }

    [Serializable, XmlType(Namespace = Ns.Container)] public class AHVAVSSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class BVGLPPSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class FAKCAFSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class KTGAMCSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class StatisticSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxAtSourceSuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGLAASuccessDialogType : SuccessDialogBaseType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGZLAACSuccessDialogType : SuccessDialogBaseType { }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class AHVAVSDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(AHVAVSProcessingType))]
        [XmlElement("Success", typeof(AHVAVSSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class BVGLPPDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(BVGLPPProcessingType))]
        [XmlElement("Success", typeof(BVGLPPSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class FAKCAFDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(FAKCAFProcessingType))]
        [XmlElement("Success", typeof(FAKCAFSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class KTGAMCDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(KTGAMCProcessingType))]
        [XmlElement("Success", typeof(KTGAMCSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class StatisticDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(StatisticProcessingType))]
        [XmlElement("Success", typeof(StatisticSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(TaxProcessingType))]
        [XmlElement("Success", typeof(TaxSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(TaxAtSourceProcessingType))]
        [XmlElement("Success", typeof(TaxAtSourceSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGLAADialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(UVGLAAProcessingType))]
        [XmlElement("Success", typeof(UVGLAASuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGZLAACDialogType : NotifyingType
    {
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(UVGZLAACProcessingType))]
        [XmlElement("Success", typeof(UVGZLAACSuccessDialogType))]
        public object Item { get; set; }
    }

    // ---- salary results (GetResultFromDeclareSalaryResponse.SalaryResult) ----

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SalaryResultType : NotifyingType
    {
        [XmlElement("AHVAVSSalaryResult", typeof(AHVAVSSalaryResultType))]
        [XmlElement("BVGLPPSalaryResult", typeof(BVGLPPSalaryResultType))]
        [XmlElement("FAKCAFSalaryResult", typeof(FAKCAFSalaryResultType))]
        [XmlElement("KTGAMCSalaryResult", typeof(KTGAMCSalaryResultType))]
        [XmlElement("StatisticSalaryResult", typeof(StatisticSalaryResultType))]
        [XmlElement("TaxSalaryResult", typeof(TaxSalaryResultType))]
        [XmlElement("TaxAtSourceSalaryResult", typeof(TaxAtSourceSalaryResultType))]
        [XmlElement("TaxCrossborderSalaryResult", typeof(TaxCrossborderSalaryResultType))]
        [XmlElement("UVGLAASalaryResult", typeof(UVGLAASalaryResultType))]
        [XmlElement("UVGZLAACSalaryResult", typeof(UVGZLAACSalaryResultType))]
        public object Item { get; set; }
    }

    /// <summary>Notifications that come with a domain's result.</summary>
    [Serializable, XmlType(Namespace = Ns.Container)]
    public abstract class SalaryResultBaseType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType14 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType15 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType16 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType17 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType18 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType19 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType20 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType21 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType22 { NoComplete, Error, NotSupported, Processing, Success }
    [Serializable, XmlType(Namespace = Ns.Container)] public enum ItemChoiceType23 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class AHVAVSSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType14 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class FAKCAFSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType15 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGLAASalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType16 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGZLAACSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType17 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class KTGAMCSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType18 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class BVGLPPSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType19 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType20 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType21 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxCrossborderSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType22 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)]
    public class StatisticSalaryResultType : SalaryResultBaseType
    {
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(PassThroughResultType))]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item { get; set; }
        [XmlIgnore] public ItemChoiceType23 ItemElementName { get; set; }
    }

    /// <summary>A domain's result content, kept as raw XML (the program stores it and shows it through the viewgen reports).</summary>
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class PassThroughResultType : PassThroughType { }
}
