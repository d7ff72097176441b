/*
 * Person rule for one monthly date range, limited to the staff members that the helper's condition
 * selects. It overwrites the current tax at source on the person's entry for one institution.
 */
using Payroll.Brirelio.Model;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class ForsterFeb2023Monthly : ProcessorBase<PersonType>
    {
        internal ForsterFeb2023Monthly(ProcessorHelpers helper)
            : base("Forster-Feb2023_Monthly")
        {
            Date = helper.MONTHLY_02_2023;
            Condition = helper.FORSTER;
            Processor = p =>
            {
                var candidate = p.TaxAtSourceSalaries.FirstOrDefault(x => x.institutionIDRef == "#QST-BE-1009");

                // If no entry has that reference, or the entry has no Current part, the person is
                // left unchanged.
                if (candidate?.Current != null)
                {
                    candidate.Current.TaxAtSource = (decimal)2096.35m.WithTwoDecimals();
                }
            };
        }
    }
}
