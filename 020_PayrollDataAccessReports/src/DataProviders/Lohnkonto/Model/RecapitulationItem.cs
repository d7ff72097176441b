/*
 * Company-level salary code line for Company.Recapitulation. Unlike SalaryCodeItem it has no
 * Employee link; its copy constructor only uses the base deep copy of the months.
 */
namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class RecapitulationItem : SalaryCode
    {
        public RecapitulationItem()
        {
        }

        public RecapitulationItem(RecapitulationItem source) : base(source)
        {
        }

        public override string ToString()
        {
            return $"RecapitulationItem[{Id}, Lohncode:{InsuranceCode}, Gender:{Gender}, Lohnart:{Code}]";
        }
    }
}
