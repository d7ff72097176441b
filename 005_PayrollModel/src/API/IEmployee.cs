/*
 * Describes one employee's personal data: social insurance number, ShortName and PersNr beside the
 * int Id, civil state with its start date, concubinage data, a block of partner fields, addresses,
 * nationality, contact details and flags tied to tax at source. The partner's home town and
 * working place are full IAddress objects. PartnerWorking and PartnerPensioned are plain flags
 * kept beside the partner's activity and pension dates, and nothing here computes them from those
 * dates. Nullable enums and dates use null for a value that is not recorded, and
 * ConcubinageCustody is set independently of InConcubinage.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IEmployee
    {
        /// <summary>
        /// Int key by which records such as IEmployeeAddress and IEmployeeChild refer to this
        /// employee.
        /// </summary>
        int Id { get; set; }

        // BPartnerSpecificData.L_Konkubinatsschutz
        ConcubinageCustody? ConcubinageCustody { get; set; }

        // BPartnerSpecificData.Konkubinat
        bool InConcubinage { get; set; }

        // L_CivilState
        Zivilstand? CivilState { get; set; }

        // L_CivilStateValidFrom
        DateTime? CivilStateValidFrom { get; set; }

        // L_SLastName
        string PartnerLastName { get; set; }

        // L_SFirstName
        string PartnerFirstName { get; set; }

        // L_SBirthDate
        DateTime? PartnerBirthDate { get; set; }

        // L_SSSN
        string PartnerSocialInsuranceNr { get; set; }

        // L_SHomeTown
        IAddress PartnerHomeTown { get; set; }

        // L_SEmploymentDomicile
        IAddress PartnerWorkingAddress { get; set; }

        // L_SActivityFrom
        DateTime? PartnerActivityFrom { get; set; }

        // L_SActivityTill
        DateTime? PartnerActivityTill { get; set; }

        // L_SPensionFrom
        DateTime? PartnerPensionFrom { get; set; }

        // L_SPensionTill
        DateTime? PartnerPensionTill { get; set; }

        // L_SemploymentDomicileCanton
        bool PartnerWorking { get; set; }

        // L_SPensionerIV
        bool PartnerPensioned { get; set; }

        // MitarbeiterBasisDaten.L_Geschlecht
        Geschlecht Gender { get; set; }

        // MitarbeiterBasisDaten.L_Ausweis
        Certificate? Certificate { get; set; }

        // MitarbeiterBasisDaten.L_VersNr
        string SocialInsuranceNr { get; set; }

        // MitarbeiterBasisDaten.L_Nummer
        string ShortName { get; set; }

        // MitarbeiterBasisDaten.L_MPersNr
        string PersNr { get; set; }

        // MitarbeiterBasisDaten.L_NachName
        string LastName { get; set; }

        // MitarbeiterBasisDaten.L_Vorname1
        string FirstName { get; set; }

        // MitarbeiterBasisDaten.L_Language
        Language? Language { get; set; }

        // MitarbeiterBasisDaten.L_Geburtsdatum
        DateTime? BirthDate { get; set; }

        // MitarbeiterBasisData.L_EMail
        string Email { get; set; }

        // MitarbeiterBasisDaten.L_Konfession
        Konfession? Confession { get; set; }

        /// <summary>
        /// HometownAddress and EmploymentDomicileAddress are separate IAddress objects;
        /// IEmployeeAddress holds further addresses by employee key.
        /// </summary>
        IAddress HometownAddress { get; set; }

        IAddress EmploymentDomicileAddress { get; set; }

        /// <summary>
        /// An INationality object, while QstCountry further down is a plain string.
        /// </summary>
        INationality Nationality { get; set; }

        /// <summary>
        /// MobilePhoneNumber and PhoneNumber are separate free-text strings, and nothing here
        /// checks their format.
        /// </summary>
        string MobilePhoneNumber { get; set; }


        string PhoneNumber { get; set; }

        /// <summary>
        /// An optional int key, kept as a number rather than as an object.
        /// </summary>
        int? Fk_Fak { get; set; }

        // MitarbeiterBasisDaten.L_KindOfResidence
        Aufenthaltstyp? KindOfResidence { get; set; }

        // MitarbeiterBasisDaten.SpecialGrantTAS
        bool SpecialGrantTaxAtSourceCode { get; set; }

        // MitarbeiterBasisDaten.N
        bool IsTemplate { get; set; }

        // L_Border150km
        bool IsXBorder { get; set; }
        
        // MitarbeiterBasisDaten.L_MPwd
        string ReportPwd { get; set; }

        // L_QSTLand
        string QstCountry { get; set; }

        // QSTStartImportZuzug
        bool IsDomicileInCH { get; set; }
    }
}
