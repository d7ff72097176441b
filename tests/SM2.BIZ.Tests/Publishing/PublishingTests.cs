/*
 * Runs the salary-sheet publishing chain end to end against the client database and a local SMTP
 * server. ReportGenerator first stores one PDF per employee in a ReportStateStoreService under a
 * salary-run period. MailReportService and FileReportService then each take an employee-to-report
 * map and publish it. The tests read the outcome back through PublishingDao, PublishingDataDao and
 * PublishingStatusDao. Mail settings are written into the configuration table before the mail
 * service is built, so it reads them back as stored.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Commons;
using Commons.API.Model.Reports;
using Commons.Model;
using MimeKit;
using Payroll.EmailService;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Test;
using Payroll.EmailService.Tests;
using Payroll.LinkedService.Impl;
using Payroll.LinkedService.Impl.File;
using Payroll.LinkedService.Impl.Mail;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.ReportGenerator.Impl;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using SM2.BIZ.Service;
using Xunit;

namespace SM2.BIZ.Tests.Publishing
{
    // Salary sheets of a salary run generated into the client database and published, as the publishing screen does it:
    // the report generator (039) stores each PDF through the program's report state store, the channel services (038)
    // publish them with the mail options the option page stored, and the screen reads the statuses back through the DAOs.
    public class PublishingTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;
        /// <summary>
        /// A new folder name for each test instance, which xUnit creates per test, so one test's
        /// file output never mixes with another's.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "sm2pub-" + Guid.NewGuid().ToString("N"));

        public PublishingTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Minimal IReport whose PDF export writes exactly the 17 ASCII bytes of its marker text,
        /// the content later compared with the mail attachment and the written file; printing does
        /// nothing.
        /// </summary>
        private class SheetReport : IReport
        {
            public string Name { get; set; }
            public ReportLinkedServiceType ReportType { get; set; } = ReportLinkedServiceType.SalarySheet;
            public void Print(string printer, string pwd) { }
            public void ExportToPdf(Stream stream) => stream.Write(Encoding.ASCII.GetBytes("%PDF salary sheet"), 0, 17);
        }

        /// <summary>
        /// Inserts the employee row directly, using the name as both personnel number and surname
        /// and the mail address as persinfo5, and returns the new key via SCOPE_IDENTITY.
        /// </summary>
        private int NewEmployee(string name, string mail)
        {
            return Convert.ToInt32(_db.Execute("INSERT INTO sal_mitarbeiter (PersNr, Name, Vorname, persinfo5) VALUES (@p, @n, 'Anna', @m); SELECT SCOPE_IDENTITY()",
                new SqlParameter("@p", name), new SqlParameter("@n", name), new SqlParameter("@m", mail)));
        }

        /// <summary>
        /// Fills an empty SMTP configuration for the local test server and persists each item
        /// through ConfigDao in XPO's default session. It returns a configuration built from that
        /// DAO, so the mail service works from what was stored, not from the object filled here.
        /// </summary>
        private ISMTPConfig SaveMailOptions()
        {
            var configDao = new ConfigDao();
            var options = SMTPConfig.EmptySMTPConfig();
            options.IsActive = true;
            options.EmailServiceType = EmailServiceType.ClassicSMTP;
            options.Host = "127.0.0.1";
            options.Port = LocalSmtp.Port;
            options.From = "Lohnbuero";
            options.FromAddress = "lohn@example.org";
            foreach (var item in options.Items)
                configDao.SetValue(item.Key, item.Value, DevExpress.Xpo.XpoDefault.Session);
            return new SMTPConfig(configDao);
        }

        /// <summary>
        /// The in-memory employee the report services receive; its Id must match the row
        /// NewEmployee created, or Status cannot find it by FkMitarbeiter.
        /// </summary>
        private static Employee Employee(int id, string name, string mail) =>
            new Employee { Id = id, PersNr = name, LastName = name, FirstName = "Anna", Email = mail };

        /// <summary>
        /// Wires a mail channel with the attachment file-name pattern, the shared store and a fixed
        /// salary-run date. Its message factory sends from the configured address to the employee's
        /// address with the stored report data attached as a PDF. The subject comes from the caller
        /// so each test can find its own message.
        /// </summary>
        private MailReportService MailService(ISMTPConfig config, ReportStateStoreService store, string subject) =>
            new MailReportService(new LinkServiceConfiguration<MailConfiguration>
                {
                    ReportLinkConfiguration = new MailConfiguration { MailFileName = "Lohnblatt_{$1}" },
                    ReportStateStoreService = store,
                    LLDateResolver = cycle => new DateTime(2025, 1, 25),
                    LinkServiceType = LinkServiceType.Mail
                }, new MailService(config, new MailServiceV1(config), new MailServiceV2(config, null, null, null)), new EmailConnectionTestService(null), config,
                (publish, mailConfig) => new MailMessage(((ISMTPConfig)mailConfig).FromAddress, publish.Employee.Email, subject, "Anbei Ihr Lohnblatt")
                {
                    Attachments = { new Attachment(publish.ReportData, publish.MailFileName, "application/pdf") }
                });

        /// <summary>
        /// Goes from the period to its publishing record, then to that record's data rows, keeps
        /// the employee's rows and asks for one channel's status. SingleOrDefault yields null when
        /// the employee was never published on that channel.
        /// </summary>
        private IPublishingStatus Status(SalarySheetReportPeriod period, int employee, LinkServiceType channel)
        {
            var data = new PublishingDataDao().Get(new PublishingDao().Get(period).Id);
            return new PublishingStatusDao().Get(data.Where(x => x.FkMitarbeiter == employee), channel).SingleOrDefault();
        }

        [Fact]
        public void Salary_sheets_are_published_by_mail_and_to_a_file_and_their_statuses_recorded()
        {
            var byMail = NewEmployee("Mail", "anna.mail@example.org");
            var toFile = NewEmployee("Datei", null);
            // The two tests use different period keys, so their publishing records in the shared
            // database stay apart.
            var period = new SalarySheetReportPeriod(4711);
            var store = new ReportStateStoreService(new PublishingDao(), new PublishingDataDao(), new PublishingStatusDao());
            var employees = new List<IEmployee> { Employee(byMail, "Mail", "anna.mail@example.org"), Employee(toFile, "Datei", null) };
            var report = new SheetReport();
            // Both sheets are generated into the store before either channel runs, and the factory
            // hands out the same report for every employee.
            new Payroll.ReportGenerator.Impl.ReportGenerator(new FilePwdService(() => null, pwd => { }), store, (o, e) => report)
                .GenerateReports(new ReportOptions { Period = period }, employees);
            // A unique subject lets WaitForMessage pick this test's mail out of everything the
            // local server has received.
            var subject = "Lohnblatt " + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(_folder);

            // Each channel gets only its own employee, so the file employee must end up with no
            // mail status. Result blocks until the asynchronous publishing finishes.
            var mailed = MailService(SaveMailOptions(), store, subject).Start(period, new Dictionary<IEmployee, IReport> { { employees[0], report } }).Result;
            var filed = new FileReportService(new LinkServiceConfiguration<FileConfiguration>
            {
                ReportLinkConfiguration = new FileConfiguration { RootFolder = _folder, Folder = "{$2}", File = "Lohnblatt_{$1}" },
                ReportStateStoreService = store,
                LLDateResolver = cycle => new DateTime(2025, 1, 25),
                LinkServiceType = LinkServiceType.File
            }).Start(period, new Dictionary<IEmployee, IReport> { { employees[1], report } }).Result;

            // On failure, the assertion message is the channel's errors joined together.
            Assert.True(mailed.IsSuccess, mailed.IsError ? string.Join("; ", mailed.Error) : null);
            Assert.True(filed.IsSuccess, filed.IsError ? string.Join("; ", filed.Error) : null);
            var attachment = LocalSmtp.WaitForMessage(subject).Attachments.OfType<MimePart>().Single();
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal("%PDF salary sheet", Encoding.ASCII.GetString(content.ToArray()));
            // The search is recursive because the file lands in a folder built from the Folder
            // pattern under the root, and exactly one PDF is expected there.
            Assert.Equal("%PDF salary sheet", File.ReadAllText(Directory.GetFiles(_folder, "*.pdf", SearchOption.AllDirectories).Single()));
            Assert.True(Status(period, byMail, LinkServiceType.Mail).Published);
            Assert.True(Status(period, toFile, LinkServiceType.File).Published);
            // No status row at all for the mail channel of the employee who was published only to
            // a file.
            Assert.Null(Status(period, toFile, LinkServiceType.Mail));
            // Every data row of the period holds report data, which the generator stored before
            // publishing.
            Assert.True(new PublishingDataDao().Get(new PublishingDao().Get(period).Id).All(x => x.HasReportData));
        }

        [Fact]
        public void A_wrong_mail_address_is_recorded_as_not_published_with_its_error()
        {
            // An address without an @ sign, which the mail channel is expected to fail on.
            var employee = Employee(NewEmployee("Falsch", "keine-adresse"), "Falsch", "keine-adresse");
            var period = new SalarySheetReportPeriod(4712);
            var store = new ReportStateStoreService(new PublishingDao(), new PublishingDataDao(), new PublishingStatusDao());
            var report = new SheetReport();
            new Payroll.ReportGenerator.Impl.ReportGenerator(new FilePwdService(() => null, pwd => { }), store, (o, e) => report)
                .GenerateReports(new ReportOptions { Period = period }, new List<IEmployee> { employee });

            var result = MailService(SaveMailOptions(), store, "Lohnblatt falsch").Start(period, new Dictionary<IEmployee, IReport> { { employee, report } }).Result;

            Assert.True(result.IsError);
            var status = Status(period, employee.Id, LinkServiceType.Mail);
            Assert.False(status.Published);
            // The failed status keeps exactly the single error the channel returned.
            Assert.Equal(result.Error.Single(), status.Errors);
        }
    }
}
