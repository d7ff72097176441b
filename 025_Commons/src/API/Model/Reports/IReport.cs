namespace Commons.API.Model.Reports
{
    using System.IO;

    public interface IReport
    {
        //
        // Summary:
        //     Report Name.
        string Name { get; set; }

        //
        // Summary:
        //     Prints Report.
        void Print(string printer, string pwd);

        void ExportToPdf(Stream stream);

        //
        // Summary:
        //     Report Type.
        ReportLinkedServiceType ReportType { get; set; }
    }
}
