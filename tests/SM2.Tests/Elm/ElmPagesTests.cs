using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Elm;
using SM2.BIZ.Model;
using SM2.BIZ.Tests.Elm;
using SM2.Forms.ELM;
using Xunit;

namespace SM2.Tests.Elm
{
    /// <summary>
    /// The ELM window of the main window used as the user uses it (B14, C12, C13): opened from the main window's accordion,
    /// each of its pages chosen in its own accordion.
    /// </summary>
    [Collection("main")]
    public class ElmPagesTests : IDisposable
    {
        private readonly MainProgram _program;

        public ElmPagesTests(MainProgram program)
        {
            _program = program;
        }

        /// <summary>Each test leaves no ELM window (its wizards keep the page they were left on).</summary>
        public void Dispose()
        {
            foreach (var elm in Application.OpenForms.OfType<MainElmForm>().ToList())
                elm.Close();
        }

        private MainElmForm OpenElmWindow()
        {
            MainProgram.Click(_program.Window, "accordionControlElementESD_Click");
            MainProgram.Pump(() => Application.OpenForms.OfType<MainElmForm>().Any());
            return Application.OpenForms.OfType<MainElmForm>().First();
        }

        [Theory]
        [InlineData("accordionControlElementEma_Click", "EinAustrittForm")]
        [InlineData("accordionControlElementMonatlicheMeldungen_Click", "MonthlyNotification")]
        [InlineData("accordionControlElementJahresmeldung_Click", "YearlyNotificationForm")]
        [InlineData("accordionControlElementRückmeldungenAbholen_Click", "RückmeldungenAbholenForm")]
        [InlineData("accordionControlElementBVG_Click", "BvgNotificationForm")]
        [InlineData("accordionControlElementLohnausweisId_Click", "LohnausweisRektifikatForm")]
        [InlineData("accordionControlElementMeldungenListe_Click", "MeldungenForm")]
        [InlineData("accordionControlElementAhvSplit_Click", "AhvSplitForm")]
        public void EachElmPage_OpensInTheElmWindow(string handler, string page)
        {
            var elm = OpenElmWindow();
            MainProgram.Click(elm, handler);
            MainProgram.Pump(() => elm.CurrentControl?.GetType().Name == page);
            Assert.Equal(page, elm.CurrentControl?.GetType().Name);
            Assert.True(((Control)elm.CurrentControl).Visible);
        }
    
        [Fact]
        public void YearlyDeclaration_SentFromTheWizard_AndItsResponseFetched()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            try
            {
                YearlyDeclaration(client);
            }
            finally
            {
                var db = _program.Master.Client;
                db.Execute("DELETE FROM sal_LohncodeMAHistMapping WHERE VersTyp IN (5002, 5005)");
                db.Execute("DELETE FROM sal_jahr WHERE FK_Lohnart IN (5320, 5330, 5331)");
                db.Execute("DELETE FROM sal_lohnarten WHERE Key_Lohnart IN (5320, 5330, 5331)");
                db.Execute("UPDATE sal_versicherungen SET policenr = NULL, policeabrnr = NULL, versNr1 = NULL, gesellschaft = NULL WHERE VersTyp IN (5018, 5005)");
                restore();
            }
        }

