/*
 * Keeps report states as files under a root folder, with one subfolder per period named
 * Type_Year_SalaryCycle and files named by employee id. Save replaces the employee's .pdf and
 * .error files, Get reads back whichever of them exist, and SavePublishingStatus writes a
 * key=value text file per link service type beside them. EmployeeFile builds every path and
 * creates the period folder when it is missing, so Get creates it too.
 */
using System;
using System.Globalization;
using System.IO;
using Commons;
using Commons.API.Model;
using Commons.API.Service;

namespace Payroll.ReportGenerator.Impl
{
    /// <summary>
    /// Keeps the generated reports in a folder: per period (report type, year, salary cycle) one PDF per employee,
    /// or the error that kept it from being made, and one status file per employee and publishing channel.
    /// </summary>
    public class FileReportStateStoreService : IReportStateStoreService
    {
        private readonly string _rootFolder;

        public FileReportStateStoreService(string rootFolder)
        {
            _rootFolder = rootFolder;
        }

        public void Save(IReportState reportstate)
        {
            var file = EmployeeFile(reportstate.EmployeeId, reportstate.ReportPeriod);
            // Both old files are removed first, so a state that now has only data or only an error
            // keeps no file from an earlier save; File.Delete does nothing when a file is absent.
            File.Delete(file + ".pdf");
            File.Delete(file + ".error");
            if (reportstate.ReportData != null)
                File.WriteAllBytes(file + ".pdf", reportstate.ReportData);
            // A state with neither data nor error leaves no files behind, and Get then returns
            // null for it.
            if (reportstate.Error.IsNotNullOrEmpty())
                File.WriteAllText(file + ".error", reportstate.Error);
        }

        public IReportState Get(int employeeId, IReportPeriod period)
        {
            var file = EmployeeFile(employeeId, period);
            // null only when both files are missing; a state that has only an error comes back
            // with ReportData null.
            if (!File.Exists(file + ".pdf") && !File.Exists(file + ".error"))
                return null;

            return new ReportState
            {
                EmployeeId = employeeId,
                ReportPeriod = period,
                ReportData = File.Exists(file + ".pdf") ? File.ReadAllBytes(file + ".pdf") : null,
                Error = File.Exists(file + ".error") ? File.ReadAllText(file + ".error") : null
            };
        }

        public void SavePublishingStatus(IReportState reportState, LinkServiceType linkServiceType, int employeeId, bool published, string errors, string incamailId = null)
        {
            // The period comes from reportState but the employee from the parameter; employee 42
            // and link type X give the file 42.X.status, which is overwritten on each call.
            var file = EmployeeFile(employeeId, reportState.ReportPeriod) + "." + linkServiceType + ".status";
            File.WriteAllLines(file, new[]
            {
                "Published=" + published,
                "Date=" + DateTime.Now.ToString("s", CultureInfo.InvariantCulture),
                "Id=" + incamailId,
                "Errors=" + errors
            });
        }

        private string EmployeeFile(int employeeId, IReportPeriod period)
        {
            // A period with type T, year Y and cycle C gives the subfolder T_Y_C.
            var folder = Path.Combine(_rootFolder, $"{period.Type}_{period.Year}_{period.SalaryCycle}");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, employeeId.ToString(CultureInfo.InvariantCulture));
        }
    }
}
