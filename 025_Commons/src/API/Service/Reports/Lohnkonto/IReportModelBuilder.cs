/*
 * Builds a report model T whose Data is of type TW.
 */
using Commons.API.Model.Reports.Lohnkonto;

namespace Commons.API.Service.Reports.Lohnkonto
{
    public interface IReportModelBuilder<out T, TW> where T: IReportDataModel<TW>
    {
        T Build();
    }
}
