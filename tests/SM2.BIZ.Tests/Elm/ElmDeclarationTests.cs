/*
 * Checks the salary declaration path against the shared client database fixture. ElmClient seeds a
 * calculated month. Build feeds input parameters to the model builder, whose callbacks capture
 * validation and schema errors into the two fields, and returns the declaration XML. The third
 * test parses that XML into a DeclareSalaryRequest, starts a local distributor on a free loopback
 * port and loads exactly one transmitter from indexed configuration keys. It then declares, reads
 * the job status, stores it through ELMStatus and fetches the domain's result with the credentials
 * taken from that status.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Commons;
using DevExpress.Xpo;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Elm;
using SM2.BIZ.Tests.Salary;
using Xunit;

namespace SM2.BIZ.Tests.Elm
{
    // A declaration of a calculated month, built by the model builder (003), sent with the program's transmitter to the
    // distributor stand-in, its status stored as the program stores it (one result row per addressed domain) and the
    // results fetched with the credentials of the status.
    public class ElmDeclarationTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// Shared by every test in the class, so rows one test changes stay changed for the next
        /// test unless that test restores them.
        /// </summary>
        private readonly ClientDatabase _db;

        public ElmDeclarationTests(ClientDatabase db)
        {
            _db = db;
        }

        /// <summary>
        /// Binding to port 0 lets the system pick an unused loopback port. The port is read from
        /// the bound endpoint and the listener is stopped again, so the distributor can bind the
        /// same port.
        /// </summary>
        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Filled only by the WhenValidationFailed callback. It stays null when validation passes,
        /// which the declaration test checks with == null.
        /// </summary>
        private List<IErrorLog> _validationErrors;
        /// <summary>
        /// Filled by the WhenHasErrors callback. Build does not reset it, so it keeps the errors of
        /// an earlier Build in the same test.
        /// </summary>
        private List<IXmlError> _schemaErrors;

        /// <summary>
        /// Builds one ELM declaration in German for the whole calendar month of the given date. The
        /// domain flags go into Uart and the excluded employee keys go into EmployeeToBeExcluded,
        /// which is an empty list when none are passed. The built XML string is returned.
        /// </summary>
        private string Build(DateTime month, BrirelioAuswahl domains, params int[] excluded)
        {
            // Reset because the callback runs only on failure; otherwise a second Build would
            // still show the first one's errors.
            _validationErrors = null;
            var input = new BrirelioXmlInputParams(month.FirstDayOfMonth(), month.LastDayOfMonth())
            {
                Uart = (uint)domains, ReportDataType = ReportDataType.Elm, Language = Language.DE, EmployeeToBeExcluded = excluded.ToList()
            };
            return new BrireLioModelFactory(input, typeof(ElmDeclarationTests).Assembly.Location)
                .WhenValidationFailed(errors => _validationErrors = errors)
                .WhenHasErrors((xml, errors) => _schemaErrors = errors)
                .Build();
        }

        [Fact]
        public void EmployeeWithoutAhvNumber_IsReportedByTheDeclarationsValidation()
        {
            new ElmClient(_db).CalculatedMonth();
            Build(new DateTime(2026, 1, 31), BrirelioAuswahl.AHV);
            // Error sources begin with the personnel number: E2 is missing its AHV number, and E1
            // gets no personalien error.
            Assert.Contains(_validationErrors, e => e.Source.StartsWith("E2") && e.Error == "Die AHV-Nummer fehlt." && e.Path == "Personal/Personalien");
            Assert.DoesNotContain(_validationErrors, e => e.Source.StartsWith("E1") && e.Path == "Personal/Personalien");
            // the model builder's own messages (statistics without data) read as plain texts, the source beside them
            Build(new DateTime(2026, 1, 31), BrirelioAuswahl.STATISTIK);
            Assert.Contains(_validationErrors, e => e.Source.StartsWith("Stelle E1") && e.Error == "Keine Daten für Statistiken erfasst" && e.Path == "Stelle > Statistik");
            // No message may still contain an unfilled brace placeholder.
            Assert.DoesNotContain(_validationErrors, e => e.Error.Contains("{"));
        }

        [Fact]
        public void EntryReportToFak_OfAnEmployeeWithoutFamilyCompensationFund_IsReportedByTheValidation()
        {
            new ElmClient(_db).CalculatedMonth();
            // E2 entered on 5 January without a fund; the company is no FAK association member (a new client's seed)
            _db.Execute("UPDATE sal_mitarbeiter SET FK_FAK = NULL WHERE PersNr = N'E2'");
            _db.Execute("UPDATE sal_xxmitarbeiterstelle SET Stelle_Eintritt = '2026-01-05' WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
            // The rows were changed with raw SQL, so the XPO identity map is dropped to make the
            // session read them again instead of serving cached objects.
            XpoDefault.Session.DropIdentityMap();
            try
            {
                // Execute returns the single value of the query, here the key of E2.
                var e2 = Convert.ToInt32(_db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2'"));
                // The entry report input carries only the FAK changes of the month from
                // EmaService, with E2 alone selected as the employee to report.
                var input = new BrirelioXmlInputParams(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31))
                {
                    Uart = (uint)BrirelioAuswahl.ELM_4_3, ReportDataType = ReportDataType.ELM_43, Language = Language.DE,
                    EinAustritte = new SM2.BIZ.Service.EmaService().GetChanges(new DateTime(2026, 1, 1)).Where(x => x.InsuranceType == EmaType.FAK).ToList(),
                    EAMitarbeiterSelection = new List<Payroll.Model.API.IEmployee> { new ModelConverter().Convert(XpoDefault.Session.GetObjectByKey<sal_mitarbeiter>(e2)) }
                };
                new BrireLioModelFactory(input, typeof(ElmDeclarationTests).Assembly.Location).WhenValidationFailed(errors => _validationErrors = errors).Build();
                Assert.Contains(_validationErrors, e => e.Source.StartsWith("E2") && e.Error == "Kein FAK gesetzt");
            }
            finally
            {
                // Restores the fixture for the other tests. MIN ignores NULL values, so E2 gets
                // the smallest fund key held by any other employee.
                _db.Execute("UPDATE sal_xxmitarbeiterstelle SET Stelle_Eintritt = '2020-01-01' WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
                _db.Execute("UPDATE sal_mitarbeiter SET FK_FAK = (SELECT MIN(FK_FAK) FROM sal_mitarbeiter) WHERE PersNr = N'E2'");
                // Dropped again so that later tests do not read the cached, altered E2.
                XpoDefault.Session.DropIdentityMap();
            }
        }

        [Fact]
        public void Declaration_SentToTheDistributor_StatusStoredPerDomain_AndResultsFetched()
        {
            new ElmClient(_db).CalculatedMonth();
            // the employee without AHV number is left out of the declaration, as the declaration pages offer it
            var e2 = Convert.ToInt32(_db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2'"));
            // E2 is passed as excluded, so only E1 ends up in the declaration.
            var xml = Build(new DateTime(2026, 1, 31), BrirelioAuswahl.AHV, e2);
            // On failure, lists each error as source, message and path.
            Assert.True(_validationErrors == null, string.Join(" | ", _validationErrors?.Select(e => e.Source + ": " + e.Error + " @" + e.Path) ?? new string[0]));
            Assert.Null(_schemaErrors);
            // the AHV institution's BVG and UVG insurances: none, with its reason
            Assert.Matches(@"<(\w+:)?BVG-LPP-Insurance>\s*<(\w+:)?InsuranceNoneReason>keine Versicherung</", xml);
            // Parses the built XML back into the request object that the transmitter sends.
            var declaration = new Utils20200220().GetType<DeclareSalaryRequest>(xml);
            Assert.Equal("E1", declaration.SalaryDeclaration.Company.Staff.Single().Particulars.EmployeeNumber);

            // A fresh temporary directory per run keeps distributor data from earlier runs out of
            // the test.
            var data = Path.Combine(Path.GetTempPath(), "elm-distributor-" + Guid.NewGuid().ToString("N"));
            var port = FreePort();
            using (var distributor = new ElmDistributor.ElmDistributor(port, data))
            {
                distributor.Start();
                // The configuration keys use index 1, and Single asserts that exactly one
                // transmitter is configured from them. The certificate paths point into the
                // distributor's data directory.
                var transmitter = ElmTransmitterProvider.Load(new Dictionary<string, string>
                {
                    ["Elm.Transmitter.1.Url"] = $"http://127.0.0.1:{port}/", ["Elm.Transmitter.1.ClientCertificate"] = Path.Combine(data, "client.pfx"),
                    ["Elm.Transmitter.1.ClientCertificatePassword"] = ElmDistributor.TestCertificates.Password,
                    ["Elm.Transmitter.1.ServiceCertificate"] = Path.Combine(data, "service.cer")
                }).Single();

                var response = transmitter.DeclareSalary(declaration);
                Assert.NotNull(response.JobKey);
                // The status request carries a request context created from the declaration's own
                // context, together with the job key returned by the declaration.
                var statusRequest = new GetStatusFromDeclareSalaryRequest(Utils20200220.CreateRequestContext(declaration.RequestContext), response.JobKey);
                var status = transmitter.GetStatusFromDeclareSalary(statusRequest);
                // The job is expected to be finished on the first status call, so no polling loop
                // is needed.
                Assert.True(status.JobFinished);

                // Stores the status for the AHV domain. One result row is expected per addressed
                // domain, and AHV is the only one here.
                var model = new ELMStatus().Speichern(response, status, statusRequest, (int)BrirelioAuswahl.AHV, false, false, xml, null, null, "Test");
                Assert.Equal(response.ResponseContext.DeclarationID, model.DeclarationsId);
                Assert.Single(new ELMResult().GetElmResults(model));

                // The status holds plausible notifications whose AHV job state has a single entry.
                // A successful entry carries the credentials needed to fetch the result.
                var ahv = ((PlausibleNotificationsType)status.PlausibilityState.Item).JobState.AHVAVS.Single();
                var credentials = ((SuccessResponseType)ahv.Item).Result.Credentials;
                // The result request identifies the AHV domain by the key and password from that
                // status.
                var result = transmitter.GetResultFromDeclareSalary(new GetResultFromDeclareSalaryRequest
                {
                    RequestContext = Utils20200220.CreateRequestContext(declaration.RequestContext),
                    Domain = new DomainIdentificationType
                    {
                        ItemElementName = ItemChoiceType11.AHVAVSIdentification,
                        Item = new AHVAVSIdentificationType { Key = credentials.Key, Password = credentials.Password }
                    }
                });
                var ahvResult = Assert.IsType<AHVAVSSalaryResultType>(result.SalaryResult.Item);
                Assert.Equal(ItemChoiceType14.Success, ahvResult.ItemElementName);
                // Only E1 was declared, so the result reports a single person received.
                Assert.Contains("1 person(s) received", ahvResult.Info.Single().Description);
            }
        }
    }
}
