/*
 * Carries one employee row of the anniversary report as built by JubilaeumDapperDataProvider.Map,
 * holding a single string for each localised field that the provider's Get resolved from four
 * language columns.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Jubilaeum
{
    public class JubilaeumModel
    {
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplShortName { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplStreet { get; set; }
        public string EmplZIP { get; set; }
        public string EmplCity { get; set; }
        public string EmplCountry { get; set; }
        public string EmplEMail { get; set; }
        public DateTime EmplEntranceDate { get; set; }
        public int EmplYearsOfService { get; set; }
        /// <summary>
        /// Month number that the provider's inclusive von/bis month range is compared against.
        /// </summary>
        public int EmplAnniversaryMonth { get; set; }
        public DateTime EmplTechnicalEntrance { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// Null when the source row held DateTime.MinValue instead of a real leave date.
        /// </summary>
        public  DateTime? EmplLeaveDate { get; set; }
        /// <summary>
        /// Filled from the DE, FR, IT or EN columns, whereas the other localised labels come from
        /// L1 to L4 columns.
        /// </summary>
        public  string Lohncode { get; set; }
        public  DateTime? EmplEntryDate { get; set; }
        public  double? EmplWorkload { get; set; }
        public  DateTime EmplBirthdate { get; set; }
        public  string EmplPhone1 { get; set; }
        public  string EmplPhone2 { get; set; }
        public  string EmplEmailPrivate { get; set; }
        public  string EmplSocialNr { get; set; }
        public  string WorkingplaceCity { get; set; }
        public  string WorkingPlaceZIP { get; set; }
        public  string SalaryType { get; set; }
        public  string EmplTitle { get; set; }
        public  string JobPosition { get; set; }
        public  string JobHeadPosition { get; set; }
        public  string JobDepartment { get; set; }
        public int? JobDepartmentKey { get; set; }
        public  string TaxAtSourceDeduction { get; set; }
        public  string CostCenter { get; set; }
        public  double? SalaryAmount { get; set; }
        public string EmplBankAccountNr { get; set; }
    }
}
