/*
 * Status, result and dialog types of the sd/20200220 salary declaration service
 * (GetStatusFromDeclareSalary, GetResultFromDeclareSalary, GetDialog, ReplyDialog): the plausibility
 * state with the job state per domain, the domain identification with its credentials, the
 * per-domain results and dialog answers. Written in the style of the generated proxy types next to
 * them, with the members and choice enums the callers use.
 */
using System;
using System.Xml.Serialization;

namespace Payroll.Brirelio.Model
{
    /// <summary>
    /// The object-typed Item holds whichever of the three elements arrived. Empty,
    /// PlausibleNotifications and Error map to three different CLR types, so the serializer picks
    /// the element name from the runtime type and no choice identifier is needed. Callers tell the
    /// cases apart by type, for example with Item is ErrorResponseType.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class PlausibilityStateType : NotifyingType
    {
        [XmlElement("Empty", typeof(EmptyType))]
        [XmlElement("PlausibleNotifications", typeof(PlausibleNotificationsType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class PlausibleNotificationsType : NotifyingType
    {
        /// <summary>
        /// Each array is written as a wrapper element named after the property, with one
        /// Notification child per entry. A null array leaves the wrapper out. Warning is declared
        /// before Info here, while the salary result types below declare Info first, and
        /// XmlSerializer writes members in declaration order.
        /// </summary>
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        /// <summary>
        /// JobState comes after both notification lists, so a plausible declaration reports the
        /// per-domain working state together with its warnings and infos.
        /// </summary>
        public JobStateType JobState { get; set; }
    }

    /// <summary>Processing state of each domain of a declaration.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class JobStateType : NotifyingType
    {
        /// <summary>
        /// A plain XmlElement on an array gives repeated AHV-AVS elements directly under the job
        /// state, with no wrapper. Each entry carries its own institutionIDRef. The hyphenated XML
        /// names are not valid C# identifiers, hence the mapping to AHVAVS and the others.
        /// </summary>
        [XmlElement("AHV-AVS")] public WorkingStateMultiType[] AHVAVS { get; set; }
        [XmlElement("FAK-CAF")] public WorkingStateMultiType[] FAKCAF { get; set; }
        [XmlElement("UVG-LAA")] public WorkingStateMultiType[] UVGLAA { get; set; }
        [XmlElement("UVGZ-LAAC")] public WorkingStateMultiType[] UVGZLAAC { get; set; }
        [XmlElement("KTG-AMC")] public WorkingStateMultiType[] KTGAMC { get; set; }
        [XmlElement("BVG-LPP")] public WorkingStateMultiType[] BVGLPP { get; set; }
        /// <summary>
        /// Tax entries use TaxWorkingStateType, keyed by a canton attribute instead of
        /// institutionIDRef. Their Success case deserializes as TaxStateSuccessType.
        /// </summary>
        [XmlElement("Tax")] public TaxWorkingStateType[] Tax { get; set; }
        [XmlElement("TaxAtSource")] public WorkingStateMultiType[] TaxAtSource { get; set; }
        [XmlElement("TaxCrossborder")] public WorkingStateMultiType[] TaxCrossborder { get; set; }
        /// <summary>
        /// Statistic is a single WorkingStateType with no institution attribute, so at most one
        /// appears. Null leaves the element out.
        /// </summary>
        public WorkingStateType Statistic { get; set; }
    }

    /// <summary>
    /// Choice enum for WorkingStateType. Its members must spell the element names of the choice
    /// exactly. IncludeInSchema=false keeps it out of the schema, since it only steers which
    /// element name the serializer uses.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType9 { Error, Ignored, Processing, Success }

    /// <summary>
    /// Lists the same four names as ItemChoiceType9 but is a separate type, bound to
    /// TaxWorkingStateType. Editing one list leaves the other unchanged.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType10 { Error, Ignored, Processing, Success }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class WorkingStateType : NotifyingType
    {
        /// <summary>
        /// Ignored and Processing both map to EmptyType, so the runtime type alone cannot decide
        /// which element to write. XmlChoiceIdentifier makes the serializer take the name from
        /// ItemElementName, and set it from the element found when reading. Example: Item = new
        /// EmptyType() with ItemElementName = Processing writes a Processing element.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Ignored", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(SuccessResponseType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        /// <summary>
        /// XmlIgnore keeps the selector itself off the wire. Set it together with Item: it defaults
        /// to Error, the first member, and the serializer rejects a pairing that doesn't match,
        /// such as an EmptyType with Error.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType9 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class WorkingStateMultiType : WorkingStateType
    {
        /// <summary>
        /// Written as an attribute on the domain element itself, beside the single inherited choice
        /// child.
        /// </summary>
        [XmlAttribute]
        public string institutionIDRef { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxWorkingStateType : NotifyingType
    {
        /// <summary>
        /// canton is a non-nullable enum attribute, so it is always written. If it is never set, it
        /// carries the enum's default value.
        /// </summary>
        [XmlAttribute]
        public CantonAndEXType canton { get; set; }
        /// <summary>
        /// Same choice as WorkingStateType except for Success, which reads as TaxStateSuccessType.
        /// A check for SuccessResponseType still matches it, because it derives from that type.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Ignored", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(TaxStateSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        /// <summary>
        /// This uses ItemChoiceType10, not 9. The member names match, but the enum types differ.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType10 ItemElementName { get; set; }
    }

    /// <summary>Key and password with which the results and dialogs of one domain are fetched.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CredentialsType : NotifyingType
    {
        /// <summary>
        /// The same two strings, Key and Password, also sit on RequestIdentificationBaseType, which
        /// DomainIdentificationType uses to name the domain being asked about.
        /// </summary>
        public string Key { get; set; }
        public string Password { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CompletionType : NotifyingType
    {
        /// <summary>
        /// ExpiryDate has no DataType, so it is a full xs:dateTime. Left unset, it is written as
        /// DateTime.MinValue rather than omitted.
        /// </summary>
        public string Url { get; set; }
        public DateTime ExpiryDate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CredentialsStateType : NotifyingType
    {
        /// <summary>
        /// A null Credentials leaves its element out.
        /// </summary>
        public CredentialsType Credentials { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class CompletionAndResultType : CredentialsStateType
    {
        /// <summary>
        /// XmlSerializer writes base-class members before derived ones, so the inherited
        /// Credentials comes first and Completion follows it.
        /// </summary>
        public CompletionType Completion { get; set; }
    }

    /// <summary>Success of a domain: a dialog to answer, a result to fetch, or a completion (link) and a result.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SuccessResponseType : NotifyingType
    {
        /// <summary>
        /// These are three optional elements, and nothing here stops more than one from being set.
        /// After reading, the ones not received stay null. DialogAndResult and Result share
        /// CredentialsStateType, so the case is found by which property is non-null, not by its
        /// type.
        /// </summary>
        public CredentialsStateType DialogAndResult { get; set; }
        public CredentialsStateType Result { get; set; }
        public CompletionAndResultType CompletionAndResult { get; set; }
    }

    /// <summary>
    /// Adds no members. It gives the tax success its own schema type name in the container
    /// namespace while reading the same elements as SuccessResponseType.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxStateSuccessType : SuccessResponseType
    {
    }

    /// <summary>
    /// The member names must equal the element names of DomainIdentificationType's choice. BVG is
    /// the one exception: XmlEnum maps it, so code writes ItemChoiceType11.BVG while the XML says
    /// BVGLPPIdentification.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType11
    {
        AHVAVSIdentification, FAKCAFIdentification, UVGLAAIdentification, UVGZLAACIdentification, KTGAMCIdentification,
        [XmlEnum("BVGLPPIdentification")] BVG, TaxIdentification, TaxAtSourceIdentification, TaxCrossBorderIdentification, StatisticIdentification
    }

    /// <summary>The domain (and institution) whose results or dialogs are asked for.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class DomainIdentificationType : NotifyingType
    {
        /// <summary>
        /// TaxAtSourceIdentification and TaxCrossBorderIdentification both map to
        /// TaxAtSourceIdentificationType, so only ItemElementName decides which name is written. A
        /// cross-border request is Item = new TaxAtSourceIdentificationType { ... } with
        /// ItemElementName = TaxCrossBorderIdentification. StatisticIdentification uses the base
        /// type itself, with just Key and Password. Note that CrossBorder is spelled with a capital
        /// B here but as Crossborder in the job state, results and dialogs.
        /// </summary>
        [XmlElement("AHVAVSIdentification", typeof(AHVAVSIdentificationType))]
        [XmlElement("FAKCAFIdentification", typeof(FAKCAFIdentificationType))]
        [XmlElement("UVGLAAIdentification", typeof(UVGLAAIdentificationType))]
        [XmlElement("UVGZLAACIdentification", typeof(UVGZLAACIdentificationType))]
        [XmlElement("KTGAMCIdentification", typeof(KTGAMCIdentificationType))]
        [XmlElement("BVGLPPIdentification", typeof(BVGLPPIdentificationType))]
        [XmlElement("TaxIdentification", typeof(TaxIdentificationType))]
        [XmlElement("TaxAtSourceIdentification", typeof(TaxAtSourceIdentificationType))]
        [XmlElement("TaxCrossBorderIdentification", typeof(TaxAtSourceIdentificationType))]
        [XmlElement("StatisticIdentification", typeof(RequestIdentificationBaseType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public RequestIdentificationBaseType Item { get; set; }
        /// <summary>
        /// Defaults to AHVAVSIdentification, so a request for any other domain must set it
        /// explicitly along with Item.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType11 ItemElementName { get; set; }
    }

    /// <summary>
    /// XmlInclude lets the serializer write and read the derived identification types where only
    /// this base type is declared. Without it, a subtype instance in a base-typed slot cannot be
    /// serialized.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AHVAVSIdentificationType))]
    [XmlInclude(typeof(FAKCAFIdentificationType))]
    [XmlInclude(typeof(UVGLAAIdentificationType))]
    [XmlInclude(typeof(UVGZLAACIdentificationType))]
    [XmlInclude(typeof(KTGAMCIdentificationType))]
    [XmlInclude(typeof(BVGLPPIdentificationType))]
    [XmlInclude(typeof(TaxIdentificationType))]
    [XmlInclude(typeof(TaxAtSourceIdentificationType))]
    [XmlType(Namespace = Ns.Container)]
    public class RequestIdentificationBaseType : NotifyingType
    {
        /// <summary>
        /// Every identification variant inherits Key and Password from here, so all ten choices
        /// carry them.
        /// </summary>
        public string Key { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// Each subtype only adds that domain's Institution. UVG-LAA, UVGZ-LAAC and KTG-AMC share
    /// BaseCustomerIdentificationMultiConsumerType, BVG-LPP uses its subtype, and tax at source and
    /// tax each have their own consumer type.
    /// </summary>
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class AHVAVSIdentificationType : RequestIdentificationBaseType { public AHVAVSCustomerIdentificationConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class FAKCAFIdentificationType : RequestIdentificationBaseType { public FAKCAFCustomerIdentificationConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGLAAIdentificationType : RequestIdentificationBaseType { public BaseCustomerIdentificationMultiConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class UVGZLAACIdentificationType : RequestIdentificationBaseType { public BaseCustomerIdentificationMultiConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class KTGAMCIdentificationType : RequestIdentificationBaseType { public BaseCustomerIdentificationMultiConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class BVGLPPIdentificationType : RequestIdentificationBaseType { public BVGLPPCustomerIdentificationMultiConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxIdentificationType : RequestIdentificationBaseType { public TaxCustomerIdentificationConsumerType Institution { get; set; } }
    [Serializable, XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceIdentificationType : RequestIdentificationBaseType { public TaxAtSourceCustomerIdentificationConsumerType Institution { get; set; } }

    /// <summary>
    /// TypeName gives the hyphenated schema name in the common namespace. The element names are
    /// hyphenated too and are mapped onto hyphen-free properties.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "AHV-AVS-CustomerIdentificationConsumerType", Namespace = Ns.Common)]
    public class AHVAVSCustomerIdentificationConsumerType : NotifyingType
    {
        /// <summary>
        /// The branch, customer and sub numbers are kept as strings, so whatever text the service
        /// sends, leading zeros included, is preserved.
        /// </summary>
        [XmlElement("AK-CC-BranchNumber")] public string AKCCBranchNumber { get; set; }
        [XmlElement("AK-CC-CustomerNumber")] public string AKCCCustomerNumber { get; set; }
        [XmlElement("AK-CC-SubNumber")] public string AKCCSubNumber { get; set; }
        public string Comment { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "FAK-CAF-CustomerIdentificationConsumerType", Namespace = Ns.Common)]
    public class FAKCAFCustomerIdentificationConsumerType : NotifyingType
    {
        /// <summary>
        /// Same shape as the AHV-AVS identification, with FAK-CAF element names.
        /// </summary>
        [XmlElement("FAK-CAF-BranchNumber")] public string FAKCAFBranchNumber { get; set; }
        [XmlElement("FAK-CAF-CustomerNumber")] public string FAKCAFCustomerNumber { get; set; }
        [XmlElement("FAK-CAF-SubNumber")] public string FAKCAFSubNumber { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// Including the BVG-LPP subtype lets a property declared as this base type hold it. The
    /// serializer then marks the element with an xsi:type naming the subtype.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(BVGLPPCustomerIdentificationMultiConsumerType))]
    [XmlType(Namespace = Ns.Common)]
    public class BaseCustomerIdentificationMultiConsumerType : NotifyingType
    {
        public string InsuranceID { get; set; }
        public string InsuranceCompanyName { get; set; }
        public string CustomerIdentity { get; set; }
        public string ContractIdentity { get; set; }
        public string Comment { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "BVG-LPP-CustomerIdentificationMultiConsumerType", Namespace = Ns.Common)]
    public class BVGLPPCustomerIdentificationMultiConsumerType : BaseCustomerIdentificationMultiConsumerType
    {
        /// <summary>
        /// DataType "date" writes only the date part and drops any time of day. DateTime cannot be
        /// null, so an unset value goes out as DateTime.MinValue's date.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime GeneralValidAsOf { get; set; }
        public string PayrollUnit { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class TaxAtSourceCustomerIdentificationConsumerType : NotifyingType
    {
        /// <summary>
        /// Tax at source identifies the customer by canton plus CustomerIdentity and PayrollUnit.
        /// The tax identification below carries only the canton.
        /// </summary>
        public CantonAddressType CantonID { get; set; }
        public string CustomerIdentity { get; set; }
        public string PayrollUnit { get; set; }
        public string Comment { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Common)]
    public class TaxCustomerIdentificationConsumerType : NotifyingType
    {
        /// <summary>
        /// CantonID is the only member, so the tax domain is named by canton alone.
        /// </summary>
        public CantonAddressType CantonID { get; set; }
    }

    /// <summary>The result of one domain (GetResultFromDeclareSalary).</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SalaryResultType : NotifyingType
    {
        /// <summary>
        /// The ten element names each bind to their own result type, so Item's runtime type alone
        /// tells the domain and no choice identifier is needed. Callers test the type, for example
        /// Item as BVGLPPSalaryResultType.
        /// </summary>
        [XmlElement("AHV-AVS-SalaryResult", typeof(AHVAVSSalaryResultType))]
        [XmlElement("FAK-CAF-SalaryResult", typeof(FAKCAFSalaryResultType))]
        [XmlElement("UVG-LAA-SalaryResult", typeof(UVGLAASalaryResultType))]
        [XmlElement("UVGZ-LAAC-SalaryResult", typeof(UVGZLAACSalaryResultType))]
        [XmlElement("KTG-AMC-SalaryResult", typeof(KTGAMCSalaryResultType))]
        [XmlElement("BVG-LPP-SalaryResult", typeof(BVGLPPSalaryResultType))]
        [XmlElement("Tax-SalaryResult", typeof(TaxSalaryResultType))]
        [XmlElement("TaxAtSource-SalaryResult", typeof(TaxAtSourceSalaryResultType))]
        [XmlElement("TaxCrossborder-SalaryResult", typeof(TaxCrossborderSalaryResultType))]
        [XmlElement("Statistic-SalaryResult", typeof(StatisticSalaryResultType))]
        public object Item { get; set; }
    }

    /// <summary>
    /// ItemChoiceType14 belongs to the AHV-AVS result. Each result type has its own copy with
    /// identical members: FAK-CAF 15, UVG-LAA 16, UVGZ-LAAC 17, KTG-AMC 18, BVG-LPP 19, Tax 20,
    /// TaxAtSource 21, TaxCrossborder 22, Statistic 23.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType14 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "AHV-AVS-SalaryResultType", Namespace = Ns.Container)]
    public class AHVAVSSalaryResultType : NotifyingType
    {
        /// <summary>
        /// Info comes before Warning, each a wrapper of Notification elements that is omitted when
        /// the array is null. The status element follows both.
        /// </summary>
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// NoComplete, NotSupported and Processing all map to EmptyType, so only ItemElementName
        /// tells them apart. Only Success carries a ResultSuccessType. Example: reading a
        /// NotSupported element gives Item = EmptyType with ItemElementName = NotSupported, so
        /// branch on ItemElementName rather than on Item's type.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        /// <summary>
        /// Defaults to NoComplete, the first member. An EmptyType Item with no explicit selector is
        /// therefore written as NoComplete.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType14 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType15 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "FAK-CAF-SalaryResultType", Namespace = Ns.Container)]
    public class FAKCAFSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice as the AHV-AVS result, steered by ItemChoiceType15.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType15 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType16 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "UVG-LAA-SalaryResultType", Namespace = Ns.Container)]
    public class UVGLAASalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType16.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType16 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType17 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "UVGZ-LAAC-SalaryResultType", Namespace = Ns.Container)]
    public class UVGZLAACSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType17.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType17 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType18 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "KTG-AMC-SalaryResultType", Namespace = Ns.Container)]
    public class KTGAMCSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType18.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType18 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType19 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "BVG-LPP-SalaryResultType", Namespace = Ns.Container)]
    public class BVGLPPSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType19.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType19 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType20 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "Tax-SalaryResultType", Namespace = Ns.Container)]
    public class TaxSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Unlike the job state, a tax result's Success is a plain ResultSuccessType, not
        /// TaxStateSuccessType. The choice is steered by ItemChoiceType20.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType20 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType21 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "TaxAtSource-SalaryResultType", Namespace = Ns.Container)]
    public class TaxAtSourceSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType21.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType21 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType22 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "TaxCrossborder-SalaryResultType", Namespace = Ns.Container)]
    public class TaxCrossborderSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType22. In DomainIdentificationType,
        /// cross-border results are requested through TaxCrossBorderIdentification.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType22 ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType23 { NoComplete, Error, NotSupported, Processing, Success }

    [Serializable]
    [XmlType(TypeName = "Statistic-SalaryResultType", Namespace = Ns.Container)]
    public class StatisticSalaryResultType : NotifyingType
    {
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Info { get; set; }
        [XmlArrayItem("Notification", IsNullable = false)]
        public NotificationType[] Warning { get; set; }
        /// <summary>
        /// Same status choice, steered by ItemChoiceType23.
        /// </summary>
        [XmlElement("NoComplete", typeof(EmptyType))]
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("NotSupported", typeof(EmptyType))]
        [XmlElement("Processing", typeof(EmptyType))]
        [XmlElement("Success", typeof(ResultSuccessType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        [XmlIgnore]
        public ItemChoiceType23 ItemElementName { get; set; }
    }

    /// <summary>A domain's result document (the declaration as the recipient took it over), kept as raw XML.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class ResultSuccessType : PassThroughType
    {
    }

    /// <summary>
    /// The members match DialogType's ten element names one to one. There is no XmlEnum renaming
    /// here, unlike ItemChoiceType11.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container, IncludeInSchema = false)]
    public enum ItemChoiceType27
    {
        AHVAVSDialog, FAKCAFDialog, UVGLAADialog, UVGZLAACDialog, KTGAMCDialog, BVGLPPDialog, TaxDialog, TaxAtSourceDialog, TaxCrossborderDialog, StatisticDialog
    }

    /// <summary>The dialog answer of one domain (GetDialog / ReplyDialog).</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class DialogType : NotifyingType
    {
        /// <summary>
        /// The ten names map to nine types, because TaxAtSourceDialog and TaxCrossborderDialog
        /// share TaxAtSourceDialogType. The choice identifier is therefore needed, and
        /// ItemElementName is the only marker of a cross-border dialog.
        /// </summary>
        [XmlElement("AHVAVSDialog", typeof(AHVAVSDialogType))]
        [XmlElement("FAKCAFDialog", typeof(FAKCAFDialogType))]
        [XmlElement("UVGLAADialog", typeof(UVGLAADialogType))]
        [XmlElement("UVGZLAACDialog", typeof(UVGZLAACDialogType))]
        [XmlElement("KTGAMCDialog", typeof(KTGAMCDialogType))]
        [XmlElement("BVGLPPDialog", typeof(BVGLPPDialogType))]
        [XmlElement("TaxDialog", typeof(TaxDialogType))]
        [XmlElement("TaxAtSourceDialog", typeof(TaxAtSourceDialogType))]
        [XmlElement("TaxCrossborderDialog", typeof(TaxAtSourceDialogType))]
        [XmlElement("StatisticDialog", typeof(StatisticDialogType))]
        [XmlChoiceIdentifier(nameof(ItemElementName))]
        public object Item { get; set; }
        /// <summary>
        /// Defaults to AHVAVSDialog, so a dialog for any other domain must set it explicitly.
        /// </summary>
        [XmlIgnore]
        public ItemChoiceType27 ItemElementName { get; set; }
    }

    /// <summary>Processing of a dialog answer, with the date from which it is expected.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class ProcessingType : NotifyingType
    {
        /// <summary>
        /// DataType "date" writes only the date part of ExpectedAvailability.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime ExpectedAvailability { get; set; }
        /// <summary>
        /// This is the Specified pattern. When it is false, ExpectedAvailability is not written at
        /// all. After reading, it is true only if the element was present, so check it before using
        /// ExpectedAvailability, which otherwise holds DateTime.MinValue.
        /// </summary>
        [XmlIgnore]
        public bool ExpectedAvailabilitySpecified { get; set; }
    }

    /// <summary>Dialog messages that the recipient asks the sender to answer.</summary>
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class SuccessDialogType : NotifyingType
    {
        /// <summary>
        /// XmlElement on an array writes repeated DialogMessage elements with no wrapper. Those
        /// elements sit in the common namespace although this type is in the container namespace. A
        /// null array writes none.
        /// </summary>
        [XmlElement("DialogMessage", Namespace = Ns.Common)]
        public DialogMessageType[] DialogMessages { get; set; }
    }

    /// <summary>
    /// The per-domain processing and success subclasses add no members. They give each domain its
    /// own schema type name, and code written against ProcessingType or SuccessDialogType handles
    /// every one of them.
    /// </summary>
    [Serializable, XmlType(Namespace = Ns.Container)] public class AHVAVSProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class AHVAVSSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class AHVAVSDialogType : NotifyingType
    {
        /// <summary>
        /// Error, Processing and Success map to three distinct types, so no choice identifier is
        /// needed. Test Item with is.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(AHVAVSProcessingType))]
        [XmlElement("Success", typeof(AHVAVSSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class FAKCAFProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class FAKCAFSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class FAKCAFDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice. Processing and Success read as the FAK-CAF subclasses, which are
        /// still assignable to their base types.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(FAKCAFProcessingType))]
        [XmlElement("Success", typeof(FAKCAFSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGLAAProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGLAASuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class UVGLAADialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the UVG-LAA subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(UVGLAAProcessingType))]
        [XmlElement("Success", typeof(UVGLAASuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGZLAACProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class UVGZLAACSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class UVGZLAACDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the UVGZ-LAAC subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(UVGZLAACProcessingType))]
        [XmlElement("Success", typeof(UVGZLAACSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class KTGAMCProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class KTGAMCSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class KTGAMCDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the KTG-AMC subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(KTGAMCProcessingType))]
        [XmlElement("Success", typeof(KTGAMCSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class BVGLPPProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class BVGLPPSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class BVGLPPDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the BVG-LPP subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(BVGLPPProcessingType))]
        [XmlElement("Success", typeof(BVGLPPSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the tax subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(TaxProcessingType))]
        [XmlElement("Success", typeof(TaxSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxAtSourceProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class TaxAtSourceSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class TaxAtSourceDialogType : NotifyingType
    {
        /// <summary>
        /// This type also backs TaxCrossborderDialog. A cross-border answer therefore reads as the
        /// tax-at-source Processing and Success subclasses, and only the enclosing DialogType's
        /// ItemElementName shows its domain.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(TaxAtSourceProcessingType))]
        [XmlElement("Success", typeof(TaxAtSourceSuccessDialogType))]
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Container)] public class StatisticProcessingType : ProcessingType { }
    [Serializable, XmlType(Namespace = Ns.Container)] public class StatisticSuccessDialogType : SuccessDialogType { }
    [Serializable]
    [XmlType(Namespace = Ns.Container)]
    public class StatisticDialogType : NotifyingType
    {
        /// <summary>
        /// Same three-way choice, with the statistic subclasses.
        /// </summary>
        [XmlElement("Error", typeof(ErrorResponseType))]
        [XmlElement("Processing", typeof(StatisticProcessingType))]
        [XmlElement("Success", typeof(StatisticSuccessDialogType))]
        public object Item { get; set; }
    }
}
