/*
 * Flat, already-formatted row of the address-list report, filled only by
 * AdressListeDapperDataProvider.Map. Text values are trimmed, and each localized field holds the
 * single text chosen for the report language.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.AdressListe
{
    public class AdressModel
    {
        /// <summary>
        /// Matched against the caller's key list for filtering and ordering.
        /// </summary>
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        /// <summary>
        /// Not nullable, unlike the entry and leave dates, so a missing value in the entity arrives
        /// here as whatever non-null date the entity carries.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }
        public string EmplAddress { get; set; }
        public string EmplZIP { get; set; }
        public string EmplCity { get; set; }
        public string EmplCountry { get; set; }
        public int JobKey { get; set; }
        public string JobPosition { get; set; }
        public string JobHeadPosition { get; set; }
        public string JobDepartment { get; set; }
        /// <summary>
        /// Chosen from the DE, FR, IT and EN columns, while the other localized fields use columns
        /// numbered 1 to 4.
        /// </summary>
        public string Lohncode { get; set; }
        public DateTime? EmplEntryDate { get; set; }
        public DateTime? EmplLeaveDate { get; set; }
        /// <summary>
        /// Copied unchanged from the entity; null means no workload value.
        /// </summary>
        public double? EmplWorkload { get; set; }
        public string EmplZusatz { get; set; }
        public string EmplPhone1 { get; set; }
        public string EmplEmailBusiness { get; set; }
        public string EmplPhone2 { get; set; }
        public string EmplEmailPrivate { get; set; }
        public string EmplSocialNr { get; set; }
        public string WorkingplaceCity { get; set; }
        public string WorkingPlaceZIP { get; set; }
        public string SalaryType { get; set; }
        public string EmplTitle { get; set; }
        public string EmplShortName { get; set; }
        public string TaxAtSourceDeduction { get; set; }
        public string CostCenter { get; set; }
        /// <summary>
        /// Copied unchanged from the entity, without rounding.
        /// </summary>
        public double? SalaryAmount { get; set; }
        public string EmplBankAccountNr { get; set; }
    }
}
