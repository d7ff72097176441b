/*
 * Yearly counterpart of the monthly foreign-residence rule, for the same persons the helper
 * selects. It applies the same canton, municipality, category and address changes.
 */
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    internal class JungOkt2022Yearly : ProcessorBase<PersonType>
    {
        internal JungOkt2022Yearly(ProcessorHelpers helper)
            : base("Jung-Okt2022_Yearly")
        {
            Date = helper.YEARLY_10_2022;
            Condition = helper.JUNG;

            Processor = p =>
            {
                p.Particulars.ResidenceCanton = CantonAndEXType.Ausland;
                p.Particulars.MunicipalityID = 0;
                p.Particulars.MunicipalityIDSpecified = false;
                p.Particulars.ResidenceCategory = ResidenceCategoryType.Auslaender;
                p.Particulars.ResidenceCategorySpecified = true;
                p.Particulars.Address = new AddressType { Street = "Grand Rue", ZIPCode = "90100", City = "Delle", Country = "FRANCE" };
                // Instead of adjusting the cross-border salaries, the yearly rule removes the
                // person's whole cross-border list.
                p.TaxCrossborderSalaries = null;
            };
        }
    }
}
