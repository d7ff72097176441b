/*
 * Types of the sd/20200220 salary declaration and common schemas that the model builder (003)
 * fills, in the style of the generated proxy types next to them: names and members as the builder uses
 * them, XML names after the schemas' naming (AHV-AVS-..., attributes in lower camel case).
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Payroll.Brirelio.Model
{
    [Serializable, XmlType(TypeName = "AHV-AVS-CustomerIdentificationType", Namespace = Ns.Declaration)]
    public partial class AHVAVSCustomerIdentificationType : NotifyingType
    {
        /// <summary>
        /// XmlAttribute writes this on the AHV-AVS element itself instead of as a child, and a null
        /// value leaves the attribute out.
        /// </summary>
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        /// <summary>
        /// XmlElement supplies the hyphenated schema names, while the C# names just drop the
        /// hyphens.
        /// </summary>
        [XmlElement("AK-CC-BranchNumber")] public string AKCCBranchNumber { get; set; }
        [XmlElement("AK-CC-CustomerNumber")] public string AKCCCustomerNumber { get; set; }
        /// <summary>
        /// Elements are written in declaration order, so Comment comes between the customer number
        /// and the sub number, unlike the FAK-CAF identification, which writes it last.
        /// </summary>
        public string Comment { get; set; }
        [XmlElement("AK-CC-SubNumber")] public string AKCCSubNumber { get; set; }
        /// <summary>
        /// Both insurance controls share InsuranceControlType, and a null control leaves its
        /// element out.
        /// </summary>
        [XmlElement("BVG-LPP-Insurance")] public InsuranceControlType BVGLPPInsurance { get; set; }
        [XmlElement("UVG-LAA-Insurance")] public InsuranceControlType UVGLAAInsurance { get; set; }
    }

    [Serializable, XmlType(TypeName = "AHV-AVS-DeclarationCategoryType", Namespace = Ns.Declaration)]
    public partial class AHVAVSDeclarationCategoryType : NotifyingType
    {
        /// <summary>
        /// Withdrawal is declared, and so written, before Entry. Both use the shared detail type,
        /// which holds only a date.
        /// </summary>
        public DeclarationCategoryDetailBaseType Withdrawal { get; set; }
        public DeclarationCategoryDetailBaseType Entry { get; set; }
    }

    [Serializable, XmlType(TypeName = "AHV-AVS-IncomeSplitsType", Namespace = Ns.Declaration)]
    public partial class AHVAVSIncomeSplitsType : NotifyingType
    {
        /// <summary>
        /// With no XmlElement attribute, the object is written under the member name Item. Its
        /// runtime type must be one the serializer was told about, or writing fails.
        /// </summary>
        public object Item { get; set; }
    }

    [Serializable, XmlType(TypeName = "AHV-AVS-SalaryType", Namespace = Ns.Declaration)]
    public partial class AHVAVSSalaryType : NotifyingType
    {
        public TimePeriodType AccountingTime { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        public AHVAVSDeclarationCategoryType DeclarationCategory { get; set; }
        /// <summary>
        /// AHVAVSIncome and ALVACIncome have no flag and go out as 0 when unset. AHVAVSOpen,
        /// ALVACOpen, ALVZACSIncome and AHVAVSBaseSalary are written only when their Specified flag
        /// is true.
        /// </summary>
        [XmlElement("AHV-AVS-Income")] public decimal AHVAVSIncome { get; set; }
        [XmlElement("AHV-AVS-Open")] public decimal AHVAVSOpen { get; set; }
        [XmlElement("ALV-AC-Income")] public decimal ALVACIncome { get; set; }
        [XmlElement("ALV-AC-Open")] public decimal ALVACOpen { get; set; }
        [XmlElement("ALVZ-ACS-Income")] public decimal ALVZACSIncome { get; set; }
        [XmlElement("AHV-AVS-BaseSalary")] public decimal AHVAVSBaseSalary { get; set; }
        /// <summary>
        /// The serializer pairs each bool named after a member plus "Specified" with that member.
        /// False leaves the member's element out, and reading sets the flag to true when the
        /// element is present. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore] public bool AHVAVSBaseSalarySpecified { get; set; }
        [XmlIgnore] public bool ALVACOpenSpecified { get; set; }
        [XmlIgnore] public bool AHVAVSOpenSpecified { get; set; }
        [XmlIgnore] public bool ALVZACSIncomeSpecified { get; set; }
        [XmlIgnore] public bool DegreeOfRelationshipSpecified { get; set; }
        /// <summary>
        /// This acts as a presence flag: a non-null EmptyType writes an empty element, and null
        /// writes nothing.
        /// </summary>
        public EmptyType WaiveOfPensionDeduct { get; set; }
        [XmlElement("AHV-AVS-IncomeSplits")] public AHVAVSIncomeSplitsType AHVAVSIncomeSplits { get; set; }
    }

    [Serializable, XmlType(TypeName = "AHV-AVS-TotalsType", Namespace = Ns.Declaration)]
    public partial class AHVAVSTotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// Totals without a Specified flag are written even when 0. Only the two family income
        /// supplement totals below can be left out.
        /// </summary>
        [XmlElement("TotalAHV-AVS-Incomes")] public decimal TotalAHVAVSIncomes { get; set; }
        [XmlElement("TotalAHV-AVS-Open")] public decimal TotalAHVAVSOpen { get; set; }
        [XmlElement("TotalALVZ-ACS-Incomes")] public decimal TotalALVZACSIncomes { get; set; }
        [XmlElement("TotalALV-AC-Incomes")] public decimal TotalALVACIncomes { get; set; }
        [XmlElement("TotalALV-AC-Open")] public decimal TotalALVACOpen { get; set; }
        [XmlElement("TotalFLG-LFA-FamilyIncomeSupplement")] public decimal TotalFLGLFAFamilyIncomeSupplement { get; set; }
        /// <summary>
        /// This must be set to true along with the value, or the total is dropped even when it is
        /// not zero. For example, a supplement of 120.50 with the flag false writes no element at
        /// all.
        /// </summary>
        [XmlIgnore] public bool TotalFLGLFAFamilyIncomeSupplementSpecified { get; set; }
        [XmlElement("TotalFLG-LFA-Incomes")] public decimal TotalFLGLFAIncomes { get; set; }
        [XmlIgnore] public bool TotalFLGLFAIncomesSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class AdditionalParticularsType : NotifyingType
    {
        /// <summary>
        /// Denomination is an enum, so it is left out only when DenominationSpecified is false. Its
        /// default is Item0, written as "0".
        /// </summary>
        public DenominationType Denomination { get; set; }
        public OtherActivitiesType OtherActivities { get; set; }
        public MarriagePartnerType MarriagePartner { get; set; }
        /// <summary>
        /// Written as a Children wrapper with one Child element per entry. A null array leaves out
        /// the wrapper as well.
        /// </summary>
        [XmlArray("Children"), XmlArrayItem("Child", IsNullable = false)] public ChildType[] Children { get; set; }
        [XmlIgnore] public bool DenominationSpecified { get; set; }
        public SingleParentFamilyType SingleParentFamily { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class AddressType : NotifyingType
    {
        /// <summary>
        /// All members are strings, each omitted when null. Country is written first here, while
        /// the workplace address writes it last.
        /// </summary>
        public string Country { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        [XmlElement("ZIP-Code")] public string ZIPCode { get; set; }
        public string ComplementaryLine { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class AddresseeType : NotifyingType
    {
        /// <summary>
        /// Each array entry becomes its own element with no wrapper, so two entries give two
        /// AHV-AVS elements one after the other. A null or empty array writes none.
        /// </summary>
        [XmlElement("AHV-AVS")] public ControlsMultiType[] AHVAVS { get; set; }
        [XmlElement("FAK-CAF")] public ControlsMultiType[] FAKCAF { get; set; }
        [XmlElement("KTG-AMC")] public ControlsMultiType[] KTGAMC { get; set; }
        [XmlElement("TaxAtSource")] public ControlsMultiType[] TaxAtSource { get; set; }
        [XmlElement("UVG-LAA")] public ControlsMultiType[] UVGLAA { get; set; }
        [XmlElement("BVG-LPP")] public ControlsMultiType[] BVGLPP { get; set; }
        [XmlElement("UVGZ-LAAC")] public ControlsMultiType[] UVGZLAAC { get; set; }
        /// <summary>
        /// Statistic and Tax are single elements instead of lists. Tax uses ControlsType, which has
        /// no institutionIDRef attribute.
        /// </summary>
        public ControlsMultiType Statistic { get; set; }
        public ControlsType Tax { get; set; }
        [XmlElement("TaxCrossborder")] public ControlsMultiType[] TaxCrossborder { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class AnnualValuesType : NotifyingType
    {
        /// <summary>
        /// Nothing here lets the amounts be left out, so an unset amount goes out as 0.
        /// </summary>
        public TimePeriodType Period { get; set; }
        public decimal CapitalPayment { get; set; }
        public decimal Earnings13th { get; set; }
        public decimal FringeBenefits { get; set; }
        public decimal OtherBenefits { get; set; }
        public decimal Overtime { get; set; }
        public decimal SporadicBenefits { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-CustomerIdentificationMultiType", Namespace = Ns.Declaration)]
    public partial class BVGLPPCustomerIdentificationMultiType : NotifyingType
    {
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        public string CustomerIdentity { get; set; }
        public string ContractIdentity { get; set; }
        public string InsuranceCompanyName { get; set; }
        /// <summary>
        /// DataType "date" writes only the year, month and day. A value with a time of 14:30 loses
        /// the time and reads back at midnight. With no flag, an unset value is written as
        /// DateTime.MinValue's date.
        /// </summary>
        [XmlElement("GeneralValidAsOf", DataType = "date")] public DateTime GeneralValidAsOf { get; set; }
        public string InsuranceID { get; set; }
        public string PayrollUnit { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-DeclarationCategoryDetailEntryType", Namespace = Ns.Declaration)]
    public partial class BVGLPPDeclarationCategoryDetailEntryType : NotifyingType
    {
        public BVGLPPDeclarationCategoryReasonEntryType Reason { get; set; }
        /// <summary>
        /// ValidAsOf is written as a date only, without the time, in each of the three BVG-LPP
        /// detail types.
        /// </summary>
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-DeclarationCategoryDetailMutationType", Namespace = Ns.Declaration)]
    public partial class BVGLPPDeclarationCategoryDetailMutationType : NotifyingType
    {
        public BVGLPPDeclarationCategoryReasonMutationType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-DeclarationCategoryDetailWithdrawalType", Namespace = Ns.Declaration)]
    public partial class BVGLPPDeclarationCategoryDetailWithdrawalType : NotifyingType
    {
        public BVGLPPDeclarationCategoryReasonWithdrawalType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-DeclarationCategoryReasonWithdrawalType", Namespace = Ns.Declaration)]
    public enum BVGLPPDeclarationCategoryReasonWithdrawalType
    {
        /// <summary>
        /// Each number equals its XML digit. 3 to 5 are not members, so an int cast to one of them
        /// has no XML text the serializer can write.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("6")] Item6 = 6,
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-DeclarationCategoryType", Namespace = Ns.Declaration)]
    public partial class BVGLPPDeclarationCategoryType : NotifyingType
    {
        /// <summary>
        /// Entry and Withdrawal are single elements, omitted when null. Mutation repeats once per
        /// array entry with no wrapper.
        /// </summary>
        public BVGLPPDeclarationCategoryDetailEntryType Entry { get; set; }
        public BVGLPPDeclarationCategoryDetailWithdrawalType Withdrawal { get; set; }
        [XmlElement("Mutation")] public BVGLPPDeclarationCategoryDetailMutationType[] Mutation { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-SalariesType", Namespace = Ns.Declaration)]
    public partial class BVGLPPSalariesType : NotifyingType
    {
        /// <summary>
        /// An untyped list with no element names or types given, so every runtime type placed in it
        /// must be known to the serializer.
        /// </summary>
        public object[] Items { get; set; }
    }

    [Serializable, XmlType(TypeName = "BVG-LPP-SalaryType", Namespace = Ns.Declaration)]
    public partial class BVGLPPSalaryType : NotifyingType
    {
        public string AsArray { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The annual basis has no flag and goes out as 0 when unset, while the code is a string
        /// that is omitted when null.
        /// </summary>
        [XmlElement("BVG-LPP-AnnualBasis")] public decimal BVGLPPAnnualBasis { get; set; }
        [XmlElement("BVG-LPP-Code")] public string BVGLPPCode { get; set; }
        public BVGLPPDeclarationCategoryType DeclarationCategory { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class BaseCustomerIdentificationMultiType : NotifyingType
    {
        /// <summary>
        /// CustomerIdentificationType uses this for its KTG-AMC, UVG-LAA and UVGZ-LAAC lists.
        /// </summary>
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        public string InsuranceID { get; set; }
        public string InsuranceCompanyName { get; set; }
        public string CustomerIdentity { get; set; }
        public string ContractIdentity { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum CantonAndEXType
    {
        /// <summary>
        /// Every member's XmlEnum equals its own name, so the text is the same as it would be
        /// without it. The order here sets the numbers, so ZH is 0 and EX is 26. Converting to or
        /// from CantonAddressType by number therefore mixes up cantons, since 0 is AG there.
        /// </summary>
        [XmlEnum("ZH")] ZH,
        [XmlEnum("BE")] BE,
        [XmlEnum("LU")] LU,
        [XmlEnum("UR")] UR,
        [XmlEnum("SZ")] SZ,
        [XmlEnum("OW")] OW,
        [XmlEnum("NW")] NW,
        [XmlEnum("GL")] GL,
        [XmlEnum("ZG")] ZG,
        [XmlEnum("FR")] FR,
        [XmlEnum("SO")] SO,
        [XmlEnum("BS")] BS,
        [XmlEnum("BL")] BL,
        [XmlEnum("SH")] SH,
        [XmlEnum("AR")] AR,
        [XmlEnum("AI")] AI,
        [XmlEnum("SG")] SG,
        [XmlEnum("GR")] GR,
        [XmlEnum("AG")] AG,
        [XmlEnum("TG")] TG,
        [XmlEnum("TI")] TI,
        [XmlEnum("VD")] VD,
        [XmlEnum("VS")] VS,
        [XmlEnum("NE")] NE,
        [XmlEnum("GE")] GE,
        [XmlEnum("JU")] JU,
        [XmlEnum("EX")] EX,
        /// <summary>
        /// EXAUSLAND and Ausland are aliases with the same value 26 as EX, so code may use any of
        /// the three names and stores the same number.
        /// </summary>
        EXAUSLAND = EX,
        Ausland = EX,
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum CategoryPredefinedType
    {
        /// <summary>
        /// The numbers match the XML digits, except B. Its value 100 only keeps it apart from them,
        /// and "B" is what is written.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
        [XmlEnum("5")] Item5 = 5,
        [XmlEnum("6")] Item6 = 6,
        [XmlEnum("B")] B = 100,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ChargesRuleType : NotifyingType
    {
        /// <summary>
        /// Like the other untyped Item members, its runtime type must be known to the serializer.
        /// </summary>
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ChargesType : NotifyingType
    {
        /// <summary>
        /// Education is written only when EducationSpecified is true. LumpSum and Effective are
        /// references and are omitted when null.
        /// </summary>
        public decimal Education { get; set; }
        [XmlIgnore] public bool EducationSpecified { get; set; }
        public LumpSumType LumpSum { get; set; }
        public EffectiveType Effective { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ChildType : NotifyingType
    {
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        /// <summary>
        /// DateOfBirth and Start have no flag and are always written as dates. End is written only
        /// when EndSpecified is true.
        /// </summary>
        [XmlElement("DateOfBirth", DataType = "date")] public DateTime DateOfBirth { get; set; }
        [XmlElement("Start", DataType = "date")] public DateTime Start { get; set; }
        [XmlElement("End", DataType = "date")] public DateTime End { get; set; }
        [XmlIgnore] public bool EndSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class CivilStatusAndDateType : NotifyingType
    {
        public CivilStatusType Status { get; set; }
        /// <summary>
        /// This is the flag for ValidAsOf below. Pairing works by name, not position, so declaring
        /// it before the date has no effect.
        /// </summary>
        [XmlIgnore] public bool ValidAsOfSpecified { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum CivilStatusType
    {
        /// <summary>
        /// Each member is written under the name given. An unset status is Divorced, member 0.
        /// </summary>
        [XmlEnum("Divorced")] Divorced,
        [XmlEnum("Widowed")] Widowed,
        [XmlEnum("Separated")] Separated,
        [XmlEnum("Married")] Married,
        [XmlEnum("Single")] Single,
        [XmlEnum("SeparatedConcubines")] SeparatedConcubines,
        [XmlEnum("SeparatedConcubine")] SeparatedConcubine,
        [XmlEnum("samCivilUnion")] samCivilUnion,
        [XmlEnum("samCivilUnionDisolve")] samCivilUnionDisolve,
        /// <summary>
        /// An alias with Single's value 4, so comparisons treat the two names as equal.
        /// </summary>
        Ledig = Single,
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class CompanyDescriptionType : NotifyingType
    {
        /// <summary>
        /// Name, Address and UID-BFS are single elements. Workplace repeats once per entry with no
        /// wrapper, and Delegate is omitted when null.
        /// </summary>
        public CompanyNameType Name { get; set; }
        public AddressType Address { get; set; }
        [XmlElement("UID-BFS")] public UIDBFSUnknownType UIDBFS { get; set; }
        [XmlElement("Workplace")] public WorkplaceType[] Workplace { get; set; }
        public DelegateType Delegate { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class CompanyType : NotifyingType
    {
        public CompanyDescriptionType CompanyDescription { get; set; }
        /// <summary>
        /// Staff is written as a wrapper with one Person element per entry. The other three parts
        /// are single elements, omitted when null.
        /// </summary>
        [XmlArray("Staff"), XmlArrayItem("Person", IsNullable = false)] public PersonType[] Staff { get; set; }
        public CustomerIdentificationType Institutions { get; set; }
        public SalaryCountersType SalaryCounters { get; set; }
        public SalaryTotalsType SalaryTotals { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class CompanyWorkingTimeIDType : NotifyingType
    {
        /// <summary>
        /// The runtime type of Item picks the element: WeeklyHoursIDType writes WeeklyHours,
        /// WeeklyLessonsIDType writes WeeklyLessons, and WeeklyHoursAndLessonsIDType writes
        /// WeeklyHoursAndLessons. Any other type cannot be serialized.
        /// </summary>
        [XmlElement("WeeklyHoursAndLessons", typeof(WeeklyHoursAndLessonsIDType))] [XmlElement("WeeklyLessons", typeof(WeeklyLessonsIDType))] [XmlElement("WeeklyHours", typeof(WeeklyHoursIDType))] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class CompanyWorkingTimeRefType : NotifyingType
    {
        /// <summary>
        /// The same choice by runtime type on the reference side: HoursRefType gives WeeklyHours,
        /// LessonsRefType gives WeeklyLessons, and WeeklyHoursAndLessonsRefType gives
        /// WeeklyHoursAndLessons.
        /// </summary>
        [XmlElement("WeeklyHoursAndLessons", typeof(WeeklyHoursAndLessonsRefType))] [XmlElement("WeeklyHours", typeof(HoursRefType))] [XmlElement("WeeklyLessons", typeof(LessonsRefType))] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ConcubinageType : NotifyingType
    {
        /// <summary>
        /// All three elements share the EmptyType type, so the runtime type cannot choose between
        /// them, and ItemElementName does. For example, ItemChoiceType7.L with any EmptyType writes
        /// an empty L element.
        /// </summary>
        [XmlElement("C", typeof(EmptyType))] [XmlElement("L", typeof(EmptyType))] [XmlElement("B", typeof(EmptyType))] [XmlChoiceIdentifier("ItemElementName")] public EmptyType Item { get; set; }
        /// <summary>
        /// Set this together with Item. Its default is C, member 0, so leaving it unset writes C.
        /// </summary>
        [XmlIgnore] public ItemChoiceType7 ItemElementName { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class ContactPersonType : NotifyingType
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string PhoneNumber { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ContinuedProvisionOfSalaryType : NotifyingType
    {
        public AddressType Address { get; set; }
        public string Lastname { get; set; }
        public string Firstname { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ContractType : NotifyingType
    {
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ContractualHourlyWageType : NotifyingType
    {
        /// <summary>
        /// Both arrays repeat their element once per entry with no wrapper. The holiday
        /// compensation and vacation amounts after them have no flag and are written even when 0.
        /// </summary>
        [XmlElement("Contractual13th")] public decimal[] Contractual13th { get; set; }
        [XmlElement("Salary")] public SalaryType[] Salary { get; set; }
        public decimal PublicHolidayCompensation { get; set; }
        public decimal Vacation { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ControlsMultiType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// bool is a value type without a flag here, so the element is always written, as false
        /// when unset.
        /// </summary>
        public bool ProcessByDistributor { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ControlsType : NotifyingType
    {
        public bool ProcessByDistributor { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class CorrectionConfirmedType : NotifyingType
    {
        /// <summary>
        /// AsList and Month are strings. TaxAtSource and TaxableEarning are written only when their
        /// Specified flags are true.
        /// </summary>
        public string AsList { get; set; }
        public string Month { get; set; }
        public decimal TaxAtSource { get; set; }
        public decimal TaxableEarning { get; set; }
        [XmlIgnore] public bool TaxAtSourceSpecified { get; set; }
        [XmlIgnore] public bool TaxableEarningSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class CustomerIdentificationType : NotifyingType
    {
        /// <summary>
        /// Each list writes one element per entry, named by its XmlElement, with no wrapper.
        /// Statistic is a single element.
        /// </summary>
        [XmlElement("AHV-AVS")] public AHVAVSCustomerIdentificationType[] AHVAVS { get; set; }
        [XmlElement("FAK-CAF")] public FAKCAFCustomerIdentificationType[] FAKCAF { get; set; }
        [XmlElement("KTG-AMC")] public BaseCustomerIdentificationMultiType[] KTGAMC { get; set; }
        [XmlElement("TaxAtSource")] public TaxAtSourceCustomerIdentificationType[] TaxAtSource { get; set; }
        [XmlElement("UVG-LAA")] public BaseCustomerIdentificationMultiType[] UVGLAA { get; set; }
        [XmlElement("UVGZ-LAAC")] public BaseCustomerIdentificationMultiType[] UVGZLAAC { get; set; }
        [XmlElement("BVG-LPP")] public BVGLPPCustomerIdentificationMultiType[] BVGLPP { get; set; }
        [XmlElement("TaxCrossborder")] public TaxAtSourceCustomerIdentificationType[] TaxCrossborder { get; set; }
        public StatisticCustomerIdentificationType Statistic { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class DeclarationCategoryDetailBaseType : NotifyingType
    {
        /// <summary>
        /// The AHV-AVS categories use this detail, which has no reason and only the date.
        /// </summary>
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class DeclarationCategoryDetailEntryType : NotifyingType
    {
        /// <summary>
        /// Reason is an enum with no flag, so an unset reason goes out as "0" next to the date.
        /// </summary>
        public DeclarationCategoryReasonEntryType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class DeclarationCategoryDetailMutationType : NotifyingType
    {
        public DeclarationCategoryReasonMutationType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class DeclarationCategoryDetailWithdrawalType : NotifyingType
    {
        public DeclarationCategoryReasonWithdrawalType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum DeclarationCategoryReasonEntryType
    {
        /// <summary>
        /// The first three match their digits. The named reasons start at 100 so they never collide
        /// with them, and they are written by their XML texts.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("Umzug")] Umzug = 100,
        [XmlEnum("Unknown")] Unknown = 101,
        [XmlEnum("information")] information = 102,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum DeclarationCategoryReasonMutationType
    {
        /// <summary>
        /// Each member's number equals its XML digit, so Item3 is 3 and is written as "3".
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
        [XmlEnum("5")] Item5 = 5,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum DeclarationCategoryReasonWithdrawalType
    {
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
        /// <summary>
        /// information sits at 100, apart from the digit codes 0 to 4.
        /// </summary>
        [XmlEnum("information")] information = 100,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class DeclarationCategoryType : NotifyingType
    {
        /// <summary>
        /// Written as Withdrawal, Entry, then the Mutation list with no wrapper. This order differs
        /// from the BVG-LPP category, which writes Entry first.
        /// </summary>
        public DeclarationCategoryDetailWithdrawalType Withdrawal { get; set; }
        public DeclarationCategoryDetailEntryType Entry { get; set; }
        [XmlElement("Mutation")] public DeclarationCategoryDetailMutationType[] Mutation { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class DelegateType : NotifyingType
    {
        /// <summary>
        /// Address comes before Name here, the reverse of CompanyDescriptionType, and UID-BFS is a
        /// plain string instead of the UID-BFS choice type used there.
        /// </summary>
        public AddressType Address { get; set; }
        public CompanyNameType Name { get; set; }
        [XmlElement("UID-BFS")] public string UIDBFS { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum DenominationType
    {
        /// <summary>
        /// An unset denomination is Item0, written as "0", but only when DenominationSpecified is
        /// true on the additional particulars.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum EducationType
    {
        /// <summary>
        /// Item0 to Item12 are written as their digits, and each number equals its digit.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
        [XmlEnum("5")] Item5 = 5,
        [XmlEnum("6")] Item6 = 6,
        [XmlEnum("7")] Item7 = 7,
        [XmlEnum("8")] Item8 = 8,
        [XmlEnum("9")] Item9 = 9,
        [XmlEnum("10")] Item10 = 10,
        [XmlEnum("11")] Item11 = 11,
        [XmlEnum("12")] Item12 = 12,
        // the education levels the position's statistics page stores (Commons.AusbildungType), by their names
        doctorate = 13, universityMaster, universityBachelor, higherEducationMaster, higherEducationBachelor, higherVocEducation,
        /// <summary>
        /// These continue counting from doctorate's 13, so higherVocEducationMaster is 19 and
        /// mandatorySchoolOnly is 25. They have no XmlEnum, so each is written by its member name.
        /// </summary>
        higherVocEducationMaster, higherVocEducationBachelor, teacherCertificate, universityEntranceCertificate, vocEducationCompl,
        enterpriseEducation, mandatorySchoolOnly,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class EffectiveType : NotifyingType
    {
        /// <summary>
        /// TravelFoodAccommodation is written only when this flag is true, and Other is omitted
        /// when null.
        /// </summary>
        [XmlIgnore] public bool TravelFoodAccommodationSpecified { get; set; }
        public decimal TravelFoodAccommodation { get; set; }
        public SortSumOptionalType Other { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum EmploymentHourlyContractType
    {
        /// <summary>
        /// Only two contract codes. An unset hourly contract goes out as "0".
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum EmploymentMonthlyContractType
    {
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum EmploymentNoTimeConstraintContractType
    {
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-CustomerIdentificationType", Namespace = Ns.Declaration)]
    public partial class FAKCAFCustomerIdentificationType : NotifyingType
    {
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        [XmlElement("FAK-CAF-BranchNumber")] public string FAKCAFBranchNumber { get; set; }
        [XmlElement("FAK-CAF-CustomerNumber")] public string FAKCAFCustomerNumber { get; set; }
        [XmlElement("FAK-CAF-SubNumber")] public string FAKCAFSubNumber { get; set; }
        /// <summary>
        /// Comment is written last here, after the sub number.
        /// </summary>
        public string Comment { get; set; }
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-DeclarationCategoryDetailWithdrawalType", Namespace = Ns.Declaration)]
    public partial class FAKCAFDeclarationCategoryDetailWithdrawalType : NotifyingType
    {
        public FAKCAFDeclarationCategoryReasonWithdrawalType Reason { get; set; }
        [XmlElement("ValidAsOf", DataType = "date")] public DateTime ValidAsOf { get; set; }
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-DeclarationCategoryReasonWithdrawalType", Namespace = Ns.Declaration)]
    public enum FAKCAFDeclarationCategoryReasonWithdrawalType
    {
        /// <summary>
        /// Named values without given numbers, so Umzug is 0 and Unknown is 1. No digit codes exist
        /// for FAK-CAF withdrawals.
        /// </summary>
        [XmlEnum("Umzug")] Umzug,
        [XmlEnum("Unknown")] Unknown,
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-DeclarationCategoryType", Namespace = Ns.Declaration)]
    public partial class FAKCAFDeclarationCategoryType : NotifyingType
    {
        /// <summary>
        /// Withdrawals use their own FAK-CAF detail with the named reasons, while entries reuse the
        /// general entry detail.
        /// </summary>
        public FAKCAFDeclarationCategoryDetailWithdrawalType Withdrawal { get; set; }
        public DeclarationCategoryDetailEntryType Entry { get; set; }
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-FamilyIncomeSupplementType", Namespace = Ns.Declaration)]
    public partial class FAKCAFFamilyIncomeSupplementType : NotifyingType
    {
        /// <summary>
        /// A single decimal element named Item, with no flag, so an unset value goes out as 0.
        /// </summary>
        public decimal Item { get; set; }
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-SalaryType", Namespace = Ns.Declaration)]
    public partial class FAKCAFSalaryType : NotifyingType
    {
        [XmlElement("FAK-CAF-Period")] public TimePeriodType FAKCAFPeriod { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The canton has no flag, so an unset value goes out as AG, the first member of
        /// CantonAddressType.
        /// </summary>
        [XmlElement("FAK-CAF-WorkplaceCanton")] public CantonAddressType FAKCAFWorkplaceCanton { get; set; }
        [XmlElement("FAK-CAF-ContributorySalary")] public decimal FAKCAFContributorySalary { get; set; }
        [XmlElement("FAK-CAF-FamilyIncomeSupplement")] public FAKCAFFamilyIncomeSupplementType FAKCAFFamilyIncomeSupplement { get; set; }
        public FAKCAFDeclarationCategoryType DeclarationCategory { get; set; }
    }

    [Serializable, XmlType(TypeName = "FAK-CAF-TotalsType", Namespace = Ns.Declaration)]
    public partial class FAKCAFTotalsType : NotifyingType
    {
        /// <summary>
        /// One TotalFAK-CAF-PerCanton element is written per entry, with no wrapper.
        /// </summary>
        [XmlElement("TotalFAK-CAF-PerCanton")] public TotalFAKCAFPerCantonType[] TotalFAKCAFPerCanton { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class FringeBenefitsType : NotifyingType
    {
        /// <summary>
        /// FoodLodging and CompanyCar each need their flag to be written. Other is omitted only
        /// when null, and once present it always carries its Sum.
        /// </summary>
        public decimal FoodLodging { get; set; }
        [XmlIgnore] public bool FoodLodgingSpecified { get; set; }
        public decimal CompanyCar { get; set; }
        [XmlIgnore] public bool CompanyCarSpecified { get; set; }
        public SortSumType Other { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class GeneralSalaryDeclarationDescriptionType : NotifyingType
    {
        public ContactPersonType ContactPerson { get; set; }
        public string Comment { get; set; }
        public string AccountingPeriod { get; set; }
        /// <summary>
        /// CreationDate has no date DataType, so unlike the other dates here it is written with its
        /// time of day.
        /// </summary>
        public DateTime CreationDate { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class GenericCategoryTotalType : NotifyingType
    {
        public string CategoryCode { get; set; }
        public decimal FemaleTotal { get; set; }
        public decimal MaleTotal { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class GrantType : NotifyingType
    {
        public CantonAddressType Canton { get; set; }
        /// <summary>
        /// The canton and the Allowed date have no flag, and the date is written without its time.
        /// </summary>
        [XmlElement("Allowed", DataType = "date")] public DateTime Allowed { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class HoursRefType : NotifyingType
    {
        public decimal Value { get; set; }
        /// <summary>
        /// Value is a child element named Value, not the element's text, since it has no XmlText
        /// attribute. The reference is an attribute.
        /// </summary>
        [XmlAttribute("companyWeeklyHoursIDRef")] public string companyWeeklyHoursIDRef { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class InsuranceControlType : NotifyingType
    {
        /// <summary>
        /// This array runs parallel to Items: entry i names the element written for Items[i], so
        /// both arrays must be the same length. For example, InsuranceCompanyName and
        /// InsuranceValidFrom, paired with a string and a DateTime, write those two elements in
        /// that order.
        /// </summary>
        [XmlIgnore] public ItemsChoiceType1[] ItemsElementName { get; set; }
        /// <summary>
        /// Two of the choices are strings, so the runtime type alone cannot tell them apart, and
        /// the choice identifier decides instead. InsuranceValidFrom takes a DateTime written as a
        /// date only.
        /// </summary>
        [XmlElement("InsuranceNoneReason", typeof(string))] [XmlElement("InsuranceCompanyName", typeof(string))] [XmlElement("InsuranceUID", typeof(UIDBFSUnknownType))]
        [XmlElement("InsuranceValidFrom", typeof(DateTime), DataType = "date")] [XmlChoiceIdentifier("ItemsElementName")] public object[] Items { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum ItemChoiceType
    {
        /// <summary>
        /// The single member for WorkplaceType's choice identifier. Its name must equal the UID
        /// element name.
        /// </summary>
        [XmlEnum("UID")] UID,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum ItemChoiceType1
    {
        /// <summary>
        /// The member names match the element names of WorkTypeWorkingTimeSteady.Item. Member 0,
        /// WeeklyHoursAndLessons, is what an unset choice writes.
        /// </summary>
        [XmlEnum("WeeklyHoursAndLessons")] WeeklyHoursAndLessons,
        [XmlEnum("HoursPerWeek")] HoursPerWeek,
        [XmlEnum("LessonsPerWeek")] LessonsPerWeek,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum ItemChoiceType2
    {
        /// <summary>
        /// Names the element that PercentageExternalWorkType writes its Item under. The default,
        /// Effective, is member 0.
        /// </summary>
        [XmlEnum("Effective")] Effective,
        [XmlEnum("LumpSumFromJobTitle")] LumpSumFromJobTitle,
        [XmlEnum("LumpSumWithApprovalFromCantonalTaxOffice")] LumpSumWithApprovalFromCantonalTaxOffice,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum ItemChoiceType7
    {
        [XmlEnum("C")] C,
        [XmlEnum("L")] L,
        [XmlEnum("B")] B,
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum ItemChoiceType8
    {
        /// <summary>
        /// Names the element TaxAtSourceCategoryType writes its Item under. An unset choice gives
        /// PredefinedCategory.
        /// </summary>
        [XmlEnum("PredefinedCategory")] PredefinedCategory,
        [XmlEnum("OwnCategory")] OwnCategory,
        [XmlEnum("CategoryPredefined")] CategoryPredefined,
        [XmlEnum("CategoryKT")] CategoryKT,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum ItemsChoiceType1
    {
        /// <summary>
        /// Each entry of InsuranceControlType.ItemsElementName picks its element by member name, so
        /// the order of members here does not restrict the order of Items.
        /// </summary>
        [XmlEnum("InsuranceNoneReason")] InsuranceNoneReason,
        [XmlEnum("InsuranceCompanyName")] InsuranceCompanyName,
        [XmlEnum("InsuranceUID")] InsuranceUID,
        [XmlEnum("InsuranceValidFrom")] InsuranceValidFrom,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class JobType : NotifyingType
    {
        public AddresseeType Addressees { get; set; }
        public string EndUserNotification { get; set; }
    }

    [Serializable, XmlType(TypeName = "KTG-AMC-SalaryType", Namespace = Ns.Declaration)]
    public partial class KTGAMCSalaryType : NotifyingType
    {
        public TimePeriodType AccountingTime { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        [XmlElement("KTG-AMC-Code")] public string KTGAMCCode { get; set; }
        /// <summary>
        /// The contributory and reference salaries have no flag and go out as 0 when unset, while
        /// the code is omitted when null.
        /// </summary>
        [XmlElement("KTG-AMC-ContributorySalary")] public decimal KTGAMCContributorySalary { get; set; }
        [XmlElement("ReferenceAHV-AVS-Salary")] public decimal ReferenceAHVAVSSalary { get; set; }
    }

    [Serializable, XmlType(TypeName = "KTG-AMC-TotalsType", Namespace = Ns.Declaration)]
    public partial class KTGAMCTotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The master total has no flag. The category totals go in a wrapper with one
        /// KTG-AMC-CategoryTotal per entry.
        /// </summary>
        [XmlElement("KTG-AMC-MasterTotal")] public decimal KTGAMCMasterTotal { get; set; }
        [XmlArray("KTG-AMC-CategoryTotals"), XmlArrayItem("KTG-AMC-CategoryTotal", IsNullable = false)] public GenericCategoryTotalType[] KTGAMCCategoryTotals { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class KindOfResidenceType : NotifyingType
    {
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class KindOfWagePaymentType : NotifyingType
    {
        /// <summary>
        /// The runtime type picks the wage kind: StatisticMonthlyType writes Monthly,
        /// StatisticHourlyType writes Hourly, and NoTimeConstraintType writes NoTimeConstraint. A
        /// single Item holds at most one of them.
        /// </summary>
        [XmlElement("Monthly", typeof(StatisticMonthlyType))] [XmlElement("Hourly", typeof(StatisticHourlyType))] [XmlElement("NoTimeConstraint", typeof(NoTimeConstraintType))] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class LessonsRefType : NotifyingType
    {
        public decimal Value { get; set; }
        [XmlAttribute("companyWeeklyLessonsIDRef")] public string companyWeeklyLessonsIDRef { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class LumpSumType : NotifyingType
    {
        /// <summary>
        /// Representation and Car are written only with their flags true. Other is omitted only
        /// when null, and then it always carries its Sum.
        /// </summary>
        public decimal Representation { get; set; }
        [XmlIgnore] public bool RepresentationSpecified { get; set; }
        public decimal Car { get; set; }
        [XmlIgnore] public bool CarSpecified { get; set; }
        public SortSumType Other { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class MarriagePartnerType : NotifyingType
    {
        public string Lastname { get; set; }
        public string Firstname { get; set; }
        /// <summary>
        /// DateOfBirth has no flag and is written as a date. The other parts are references,
        /// omitted when null.
        /// </summary>
        [XmlElement("DateOfBirth", DataType = "date")] public DateTime DateOfBirth { get; set; }
        public SocialInsuranceIdentificationType SocialInsuranceIdentification { get; set; }
        public AddressType Address { get; set; }
        public TaxAtSourceResidencePartnerType Residence { get; set; }
        public WorkOrCompensatoryType WorkOrCompensatory { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class MonthlyValuesType : NotifyingType
    {
        /// <summary>
        /// None of the six amounts has a flag, so each goes out as 0 when unset.
        /// </summary>
        public decimal Allowances { get; set; }
        [XmlElement("BVG-LPP-RegularContribution")] public decimal BVGLPPRegularContribution { get; set; }
        public decimal FamilyIncomeSupplement { get; set; }
        public decimal GrossBaseSalaryAndRegularAllowance { get; set; }
        public decimal PaymentsByThird { get; set; }
        public decimal SocialContributions { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class NoTimeConstraintType : NotifyingType
    {
        /// <summary>
        /// The contract and the annual wage have no member flag, so an unset contract goes out as
        /// "0" and the wage as 0.
        /// </summary>
        public EmploymentNoTimeConstraintContractType Contract { get; set; }
        [XmlIgnore] public bool ActivityRateSpecified { get; set; }
        public decimal ContractualAnnualWage { get; set; }
        [XmlIgnore] public bool PublicHolidayCompensationSpecified { get; set; }
        [XmlIgnore] public bool VacationSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class OtherActivitiesType : NotifyingType
    {
        /// <summary>
        /// TotalActivityRate is written only when this flag is true.
        /// </summary>
        public decimal TotalActivityRate { get; set; }
        [XmlIgnore] public bool TotalActivityRateSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class ParticularsType : NotifyingType
    {
        public AddressType Address { get; set; }
        [XmlElement("DateOfBirth", DataType = "date")] public DateTime DateOfBirth { get; set; }
        public LanguageCodeType LanguageCode { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// MunicipalityID is written only when this flag is true, and ResidenceCategory likewise
        /// depends on ResidenceCategorySpecified. DateOfBirth, LanguageCode, ResidenceCanton and
        /// Sex have no flag.
        /// </summary>
        [XmlIgnore] public bool MunicipalityIDSpecified { get; set; }
        public int MunicipalityID { get; set; }
        public CivilStatusAndDateType CivilStatus { get; set; }
        public string EmployeeNumber { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Nationality { get; set; }
        /// <summary>
        /// An unset canton goes out as ZH, member 0 of CantonAndEXType.
        /// </summary>
        public CantonAndEXType ResidenceCanton { get; set; }
        [XmlIgnore] public bool ResidenceCategorySpecified { get; set; }
        public ResidenceCategoryType ResidenceCategory { get; set; }
        public SexType Sex { get; set; }
        public SocialInsuranceIdentificationType SocialInsuranceIdentification { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string PhoneNumber { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum PayAgreementType
    {
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class PercentageExternalWorkType : NotifyingType
    {
        /// <summary>
        /// All three choices below are declared as object, so only this value tells the serializer
        /// which element name Item is written under.
        /// </summary>
        [XmlIgnore] public ItemChoiceType2 ItemElementName { get; set; }
        [XmlElement("Effective", typeof(object))] [XmlElement("LumpSumFromJobTitle", typeof(object))] [XmlElement("LumpSumWithApprovalFromCantonalTaxOffice", typeof(object))] [XmlChoiceIdentifier("ItemElementName")] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class PermissionType : NotifyingType
    {
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class PersonType : NotifyingType
    {
        public ParticularsType Particulars { get; set; }
        public WorkType Work { get; set; }
        /// <summary>
        /// Each salary kind is a wrapper with one entry element per item, for example
        /// AHV-AVS-Salaries holding AHV-AVS-Salary children. BVG-LPP-Salaries is instead a single
        /// element holding an untyped list.
        /// </summary>
        [XmlArray("AHV-AVS-Salaries"), XmlArrayItem("AHV-AVS-Salary", IsNullable = false)] public AHVAVSSalaryType[] AHVAVSSalaries { get; set; }
        [XmlArray("FAK-CAF-Salaries"), XmlArrayItem("FAK-CAF-Salary", IsNullable = false)] public FAKCAFSalaryType[] FAKCAFSalaries { get; set; }
        [XmlArray("UVG-LAA-Salaries"), XmlArrayItem("UVG-LAA-Salary", IsNullable = false)] public UVGLAASalaryType[] UVGLAASalaries { get; set; }
        [XmlArray("UVGZ-LAAC-Salaries"), XmlArrayItem("UVGZ-LAAC-Salary", IsNullable = false)] public UVGZLAACSalaryType[] UVGZLAACSalaries { get; set; }
        [XmlArray("KTG-AMC-Salaries"), XmlArrayItem("KTG-AMC-Salary", IsNullable = false)] public KTGAMCSalaryType[] KTGAMCSalaries { get; set; }
        [XmlElement("BVG-LPP-Salaries")] public BVGLPPSalariesType BVGLPPSalaries { get; set; }
        /// <summary>
        /// TaxSalaries is one element holding two repeating lists, not a wrapper array like the
        /// salaries around it.
        /// </summary>
        public TaxSalariesType TaxSalaries { get; set; }
        [XmlArray("TaxAtSourceSalaries"), XmlArrayItem("TaxAtSourceSalary", IsNullable = false)] public TaxAtSourceSalaryType[] TaxAtSourceSalaries { get; set; }
        [XmlArray("TaxCrossborderSalaries"), XmlArrayItem("TaxCrossborderSalary", IsNullable = false)] public TaxCrossborderSalaryType[] TaxCrossborderSalaries { get; set; }
        [XmlArray("StatisticSalaries"), XmlArrayItem("StatisticSalary", IsNullable = false)] public StatisticSalaryType[] StatisticSalaries { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public enum PositionType
    {
        /// <summary>
        /// Written by name, with Worker as 0 and Makoklerangestellter as 4. The cadre names after
        /// them follow as 5 to 9 and are also written by name.
        /// </summary>
        [XmlEnum("Worker")] Worker,
        [XmlEnum("Clerk")] Clerk,
        [XmlEnum("Learner")] Learner,
        [XmlEnum("HomeWorker")] HomeWorker,
        [XmlEnum("Makoklerangestellter")] Makoklerangestellter,
        // the positions the position's statistics page stores (Commons.BeruflicheStellungType), by their names
        highestCadre, middleCadre, lowerCadre, lowestCadre, noCadre,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class ReasonType : NotifyingType
    {
        /// <summary>
        /// Each reason is an empty element, written only when its property is non-null, and several
        /// can be set at once.
        /// </summary>
        public EmptyType BlockedOptions { get; set; }
        public EmptyType DeferredBenefitsStaffShares { get; set; }
        public EmptyType FictitousStaffShare { get; set; }
        public EmptyType UnquotedOptions { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class RectificateType : NotifyingType
    {
        /// <summary>
        /// OriginalDate is written without its time and has no flag. OriginalDocID is omitted when
        /// null.
        /// </summary>
        [XmlElement("OriginalDate", DataType = "date")] public DateTime OriginalDate { get; set; }
        public string OriginalDocID { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public enum ResidenceCategoryType
    {
        /// <summary>
        /// Item0 to Item10 are written as their digits. othersNotSwiss sits at 100 and is written
        /// by its name.
        /// </summary>
        [XmlEnum("0")] Item0 = 0,
        [XmlEnum("1")] Item1 = 1,
        [XmlEnum("2")] Item2 = 2,
        [XmlEnum("3")] Item3 = 3,
        [XmlEnum("4")] Item4 = 4,
        [XmlEnum("5")] Item5 = 5,
        [XmlEnum("6")] Item6 = 6,
        [XmlEnum("7")] Item7 = 7,
        [XmlEnum("8")] Item8 = 8,
        [XmlEnum("9")] Item9 = 9,
        [XmlEnum("10")] Item10 = 10,
        [XmlEnum("othersNotSwiss")] othersNotSwiss = 100,
        /// <summary>
        /// An alias with the value 100 of othersNotSwiss.
        /// </summary>
        Auslaender = othersNotSwiss,
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class RulingType : NotifyingType
    {
        public CantonAddressType Canton { get; set; }
        public decimal Percent { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SalaryCountersType : NotifyingType
    {
        /// <summary>
        /// Each count pairs with the flag just before it. A count of 0 with its flag true is
        /// written as 0, while a false flag leaves the count out whatever its value, so setting a
        /// count without its flag writes nothing.
        /// </summary>
        [XmlIgnore] public bool NumberOfAHVAVSSalaryTagsSpecified { get; set; }
        /// <summary>
        /// uint rules out negative counts, so a negative int has to be cast before it can be
        /// stored.
        /// </summary>
        [XmlElement("NumberOfAHV-AVS-SalaryTags")] public uint NumberOfAHVAVSSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfFAKCAFSalaryTagsSpecified { get; set; }
        [XmlElement("NumberOfFAK-CAF-SalaryTags")] public uint NumberOfFAKCAFSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfKTGAMCSalaryTagsSpecified { get; set; }
        [XmlElement("NumberOfKTG-AMC-SalaryTags")] public uint NumberOfKTGAMCSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfTaxAtSourceSalaryTagsSpecified { get; set; }
        /// <summary>
        /// Counts with no hyphen in their schema name need no XmlElement attribute, because the C#
        /// name is already the element name.
        /// </summary>
        public uint NumberOfTaxAtSourceSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfUVGLAASalaryTagsSpecified { get; set; }
        [XmlElement("NumberOfUVG-LAA-SalaryTags")] public uint NumberOfUVGLAASalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfUVGZLAACSalaryTagsSpecified { get; set; }
        [XmlElement("NumberOfUVGZ-LAAC-SalaryTags")] public uint NumberOfUVGZLAACSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfStatisticSalaryTagsSpecified { get; set; }
        public uint NumberOfStatisticSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfTaxAnnuityTagsSpecified { get; set; }
        public uint NumberOfTaxAnnuityTags { get; set; }
        [XmlIgnore] public bool NumberOfTaxSalaryTagsSpecified { get; set; }
        public uint NumberOfTaxSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfBVGLPPSalaryTagsSpecified { get; set; }
        [XmlElement("NumberOfBVG-LPP-SalaryTags")] public uint NumberOfBVGLPPSalaryTags { get; set; }
        [XmlIgnore] public bool NumberOfTaxCrossborderSalaryTagsSpecified { get; set; }
        public uint NumberOfTaxCrossborderSalaryTags { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SalaryDeclarationType : NotifyingType
    {
        /// <summary>
        /// Written as an attribute of the declaration element. It has no flag, so it goes out even
        /// when 0.
        /// </summary>
        [XmlAttribute("schemaVersion")] public decimal schemaVersion { get; set; }
        /// <summary>
        /// Company is written before the general description.
        /// </summary>
        public CompanyType Company { get; set; }
        public GeneralSalaryDeclarationDescriptionType GeneralSalaryDeclarationDescription { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SalaryTotalsType : NotifyingType
    {
        /// <summary>
        /// Seven total lists, each written as a wrapper with one element per entry and left out
        /// entirely when null.
        /// </summary>
        [XmlArray("AHV-AVS-Totals"), XmlArrayItem("AHV-AVS-Total", IsNullable = false)] public AHVAVSTotalsType[] AHVAVSTotals { get; set; }
        [XmlArray("FAK-CAF-Totals"), XmlArrayItem("FAK-CAF-Total", IsNullable = false)] public FAKCAFTotalsType[] FAKCAFTotals { get; set; }
        [XmlArray("KTG-AMC-Totals"), XmlArrayItem("KTG-AMC-Total", IsNullable = false)] public KTGAMCTotalsType[] KTGAMCTotals { get; set; }
        [XmlArray("TaxAtSourceTotals"), XmlArrayItem("TaxAtSourceTotal", IsNullable = false)] public TaxAtSourceTotalsType[] TaxAtSourceTotals { get; set; }
        [XmlArray("UVG-LAA-Totals"), XmlArrayItem("UVG-LAA-Total", IsNullable = false)] public UVGLAATotalsType[] UVGLAATotals { get; set; }
        [XmlArray("UVGZ-LAAC-Totals"), XmlArrayItem("UVGZ-LAAC-Total", IsNullable = false)] public UVGZLAACTotalsType[] UVGZLAACTotals { get; set; }
        [XmlArray("TaxCrossborderTotals"), XmlArrayItem("TaxCrossborderTotal", IsNullable = false)] public TaxCrossborderTotalsType[] TaxCrossborderTotals { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SalaryType : NotifyingType
    {
        /// <summary>
        /// Both rates have no flag and go out as 0 when unset.
        /// </summary>
        public decimal PaidByHour { get; set; }
        public decimal PaidByLesson { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SingleParentFamilyType : NotifyingType
    {
        /// <summary>
        /// The concubinage choice is a single element named Item, and its content is one of the
        /// empty C, L or B elements chosen in ConcubinageType.
        /// </summary>
        public ConcubinageType Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class SocialInsuranceIdentificationType : NotifyingType
    {
        /// <summary>
        /// The runtime type picks the element: a string writes SV-AS-Number with that text, and an
        /// EmptyType writes an empty unknown element.
        /// </summary>
        [XmlElement("SV-AS-Number", typeof(string))] [XmlElement("unknown", typeof(EmptyType))] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SortSumOptionalType : NotifyingType
    {
        public string Text { get; set; }
        /// <summary>
        /// Sum is left out unless SumSpecified is true, while SortSumType below always writes its
        /// Sum.
        /// </summary>
        public decimal Sum { get; set; }
        [XmlIgnore] public bool SumSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SortSumType : NotifyingType
    {
        public string Text { get; set; }
        public decimal Sum { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SplitsTypes : NotifyingType
    {
        /// <summary>
        /// The current-year split has no flag. Each previous year becomes its own SplitPreviousYear
        /// element, with no wrapper.
        /// </summary>
        public decimal SplitCurrentYearIncome { get; set; }
        [XmlElement("SplitPreviousYear")] public SplitsTypesSplitPreviousYear[] SplitPreviousYear { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class SplitsTypesSplitPreviousYear : NotifyingType
    {
        public decimal Income { get; set; }
        public TimePeriodType Period { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StandardRemarkType : NotifyingType
    {
        /// <summary>
        /// ActivityRate and RelocationCosts are written only with their flags true. The EmptyType
        /// members are presence flags, each written as an empty element when non-null.
        /// </summary>
        public decimal ActivityRate { get; set; }
        [XmlIgnore] public bool ActivityRateSpecified { get; set; }
        public PercentageExternalWorkType PercentageExternalWork { get; set; }
        [XmlElement("ChildAllowancePerAHV-AVS")] public EmptyType ChildAllowancePerAHVAVS { get; set; }
        public EmptyType CompanyCarClarify { get; set; }
        public EmptyType MinimalEmployeeCarPartPercentage { get; set; }
        [XmlIgnore] public bool RelocationCostsSpecified { get; set; }
        public decimal RelocationCosts { get; set; }
        /// <summary>
        /// GrantType serves both the market value and the ruling: a canton plus a date without its
        /// time.
        /// </summary>
        public GrantType StaffShareMarketValue { get; set; }
        public ReasonType StaffShareWithoutTaxableIncome { get; set; }
        public RectificateType Rectificate { get; set; }
        public GrantType ExpatriateRuling { get; set; }
        public EmptyType TaxAtSourcePeriodForObjection { get; set; }
        public ContinuedProvisionOfSalaryType ContinuedProvisionOfSalary { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StatisticAdditionalParticularsType : NotifyingType
    {
        /// <summary>
        /// Education and Position have no flag. An unset value goes out as "0" for education and as
        /// Worker for position.
        /// </summary>
        public EducationType Education { get; set; }
        public string FlexProfiling { get; set; }
        public string JobTitle { get; set; }
        public string LeaveEntitlement { get; set; }
        public EmptyType PermanentStaffPublicAdmin { get; set; }
        public PositionType Position { get; set; }
        public EmptyType TemporaryAgencyWorker { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StatisticCustomerIdentificationType : NotifyingType
    {
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        /// <summary>
        /// The institutionID attribute, plus a pay agreement with no flag that goes out as "0" when
        /// unset.
        /// </summary>
        public PayAgreementType PayAgreement { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StatisticHourlyType : NotifyingType
    {
        /// <summary>
        /// The contract has no flag and goes out as "0" when unset. The wage and worked-time parts
        /// are omitted when null.
        /// </summary>
        public EmploymentHourlyContractType Contract { get; set; }
        public ContractualHourlyWageType ContractualHourlyWage { get; set; }
        public TotallyWorkedType TotallyWorked { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StatisticMonthlyType : NotifyingType
    {
        public decimal ActivityRate { get; set; }
        public EmploymentMonthlyContractType Contract { get; set; }
        /// <summary>
        /// Repeats once per entry with no wrapper. ActivityRate and ContractualMonthlyWage have no
        /// flag and go out as 0 when unset.
        /// </summary>
        [XmlElement("Contractual13th")] public decimal[] Contractual13th { get; set; }
        public decimal ContractualMonthlyWage { get; set; }
        public CompanyWorkingTimeRefType WorkingTime { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class StatisticSalaryType : NotifyingType
    {
        public string AsList { get; set; }
        /// <summary>
        /// Two separate attributes on the same element, each omitted when null.
        /// </summary>
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        [XmlAttribute("workplaceIDRef")] public string workplaceIDRef { get; set; }
        public string CurrentMonth { get; set; }
        public StatisticAdditionalParticularsType AdditionalParticulars { get; set; }
        public KindOfWagePaymentType KindOfWagePayment { get; set; }
        /// <summary>
        /// Written as an AnnualValues wrapper with one AnnualValue per entry.
        /// </summary>
        [XmlArray("AnnualValues"), XmlArrayItem("AnnualValue", IsNullable = false)] public AnnualValuesType[] AnnualValues { get; set; }
        public MonthlyValuesType MonthlyValues { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAnnuityType : NotifyingType
    {
        /// <summary>
        /// GrossIncome and NetIncome have no flag, while Income is written only when
        /// IncomeSpecified is true.
        /// </summary>
        public decimal GrossIncome { get; set; }
        [XmlIgnore] public bool IncomeSpecified { get; set; }
        public decimal Income { get; set; }
        public decimal NetIncome { get; set; }
        public TimePeriodType Period { get; set; }
        public string DocID { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceBaseType : NotifyingType
    {
        /// <summary>
        /// The tax and the two earnings have no flag and go out as 0 when unset. SporadicBenefits
        /// is written only when its flag is true.
        /// </summary>
        public TaxAtSourceCategoryType TaxAtSourceCategory { get; set; }
        public decimal TaxAtSource { get; set; }
        public decimal TaxableEarning { get; set; }
        public decimal AscertainedTaxableEarning { get; set; }
        public decimal SporadicBenefits { get; set; }
        [XmlIgnore] public bool SporadicBenefitsSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class TaxAtSourceCategoryType : NotifyingType
    {
        [XmlIgnore] public ItemChoiceType8 ItemElementName { get; set; }
        /// <summary>
        /// All four choices are declared as object, so ItemElementName alone decides the name. With
        /// OwnCategory, Item is written as an OwnCategory element.
        /// </summary>
        [XmlElement("PredefinedCategory", typeof(object))] [XmlElement("OwnCategory", typeof(object))] [XmlElement("CategoryPredefined", typeof(object))] [XmlElement("CategoryKT", typeof(object))] [XmlChoiceIdentifier("ItemElementName")] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceCorrectionNewType : NotifyingType
    {
        /// <summary>
        /// The same members as TaxAtSourceBaseType, plus a declaration category, so the new side of
        /// a correction can carry entry, withdrawal and mutation details.
        /// </summary>
        public TaxAtSourceCategoryType TaxAtSourceCategory { get; set; }
        public decimal TaxAtSource { get; set; }
        public decimal TaxableEarning { get; set; }
        public decimal AscertainedTaxableEarning { get; set; }
        public decimal SporadicBenefits { get; set; }
        [XmlIgnore] public bool SporadicBenefitsSpecified { get; set; }
        public DeclarationCategoryType DeclarationCategory { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceCorrectionType : NotifyingType
    {
        public string AsList { get; set; }
        public string Month { get; set; }
        /// <summary>
        /// Old and New are separate elements, and only New has the declaration category.
        /// </summary>
        public TaxAtSourceBaseType Old { get; set; }
        public TaxAtSourceCorrectionNewType New { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceCurrentType : NotifyingType
    {
        /// <summary>
        /// The workplace reference is an attribute. Residence and the category are omitted when
        /// null, while the amounts and WorkMunicipalityID have no flag.
        /// </summary>
        [XmlAttribute("workplaceIDRef")] public string workplaceIDRef { get; set; }
        public TaxAtSourceResidenceType Residence { get; set; }
        public TaxAtSourceCategoryType TaxAtSourceCategory { get; set; }
        public decimal TaxAtSource { get; set; }
        public decimal TaxableEarning { get; set; }
        public decimal AscertainedTaxableEarning { get; set; }
        public DeclarationCategoryType DeclarationCategory { get; set; }
        public int WorkMunicipalityID { get; set; }
        public EmptyType GrantTaxAtSourceCode { get; set; }
        public decimal SporadicBenefits { get; set; }
        [XmlIgnore] public bool SporadicBenefitsSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceCustomerIdentificationType : NotifyingType
    {
        [XmlAttribute("institutionID")] public string institutionID { get; set; }
        public string CustomerIdentity { get; set; }
        public string PayrollUnit { get; set; }
        /// <summary>
        /// CantonID has no flag, so an unset value goes out as AG.
        /// </summary>
        public CantonAddressType CantonID { get; set; }
        public string Comment { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceResidencePartnerType : NotifyingType
    {
        public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceResidenceType : NotifyingType
    {
        /// <summary>
        /// An untyped list, so every runtime type placed in it must be known to the serializer.
        /// </summary>
        public object[] Items { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceSalaryType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        public AdditionalParticularsType AdditionalParticulars { get; set; }
        public string CurrentMonth { get; set; }
        public TaxAtSourceCurrentType Current { get; set; }
        /// <summary>
        /// The canton and municipality number have no flag. Correction and CorrectionConfirmed each
        /// repeat once per entry with no wrapper.
        /// </summary>
        public CantonAddressType TaxAtSourceCanton { get; set; }
        public int TaxAtSourceMunicipalityID { get; set; }
        [XmlElement("Correction")] public TaxAtSourceCorrectionType[] Correction { get; set; }
        [XmlElement("CorrectionConfirmed")] public CorrectionConfirmedType[] CorrectionConfirmed { get; set; }
        public string AsList { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceTotalsCorrectionMonthType : NotifyingType
    {
        /// <summary>
        /// Month is a string, and the three totals have no flag, so each goes out as 0 when unset.
        /// </summary>
        public string Month { get; set; }
        public decimal TotalCommission { get; set; }
        public decimal TotalTaxAtSource { get; set; }
        public decimal TotalTaxableEarning { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceTotalsMonthType : NotifyingType
    {
        public decimal TotalTaxableEarning { get; set; }
        public decimal TotalCommission { get; set; }
        public decimal TotalTaxAtSource { get; set; }
        public string CurrentMonth { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxAtSourceTotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The correction months repeat with no wrapper. TotalMonth is a single element written
        /// after them.
        /// </summary>
        [XmlElement("CorrectionMonth")] public TaxAtSourceTotalsCorrectionMonthType[] CorrectionMonth { get; set; }
        public TaxAtSourceTotalsMonthType TotalMonth { get; set; }
    }

    [Serializable, XmlType(TypeName = "TaxBVG-LPP-ContributionType", Namespace = Ns.Declaration)]
    public partial class TaxBVGLPPContributionType : NotifyingType
    {
        /// <summary>
        /// Each contribution is written only when its flag is true, so with both flags false the
        /// element has no children.
        /// </summary>
        public decimal Purchase { get; set; }
        [XmlIgnore] public bool PurchaseSpecified { get; set; }
        public decimal Regular { get; set; }
        [XmlIgnore] public bool RegularSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxCrossborderSalaryType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The flag for CrossborderValidAsOf below, which is written without its time.
        /// </summary>
        [XmlIgnore] public bool CrossborderValidAsOfSpecified { get; set; }
        [XmlElement("CrossborderValidAsOf", DataType = "date")] public DateTime CrossborderValidAsOf { get; set; }
        public string TaxID { get; set; }
        public decimal TeleWorkPercentage { get; set; }
        [XmlIgnore] public bool TeleWorkPercentageSpecified { get; set; }
        public string PlaceOfBirth { get; set; }
        public TimePeriodType Period { get; set; }
        public string ResidenceAbroadCountry { get; set; }
        public CantonAddressType TaxAtSourceCanton { get; set; }
        public decimal TaxableEarning { get; set; }
        /// <summary>
        /// This contribution, BVGLPPContributionRegular, DeductionAtSource and TeleWorkPercentage
        /// are written only with their flags true, while TaxableEarning and the canton have no
        /// flag.
        /// </summary>
        [XmlElement("AHV-ALV-NBUV-AVS-AC-AANP-Contribution")] public decimal AHVALVNBUVAVSACAANPContribution { get; set; }
        [XmlIgnore] public bool AHVALVNBUVAVSACAANPContributionSpecified { get; set; }
        [XmlElement("BVG-LPP-ContributionRegular")] public decimal BVGLPPContributionRegular { get; set; }
        [XmlIgnore] public bool BVGLPPContributionRegularSpecified { get; set; }
        public decimal DeductionAtSource { get; set; }
        [XmlIgnore] public bool DeductionAtSourceSpecified { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxCrossborderTotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        public TimePeriodType Period { get; set; }
        public CantonAddressType TaxAtSourceCanton { get; set; }
        public decimal TaxableEarning { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxSalariesType : NotifyingType
    {
        /// <summary>
        /// Two lists, each repeating with no wrapper, with the salaries written before the
        /// annuities.
        /// </summary>
        [XmlElement("TaxSalary")] public TaxSalaryType[] TaxSalary { get; set; }
        [XmlElement("TaxAnnuity")] public TaxAnnuityType[] TaxAnnuity { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TaxSalaryType : NotifyingType
    {
        /// <summary>
        /// In this type the flag-guarded amounts are this contribution,
        /// BoardOfDirectorsRemuneration, DeductionAtSource, Income and OwnershipRight. GrossIncome
        /// and NetIncome have no flag and go out as 0 when unset.
        /// </summary>
        [XmlElement("AHV-ALV-NBUV-AVS-AC-AANP-Contribution")] public decimal AHVALVNBUVAVSACAANPContribution { get; set; }
        [XmlIgnore] public bool AHVALVNBUVAVSACAANPContributionSpecified { get; set; }
        public string DocID { get; set; }
        [XmlElement("BVG-LPP-Contribution")] public TaxBVGLPPContributionType BVGLPPContribution { get; set; }
        public decimal BoardOfDirectorsRemuneration { get; set; }
        [XmlIgnore] public bool BoardOfDirectorsRemunerationSpecified { get; set; }
        /// <summary>
        /// The SortSumType parts are omitted when null, and once present they always carry their
        /// Sum.
        /// </summary>
        public SortSumType CapitalPayment { get; set; }
        public ChargesType Charges { get; set; }
        public ChargesRuleType ChargesRule { get; set; }
        public decimal DeductionAtSource { get; set; }
        [XmlIgnore] public bool DeductionAtSourceSpecified { get; set; }
        public FringeBenefitsType FringeBenefits { get; set; }
        public decimal GrossIncome { get; set; }
        public decimal Income { get; set; }
        [XmlIgnore] public bool IncomeSpecified { get; set; }
        public decimal NetIncome { get; set; }
        public SortSumType OtherBenefits { get; set; }
        public string OtherFringeBenefits { get; set; }
        public decimal OwnershipRight { get; set; }
        [XmlIgnore] public bool OwnershipRightSpecified { get; set; }
        public TimePeriodType Period { get; set; }
        public string Remark { get; set; }
        public SortSumType SporadicBenefits { get; set; }
        public StandardRemarkType StandardRemark { get; set; }
        /// <summary>
        /// Presence flags: a non-null value writes an empty element.
        /// </summary>
        public EmptyType CanteenLunchCheck { get; set; }
        public EmptyType FreeTransport { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class TimePeriodType : NotifyingType
    {
        /// <summary>
        /// Both bounds are attributes written as dates only, and neither has a flag. The @ prefix
        /// is only C# syntax, so the attribute is still named from.
        /// </summary>
        [XmlAttribute("from", DataType = "date")] public DateTime @from { get; set; }
        [XmlAttribute("until", DataType = "date")] public DateTime until { get; set; }
    }

    [Serializable, XmlType(TypeName = "TotalFAK-CAF-PerCantonType", Namespace = Ns.Declaration)]
    public partial class TotalFAKCAFPerCantonType : NotifyingType
    {
        public CantonAddressType Canton { get; set; }
        [XmlElement("TotalFAK-CAF-ContributorySalary")] public decimal TotalFAKCAFContributorySalary { get; set; }
        [XmlElement("TotalFAK-CAF-FamilyIncomeSupplement")] public decimal TotalFAKCAFFamilyIncomeSupplement { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TotalHoursAndLessonsOfWorkType : NotifyingType
    {
        public decimal TotalHoursOfWork { get; set; }
        public decimal TotalLessonsOfWork { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class TotallyWorkedType : NotifyingType
    {
        /// <summary>
        /// The runtime type decides the element: HoursRefType writes WeeklyHours, LessonsRefType
        /// writes WeeklyLessons, and TotalHoursAndLessonsOfWorkRefType writes
        /// WeeklyHoursAndLessons.
        /// </summary>
        [XmlElement("WeeklyHours", typeof(HoursRefType))] [XmlElement("WeeklyLessons", typeof(LessonsRefType))] [XmlElement("WeeklyHoursAndLessons", typeof(TotalHoursAndLessonsOfWorkRefType))] public object Item { get; set; }
    }

    [Serializable, XmlType(TypeName = "UID-BFSUnknownType", Namespace = Ns.Common)]
    public partial class UIDBFSUnknownType : NotifyingType
    {
        /// <summary>
        /// A string writes UID-BFS with its text, an EmptyType writes an empty unknown element, and
        /// null writes nothing.
        /// </summary>
        [XmlElement("UID-BFS", typeof(string))] [XmlElement("unknown", typeof(EmptyType))] public object Item { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVG-LAA-BranchTotalType", Namespace = Ns.Declaration)]
    public partial class UVGLAABranchTotalType : NotifyingType
    {
        public string BranchIdentifier { get; set; }
        /// <summary>
        /// Female totals are written before male ones, and each holds two totals with no flag.
        /// </summary>
        public UVGLAAGenericTotalType FemaleTotals { get; set; }
        public UVGLAAGenericTotalType MaleTotals { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVG-LAA-GenericTotalType", Namespace = Ns.Declaration)]
    public partial class UVGLAAGenericTotalType : NotifyingType
    {
        public decimal BUAPTotal { get; set; }
        public decimal NBUBUANPAPTotal { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVG-LAA-SalaryType", Namespace = Ns.Declaration)]
    public partial class UVGLAASalaryType : NotifyingType
    {
        public TimePeriodType AccountingTime { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The three salaries have no flag and go out as 0 when unset, while the code is omitted
        /// when null.
        /// </summary>
        [XmlElement("UVG-LAA-GrossSalary")] public decimal UVGLAAGrossSalary { get; set; }
        [XmlElement("UVG-LAA-ContributorySalary")] public decimal UVGLAAContributorySalary { get; set; }
        [XmlElement("UVG-LAA-Code")] public string UVGLAACode { get; set; }
        [XmlElement("UVG-LAA-BaseSalary")] public decimal UVGLAABaseSalary { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVG-LAA-TotalsType", Namespace = Ns.Declaration)]
    public partial class UVGLAATotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        [XmlArray("UVG-LAA-BranchTotals"), XmlArrayItem("UVG-LAA-BranchTotal", IsNullable = false)] public UVGLAABranchTotalType[] UVGLAABranchTotals { get; set; }
        /// <summary>
        /// The master total has no flag. The person counts are strings and are omitted when null.
        /// </summary>
        [XmlElement("UVG-LAA-MasterTotal")] public decimal UVGLAAMasterTotal { get; set; }
        public string NumberOfFemalePersons { get; set; }
        public string NumberOfMalePersons { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVGZ-LAAC-SalaryType", Namespace = Ns.Declaration)]
    public partial class UVGZLAACSalaryType : NotifyingType
    {
        public TimePeriodType AccountingTime { get; set; }
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        [XmlElement("UVGZ-LAAC-Code")] public string UVGZLAACCode { get; set; }
        [XmlElement("UVGZ-LAAC-ContributorySalary")] public decimal UVGZLAACContributorySalary { get; set; }
        [XmlElement("UVGZ-LAAC-BaseSalary")] public decimal UVGZLAACBaseSalary { get; set; }
    }

    [Serializable, XmlType(TypeName = "UVGZ-LAAC-TotalsType", Namespace = Ns.Declaration)]
    public partial class UVGZLAACTotalsType : NotifyingType
    {
        [XmlAttribute("institutionIDRef")] public string institutionIDRef { get; set; }
        /// <summary>
        /// The category totals go in a wrapper, followed by the master total, which has no flag.
        /// </summary>
        [XmlArray("UVGZ-LAAC-CategoryTotals"), XmlArrayItem("UVGZ-LAAC-CategoryTotal", IsNullable = false)] public GenericCategoryTotalType[] UVGZLAACCategoryTotals { get; set; }
        [XmlElement("UVGZ-LAAC-MasterTotal")] public decimal UVGZLAACMasterTotal { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WeeklyHoursAndLessonsRefType : NotifyingType
    {
        /// <summary>
        /// Lessons come before hours here, while WeeklyHoursAndLessonsType below writes hours
        /// first.
        /// </summary>
        public decimal WeeklyLessons { get; set; }
        public decimal WeeklyHours { get; set; }
        [XmlAttribute("companyWeeklyHoursAndLessonsIDRef")] public string companyWeeklyHoursAndLessonsIDRef { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WeeklyHoursAndLessonsType : NotifyingType
    {
        public decimal WeeklyHours { get; set; }
        public decimal WeeklyLessons { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WeeklyHoursIDType : NotifyingType
    {
        public decimal Value { get; set; }
        /// <summary>
        /// Value is a child element and the ID an attribute, the same layout as the Ref types that
        /// carry an IDRef attribute instead.
        /// </summary>
        [XmlAttribute("companyWeeklyHoursID")] public string companyWeeklyHoursID { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WeeklyLessonsIDType : NotifyingType
    {
        public decimal Value { get; set; }
        [XmlAttribute("companyWeeklyLessonsID")] public string companyWeeklyLessonsID { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class WorkOrCompensatoryType : NotifyingType
    {
        [XmlElement("Start", DataType = "date")] public DateTime Start { get; set; }
        /// <summary>
        /// Start has no flag, while End is written only when EndSpecified is true, both as dates
        /// without time.
        /// </summary>
        [XmlElement("End", DataType = "date")] public DateTime End { get; set; }
        [XmlIgnore] public bool EndSpecified { get; set; }
        /// <summary>
        /// An unset workplace canton goes out as ZH, member 0 of CantonAndEXType.
        /// </summary>
        public CantonAndEXType Workplace { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WorkType : NotifyingType
    {
        /// <summary>
        /// EntryDate has no flag, while WithdrawalDate needs its flag; both are written without
        /// time.
        /// </summary>
        [XmlElement("EntryDate", DataType = "date")] public DateTime EntryDate { get; set; }
        [XmlElement("WithdrawalDate", DataType = "date")] public DateTime WithdrawalDate { get; set; }
        [XmlIgnore] public bool WithdrawalDateSpecified { get; set; }
        public WorkTypeWorkingTime WorkingTime { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class WorkTypeWorkingTime : NotifyingType
    {
        /// <summary>
        /// A WorkTypeWorkingTimeSteady writes Steady, and an EmptyType writes an empty Irregular
        /// element.
        /// </summary>
        [XmlElement("Steady", typeof(WorkTypeWorkingTimeSteady))] [XmlElement("Irregular", typeof(EmptyType))] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Declaration)]
    public partial class WorkTypeWorkingTimeSteady : NotifyingType
    {
        public decimal ActivityRate { get; set; }
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
        /// <summary>
        /// All three choices are object, so ItemElementName picks the name, and left unset it gives
        /// WeeklyHoursAndLessons.
        /// </summary>
        [XmlElement("WeeklyHoursAndLessons", typeof(object))] [XmlElement("HoursPerWeek", typeof(object))] [XmlElement("LessonsPerWeek", typeof(object))] [XmlChoiceIdentifier("ItemElementName")] public object Item { get; set; }
    }

    [Serializable, XmlType(Namespace = Ns.Common)]
    public partial class WorkplaceType : NotifyingType
    {
        [XmlAttribute("workplaceID")] public string workplaceID { get; set; }
        public AddressExtensionType AddressExtended { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        /// <summary>
        /// Only one element name exists, so the identifier can choose nothing but UID, and the
        /// string is written as a UID element.
        /// </summary>
        [XmlElement("UID", typeof(string))] [XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        /// <summary>
        /// One CompanyWorkingTime element per entry, with no wrapper.
        /// </summary>
        [XmlElement("CompanyWorkingTime")] public CompanyWorkingTimeIDType[] CompanyWorkingTime { get; set; }
    }

}
