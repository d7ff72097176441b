/*
 * Read-only wrapper of report data with an identifier and creation time.
 */
using System;

namespace Commons.API.Model.Reports.Lohnkonto
{
    public interface IReportDataModel<out T>
    {
        string Id { get; }

        DateTime CreatedOn { get; }

        T Data { get; }
    }
}
