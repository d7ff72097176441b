/*
 * Company-wide rule for one yearly date range. It sets the taxable earning of the cross-border
 * totals entry for one institution reference, using the same figure that the matching person rule
 * puts on the selected person's cross-border salary.
 */
using Payroll.Brirelio.Model;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class Nov2022YearlyOverall : ProcessorBase<CompanyType>
    {
        internal Nov2022YearlyOverall(ProcessorHelpers helper)
            : base(nameof(Nov2022YearlyOverall))
        {
            Date = helper.YEARLY_11_2022;
            Condition = p => true;
            Processor = p =>
            {
                // A missing totals object, list or entry leaves the company unchanged, and only
                // the first match is updated.
                var crossborderTotals = p.SalaryTotals?.TaxCrossborderTotals?.FirstOrDefault(x => x.institutionIDRef == "#XB-BE-1009");

                // Bern November 2022
                if (crossborderTotals != null)
                {
                    crossborderTotals.TaxableEarning = (decimal)3000.WithTwoDecimals();
                }
            };
        }
    }
}
