/*
 * Employee-level wage type row, the SalaryCode variant whose Parent is an Employee; copying is
 * done entirely by the base copy constructor.
 */
namespace Commons.Reports.Lohnkonto.Model
{
    public class SalaryCodeItem : SalaryCode<Employee>
    {
        public SalaryCodeItem()
        {
            
        }

        public SalaryCodeItem(SalaryCodeItem source) : base(source)
        {
            
        }

        public override string ToString()
        {
            return $"{nameof(SalaryCodeItem)}[{Id}, Parent:{Parent}, Lohncode:{InsuranceCode}, {nameof(Gender)}:{Gender}, Lohnart:{Code}]";
        }
    }
}
