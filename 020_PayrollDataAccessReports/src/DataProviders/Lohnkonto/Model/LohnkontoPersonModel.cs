/*
 * Report data wrapper that carries one Company as its Data, with an id and a creation time.
 */
using System;
using Commons.API.Model.Reports;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class LohnkontoPersonModel : IReportDataModel<Company>
    {
        public string Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public Company Data { get; set; }
    }
}
