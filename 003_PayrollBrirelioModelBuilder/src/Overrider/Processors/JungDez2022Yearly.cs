/*
 * Person rule for one yearly date range and the persons the helper selects. On the first
 * cross-border salary entry it moves the period start and sets the taxable earning. It also clears
 * the Specified flag of the contribution field.
 */
using Commons;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class JungDez2022Yearly : ProcessorBase<PersonType>
    {
        internal JungDez2022Yearly(ProcessorHelpers helper)
            : base("Jung-Dez2022_Yearly")
        {
            Date = helper.YEARLY_12_2022;
            Condition = helper.JUNG;

            Processor = p =>
            {
                // This check guards the reads of entry 0 below; with no entries the person stays
                // unchanged.
                if (p.TaxCrossborderSalaries.IsNullOrEmpty())
                {
                    return;
                }

                p.TaxCrossborderSalaries[0].Period.from = new DateTime(2022, 11, 1);
                p.TaxCrossborderSalaries[0].TaxableEarning = (decimal)14_500.WithTwoDecimals();
                p.TaxCrossborderSalaries[0].AHVALVNBUVAVSACAANPContributionSpecified = false;
            };
        }
    }
}
