/*
 * Company-wide rule for one yearly date range from the helper. It sets the taxable earning on the
 * cross-border totals entry for a single institution reference.
 */
using Payroll.Brirelio.Model;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class Dez2022YearlyOverall : ProcessorBase<CompanyType>
    {
        internal Dez2022YearlyOverall(ProcessorHelpers helper)
            : base(nameof(Dez2022YearlyOverall))
        {
            Date = helper.YEARLY_12_2022;
            Condition = p => true;

            Processor = p =>
            {
                // The null-conditionals make a missing totals object or list yield null, and
                // FirstOrDefault takes only the first matching entry, so nothing changes when no
                // entry matches.
                var crossborderTotals = p.SalaryTotals?.TaxCrossborderTotals?.FirstOrDefault(x => x.institutionIDRef == "#XB-BE-1009");

                // Bern December 2022
                if (crossborderTotals != null)
                {
                    crossborderTotals.TaxableEarning = (decimal)14_500.WithTwoDecimals();
                }
            };
        }
    }
}
