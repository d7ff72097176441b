/*
 * Holds one row of the sal_vReportGeburstag view as plain properties, which Dapper fills by
 * matching column names. Plain queries map by name, while the Table attribute is what
 * Dapper.Contrib's helpers use to find the view.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities
{
    [Table("sal_vReportGeburstag")]
    public class GeburstagEntity
    {
        public Int32 EmplKey { get; set; }
        public String EmplNo { get; set; }
        public String EmplName { get; set; }
        public String EmplFirstName { get; set; }
        /// <summary>
        /// The birthdate is non-nullable, unlike the entry and leave dates below, which can come
        /// back as null.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }
        public String EmplAddress { get; set; }
        public String EmplZIP { get; set; }
        public String EmplCity { get; set; }
        public String EmplCountry { get; set; }
        /// <summary>
        /// The fields ending L1 to L4 come in sets of four parallel texts, shaped to be passed as
        /// the four language selectors of the base provider's Get helper.
        /// </summary>
        public String JobPositionL1 { get; set; }
        public String JobPositionL2 { get; set; }
        public String JobPositionL3 { get; set; }
        public String JobPositionL4 { get; set; }
        public String JobHeadPositionL1 { get; set; }
        public String JobHeadPositionL2 { get; set; }
        public String JobHeadPositionL3 { get; set; }
        public String JobHeadPositionL4 { get; set; }
        public String JobDepartmentL1 { get; set; }
        public String JobDepartmentL2 { get; set; }
        public String JobDepartmentL3 { get; set; }
        public String JobDepartmentL4 { get; set; }
        /// <summary>
        /// These are spelled out per language (DE, FR, IT, EN) rather than numbered, so they also
        /// fit Get's German-first fallback directly.
        /// </summary>
        public String LohncodeDE { get; set; }
        public String LohncodeFR { get; set; }
        public String LohncodeIT { get; set; }
        public String LohncodeEN { get; set; }
        public DateTime? EmplEntryDate { get; set; }
        public DateTime? EmplLeaveDate { get; set; }
        /// <summary>
        /// Workload and SalaryAmount are nullable doubles, so a missing value stays null instead of
        /// becoming 0.
        /// </summary>
        public Double? EmplWorkload { get; set; }
        public String EmplTelBusiness { get; set; }
        public String EmplEmailBusiness { get; set; }
        public String EmplTelMobile { get; set; }
        public String EmplEmailPrivate { get; set; }
        public String EmplSocialNr { get; set; }
        public String WorkingplaceCity { get; set; }
        public String WorkingPlaceZIP { get; set; }
        public String SalaryTypeL1 { get; set; }
        public String SalaryTypeL2 { get; set; }
        public String SalaryTypeL3 { get; set; }
        public String SalaryTypeL4 { get; set; }
        public String EmplTitleL1 { get; set; }
        public String EmplTitleL2 { get; set; }
        public String EmplTitleL3 { get; set; }
        public String EmplTitleL4 { get; set; }
        public String EmplShortName { get; set; }
        public String TaxAtSourceDeductionL1 { get; set; }
        public String TaxAtSourceDeductionL2 { get; set; }
        public String TaxAtSourceDeductionL3 { get; set; }
        public String TaxAtSourceDeductionL4 { get; set; }
        public String CostCenterL1 { get; set; }
        public String CostCenterL2 { get; set; }
        public String CostCenterL3 { get; set; }
        public String CostCenterL4 { get; set; }
        public Double? SalaryAmount { get; set; }
        /// <summary>
        /// The bank account number is kept as text, so leading zeros and separators survive.
        /// </summary>
        public String EmplBankAccountNr { get; set; }
    }
}
