/*
 * Holds one row of the birthday report as GeburtstagDapperDataProvider.Map builds it from a
 * GeburstagEntity, after which PostProcessList sorts the list by EmplBirthdate. Job and pay-code
 * texts arrive as single strings already picked for the report language, while several other
 * groups keep all four L1 to L4 columns.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Geburtstag
{
    public class GeburstagModel
    {
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        /// <summary>
        /// Not nullable; the provider's query selects rows on its month and PostProcessList sorts
        /// on its full value.
        /// </summary>
        public DateTime EmplBirthdate { get; set; }

        public string EmplAddress { get; set; }

        public string EmplZIP { get; set; }

        public string EmplCity { get; set; }

        public String EmplCountry { get; set; }
        public int JobKey { get; set; }

        public string JobPosition { get; set; }
        public string JobHeadPosition { get; set; }
        public string JobDepartment { get; set; }

        /// <summary>
        /// Chosen from the entity's DE, FR, IT and EN columns, which Map passes to Get in that
        /// order.
        /// </summary>
        public string Lohncode { get; set; }

        /// <summary>
        /// Both dates are nullable and are copied from the entity without change.
        /// </summary>
        public DateTime? EmplEntryDate { get; set; }
        public DateTime? EmplLeaveDate { get; set; }
        public double? EmplWorkload { get; set; }
        public string EmplTelBusiness { get; set; }
        public string EmplEmailBusiness { get; set; }
        public string EmplTelMobile { get; set; }
        public string EmplEmailPrivate { get; set; }
        public string EmplSocialNr { get; set; }
        public string WorkingplaceCity { get; set; }
        public string WorkingPlaceZIP { get; set; }
        /// <summary>
        /// The L1 to L4 groups from here on are copied from the entity as they are, neither trimmed
        /// nor resolved by language.
        /// </summary>
        public string SalaryTypeL1 { get; set; }
        public string SalaryTypeL2 { get; set; }
        public string SalaryTypeL3 { get; set; }
        public string SalaryTypeL4 { get; set; }
        public string EmplTitleL1 { get; set; }
        public string EmplTitleL2 { get; set; }
        public string EmplTitleL3 { get; set; }
        public string EmplTitleL4 { get; set; }
        public string EmplShortName { get; set; }
        public string TaxAtSourceDeductionL1 { get; set; }
        public string TaxAtSourceDeductionL2 { get; set; }
        public string TaxAtSourceDeductionL3 { get; set; }
        public string TaxAtSourceDeductionL4 { get; set; }
        public string CostCenterL1 { get; set; }
        public string CostCenterL2 { get; set; }
        public string CostCenterL3 { get; set; }
        public string CostCenterL4 { get; set; }
        public double? SalaryAmount { get; set; }
        public string EmplBankAccountNr { get; set; }
        /// <summary>
        /// Not read from the database: Map sets it from the year given to AddParameters, so every
        /// row of one run carries the same value.
        /// </summary>
        public int Year { get; set; }
    }
}
