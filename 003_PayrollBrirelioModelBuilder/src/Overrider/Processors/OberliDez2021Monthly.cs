/*
 * Person rule for one monthly date range and the persons the helper selects. It records a
 * withdrawal date on the person's work data. If the person has tax-at-source salaries, it also
 * replaces the first entry's declaration category with an entry part and a withdrawal part.
 */
using System.Linq;
using Commons;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    using System;

    internal class OberliDez2021Monthly : ProcessorBase<PersonType>
    {
        internal OberliDez2021Monthly(ProcessorHelpers helper)
            : base("Oberli-Dez2021_Monthly")
        {
            Date = helper.MONTHLY_12_2021;
            Condition = helper.OBERLI;

            Processor = p =>
            {
                // Set before the empty-list check, so the withdrawal date is written even for
                // persons who have no tax-at-source salaries.
                p.Work.WithdrawalDate = new DateTime(2021, 12, 10);
                p.Work.WithdrawalDateSpecified = true;

                if (p.TaxAtSourceSalaries.IsNullOrEmpty())
                {
                    return;
                }

                // The withdrawal part's ValidAsOf equals the work withdrawal date set above, while
                // the entry part's ValidAsOf is a later day. Both parts use the information
                // reason.
                p.TaxAtSourceSalaries.First().Current.DeclarationCategory = new DeclarationCategoryType
                {
                    Entry = new DeclarationCategoryDetailEntryType
                    {
                        Reason = DeclarationCategoryReasonEntryType.information,
                        ValidAsOf = new DateTime(2021, 12, 21)
                    },
                    Withdrawal = new DeclarationCategoryDetailWithdrawalType
                    {
                        Reason = DeclarationCategoryReasonWithdrawalType.information,
                        ValidAsOf = new DateTime(2021, 12, 10)
                    }
                };
            };
        }
    }
}
