/*
 * Drives the mail and print channels of the linked service. For mail, the report generator first
 * records a report for one employee in a file state store. MailReportService then sends that
 * report as a PDF to the local SMTP server, and the test checks the attachment's name and bytes.
 * For print, a printer name the system does not know must end the run with an error naming it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Commons;
using Commons.API.Model.Reports;
using Commons.Model;
using MimeKit;
using Payroll.EmailService;
using Payroll.EmailService.Test;
using Payroll.EmailService.Tests;
using Payroll.LinkedService.Impl;
using Payroll.LinkedService.Impl.Mail;
using Payroll.LinkedService.Impl.Print;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.ReportGenerator.Impl;
using Xunit;

namespace Payroll.LinkedService.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// State folder for this test instance; the generator and the channel share one store, so
        /// the channel finds what the generator recorded.
        /// </summary>
        private readonly string _state = Path.Combine(Path.GetTempPath(), "linked-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Fake report whose PDF export writes exactly the 11 ASCII bytes of '%PDF report'; Print
        /// does nothing.
        /// </summary>
        private class TextReport : IReport
        {
            public string Name { get; set; }
            public ReportLinkedServiceType ReportType { get; set; } = ReportLinkedServiceType.SalarySheet;
            public void Print(string printer, string pwd) { }
            public void ExportToPdf(Stream stream) => stream.Write(Encoding.ASCII.GetBytes("%PDF report"), 0, 11);
        }

        [Fact]
        public void Mail_channel_sends_the_stored_report_as_attachment()
        {
            var store = new FileReportStateStoreService(_state);
            // Period for cycle 3, which LLDateResolver below turns into the 25th of month 3.
            var period = new SalarySheetReportPeriod(3);
            var id = Guid.NewGuid().ToString("N");
            var employee = new Employee { Id = 7, PersNr = "7", LastName = "Muster", FirstName = "Anna", Email = "anna@example.org" };
            var report = new TextReport();
            // The password service returns no password and ignores writes, and the factory hands
            // back the same fake report for every options and employee pair.
            new Payroll.ReportGenerator.Impl.ReportGenerator(new FilePwdService(() => null, pwd => { }), store, (o, e) => report)
                .GenerateReports(new ReportOptions { Period = period }, new List<IEmployee> { employee });
            var config = LocalSmtp.Config(LocalSmtp.Port);
            var mailService = new MailService(config, new MailServiceV1(config), new MailServiceV2(config, null, null, null));

            // The mail file name pattern is expected to render as 'Lohnblatt_7' for this employee,
            // with '.pdf' added, as the attachment assertion shows.
            var result = new MailReportService(new LinkServiceConfiguration<MailConfiguration>
                {
                    ReportLinkConfiguration = new MailConfiguration { MailFileName = "Lohnblatt_{$1}" },
                    ReportStateStoreService = store,
                    LLDateResolver = cycle => new DateTime(2024, cycle, 25),
                    LinkServiceType = LinkServiceType.Mail
                }, mailService, new EmailConnectionTestService(null), config,
                (publish, emailConfig) => new MailMessage("payroll@example.org", publish.Employee.Email, "Lohnblatt " + id, "Anbei")
                {
                    Attachments = { new Attachment(publish.ReportData, publish.MailFileName, "application/pdf") }
                }).Start(period, new Dictionary<IEmployee, IReport> { { employee, report } }).Result;

            Assert.True(result.IsSuccess);
            var arrived = LocalSmtp.WaitForMessage(id);
            var attachment = arrived.Attachments.OfType<MimePart>().Single();
            Assert.Equal("Lohnblatt_7.pdf", attachment.FileName);
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal("%PDF report", Encoding.ASCII.GetString(content.ToArray()));
        }

        [Fact]
        public void Print_channel_reports_a_printer_the_system_does_not_know()
        {
            // The report map is empty and the run still fails, so the unknown printer is detected
            // without any report being handled.
            var result = new PrintReportService(new LinkServiceConfiguration<PrintConfiguration>
            {
                ReportLinkConfiguration = new PrintConfiguration { Printer = "NoSuchPrinter" },
                ReportStateStoreService = new FileReportStateStoreService(_state),
                LinkServiceType = LinkServiceType.Print
            }).Start(new SalarySheetReportPeriod(3), new Dictionary<IEmployee, IReport>()).Result;

            Assert.True(result.IsError);
            // The first error is expected to name the unknown printer.
            Assert.Contains("NoSuchPrinter", result.Error[0]);
        }
    }
}
