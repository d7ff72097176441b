/*
 * Company-wide rule for one monthly date range from the helper. It overwrites the month's total
 * tax at source on one institution's tax-at-source totals entry.
 */
using System.Linq;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class Feb2023MonthlyOverall : ProcessorBase<CompanyType>
    {
        internal Feb2023MonthlyOverall(ProcessorHelpers helper)
            : base(nameof(Feb2023MonthlyOverall))
        {
            Date = helper.MONTHLY_02_2023;
            Condition = p => true;
            Processor = p =>
            {
                var qstTax = p.SalaryTotals?.TaxAtSourceTotals?.FirstOrDefault(x => x.institutionIDRef == "#QST-BE-1009");

                // qstTax?.TotalMonth covers both a missing entry and an entry without monthly
                // totals, and in either case nothing is changed.
                if (qstTax?.TotalMonth != null)
                {
                    // February 2023
                    qstTax.TotalMonth.TotalTaxAtSource = (decimal)13_441.85m.WithTwoDecimals();
                }
            };
        }
    }
}
