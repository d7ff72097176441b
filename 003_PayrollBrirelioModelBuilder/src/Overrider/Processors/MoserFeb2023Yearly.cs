/*
 * Person rule for one yearly date range and the persons the helper selects. It moves the start of
 * the accounting time on the first AHVAVS salary entry.
 */
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class MoserFeb2023Yearly : ProcessorBase<PersonType>
    {
        internal MoserFeb2023Yearly(ProcessorHelpers helper)
            : base(nameof(MoserFeb2023Yearly))
        {
            Date = helper.YEARLY_02_2023;
            Condition = helper.MOSER;

            Processor = p =>
            {
                // The chain yields null when the list, its first element or its AccountingTime is
                // missing, and the rule then leaves the person unchanged.
                if (p.AHVAVSSalaries?[0]?.AccountingTime == null)
                {
                    return;
                }

                p.AHVAVSSalaries[0].AccountingTime.from = new DateTime(2022, 5, 1);
            };
        }
    }
}
