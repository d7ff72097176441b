/*
 * Mutable result holder for one employee and one report period, holding either the report bytes or
 * an error text.
 */
using Commons.API.Model;

namespace Commons.Model
{
    public class ReportState : IReportState
    {
        public int EmployeeId { get; set; }
        
        public IReportPeriod ReportPeriod { get; set; }
        
        public byte[] ReportData { get; set; }

        public string Error { get; set; }
    }
}