        private void YearlyDeclaration(ElmClient client)
        {
            client.CalculatedMonth();
            var db = _program.Master.Client;
            db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.9217.0769.85', Militaereinteilung = N'756.9217.0769.85' WHERE PersNr = N'E2'");
            // both employees insured against accidents (UVG, code A1 "BU und NBU") and for daily sickness (KTG), their month
            // calculated again with the insured wage in wage types of those kinds
            db.Execute("UPDATE sal_versicherungen SET policenr = N'U-1', policeabrnr = N'01', versNr1 = N'K-1', gesellschaft = N'Suva', NoneReason0 = NULL WHERE VersTyp IN (5018, 5005)");
            foreach (var (code, insurance) in new[] { (5002, 5018), (5005, 5005) })
                db.Execute("INSERT INTO sal_LohncodeMAHistMapping (fk_lchist, fk_lohncodes, fk_lohncodenr, fk_versich, VersTyp, VersCode) SELECT h.key_lohncodeHist, @c, 2, "
                    + "(SELECT MIN(key_versicherung) FROM sal_versicherungen WHERE VersTyp = @v), @c, N'A1' FROM sal_lohncodeHist h INNER JOIN sal_mitarbeiter m ON m.key_mitarbeiter = h.fk_mitarbeiter WHERE m.PersNr IN (N'E1', N'E2')",
                    new System.Data.SqlClient.SqlParameter("@c", code), new System.Data.SqlClient.SqlParameter("@v", insurance));
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 5320, Bezeichnung0 = "UVG-Lohn", ansatz = "SALAER(1)", b_pflichtsuva = 1 }, true);
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 5330, Bezeichnung0 = "KTG-Lohn", ansatz = "SALAER(1)", b_pflichtktg = 1 }, true);
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 5331, Bezeichnung0 = "Krankentaggeld", ansatz = "100", b_pflichtktg = 1 }, true);
            db.Execute("UPDATE sal_lohnarten SET TypJahresAuswertung = CASE Key_Lohnart WHEN 5320 THEN @u WHEN 5330 THEN @k ELSE @t END WHERE Key_Lohnart IN (5320, 5330, 5331)",
                new System.Data.SqlClient.SqlParameter("@u", (int)Commons.TypJahresAuswertung.UVG_Lohn), new System.Data.SqlClient.SqlParameter("@k", (int)Commons.TypJahresAuswertung.KTG_Lohn),
                new System.Data.SqlClient.SqlParameter("@t", (int)Commons.TypJahresAuswertung.AMC_Taggeld));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var run = new Lohnlauf().GetList().Single(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf;
            foreach (var persNr in new[] { "E1", "E2" })
            {
                var ma = Convert.ToInt32(db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p", new System.Data.SqlClient.SqlParameter("@p", persNr)));
                var stelle = Convert.ToInt32(db.Execute("SELECT Key_MaStelle FROM sal_xxmitarbeiterstelle WHERE fk_mitarbeiter = @m", new System.Data.SqlClient.SqlParameter("@m", ma)));
                Assert.Equal(Commons.BerechnungErrors.Ok, new Loer().Berechne(stelle, ma, run));
            }
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            using (var distributor = Distributor())
            {
                var elm = OpenElmWindow();
                MainProgram.Click(elm, "accordionControlElementJahresmeldung_Click");
                var wizard = (Control)elm.CurrentControl;
                var param = wizard.Controls.Find("panelControlContent", true).Single().Controls.OfType<SM2.Forms.ELM.YearlyPages.ParamInputPage>().Single();
                // the year chosen and the domains ticked; the months of the year (their fields hidden by the default options) as the page has them
                Field<CommonsUI.UserControls.XtraUserControlJahrSelektion>(param, "xtraUserControlJahrSelektion1").SetJahr(2026);
                Field<CheckEdit>(param, "checkEditAHV").Checked = Field<CheckEdit>(param, "checkEditUVG").Checked = Field<CheckEdit>(param, "checkEditKTG").Checked = true;
                Field<CheckEdit>(param, "checkEditSteuer").Checked = true;
                var send = wizard.Controls.Find("panelControlContent", true).Single();
                // the page's own build looks for the schemas beside the runner (see below); its messages are answered
                using (new MainProgram.Dialogs(DialogResult.OK))
                    Press(Field<SimpleButton>(param, "simpleButtonNext"));
                var sendPage = send.Controls.OfType<SM2.Forms.ELM.YearlyPages.SendDataPage>().Single();
                var uart = (int)(Commons.BrirelioAuswahl.AHV | Commons.BrirelioAuswahl.UVG | Commons.BrirelioAuswahl.KTG | Commons.BrirelioAuswahl.STEUER);
                Assert.Equal((uint)uart, sendPage.Model.BrirelioXmlInputParams.Uart);
                Assert.Equal(new[] { new DateTime(2026, 1, 1), new DateTime(2026, 12, 31) },
                    new[] { sendPage.Model.BrirelioXmlInputParams.Date.Start, sendPage.Model.BrirelioXmlInputParams.Date.End });
                // The page builds the declaration with the schemas beside the running program (Application.ExecutablePath):
                // under the test runner that is the runner's folder, so the test builds it with the page's parameters
                // and the schemas of the test's folder.
                // The other employees of the shared client are left out, as the page's exclusion list offers it.
                sendPage.Model.BrirelioXmlInputParams.EmployeeToBeExcluded = new Mitarbeiter().AllePersonenData()
                    .Where(x => x.PersNr != "E1" && x.PersNr != "E2").Select(x => x.key_mitarbeiter).ToList();
                if (string.IsNullOrEmpty(sendPage.Model.Xml))
                    sendPage.Model.Xml = new Payroll.Brirelio.ModelBuilder.BrireLioModelFactory(sendPage.Model.BrirelioXmlInputParams, typeof(ElmPagesTests).Assembly.Location).Build();
                Assert.Contains("AHV-AVS-Salary", sendPage.Model.Xml);

                var transmissions = Send(sendPage, "simpleButtonSend_Click");
                Assert.True(transmissions == 1, "transmission dialogs: " + transmissions);
                Assert.Single(distributor.Declarations);
                // the response fetched on the responses page: the domain's result is stored as fetched
                Assert.Contains("2 person(s) received", FetchResponse(elm, uart, (int)Commons.BrirelioAuswahl.AHV).Warnungen);
                // the accident and daily-sickness insurers' results too (their handlers keep the status)
                FetchResponse(elm, uart, (int)Commons.BrirelioAuswahl.UVG);
                FetchResponse(elm, uart, (int)Commons.BrirelioAuswahl.KTG);
                // the salary certificates' result of the tax administration of the employees' canton of residence
                Assert.StartsWith("Steuer ", FetchResponse(elm, uart, (int)Commons.BrirelioAuswahl.STEUER).Name);
                // the sent declaration's reports (the send page's "ELM Auswertungen"), each shown as a PDF
                var reports = Reports(sendPage);
                Assert.Contains("E1 Test, AHV-Nr.: 756.1234.5678.97", reports["AHV Lohnbescheinigung"]);
                Assert.Contains("UVG-LAA-ContributorySalary: 4500.00", reports.Single(x => x.Key.StartsWith("UVG Abrechnung")).Value);

                // a replacement of its AHV part (back on the parameter page, "Ersatz Meldung" ticked, the kind AHV chosen) names it
                Press(Field<SimpleButton>(sendPage, "simpleButtonPrev"));
                Field<CheckEdit>(param, "checkEditErsatzMeldung").Checked = true;
                Field<RadioGroup>(param, "radioGroupAuswahl").SelectedIndex = 0;
                using (new MainProgram.Dialogs(DialogResult.OK))
                    Press(Field<SimpleButton>(param, "simpleButtonNext"));
                Assert.Equal((uint)Commons.BrirelioAuswahl.AHV, sendPage.Model.BrirelioXmlInputParams.Uart);
                Assert.Equal(new ELMStatus().Data(true).Concat(new ELMStatus().Data(false)).Where(x => x.VersicherungsTyp == uart).OrderBy(x => x.Id).Last().DeclarationsId,
                    sendPage.Model.BrirelioXmlInputParams.ErsatzMeldung);
            }
        }

        [Fact]
        public void ElmOptionsPage_ChecksTheConnectionWithTheDistributor()
        {
            var window = _program.Window;
            foreach (var page in window.MdiChildren.ToList())
                page.Close();
            using (Distributor())
            {
                MainProgram.Click(window, "barButtonItemExtrasOptions_ItemClick");
                var options = window.MdiChildren.OfType<SM2.Forms.Optionen.MainOptionForm>().Single();
                try
                {
                    MainProgram.Click(options, "accordionControlElementELM_Click");
                    var page = (Control)options.CurrentControl;
                    var messages = Field<MemoEdit>(page, "memoEditMeldung");
                    var done = SM2.Properties.Resources.CheckInteroperabilityErfolgreichDurchgeführt.Replace("{0}", "").Trim();
                    var refused = new[] { SM2.Properties.Resources.UmlautStringIsNotCorrect, SM2.Properties.Resources.ReceivedUmlautStringIsNotCorrect };
                    MainProgram.Click(page, "simpleButtonCheckConnection_Click");
                    // the ping, then the interoperability check: the umlaut text sent, the distributor's check of it and its lower case back
                    MainProgram.Pump(() => messages.Text.Contains(done) || refused.Any(messages.Text.Contains));
                    Assert.True(messages.Text.Contains(done) && !refused.Any(messages.Text.Contains), messages.Text);
                }
                finally
                {
                    using (new MainProgram.Dialogs(DialogResult.No))
                        options.Close();
                    Application.DoEvents();
                }
            }
        }

        /// <summary>The distributor stand-in on a free port, named by the transmitters as the program's settings (appSettings Elm.Transmitter.1.*) give them.</summary>
        private static ElmDistributor.ElmDistributor Distributor()
        {
            var data = Path.Combine(Path.GetTempPath(), "elm-distributor-" + Guid.NewGuid().ToString("N"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var distributor = new ElmDistributor.ElmDistributor(port, data);
            distributor.Start();
            typeof(ElmTransmitterProvider).GetField("_transmitters", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, ElmTransmitterProvider.Load(new Dictionary<string, string>
            {
                ["Elm.Transmitter.1.Url"] = $"http://127.0.0.1:{port}/", ["Elm.Transmitter.1.ClientCertificate"] = Path.Combine(data, "client.pfx"),
                ["Elm.Transmitter.1.ClientCertificatePassword"] = ElmDistributor.TestCertificates.Password,
                ["Elm.Transmitter.1.ServiceCertificate"] = Path.Combine(data, "service.cer")
            }));
            Assert.Equal($"http://127.0.0.1:{port}/", new ElmTransmitterProvider().GetActive()?.Config.Url);
            return distributor;
        }

        /// <summary>
        /// Runs a page's send handler as a click runs it; the transmission dialog it opens is closed once the send has
        /// ended (it has the sent XML, empty after an error). Returns the number of transmission dialogs seen.
        /// </summary>
        private static int Send(object page, string handler)
        {
            var transmissions = new List<Form>();
            var errorLogs = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // any other window the send opens (validation errors, messages) fails the test instead of waiting
                    foreach (var other in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is ElmTransmissionForm) && known.Add(f)).ToList())
                    {
                        errorLogs.Add(other.GetType().Name + " " + other.Text);
                        other.DialogResult = DialogResult.OK;
                    }
                    foreach (var form in Application.OpenForms.OfType<ElmTransmissionForm>().Where(f => f.Visible).ToList())
                    {
                        if (!transmissions.Contains(form))
                            transmissions.Add(form);
                        if (form.GetXml() != null && Field<SimpleButton>(form, "simpleButtonClose").Enabled)
                            form.Close();
                    }
                };
                timer.Start();
                MainProgram.Click(page, handler);
            }
            Assert.Empty(errorLogs);
            return transmissions.Count;
        }

        /// <summary>
        /// The schemas beside the running program, where the pages' own build looks for them (Application.ExecutablePath):
        /// under the test runner that is the runner's folder, so they are put there for the test (removed afterwards).
        /// </summary>
        private static Action SchemasBesideTheProgram()
        {
            var target = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Validation");
            if (Directory.Exists(target))
                return () => { };
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(ElmPagesTests).Assembly.Location), "Validation")))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            return () => Directory.Delete(target, true);
        }

        [Fact]
        public void EntryDeclaration_SentFromTheEntriesExitsPage_AndItsResponseFetched()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            var schemas = SchemasBesideTheProgram();
            try
            {
                client.CalculatedMonth();
                EntryDeclaration();
            }
            finally
            {
                _program.Master.Client.Execute("UPDATE sal_xxmitarbeiterstelle SET Stelle_Eintritt = '2020-01-01' WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
                _program.Master.Client.Execute("DELETE FROM sal_ema WHERE FkEmployeeId IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
                _program.Master.Client.Execute("UPDATE sal_versicherungen SET policenr = NULL, versNr1 = NULL WHERE kuerzel = N'FAKBE'");
                schemas();
                restore();
            }
        }

        private void EntryDeclaration()
        {
            var db = _program.Master.Client;
            // E2 (with AHV number) entered on 5 January
            db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.9217.0769.85', Militaereinteilung = N'756.9217.0769.85' WHERE PersNr = N'E2'");
            db.Execute("UPDATE sal_xxmitarbeiterstelle SET Stelle_Eintritt = '2026-01-05' WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
            // the numbers of E2's family compensation fund (the FAK report's institution; the company is no FAK association member)
            db.Execute("UPDATE sal_versicherungen SET policenr = N'200.000', versNr1 = N'4712', NoneReason0 = NULL WHERE kuerzel = N'FAKBE'");
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var e2 = Convert.ToInt32(db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2'"));
            using (var distributor = Distributor())
            {
                var elm = OpenElmWindow();
                MainProgram.Click(elm, "accordionControlElementEma_Click");
                var page = (EinAustrittForm)elm.CurrentControl;
                // the AHV and FAK reports (E2 has no BVG: its BVG report is the validation's error)
                Field<CheckEdit>(page, "checkEditAhv").Checked = Field<CheckEdit>(page, "checkEditFak").Checked = true;
                Field<CheckEdit>(page, "checkEditBvg").Checked = false;
                // the month's reports are prepared from the positions when the month is chosen; a month that has reports
                // already (of other employees) gets the missing ones with "Merge Emas"
                Field<DateEdit>(page, "dateEditSelector").DateTime = new DateTime(2026, 1, 31);
                var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewPersonal");
                bool OfE2(int row) => ((EinAustrittForm.EmaPerson)grid.GetRow(row)).Ema.FkEmployeeId == e2;
                MainProgram.Click(page, "barButtonItemMergeEmas_ItemClick");
                MainProgram.Pump(() => Enumerable.Range(0, grid.RowCount).Count(OfE2) >= 2);
                grid.ClearSelection();
                foreach (var row in Enumerable.Range(0, grid.RowCount).Where(OfE2))
                    grid.SelectRow(row);

                // "View" builds the selection and shows its reports, each in a PDF viewer
                var viewers = new HashSet<Form>(Application.OpenForms.OfType<CommonsUI.PdfViewer>());
                Assert.Empty(BuildErrors(() => MainProgram.Click(page, "barButtonItemView_ItemClick"), () => Application.OpenForms.OfType<CommonsUI.PdfViewer>().Any(x => !viewers.Contains(x))));
                foreach (var viewer in Application.OpenForms.OfType<CommonsUI.PdfViewer>().Where(x => !viewers.Contains(x)).ToList())
                    viewer.Close();

                var transmissions = Send(page, "barButtonItemSend_ItemClick");
                Assert.True(transmissions == 1, "transmission dialogs: " + transmissions);
                Assert.Matches(@"<\w+:Entry>\s*<\w+:ValidAsOf>2026-01-05<", Assert.Single(distributor.Declarations));
                Assert.Equal(new[] { Commons.EmaType.AHV, Commons.EmaType.FAK }, new EmaDao().ByDate(new DateTime(2026, 1, 1)).Where(x => x.FkEmployeeId == e2 && x.Gemeldet).Select(x => x.InsuranceType).OrderBy(x => x).ToArray());
                Assert.Contains("1 person(s) received", FetchResponse(elm, (int)Commons.BrirelioAuswahl.ELM_4_3, (int)Commons.BrirelioAuswahl.AHV).Warnungen);
                // the FAK institution's result too (its handler keeps the status, the messages only AHV's)
                FetchResponse(elm, (int)Commons.BrirelioAuswahl.ELM_4_3, (int)Commons.BrirelioAuswahl.FAK);
            }
        }

        [Fact]
        public void MonthlyQstDeclaration_SentFromTheWizard_AndItsResponseFetched()
        {
            var client = new ElmClient(_program.Master.Client);
            var restore = client.SharedDataRestorer();
            var schemas = SchemasBesideTheProgram();
            try
            {
                client.CalculatedMonth();
                MonthlyQstDeclaration();
            }
            finally
            {
                _program.Master.Client.Execute("DELETE FROM sal_mitarbQstCodeHist WHERE FK_Mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')");
                _program.Master.Client.Execute("UPDATE sal_versicherungen SET policenr = NULL, versNr1 = NULL WHERE VersTyp = 5010 AND fk_kanton = 4");
                _program.Master.Client.Execute("UPDATE sal_mitarbeiter SET QSTWohnsitzSchweiz = 0 WHERE PersNr = N'E2'");
                _program.Master.Client.Execute("DELETE FROM sal_qstfiliale");
                _program.Master.Client.Execute("DELETE FROM sal_jahr WHERE FK_Lohnart IN (5300, 5310)");
                _program.Master.Client.Execute("DELETE FROM sal_lohnarten WHERE Key_Lohnart IN (5300, 5310)");
                _program.Master.Client.Execute("UPDATE sal_lohnarten SET b_pflichtsteuer = 0 WHERE Key_Lohnart = 1000");
                MasterDb("DELETE FROM adm_qsttarif WHERE QstCode = N'A0N' AND Kanton = N'BE'");
                schemas();
                restore();
            }
        }

        private void MonthlyQstDeclaration()
        {
            var db = _program.Master.Client;
            db.Execute("UPDATE sal_mitarbeiter SET AHVNr = N'756.9217.0769.85', Militaereinteilung = N'756.9217.0769.85' WHERE PersNr = N'E2'");
            var run = new Lohnlauf().GetList().Single(x => x.abrechnungsdatum.Date == new DateTime(2026, 1, 31)).key_Lohnlauf;
            // the withholding-tax institution of Bern with its branch
            db.Execute("UPDATE sal_versicherungen SET policenr = N'300.000', versNr1 = N'4713', NoneReason0 = NULL WHERE VersTyp = 5010 AND fk_kanton = 4");
            var branch = db.Execute("INSERT INTO sal_qstfiliale (FkInsuranceId, SslNr, Company, Street, Zip, Location) OUTPUT INSERTED.Id "
                + "SELECT key_versicherung, N'1', N'Hauptsitz', N'Bundesgasse 1', N'3000', N'Bern' FROM sal_versicherungen WHERE VersTyp = 5010 AND fk_kanton = 4");
            db.Execute("UPDATE sal_mitarbeiter SET QSTWohnsitzSchweiz = 1 WHERE PersNr = N'E2'");
            // E2 liable to withholding tax in Bern (code A0N) in the month, as the employee's QST page stores it
            db.Execute("INSERT INTO sal_mitarbQstCodeHist (fk_lohnlauf, FK_Mitarbeiter, fk_qstort, QstCode, fk_kanton, FK_qst, FK_Filiale) SELECT @r, key_mitarbeiter, "
                + "(SELECT MAX(key_plzortnr) FROM sal_ortschaften WHERE plz = N'3000'), N'A0N', (SELECT key_kanton FROM sal_kantone WHERE Kanton_kurz = N'BE'), 1, @b FROM sal_mitarbeiter WHERE PersNr = N'E2'",
                new System.Data.SqlClient.SqlParameter("@r", run), new System.Data.SqlClient.SqlParameter("@b", branch));
            // E2's month calculated with its QST: Bern's tariff A0N of the master database (5 %) on the QST-liable monthly wage,
            // the deduction and the QST wage in wage types of the declaration's QST kinds
            MasterDb("INSERT INTO adm_qsttarif (Kanton, QstCode, EinkommenAb, SteuerPr, Year) VALUES (N'BE', N'A0N', 0, 5, 2026)");
            db.Execute("UPDATE sal_lohnarten SET b_pflichtsteuer = 1 WHERE Key_Lohnart = 1000");
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 5300, Bezeichnung0 = "Quellensteuer", einheit = "QSPFLICHT()", ansatz = "-QSM()/100", b_abzug = 1, rundung = 2 }, true);
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 5310, Bezeichnung0 = "QST-Lohn", einheit = "QSPFLICHT()", ansatz = "1" }, true);
            db.Execute("UPDATE sal_lohnarten SET TypJahresAuswertung = CASE Key_Lohnart WHEN 5300 THEN @b ELSE @l END WHERE Key_Lohnart IN (5300, 5310)",
                new System.Data.SqlClient.SqlParameter("@b", (int)Commons.TypJahresAuswertung.QST_Beitrag), new System.Data.SqlClient.SqlParameter("@l", (int)Commons.TypJahresAuswertung.QST_Lohn));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var stelle = Convert.ToInt32(db.Execute("SELECT Key_MaStelle FROM sal_xxmitarbeiterstelle WHERE fk_mitarbeiter IN (SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2')"));
            var e2 = Convert.ToInt32(db.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = N'E2'"));
            Assert.Equal(Commons.BerechnungErrors.Ok, new Loer().Berechne(stelle, e2, run));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            using (var distributor = Distributor())
            {
                var elm = OpenElmWindow();
                MainProgram.Click(elm, "accordionControlElementMonatlicheMeldungen_Click");
                var wizard = (Control)elm.CurrentControl;
                var content = wizard.Controls.Find("panelControlContent", true).Single();
                var param = content.Controls.OfType<SM2.Forms.ELM.MonthlyPages.ParamInputPage>().Single();
                Field<CommonsUI.UserControls.XtraUserControlLLDate>(param, "xtraUserControlLL1").SetValueAsInt(run);
                Field<CheckEdit>(param, "checkEditQst").Checked = true;
                // the other employees of the shared client are left out
                Field<CheckEdit>(param, "checkEditExcludeEmployees").Checked = true;
                Field<SM2.UserControls.MitarbeiterSelectorMulti>(param, "mitarbeiterSelectorMulti1").SetSelected(new Mitarbeiter().AllePersonenData()
                    .Where(x => x.PersNr != "E1" && x.PersNr != "E2").Select(x => x.key_mitarbeiter).ToList());
                // the declaration is built when the send page opens
                Assert.Empty(BuildErrors(() => Press(Field<SimpleButton>(param, "simpleButtonNext")),
                    () => content.Controls.OfType<SM2.Forms.ELM.MonthlyPages.DataCalculationPage>().Any(x => x.Visible && !string.IsNullOrEmpty(x.Model.Xml))));
                var sendPage = content.Controls.OfType<SM2.Forms.ELM.MonthlyPages.DataCalculationPage>().Single();
                Assert.Contains("TaxAtSourceSalary institutionIDRef=\"#QST-BE-1\"", sendPage.Model.Xml);
                // 4500.00 x 5 % = 225.00
                Assert.Matches(@"<\w+:TaxableEarning>4500.00</\w+:TaxableEarning>", sendPage.Model.Xml);
                Assert.Matches(@"<\w+:TaxAtSource>225.00</\w+:TaxAtSource>", sendPage.Model.Xml);
                var transmissions = Send(sendPage, "simpleButtonSend_Click_1");
                Assert.True(transmissions == 1, "transmission dialogs: " + transmissions);
                Assert.Single(distributor.Declarations);
                FetchResponse(elm, (int)Commons.BrirelioAuswahl.QST);
                // the declaration's QST overview of Bern, shown as a PDF
                Assert.Contains("TaxAtSource: 225.00", Assert.Single(Reports(sendPage)).Value);
            }
        }

        /// <summary>A wizard page's "Generate reports": each report opened in the PDF viewer (as its double click does); their texts by title.</summary>
        private static Dictionary<string, string> Reports(Control page)
        {
            using (new MainProgram.Dialogs(DialogResult.OK))
                MainProgram.Click(page, "simpleButtonGenerateReports_Click");
            var texts = new Dictionary<string, string>();
            foreach (var report in ((System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(page, "gridControlReports").DataSource).Cast<SM2.UIModel.ElmReportView>())
            {
                page.GetType().GetMethod("DoPreview", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { report });
                var viewer = Application.OpenForms.OfType<CommonsUI.PdfViewer>().Last(x => x.Visible);
                texts[report.Title] = Viewgen.ElmReportsTests.PdfText(viewer.Controls.OfType<DevExpress.XtraPdfViewer.PdfViewer>().Single().DocumentFilePath);
                viewer.Close();
            }
            return texts;
        }

        /// <summary>The latest sent declaration of the domain(s) is finished; its result (of one domain) fetched on the responses page is stored as fetched.</summary>
        private static ElmResultModel FetchResponse(MainElmForm elm, int uart, int? domain = null)
        {
            var status = new[] { false, true }.SelectMany(fetched => new ELMStatus().Data(fetched)).Where(x => x.DeclarationsId != null && x.VersicherungsTyp == uart).OrderBy(x => x.Id).Last();
            Assert.True(status.JobFinished);
            var id = new ELMResult().GetElmResults(status).First(x => domain == null || x.VersicherungsTyp == domain).Id;
            MainProgram.Click(elm, "accordionControlElementRückmeldungenAbholen_Click");
            var responses = (Control)elm.CurrentControl;
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(responses, "gridViewELMRueckmeldung");
            MainProgram.Pump(() => grid.RowCount > 0);
            grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(x => grid.GetRow(x) is ElmResultModel m && m.Id == id);
            MainProgram.Click(responses, "barButtonItemGetResult_ItemClick");
            var result = new ELMResult().GetElmResults(status).Single(x => x.Id == id);
            Assert.True(result.Abgeholt, result.Status + " " + result.Warnungen);
            return result;
        }

        /// <summary>Runs an action that builds a declaration until done; the rows of the model builder's error lists it opened (each closed).</summary>
        private static List<string> BuildErrors(Action action, Func<bool> done)
        {
            var errors = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (var f in Application.OpenForms.OfType<SM2.Forms.ErrorLogForm>().Where(f => f.Visible).ToList())
                    {
                        var g = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridViewErrors");
                        errors.AddRange(Enumerable.Range(0, g.RowCount).Select(i => (Commons.IErrorLog)g.GetRow(i)).Select(x => x.Source + " | " + x.Error + " | " + x.Path));
                        f.Close();
                    }
                };
                timer.Start();
                action();
                MainProgram.Pump(() => done() || errors.Count > 0);
            }
            return errors;
        }

        private void MasterDb(string sql)
        {
            using (var connection = new System.Data.SqlClient.SqlConnection(_program.Master.ConnectionString))
            {
                connection.Open();
                new System.Data.SqlClient.SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        private static void Press(SimpleButton button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
