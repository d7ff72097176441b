/*
 * Tests the report generator with a stub report that exports a one-page PDF, an owner-password
 * store held in a field, and a file-based report-state store in a unique temp folder. The
 * generator builds one report per employee through a factory delegate, and the tests read the
 * stored PDF bytes or error text back by employee id and period.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Commons;
using Commons.API.Model.Reports;
using Commons.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.ReportGenerator.Impl;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Payroll.ReportGenerator.Tests
{
    public class ReportGeneratorTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "reportgen-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the owner password that FilePwdService saves, so the same service reads back what
        /// it stored.
        /// </summary>
        private string _storedOwnerPwd;

        /// <summary>
        /// The getter and setter closures both work on _storedOwnerPwd.
        /// </summary>
        private FilePwdService PwdService() => new FilePwdService(() => _storedOwnerPwd, pwd => _storedOwnerPwd = pwd);

        /// <summary>
        /// Print does nothing, and ExportToPdf writes a new document with one blank page.
        /// </summary>
        private class BlankReport : IReport
        {
            public string Name { get; set; }
            public ReportLinkedServiceType ReportType { get; set; }
            public void Print(string printer, string pwd) { }

            public void ExportToPdf(Stream stream)
            {
                var document = new PdfDocument();
                document.AddPage();
                // Passing false leaves the stream open after saving.
                document.Save(stream, false);
            }
        }

        [Fact]
        public void Payslip_of_an_employee_with_a_password_opens_with_it_and_not_without()
        {
            var pwdService = PwdService();
            // The owner password is saved before the employee password is encrypted with the same
            // service.
            pwdService.SaveOwnerPwd("firma");
            var store = new FileReportStateStoreService(_folder);
            var period = new SalarySheetReportPeriod(7);
            // ReportPwd holds the encrypted form, yet the PDF must open with the plain "geheim".
            var employee = new Employee { Id = 3, PersNr = "3", LastName = "Muster", FirstName = "Anna", ReportPwd = pwdService.EncryptPassword("geheim") };

            new Impl.ReportGenerator(pwdService, store, (options, empl) => new BlankReport())
                .GenerateReports(new ReportOptions { Period = period }, new List<IEmployee> { employee });

            var data = store.Get(3, period).ReportData;
            Assert.Equal(1, PdfReader.Open(new MemoryStream(data), "geheim", PdfDocumentOpenMode.Import).PageCount);
            // Opening the PDF without a password must fail.
            Assert.ThrowsAny<Exception>(() => PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Import));
        }

        [Fact]
        public void A_failing_or_invalid_report_is_stored_as_error_and_the_next_employees_still_get_their_pdf()
        {
            var store = new FileReportStateStoreService(_folder);
            var period = new SalarySheetReportPeriod(7);
            var employees = new List<IEmployee>
            {
                new Employee { Id = 1, PersNr = "1", LastName = "A", FirstName = "A" },
                new Employee { Id = 2, PersNr = "2", LastName = "B", FirstName = "B" },
                new Employee { Id = 3, PersNr = "3", LastName = "C", FirstName = "C" }
            };

            // The factory throws for employee 1, returns null for employee 2, and returns a blank
            // report for employee 3. This shows that the loop carries on after each failure.
            new Impl.ReportGenerator(PwdService(), store, (options, empl) => empl.Id == 1 ? throw new InvalidOperationException("Keine Daten") : empl.Id == 2 ? null : new BlankReport())
                .GenerateReports(new ReportOptions { Period = period }, employees);

            // The exception message is stored as the error, and no PDF bytes are stored.
            Assert.Equal("Keine Daten", store.Get(1, period).Error);
            Assert.Null(store.Get(1, period).ReportData);
            // a report that its check refused (none made)
            Assert.Equal(Commons.Properties.Resources.ReportGenerator_GenerateReports_Validierung_fehlgeschlagen, store.Get(2, period).Error);
            Assert.Equal(1, PdfReader.Open(new MemoryStream(store.Get(3, period).ReportData), PdfDocumentOpenMode.Import).PageCount);
        }
    }
}
