/*
 * Person rule for one yearly date range and the persons that the helper's condition selects. It
 * sets the deduction at source on the first tax salary entry.
 */
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class ForsterFeb2023Yearly : ProcessorBase<PersonType>
    {
        internal ForsterFeb2023Yearly(ProcessorHelpers helper)
            : base("Forster-Feb2023_Yearly")
        {
            Date = helper.YEARLY_02_2023;
            Condition = helper.FORSTER;

            Processor = p =>
            {
                // Returns early when TaxSalaries is null or its first entry is null, leaving the
                // person unchanged.
                if (p.TaxSalaries?.TaxSalary[0] == null)
                {
                    return;
                }

                p.TaxSalaries.TaxSalary[0].DeductionAtSource = (decimal)3058.20m.WithTwoDecimals();
            };
        }
    }
}
