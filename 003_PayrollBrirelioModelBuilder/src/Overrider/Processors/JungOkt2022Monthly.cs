/*
 * Person rule for one monthly date range and the persons the helper selects. It rewrites the
 * person's residence as a foreign one by replacing canton, category and address. It then sets the
 * municipality on the first tax-at-source entry.
 */
using Payroll.Brirelio.Model;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class JungOkt2022Monthly : ProcessorBase<PersonType>
    {
        internal JungOkt2022Monthly(ProcessorHelpers helper)
            : base("Jung-Okt2022_Monthly")
        {
            Date = helper.MONTHLY_10_2022;
            Condition = helper.JUNG;

            Processor = p =>
            {
                p.Particulars.ResidenceCanton = CantonAndEXType.Ausland;
                // MunicipalityID is zeroed and its Specified flag cleared together, while
                // ResidenceCategorySpecified is set true. After this, the category is flagged as
                // given and the municipality as not given.
                p.Particulars.MunicipalityID = 0;
                p.Particulars.MunicipalityIDSpecified = false;
                p.Particulars.ResidenceCategory = ResidenceCategoryType.Auslaender;
                p.Particulars.ResidenceCategorySpecified = true;
                p.Particulars.Address = new AddressType { Street = "Grand Rue", ZIPCode = "90100", City = "Delle", Country = "FRANCE" };
                // Takes the first entry regardless of institution, and skips the change when the
                // list has no entries.
                var taxAtSourceSalary = p.TaxAtSourceSalaries.FirstOrDefault();

                if (taxAtSourceSalary != null)
                {
                    taxAtSourceSalary.TaxAtSourceMunicipalityID = 371;
                }
            };
        }
    }
}
