namespace Commons.API.Model.Reports
{
    using System;

    public interface IReportDataModel<out T>
    {
        //
        // Summary:
        //     Report Id.
        string Id { get; }

        //
        // Summary:
        //     Creation date.
        DateTime CreatedOn { get; }

        //
        // Summary:
        //     Report Data.
        T Data { get; }
    }
}
