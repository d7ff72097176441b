/*
 * Report wrapper that carries a Company as its Data, with an identifier and creation timestamp.
 */
using System;
using Commons.API.Model.Reports;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class PersonalstammModel : IReportDataModel<Company>
    {
        public Company Data { get; set; }
        public string Id { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
