/*
 * Defines the object model that XmlSerializer turns into the salary declaration XML, with
 * DeclareSalary as the root holding the request context, job, substitution and declaration.
 * Attributes give members their hyphenated element names, make identifiers such as institutionID
 * and institutionIDRef into XML attributes, and choose between flat repeated elements and wrapped
 * lists. Methods named ShouldSerialize plus a property name follow the XmlSerializer convention:
 * when one returns false, the element is not written. This drops unset optionals, empty strings
 * and amounts that Extensions treats as zero. Lists and sets left null write nothing.
 */
using System;

namespace Obbenix.Payroll.Brirelio.Xml {

    /// <summary>
    /// Each nullable enum has a ShouldSerialize check, so an unset value writes no element at all
    /// instead of a nil one. MarriagePartner and ChildEntries are written only when non-null.
    /// </summary>
    public class AdditionalParticulars {
        public Denomination? Denomination { get; set; }
        public bool ShouldSerializeDenomination() { return Denomination.HasValue; }

        public Employment? Employment { get; set; }
        public bool ShouldSerializeEmployment() { return Employment.HasValue; }


        public OtherActivities? OtherActivities { get; set; }
        public bool ShouldSerializeOtherActivities() { return OtherActivities.HasValue; }


        /// <summary>
        /// Annuity here is a string, not the empty Annuity class. Null drops the element, but an
        /// empty string still writes an empty element.
        /// </summary>
        public string Annuity { get; set; }
        public bool ShouldSerializeAnnuity() { return Annuity != null; }


        public Concubinage? Concubinage { get; set; }
        public bool ShouldSerializeConcubinage() { return Concubinage.HasValue; }

        public MarriagePartner MarriagePartner { get; set; }

        /// <summary>
        /// Each Child is written as its own repeated Children element directly inside this element,
        /// with no wrapper. A null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Children")]
        public System.Collections.Generic.List<Child> ChildEntries { get; set; }
    }


    public class Address {


        public string ComplementaryLine { get; set; }

        public string Street { get; set; }


        /// <summary>
        /// Unlike the other address lines, Postbox is dropped when empty as well as when null. The
        /// other lines write an empty element for an empty string.
        /// </summary>
        public string Postbox { get; set; }
        public bool ShouldSerializePostbox() {
            return !string.IsNullOrEmpty(this.Postbox);
        }


        public string Locality { get; set; }

        /// <summary>
        /// A C# name cannot contain a hyphen, so the attribute supplies the element name ZIP-Code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ZIP-Code")]
        public string ZIP_Code { get; set; }

        public string City { get; set; }


        public string Country { get; set; }
    }


    /// <summary>
    /// Inherits the institutionIDRef attribute from ControlsMulti and the ProcessByDistributor
    /// element from Controls. The empty subclasses AHV_AVS, BVG_LPP and FAK_CAF only give each
    /// insurer its own element type.
    /// </summary>
    public class Addressee : ControlsMulti {
    }


    /// <summary>
    /// Each set is written as flat repeated elements named by its attribute. A HashSet ignores a
    /// second Add of the same instance. None of these classes override equality, so two separate
    /// instances with equal values are both written.
    /// </summary>
    public class Addressees {
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS")]
        public System.Collections.Generic.HashSet<AHV_AVS> AHV_AVS { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA")]
        public System.Collections.Generic.HashSet<UVG_LAA> UVG_LAA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC")]
        public System.Collections.Generic.HashSet<UVGZ_LAAC> UVGZ_LAAC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC")]
        public System.Collections.Generic.HashSet<KTG_AMC> KTG_AMC { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP")]
        public System.Collections.Generic.HashSet<BVG_LPP> BVG_LPP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF")]
        public System.Collections.Generic.HashSet<FAK_CAF> FAK_CAF { get; set; }
        public Tax Tax { get; set; }
        /// <summary>
        /// Statistic uses plain Controls, so unlike the insurer entries it carries no
        /// institutionIDRef attribute.
        /// </summary>
        public Controls Statistic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("TaxAtSource")]
        public System.Collections.Generic.HashSet<TaxAtSource> TaxAtSource { get; set; }


    }


