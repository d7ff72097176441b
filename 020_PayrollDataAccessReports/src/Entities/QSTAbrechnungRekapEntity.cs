/*
 * Holds one row of the sal_vReportQSTAbrechnungRekap view, combining withholding-tax data, payroll
 * run, employee and client details in a single flat record. Dapper maps columns onto these
 * properties by name. The class is internal, so only this assembly's providers can use it as their
 * TEntity.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
    [Table("sal_vReportQSTAbrechnungRekap")]
    internal class QSTAbrechnungRekapEntity
    {
        /// <summary>
        /// The tariff, city, state and country fields describe the withholding-tax location, kept
        /// apart from the employee's own address further down.
        /// </summary>
        public String QstTarif { get; set; }
        public Int32 QstCityKey { get; set; }
        public String QstZip { get; set; }
        public String QstCity { get; set; }
        public String QstState { get; set; }
        public String QstCountry { get; set; }
        public Int32 QstChildren { get; set; }
        /// <summary>
        /// SalCodeKey and Amount hold one amount per salary code, so an employee can appear in
        /// several rows for the same run.
        /// </summary>
        public Int32 SalCodeKey { get; set; }
        public Double Amount { get; set; }
        /// <summary>
        /// ParRunDate and ParRunKey identify the payroll run, and FK_Firma identifies the company
        /// it belongs to.
        /// </summary>
        public DateTime ParRunDate { get; set; }
        public Int32 ParRunKey { get; set; }
        public Int32 FK_Firma { get; set; }
        public Int32 EmplKey { get; set; }
        /// <summary>
        /// Three separate employee number columns are carried side by side.
        /// </summary>
        public String EmplNo { get; set; }
        public String EmplNo2 { get; set; }
        public String EmplNo3 { get; set; }
        /// <summary>
        /// Title, salutation, language and native language each follow the same pattern: an integer
        /// key, a short code, and four parallel texts L1 to L4 for per-language lookups.
        /// </summary>
        public Int32 EmplTitleKey { get; set; }
        public String EmplTitleShort { get; set; }
        public String EmplTitleL1 { get; set; }
        public String EmplTitleL2 { get; set; }
        public String EmplTitleL3 { get; set; }
        public String EmplTitleL4 { get; set; }
        public Int32 EmplSalutationKey { get; set; }
        public String EmplSalutationShort { get; set; }
        public String EmplSalutationL1 { get; set; }
        public String EmplSalutationL2 { get; set; }
        public String EmplSalutationL3 { get; set; }
        public String EmplSalutationL4 { get; set; }
        public String EmplName { get; set; }
        public String EmplFirstName { get; set; }
        public String EmplShortName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        public String EmplNationalID { get; set; }
        /// <summary>
        /// Entrance, leave and technical entrance dates are non-nullable here, unlike the nullable
        /// entry and leave dates in GeburstagEntity.
        /// </summary>
        public DateTime EmplEntranceDate { get; set; }
        public DateTime EmplLeaveDate { get; set; }
        public Int32 EmplLanguageKey { get; set; }
        public String EmplLanguageShort { get; set; }
        public String EmplLanguageL1 { get; set; }
        public String EmplLanguageL2 { get; set; }
        public String EmplLanguageL3 { get; set; }
        public String EmplLanguageL4 { get; set; }
        public DateTime EmplRegisteredAt { get; set; }
        public String EmplRegisteredFrom { get; set; }
        public DateTime EmplModifiedAt { get; set; }
        public String EmplModifiedFrom { get; set; }
        public String EmplEMail { get; set; }
        public String EmplMobilePhoneNo { get; set; }
        public Int32 EmplNativeLanguageKey { get; set; }
        public String EmplNativeLanguageShort { get; set; }
        public String EmplNativeLanguageL1 { get; set; }
        public String EmplNativeLanguageL2 { get; set; }
        public String EmplNativeLanguageL3 { get; set; }
        public String EmplNativeLanguageL4 { get; set; }
        /// <summary>
        /// Six free info fields are passed through as text.
        /// </summary>
        public String EmplInfoField1 { get; set; }
        public String EmplInfoField2 { get; set; }
        public String EmplInfoField3 { get; set; }
        public String EmplInfoField4 { get; set; }
        public String EmplInfoField5 { get; set; }
        public String EmplInfoField6 { get; set; }
        public String EmplAddress { get; set; }
        public String EmplAddressLine2 { get; set; }
        public String EmplPhone1 { get; set; }
        public String EmplPhone2 { get; set; }
        public Int32 EmplCityKey { get; set; }
        public String EmplZIP { get; set; }
        public String EmplCity { get; set; }
        public String EmplState { get; set; }
        public String EmplCountry { get; set; }
        public DateTime EmplTechnicalEntrance { get; set; }
        public String QstStatePoliceNo { get; set; }
        public Int32 QstCodeHistSonderfall { get; set; }
        /// <summary>
        /// The client fields describe the issuing company: caption, address, UID and HRNR.
        /// </summary>
        public String ClientCaption { get; set; }
        public String ClientStreet { get; set; }
        public String ClientZip { get; set; }
        public String ClientCity { get; set; }
        public String UID { get; set; }
        public String HRNR { get; set; }
        /// <summary>
        /// This group and the ClientFRP fields that follow each hold a contact's name, first name
        /// and phone.
        /// </summary>
        public String Lohnverantname { get; set; }
        public String Lohnverantvorname { get; set; }
        public String Lohnveranttelefon { get; set; }
        public String Telefon1 { get; set; }
        public String Telefon2 { get; set; }
        public String ClientFRPName { get; set; }
        public String ClientFRPFirstName { get; set; }
        public String ClientFRPPhoneNo { get; set; }
        /// <summary>
        /// CHTage and Commission are required numbers.
        /// </summary>
        public Int32 CHTage { get; set; }
        public Double Commission { get; set; }
        /// <summary>
        /// TypJahresAuswertung and Religion are the only nullable fields, so they can be null where
        /// every other value-type field cannot.
        /// </summary>
        public Int32? TypJahresAuswertung { get; set; }
        public Int32? Religion { get; set; }
    }
}
