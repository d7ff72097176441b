/*
 * Company-level summary row for one wage type, reusing SalaryCode with Company as Parent; the copy
 * constructor relies entirely on the base copy.
 */
namespace Commons.Reports.Lohnkonto.Model
{
    public class RecapitulationItem : SalaryCode<Company>
    {
        public RecapitulationItem()
        {
            
        }

        public RecapitulationItem(RecapitulationItem source) : base(source)
        {
            
        }

        public override string ToString()
        {
            return $"{nameof(RecapitulationItem)}[{Id}, Parent:{Parent}, Lohncode:{InsuranceCode}, {nameof(Gender)}:{Gender}, Lohnart:{Code}]";
        }
    }
}
