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
    public class ElmDeclarationTests : SalaryTestBase, IClassFixture<ClientDatabase>
    {
        public ElmDeclarationTests(ClientDatabase db) : base(db) { }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private List<IErrorLog> _validationErrors;

        private string Build(DateTime month, BrirelioAuswahl domains, params int[] excluded)
        {
            _validationErrors = null;
            var input = new BrirelioXmlInputParams(month.FirstDayOfMonth(), month.LastDayOfMonth())
            {
                Uart = (uint)domains, ReportDataType = ReportDataType.Elm, Validate = false, Language = Language.DE, EmployeeToBeExcluded = excluded.ToList()
            };
            return new BrireLioModelFactory(input, typeof(ElmDeclarationTests).Assembly.Location)
                .WhenValidationFailed(errors => _validationErrors = errors)
                .Build();
        }

        // Two employees (E2 without AHV number) of a company with address and UID, their January 2026 calculated.
        private void CalculatedMonth()
        {
            if (Convert.ToInt32(_db.Execute("SELECT COUNT(*) FROM sal_mitarbeiter WHERE PersNr = N'E1'")) > 0)
                return;
            var ll = Run(new DateTime(2026, 1, 31));
            var stellen = new[] { ("E1", 6000.0), ("E2", 4500.0) }.Select(x => Employee(x.Item1, x.Item2, 0, new DateTime(2020, 1, 1))).ToList();
            _db.Execute("UPDATE sal_mitarbeiter SET GebDatum = '1980-05-05' WHERE PersNr IN (N'E1', N'E2')");
            _db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.1234.5678.97', Militaereinteilung = N'756.1234.5678.97' WHERE PersNr = N'E1'");
            _db.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr) VALUES (N'3000', N'Bern', N'BE', N'CH', 351)");
            _db.Execute("UPDATE sal_firma SET UID = N'CHE-123.456.789', fk_plzortnr = (SELECT MAX(key_plzortnr) FROM sal_ortschaften)");
            _db.Execute("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, HouseNr, fk_plzort, lohnblattadresse) "
                + "SELECT m.key_mitarbeiter, 1, N'Bundesgasse', N'1', (SELECT MAX(key_plzortnr) FROM sal_ortschaften), 1 FROM sal_mitarbeiter m WHERE m.PersNr IN (N'E1', N'E2')");
            _db.Execute("INSERT INTO sal_bur (Nr, Name, PLZOrt_ID, Stunden) SELECT N'1', N'Hauptsitz', MAX(key_plzortnr), 42 FROM sal_ortschaften");
            foreach (var stelle in stellen)
                _db.Execute("INSERT INTO sal_burstelle (Von, fk_Stelle_Key, fk_bur) SELECT '2020-01-01', @s, MAX(BUR_ID) FROM sal_bur", new SqlParameter("@s", stelle));
            _db.Execute("UPDATE sal_xxmitarbeiterstelle SET Wochenstunden = 42");
            // the AHV institution's numbers; BVG and UVG: no insurance (with the reason)
            _db.Execute("UPDATE sal_versicherungen SET policenr = N'100.000', versNr1 = N'4711' WHERE key_versicherung = (SELECT MIN(key_versicherung) FROM sal_versicherungen)");
            _db.Execute("UPDATE sal_versicherungen SET NoneReason0 = N'keine Versicherung' WHERE policenr IS NULL");
            // the monthly wage is the AHV wage; both employees have AHV code 1 of the company's AHV institution
            _db.Execute("UPDATE sal_lohnarten SET TypJahresAuswertung = @t WHERE Key_Lohnart = 1000", new SqlParameter("@t", (int)TypJahresAuswertung.AHV));
            var vers = Convert.ToInt32(_db.Execute("SELECT MIN(key_versicherung) FROM sal_versicherungen"));
            XpoDefault.Session.DropIdentityMap();
            foreach (var stelle in stellen)
            {
                var ma = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle).fk_mitarbeiter.key_mitarbeiter;
                _db.Execute("INSERT INTO sal_lohncodeHist (fk_mitarbeiter, Von) VALUES (@m, '2025-01-01')", new SqlParameter("@m", ma));
                _db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) "
                    + "SELECT MAX(key_lohncodeHist), 5001, 1, @v, 5001, N'A1' FROM sal_lohncodeHist", new SqlParameter("@v", vers));
                Assert.Equal(BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, ll));
            }

            // the states of the run's employees and positions, as the calculation writes them after a run
            new SM2.BIZ.Service.HistoryService().AddHistory(ll);
            XpoDefault.Session.DropIdentityMap();
        }

        [Fact]
        public void EmployeeWithoutAhvNumber_IsReportedByTheDeclarationsValidation()
        {
            CalculatedMonth();
            Build(new DateTime(2026, 1, 31), BrirelioAuswahl.AHV);
            Assert.Contains(_validationErrors, e => e.Source.StartsWith("E2") && e.Error == "Die AHV-Nummer fehlt." && e.Path == "Personal/Personalien");
            Assert.DoesNotContain(_validationErrors, e => e.Source.StartsWith("E1") && e.Path == "Personal/Personalien");
        }

        [Fact]
        public void Declaration_SentToTheDistributor_StatusStoredPerDomain_AndResultsFetched()
        {
            CalculatedMonth();
            // the employee without AHV number is left out of the declaration, as the declaration pages offer it
            var e2 = Convert.ToInt32(_db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2'"));
            var xml = Build(new DateTime(2026, 1, 31), BrirelioAuswahl.AHV, e2);
            Assert.True(_validationErrors == null, string.Join(" | ", _validationErrors?.Select(e => e.Source + ": " + e.Error + " @" + e.Path) ?? new string[0]));
            var declaration = new Utils20200220().GetType<DeclareSalaryRequest>(xml);
            Assert.Equal("E1", declaration.SalaryDeclaration.Company.Staff.Single().Particulars.EmployeeNumber);

            var data = Path.Combine(Path.GetTempPath(), "elm-distributor-" + Guid.NewGuid().ToString("N"));
            var port = FreePort();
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
                Assert.NotNull(response.JobKey);
                var statusRequest = new GetStatusFromDeclareSalaryRequest(Utils20200220.CreateRequestContext(declaration.RequestContext), response.JobKey);
                var status = transmitter.GetStatusFromDeclareSalary(statusRequest);
                Assert.True(status.JobFinished);

                var model = new ELMStatus().Speichern(response, status, statusRequest, (int)BrirelioAuswahl.AHV, false, false, xml, null, null, "Test");
                Assert.Equal(response.ResponseContext.DeclarationID, model.DeclarationsId);
                Assert.Single(new ELMResult().GetElmResults(model));

                var ahv = ((PlausibleNotificationsType)status.PlausibilityState.Item).JobState.AHVAVS.Single();
                var credentials = ((SuccessResponseType)ahv.Item).Result.Credentials;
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
                Assert.Contains("1 person(s) received", ahvResult.Info.Single().Description);
            }
        }
    }
}
