/*
 * Person rule for a different yearly date range, with the same helper-selected persons as the
 * other yearly cross-border rule. It sets both period bounds of the first cross-border entry to a
 * single month and sets a smaller taxable earning. It also clears the contribution's Specified
 * flag.
 */
using Commons;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class JungNov2022Yearly : ProcessorBase<PersonType>
    {
        internal JungNov2022Yearly(ProcessorHelpers helper)
            : base("Jung-Nov2022_Yearly")
        {
            Date = helper.YEARLY_11_2022;
            Condition = helper.JUNG;

            Processor = p =>
            {
                if (p.TaxCrossborderSalaries.IsNullOrEmpty())
                {
                    return;
                }

                p.TaxCrossborderSalaries[0].Period.from = new DateTime(2022, 11, 1);
                p.TaxCrossborderSalaries[0].Period.until = new DateTime(2022, 11, 30);
                // This figure matches the company-wide rule for the same date range, which puts
                // the same amount on the institution's cross-border totals.
                p.TaxCrossborderSalaries[0].TaxableEarning = (decimal)3000.WithTwoDecimals();
                p.TaxCrossborderSalaries[0].AHVALVNBUVAVSACAANPContributionSpecified = false;
            };
        }
    }
}
