/*
 * Company-wide rule for one yearly date range. It resets the period of one institution's
 * cross-border totals entry to a fixed full calendar year.
 */
using System;
using System.Linq;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class Feb2023YearlyOverall : ProcessorBase<CompanyType>
    {
        internal Feb2023YearlyOverall(ProcessorHelpers helper)
            : base(nameof(Feb2023YearlyOverall))
        {
            Date = helper.YEARLY_02_2023;
            Condition = p => true;

            Processor = p =>
            {
                var crossborderTotals = p.SalaryTotals?.TaxCrossborderTotals?.FirstOrDefault(x => x.institutionIDRef == "#XB-TI-1021");

                // Both the entry and its Period must exist. The two bounds are set together, so
                // from and until always describe the same year after the rule runs.
                if (crossborderTotals?.Period != null)
                {
                    crossborderTotals.Period.from = new DateTime(2022, 1, 1);
                    crossborderTotals.Period.until = new DateTime(2022, 12, 31);
                }
            };
        }
    }
}
