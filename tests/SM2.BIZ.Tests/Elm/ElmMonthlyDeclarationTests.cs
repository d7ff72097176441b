/*
 * Builds the monthly statistics declaration for the payroll run whose settlement date is the
 * month's last day, after seeding the calculated month and its statistics data. It checks that
 * both employees appear, each with statistic salaries. It then sends the declaration to a locally
 * started distributor, reads the status and stores it through ELMStatus, expecting a single result
 * row of the statistics type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Commons;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Elm;
using Xunit;

namespace SM2.BIZ.Tests.Elm
{
    // The monthly declaration (statistics) of a calculated month: built for the month's run as the monthly wizard asks
    // for it, sent to the distributor stand-in, its status stored with a result row for the statistics office.
    public class ElmMonthlyDeclarationTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;

        public ElmMonthlyDeclarationTests(ClientDatabase db)
        {
            _db = db;
        }

        [Fact]
        public void MonthlyStatisticsDeclaration_OfBothEmployees_SentAndStored()
        {
            var client = new ElmClient(_db);
            client.CalculatedMonth();
            // Statistics data are added on top of the calculated month. Without them the model
            // builder reports that no statistics data were entered.
            client.StatisticsData();
            // The callback appends its errors here, so an empty list means validation raised
            // nothing.
            var errors = new List<IErrorLog>();
            var input = new BrirelioXmlInputParams(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31))
            {
                Uart = (uint)BrirelioAuswahl.STATISTIK, ReportDataType = ReportDataType.REPORT_DATA_TYPE_STATISTIK_QST, Language = Language.DE,
                SalarycycleId = new Lohnlauf().GetList().Single(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf
            };
            var xml = new BrireLioModelFactory(input, typeof(ElmMonthlyDeclarationTests).Assembly.Location).WhenValidationFailed(errors.AddRange).Build();
            Assert.Empty(errors);
            var declaration = new Utils20200220().GetType<DeclareSalaryRequest>(xml);
            // The personnel numbers are sorted so that the check does not depend on the order of
            // the staff entries.
            Assert.Equal(new[] { "E1", "E2" }, declaration.SalaryDeclaration.Company.Staff.Select(x => x.Particulars.EmployeeNumber).OrderBy(x => x));
            Assert.All(declaration.SalaryDeclaration.Company.Staff, x => Assert.NotNull(x.StatisticSalaries));
            Assert.Contains(">universityMaster<", xml);
            Assert.Contains(">noCadre<", xml);

            var data = Path.Combine(Path.GetTempPath(), "elm-distributor-" + Guid.NewGuid().ToString("N"));
            // Takes an unused loopback port the same way as FreePort in the declaration tests:
            // bind to port 0, read the port, release it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var distributor = new ElmDistributor.ElmDistributor(port, data))
            {
                distributor.Start();
                var transmitter = ElmTransmitterProvider.Load(new Dictionary<string, string>
                {
                    ["Elm.Transmitter.1.Url"] = $"http://127.0.0.1:{port}/", ["Elm.Transmitter.1.ClientCertificate"] = Path.Combine(data, "client.pfx"),
                    ["Elm.Transmitter.1.ClientCertificatePassword"] = ElmDistributor.TestCertificates.Password,
                    ["Elm.Transmitter.1.ServiceCertificate"] = Path.Combine(data, "service.cer")
                }).Single();
                var response = transmitter.DeclareSalary(declaration);
                var statusRequest = new GetStatusFromDeclareSalaryRequest(Utils20200220.CreateRequestContext(declaration.RequestContext), response.JobKey);
                var status = transmitter.GetStatusFromDeclareSalary(statusRequest);
                var model = new ELMStatus().Speichern(response, status, statusRequest, (int)BrirelioAuswahl.STATISTIK, false, false, xml, null, null, "Monat");

                // The stored period is the year alone, even though the declaration covers one
                // month.
                Assert.Equal("2026", model.Period);
                var result = Assert.Single(new ELMResult().GetElmResults(model));
                Assert.Equal((int)BrirelioAuswahl.STATISTIK, result.VersicherungsTyp);
                // The status carries a statistics job state, matching the single stored result row
                // of the statistics type.
                Assert.NotNull(((PlausibleNotificationsType)status.PlausibilityState.Item).JobState.Statistic);
            }
        }
    }
}
