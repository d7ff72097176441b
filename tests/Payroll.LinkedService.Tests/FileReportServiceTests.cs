/*
 * Checks the file channel. A report generated for one employee must be written as a PDF under the
 * configured root, in a folder and file named from placeholders. A publish status must also be
 * recorded in the state store. A missing root folder must fail the run before any report is
 * written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Commons;
using Commons.API.Model.Reports;
using Commons.Model;
using Payroll.LinkedService.Impl;
using Payroll.LinkedService.Impl.File;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.ReportGenerator.Impl;
using Xunit;

namespace Payroll.LinkedService.Tests
{
    public class FileReportServiceTests
    {
        /// <summary>
        /// Root for this test instance; the second test never creates its 'missing' child.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "linked-" + Guid.NewGuid().ToString("N"));

        private class TextReport : IReport
        {
            public string Name { get; set; }
            public ReportLinkedServiceType ReportType { get; set; } = ReportLinkedServiceType.SalarySheet;
            public void Print(string printer, string pwd) { }
            public void ExportToPdf(Stream stream) => stream.Write(Encoding.ASCII.GetBytes("%PDF report"), 0, 11);
        }

        /// <summary>
        /// The folder and file patterns are expected to render from the resolved date's year and
        /// two-digit month and from PersNr and last name; for cycle 3 and this employee the file
        /// becomes '7_Muster.pdf'.
        /// </summary>
        private FileReportService Service(string rootFolder, FileReportStateStoreService store) =>
            new FileReportService(new LinkServiceConfiguration<FileConfiguration>
            {
                ReportLinkConfiguration = new FileConfiguration { RootFolder = rootFolder, Folder = "Lohnblatt {$13}-{$14}", File = "{$1}_{$2}" },
                ReportStateStoreService = store,
                LLDateResolver = cycle => new DateTime(2024, cycle, 25),
                LinkServiceType = LinkServiceType.File
            });

        [Fact]
        public void Generated_payslip_is_written_to_the_configured_folder_and_file_name()
        {
            Directory.CreateDirectory(_root);
            // The state store lives in 'state' under the root, which is where the status file
            // checked at the end is looked for.
            var store = new FileReportStateStoreService(Path.Combine(_root, "state"));
            var period = new SalarySheetReportPeriod(3);
            var employee = new Employee { Id = 7, PersNr = "7", LastName = "Muster", FirstName = "Anna" };
            var report = new TextReport();
            new Payroll.ReportGenerator.Impl.ReportGenerator(new FilePwdService(() => null, pwd => { }), store, (o, e) => report)
                .GenerateReports(new ReportOptions { Period = period }, new List<IEmployee> { employee });

            var result = Service(_root, store).Start(period, new Dictionary<IEmployee, IReport> { { employee, report } }).Result;

            Assert.True(result.IsSuccess);
            Assert.Equal("%PDF report", File.ReadAllText(Path.Combine(_root, "Lohnblatt 2024-03", "7_Muster.pdf")));
            // The store keeps one status file per employee and channel inside a folder named by
            // report type and cycle, 'SalarySheet__3'; it must record Published=True.
            Assert.Contains("Published=True", File.ReadAllText(Path.Combine(_root, "state", "SalarySheet__3", "7.File.status")));
        }

        [Fact]
        public void Missing_root_folder_stops_before_any_report()
        {
            var missing = Path.Combine(_root, "missing");

            var result = Service(missing, new FileReportStateStoreService(_root)).Start(new SalarySheetReportPeriod(3), new Dictionary<IEmployee, IReport>
            {
                { new Employee { Id = 7, PersNr = "7", LastName = "Muster", FirstName = "Anna" }, new TextReport() }
            }).Result;

            // The first error is expected to contain the path of the missing root.
            Assert.True(result.IsError);
            Assert.Contains(missing, result.Error[0]);
        }
    }
}
