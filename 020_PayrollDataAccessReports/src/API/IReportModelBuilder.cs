/*
 * Builds one report data model T. The out modifier lets a builder of a derived model stand in for
 * a builder of its base type.
 */
using Commons.API.Model.Reports;

namespace Payroll.DataAccess.Reports.API
{
    public interface IReportModelBuilder<out T,TW> where T: IReportDataModel<TW>
    {
        T Build();
    }
}