    /// <summary>
    /// Extends Address, so the base address elements are written first, followed by Canton and
    /// MunicipalityID.
    /// </summary>
    public class AddressExtension : Address {

        public CantonAddress? Canton { get; set; }
        public bool ShouldSerializeCanton() { return Canton.HasValue; }


        /// <summary>
        /// MunicipalityID is dropped both when unset and when 0, so a value of 0 never appears in
        /// the output.
        /// </summary>
        public int? MunicipalityID { get; set; }
        public bool ShouldSerializeMunicipalityID() {
            return MunicipalityID != null && MunicipalityID != 0;
        }
    }


    /// <summary>
    /// Has no members, so an instance serializes as an empty element. The same holds for Annuity,
    /// CanteenLunchCheck, CompanyCarClarify and Daily.
    /// </summary>
    public class AgriculturalEmployee {


    }


    /// <summary>
    /// InstitutionID is written as an attribute of the element. The branch, customer and sub
    /// numbers are child elements that, unlike their FAK-CAF counterparts, are still written as
    /// empty elements when set to an empty string.
    /// </summary>
    public class AHV_AVS_CustomerIdentification {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionID")]
        public string InstitutionID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AK-CC-BranchNumber")]
        public string AK_CC_BranchNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AK-CC-CustomerNumber")]
        public string AK_CC_CustomerNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AK-CC-SubNumber")]
        public string AK_CC_SubNumber { get; set; }

        /// <summary>
        /// With no XmlElement attribute, the list gets a Comment wrapper element holding one
        /// Notification element per entry.
        /// </summary>
        public System.Collections.Generic.List<Notification> Comment { get; set; }
    }


    /// <summary>
    /// Totals have no zero checks, so every non-null total is written, even 0.00. The per-person
    /// salary, by contrast, drops its zero open amounts.
    /// </summary>
    public class AHV_AVS_Totals {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-AHV-AVS-Incomes")]
        public string Total_AHV_AVS_Incomes { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-AHV-AVS-Open")]
        public string Total_AHV_AVS_Open { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-ALV-AC-Incomes")]
        public string Total_ALV_AC_Incomes { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-ALVZ-ACS-Incomes")]
        public string Total_ALVZ_ACS_Incomes { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-ALV-AC-Open")]
        public string Total_ALV_AC_Open { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Total-FLG-LFA-Incomes")]
        public string Total_FLG_LFA_Incomes { get; set; }
    }


    /// <summary>
    /// Only Entry and Withdrawal exist here, both carrying just ValidAsOf, so unlike
    /// DeclarationCategory the AHV-AVS category has no Mutation element.
    /// </summary>
    public class AHV_AVS_DeclarationCategory {

        public DeclarationCategoryDetailBase Entry { get; set; }
        public DeclarationCategoryDetailBase Withdrawal { get; set; }
    }


    /// <summary>
    /// AHV-AVS-Income and ALV-AC-Income are written whenever non-null, even as 0.00. The open
    /// amounts and ALVZ-ACS-Income are dropped when Extensions treats them as zero.
    /// </summary>
    public class AHV_AVS_Salary : System.Object {


        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }


        public AHV_AVS_DeclarationCategory DeclarationCategory { get; set; }

        public TimePeriod AccountingTime { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Income")]
        public string AHV_AVS_Income { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS-Open")]
        public string AHV_AVS_Open { get; set; }
        /// <summary>
        /// For example, "0.00" or "" omits AHV-AVS-Open, while "-150.00" writes it. Text that does
        /// not parse as a number is always written.
        /// </summary>
        public bool ShouldSerializeAHV_AVS_Open() { return AHV_AVS_Open.IsNumericNotNullAndNotZero(); }


        [System.Xml.Serialization.XmlElementAttribute("ALV-AC-Income")]
        public string ALV_AC_Income { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("ALVZ-ACS-Income")]
        public string ALVZ_ACS_Income { get; set; }
        public bool ShouldSerializeALVZ_ACS_Income() { return ALVZ_ACS_Income.IsNumericNotNullAndNotZero(); }

        [System.Xml.Serialization.XmlElementAttribute("ALV-AC-Open")]
        public string ALV_AC_Open { get; set; }
        public bool ShouldSerializeALV_AC_Open() { return ALV_AC_Open.IsNumericNotNullAndNotZero(); }
    }


    public class Annuity {
    }


    /// <summary>
    /// Unlike the AHV-AVS identification, this carries the insurer name, customer and contract
    /// identities and the payroll unit. The Comment list again serializes as a Comment wrapper with
    /// Notification items.
    /// </summary>
    public class BVG_LPP_CustomerIdentificationMulti : System.Object {
        [System.Xml.Serialization.XmlAttributeAttribute("institutionID")]
        public string InstitutionID { get; set; }

        public string InsuranceCompanyName { get; set; }

        public string CustomerIdentity { get; set; }

        public string ContractIdentity { get; set; }

        public System.Collections.Generic.List<Notification> Comment { get; set; }

        public string PayrollUnit { get; set; }

        public string GeneralValidAsOf { get; set; }
    }

    /// <summary>
    /// None of its amounts has a ShouldSerialize check, so every non-null amount is written,
    /// including 0.00.
    /// </summary>
    public class BVG_LPP_PeriodCategoryTotal : System.Object {

        public TimePeriod AccountingTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Code")]
        public string BVG_LPP_Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodBasisTotal")]
        public string BVG_LPP_PeriodBasisTotal { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodContributorySalaryTotal")]
        public string BVG_LPP_PeriodContributorySalaryTotal { get; set; }

        public string EmployeePeriodContributionTotal { get; set; }

        public string EmployerPeriodContributionTotal { get; set; }

        public string ThirdPartyPeriodContributionTotal { get; set; }
    }

    /// <summary>
    /// Writes each total as a repeated BVG-LPP-PeriodCategoryTotal element directly inside the
    /// BVG-LPP-PeriodCategoryTotals element written by BVG_LPP_PeriodTotals.
    /// </summary>
    public class BVG_LPP_PeriodCategoryTotals : System.Object {
        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodCategoryTotal")]
        public System.Collections.Generic.List<BVG_LPP_PeriodCategoryTotal> BVG_LPP_PeriodCategoryTotal { get; set; }
    }

    public class BVG_LPP_PeriodTotals : System.Object {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodCategoryTotals")]
        public BVG_LPP_PeriodCategoryTotals BVG_LPP_PeriodCategoryTotals { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodMasterTotal")]
        public string BVG_LPP_PeriodMasterTotal { get; set; }
    }

    public class BVG_LPP_PeriodSalary : System.Object {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        public DeclarationCategoryGeneral DeclarationCategory { get; set; }

        public TimePeriod AccountingTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Code")]
        public string BVG_LPP_Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodBasis")]
        public string BVG_LPP_PeriodBasis { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodContributorySalary")]
        public string BVG_LPP_PeriodContributorySalary { get; set; }

        public string EmployeePeriodContribution { get; set; }

        public string EmployerPeriodContribution { get; set; }

        public string ThirdPartyPeriodContribution { get; set; }
    }

    /// <summary>
    /// Both lists are flat. Following member order, all BVG-LPP-Salary elements are written first
    /// and then all BVG-LPP-PeriodSalary elements, so the two kinds are never interleaved.
    /// </summary>
    public class BVG_LPP_Salaries : System.Object {

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Salary")]
        public System.Collections.Generic.List<BVG_LPP_Salary> BVG_LPP_Salary_Entries { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-PeriodSalary")]
        public System.Collections.Generic.List<BVG_LPP_PeriodSalary> BVG_LPP_PeriodSalary_Entries { get; set; }
    }

    /// <summary>
    /// Unlike BVG_LPP_PeriodSalary, it has no accounting period or contribution amounts, only a
    /// code and an annual basis.
    /// </summary>
    public class BVG_LPP_Salary : System.Object {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }

        public DeclarationCategoryGeneral DeclarationCategory { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-Code")]
        public string BVG_LPP_Code { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP-AnnualBasis")]
        public string BVG_LPP_AnnualBasis { get; set; }

    }


    public class CanteenLunchCheck {

    }


    /// <summary>
    /// Education is dropped when empty or zero. The Effective and LumpSum parts are written
    /// whenever non-null, even if all their amounts are then omitted and only an empty element
    /// remains.
    /// </summary>
    public class Charges {


        public Effective Effective { get; set; }


        public LumpSum LumpSum { get; set; }

        public string Education { get; set; }
        public bool ShouldSerializeEducation() { return Education.IsNumericNotNullAndNotZero(); }
    }


    public class ChargesRule {

        public Grant WithRegulation { get; set; }

        public Guidance Guidance { get; set; }
    }


    /// <summary>
    /// FamilyIncome uses the zero rule, so a zero amount leaves this element with no content.
    /// </summary>
    public class ChildAllowancePerAHV_AVS {

        public string FamilyIncome { get; set; }

        public bool ShouldSerializeFamilyIncome() { return FamilyIncome.IsNumericNotNullAndNotZero(); }
    }


    /// <summary>
    /// Dates are plain strings with no format check. Null dates are dropped, and empty ones are
    /// written as empty elements.
    /// </summary>
    public class Child {

        public string Lastname { get; set; }

        public string Firstname { get; set; }

        public string DateOfBirth { get; set; }

        public string Start { get; set; }

        public string End { get; set; }

    }


    /// <summary>
    /// Status is a non-nullable enum with no ShouldSerialize check, so it is always written.
    /// </summary>
    public class CivilStatusAndDate {

        public CivilStatus Status { get; set; }

        public string ValidAsOf { get; set; }
    }


    public class CompanyCarClarify {


    }


    public class CompanyOwner : System.Object {


        public string Firstname { get; set; }


        public string Lastname { get; set; }
    }


    /// <summary>
    /// Hours are dropped when empty and lessons when 0 or negative. WeeklyHoursAndLessons is
    /// written whenever non-null, so the output can hold either form or both.
    /// </summary>
    public class CompanyWorkingTime {


        public string WeeklyHours { get; set; }
        public bool ShouldSerializeWeeklyHours() { return !string.IsNullOrEmpty(this.WeeklyHours); }


        public int WeeklyLessons { get; set; }
        public bool ShouldSerializeWeeklyLessons() { return WeeklyLessons > 0; }

        public WeeklyHoursAndLessons WeeklyHoursAndLessons { get; set; }
    }


    public class Contact {
        [System.Xml.Serialization.XmlElementAttribute("HR-RC-Name")]
        public string HR_RC_Name { get; set; }

        public Address Address { get; set; }

        public string Person { get; set; }

        public string PhoneNumber { get; set; }
    }


    /// <summary>
    /// Name is written whenever non-null, while each contact channel is left out when null or
    /// empty.
    /// </summary>
    public class ContactPerson {


        public string Name { get; set; }
        private string emailAddress;

        public string EmailAddress { get; set; }
        public bool ShouldSerializeEmailAddress() { return !String.IsNullOrEmpty(this.EmailAddress); }


        public string PhoneNumber { get; set; }
        public bool ShouldSerializePhoneNumber() { return !String.IsNullOrEmpty(this.PhoneNumber); }


        public string MobilePhoneNumber { get; set; }
        public bool ShouldSerializeMobilePhoneNumber() { return !String.IsNullOrEmpty(this.MobilePhoneNumber); }
    }


    /// <summary>
    /// Adds the institutionIDRef attribute on top of Controls, so subclasses write
    /// ProcessByDistributor as an element and the reference as an attribute.
    /// </summary>
    public class ControlsMulti : Controls {
        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }
    }


    public class AHV_AVS : Addressee {
    }


    public class BVG_LPP : Addressee {
    }


    public class Company {

        /// <summary>
        /// Places CompanyDescription explicitly in the SalaryDeclaration namespace. HR-RC-Name in
        /// CompanyName is set to the same namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompanyDescription", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
        public CompanyDescription CompanyDescription { get; set; }

        /// <summary>
        /// With no XmlElement attribute, the people are wrapped in a Staff element holding one
        /// Person element per entry.
        /// </summary>
        public System.Collections.Generic.List<Person> Staff { get; set; }

        public CustomerIdentification Institutions { get; set; }

        public SalaryTotals SalaryTotals { get; set; }

        public SalaryCounters SalaryCounters { get; set; }

        public Statistic Statistic { get; set; }
    }

    public class CompanyDescription {


        public CompanyName Name { get; set; }

        public CompanyOwner Owner { get; set; }

        public Address Address { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UID-EHRA")]
        public string UID_EHRA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UID-BFS")]
        public string UID_BFS { get; set; }

        /// <summary>
        /// Workplaces repeat flat inside CompanyDescription, each as a Workplace element, with no
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Workplace")]
        public System.Collections.Generic.List<Workplace> Workplace { get; set; }

        public CompanyDelegate Delegate { get; set; }
    }


    public class CompanyName {
        [System.Xml.Serialization.XmlElementAttribute("HR-RC-Name", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
        public string HRRCName { get; set; }


        /// <summary>
        /// Complementary lines are written as repeated ComplementaryLine string elements following
        /// HR-RC-Name.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ComplementaryLine")]
        public System.Collections.Generic.List<string> ComplementaryLine { get; set; }
    }

    /// <summary>
    /// ProcessByDistributor is a plain bool with no check, so it is always written, as false when
    /// never set.
    /// </summary>
    public class Controls {


        public bool ProcessByDistributor { get; set; }
    }


    public class CorrectionConfirmed {


        public string Month { get; set; }


        public string TaxableEarning { get; set; }


        public string TaxAtSource { get; set; }
    }


    /// <summary>
    /// Holds one flat list per institution kind. UVG-LAA, UVGZ-LAAC and KTG-AMC share
    /// GenericCustomerIdentificationMulti and differ only in element name.
    /// </summary>
    public class CustomerIdentification : System.Object {
        [System.Xml.Serialization.XmlElementAttribute("AHV-AVS")]
        public System.Collections.Generic.List<AHV_AVS_CustomerIdentification> AHV_AVS { get; set; }



        [System.Xml.Serialization.XmlElementAttribute("UVG-LAA")]
        public System.Collections.Generic.List<GenericCustomerIdentificationMulti> UVG_LAA { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("UVGZ-LAAC")]
        public System.Collections.Generic.List<GenericCustomerIdentificationMulti> UVGZ_LAAC { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("KTG-AMC")]
        public System.Collections.Generic.List<GenericCustomerIdentificationMulti> KTG_AMC { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("BVG-LPP")]
        public System.Collections.Generic.List<BVG_LPP_CustomerIdentificationMulti> BVG_LPP { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF")]
        public System.Collections.Generic.List<FAK_CAF_CustomerIdentification> FAK_CAF { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("TaxAtSource")]
        public System.Collections.Generic.List<TaxAtSourceCustomerIdentification> TaxAtSource { get; set; }
    }


    public class Daily {


    }


    public class DeclarationCategory : System.Object {

        public DeclarationCategoryDetailEntry Entry { get; set; }

        /// <summary>
        /// Mutation entries repeat flat as Mutation elements between Entry and Withdrawal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Mutation")]
        public System.Collections.Generic.List<DeclarationCategoryDetailMutation> Mutation { get; set; }

        public DeclarationCategoryDetailWithdrawal Withdrawal { get; set; }
    }


    public class DeclarationCategoryDetailBase : System.Object {

        public string ValidAsOf { get; set; }
    }


    public class DeclarationCategoryDetailEntry : System.Object {

        public string ValidAsOf { get; set; }
        /// <summary>
        /// Returns true unconditionally, so this check never drops ValidAsOf. Only Reason below is
        /// dropped when unset.
        /// </summary>
        public bool ShouldSerializeValidAsOf() { return true; }

        public DeclarationCategoryReasonEntry? Reason { get; set; }
        public bool ShouldSerializeReason() { return Reason.HasValue; }
    }


    public class DeclarationCategoryDetailMutation : System.Object {


        public string ValidAsOf { get; set; }


        public DeclarationCategoryReasonMutation? Reason { get; set; }
        public bool ShouldSerializeReason() { return Reason.HasValue; }
    }


    public class DeclarationCategoryDetailWithdrawal : System.Object {


        public string ValidAsOf { get; set; }


        public DeclarationCategoryReasonWithdrawal Reason { get; set; }
    }

    /// <summary>
    /// Has the same shape as DeclarationCategory, but every part is the plain ValidAsOf detail with
    /// no reason.
    /// </summary>
    public class DeclarationCategoryGeneral : System.Object {

        public DeclarationCategoryDetailBase Entry { get; set; }

        /// <summary>
        /// Stored as Mutations but written as repeated Mutation elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Mutation")]
        public System.Collections.Generic.List<DeclarationCategoryDetailBase> Mutations { get; set; }

        public DeclarationCategoryDetailBase Withdrawal { get; set; }
    }

    /// <summary>
    /// With no XmlElement attribute, the list serializes as a Mutation wrapper holding
    /// DeclarationCategoryDetailBase item elements, unlike the flat Mutation lists above.
    /// </summary>
    public class DeclarationCategoryMutation {
        public System.Collections.Generic.List<DeclarationCategoryDetailBase> Mutation { get; set; }
    }

    /// <summary>
    /// The root element keeps the class name DeclareSalary in the ServiceTypes namespace. Its four
    /// children are placed in the Container namespace instead.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    public class DeclareSalary : System.Object {

        [System.Xml.Serialization.XmlElementAttribute("RequestContext", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public RequestContext RequestContext { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Job", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Job Job { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Substitution", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Substitution Substitution { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("SalaryDeclaration", Namespace = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public SalaryDeclaration SalaryDeclaration { get; set; }
    }

    /// <summary>
    /// Mirrors the name, owner, address and UID elements of CompanyDescription, without workplaces
    /// or a further delegate.
    /// </summary>
    public class CompanyDelegate {
        public CompanyName Name { get; set; }

        public CompanyOwner Owner { get; set; }

        public Address Address { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UID-EHRA")]
        public string UID_EHRA { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("UID-BFS")]
        public string UID_BFS { get; set; }
    }

    /// <summary>
    /// TravelFoodAccommodation is dropped when empty or zero, while Other is dropped only when
    /// null.
    /// </summary>
    public class Effective {
        private string travelFoodAccommodation;

        public string TravelFoodAccommodation {
            get { return this.travelFoodAccommodation; }
            set { this.travelFoodAccommodation = value; }
        }
        public bool ShouldSerializeTravelFoodAccommodation() { return TravelFoodAccommodation.IsNumericNotNullAndNotZero(); }

        public SortSumOptional Other { get; set; }
    }


    /// <summary>
    /// Unlike the AHV-AVS identification, each number here is dropped when empty as well as when
    /// null.
    /// </summary>
    public class FAK_CAF_CustomerIdentification {

        [System.Xml.Serialization.XmlAttributeAttribute("institutionID")]
        public string InstitutionID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-BranchNumber")]
        public string FAK_CAF_BranchNumber { get; set; }
        public bool ShouldSerializeFAK_CAF_BranchNumber() {
            return !string.IsNullOrEmpty(this.FAK_CAF_BranchNumber);
        }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-CustomerNumber")]
        public string FAK_CAF_CustomerNumber { get; set; }
        public bool ShouldSerializeFAK_CAF_CustomerNumber() {
            return !string.IsNullOrEmpty(this.FAK_CAF_CustomerNumber);
        }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-SubNumber")]
        public string FAK_CAF_SubNumber { get; set; }
        public bool ShouldSerializeFAK_CAF_SubNumber() {
            return !string.IsNullOrEmpty(this.FAK_CAF_SubNumber);
        }

        public System.Collections.Generic.List<Notification> Comment { get; set; }
    }


    public class FAK_CAF_FamilyIncomeSupplementDetail {

        public string FamilyIncomeSupplementRepetitive { get; set; }

        /// <summary>
        /// XmlArray and XmlArrayItem wrap the per-child entries in one FamilyIncomePerChildren
        /// element, with a FamilyIncomePerChild element for each entry.
        /// </summary>
        [System.Xml.Serialization.XmlArray("FamilyIncomePerChildren")]
        [System.Xml.Serialization.XmlArrayItem("FamilyIncomePerChild")]
        public System.Collections.Generic.List<FamilyIncomePerChild> FamilyIncomePerChildren { get; set; }
    }


    public class FAK_CAF : Addressee {
    }


    public class FAK_CAF_FamilyIncomeSupplement {
        private string fak_caf_FamilyIncomeSupplementPerPerson;

        [System.Xml.Serialization.XmlElement(ElementName = "FAK-CAF-FamilyIncomeSupplementPerPerson")]
        public string FAK_CAF_FamilyIncomeSupplementPerPerson {
            get {
                return this.fak_caf_FamilyIncomeSupplementPerPerson;
            }
            // The value must contain, somewhere in it, an optional minus, digits, a dot and two
            // more digits. "12.50" and "-3.00" pass, while "12" and "12.5" throw
            // InvalidValueException. The check also runs when XmlSerializer fills the property, so
            // deserializing a badly formatted amount fails.
            set {
                if (System.Text.RegularExpressions.Regex.IsMatch(value, "[\\-]?[0-9]+\\.[0-9]{2}", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) {
                    this.fak_caf_FamilyIncomeSupplementPerPerson = value;
                }
                else {
                    throw new InvalidValueException("Format of FAK_CAF_FamilyIncomeSupplementPerPerson is incorrect.");
                }
            }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "FAK-CAF-FamilyIncomeSupplementDetail")]
        public FAK_CAF_FamilyIncomeSupplementDetail FAK_CAF_FamilyIncomeSupplementDetail { get; set; }
    }


    /// <summary>
    /// Only the workplace canton has a check, and it is dropped when unset. The period,
    /// contributory salary and supplement are written whenever non-null, including a 0.00 salary.
    /// </summary>
    public class FAK_CAF_Salary : System.Object {



        [System.Xml.Serialization.XmlAttributeAttribute("institutionIDRef")]
        public string InstitutionIDRef { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-Period")]
        public TimePeriod FAK_CAF_Period { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-ContributorySalary")]
        public string FAK_CAF_ContributorySalary { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-FamilyIncomeSupplement")]
        public FAK_CAF_FamilyIncomeSupplement FAK_CAF_FamilyIncomeSupplement { get; set; }


        [System.Xml.Serialization.XmlElementAttribute("FAK-CAF-WorkplaceCanton")]
        public CantonAndEX? FAK_CAF_WorkplaceCanton { get; set; }
        public bool ShouldSerializeFAK_CAF_WorkplaceCanton() { return FAK_CAF_WorkplaceCanton.HasValue; }
    }

}
