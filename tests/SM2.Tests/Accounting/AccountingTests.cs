/*
 * Drives the main window's accounting work the way a user would, and checks the results in the
 * database, in the accounting program's data file and in the exported CSV files. Handlers and
 * private fields are reached by name through MainProgram.Click and Field, and modal dialogs are
 * filled from a UI timer by WhileDialog while the action that opened them blocks. AssignedMonth is
 * the shared setup that every test calls first. It calculates the current run for two new
 * employees, sets up the ReWe page, assigns the month and caches the run key in a static field, so
 * later tests reuse the same booked month. The posting test starts a FibuServer on a free loopback
 * port over a temporary JSON file, points the options at it, posts, and reads the file back. The
 * export tests go through ExportPage.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Xpo;
using Newtonsoft.Json.Linq;
using SM2.BIZ;
using SM2.Dialogs;
using SM2.Forms.ReWe;
using Xunit;

namespace SM2.Tests.Accounting
{
    /// <summary>
    /// Accounting (ReWe / FiBu) as the user does it in the main window: the chart of accounts and the wage types' accounts
    /// set up on the ReWe page, the calculated month assigned (Kontieren) and posted (Verbuchen) from the accounting page to
    /// the accounting program (stubs/FibuServer, reached through the options' online service address).
    /// </summary>
    [Collection("main")]
    public class AccountingTests
    {
        /// <summary>
        /// Main program fixture shared by the "main" collection, giving access to the main window
        /// and the master database client.
        /// </summary>
        private readonly MainProgram _program;

        public AccountingTests(MainProgram program)
        {
            _program = program;
        }

        // The current month, calculated for two employees of these tests, set up and assigned (Kontieren) by the first test
        // that needs it.
        private static int _assigned;
        private static int[] _stellen;

        /// <summary>
        /// Returns the cached run key when it is nonzero. Zero, the static default, means setup has
        /// not run yet. The field is static, so the setup survives the new class instance xUnit
        /// creates for each test. If an assertion fails before the last line, the field stays zero
        /// and the next test repeats the whole setup.
        /// </summary>
        private int AssignedMonth()
        {
            if (_assigned != 0)
                return _assigned;
            // stellen comes back in insertion order: the ACC1 position (6000) first, then ACC2
            // (5000).
            var ll = CalculatedMonth(out var stellen);

            // ReWe page: the standard chart of accounts for the run, a cost centre, then the accounts of the wage types.
            var rewe = Open<MainReWeForm>("accordionControlElementFA_Click");
            MainProgram.Click(rewe, "accordionControlElementFibuSIcht_Click");
            // CurrentControl is the view just shown by the previous click, so the two clicks must
            // stay in this order.
            MainProgram.Click(rewe.CurrentControl, "barButtonItemStandard_ItemClick");
            MainProgram.Click(rewe, "accordionControlElementKstStelleSicht_Click");
            var kostenstellen = rewe.CurrentControl;
            // WhileDialog arms its timer before PerformClick, because the add button shows a modal
            // dialog and does not return until the fill's Apply click closes it.
            WhileDialog<FibuKostenstelleEditDialog>(() => Field<BarButtonItem>(kostenstellen, "barButtonItemAdd").PerformClick(), dialog =>
            {
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditFibuKstNr").Text = "K100";
                Field<DevExpress.XtraEditors.CheckEdit>(dialog, "checkEditEndStufe").Checked = true;
                Field<CommonsUI.UserControls.MultiLanguageInputControl>(dialog, "multiLanguageInputControlBezeichnung").MultiLanguageItem =
                    new CommonsUI.UIModel.MultiLanguageItem("Description").Add(Commons.Language.German, "Verwaltung");
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });
            MainProgram.Click(rewe, "accordionControlElementLohnarten_Click");
            var lohnarten = rewe.CurrentControl;
            // Each tuple is a wage type, its debit account number and its credit account number.
            // The salary 1090 goes 5000 to 2200, and the payout 6500 goes 2200 to 1020. Konto
            // turns each number into the run's account key.
            foreach (var (loa, soll, haben) in new[] { (1090, "5000", "2200"), (6500, "2200", "1020") })
            {
                WhileDialog<FibuConfigLoaEditDialog>(() => Field<BarButtonItem>(lohnarten, "barButtonItemAdd").PerformClick(), dialog =>
                {
                    Field<DevExpress.XtraEditors.SearchLookUpEdit>(dialog, "searchLookUpEditLoa").EditValue = loa;
                    Field<DevExpress.XtraEditors.SearchLookUpEdit>(dialog, "searchLookUpEditFibuSoll").EditValue = Konto(ll, soll);
                    Field<DevExpress.XtraEditors.SearchLookUpEdit>(dialog, "searchLookUpEditFibuHaben").EditValue = Konto(ll, haben);
                    MainProgram.Click(dialog, "simpleButtonApply_Click");
                });
            }

            // Ind. Buchungskreis: the first employee's position goes wholly to the cost centre.
            MainProgram.Click(rewe, "accordionControlElementIndBuchungskreis_Click");
            var verteilung = rewe.CurrentControl;
            var stelle = Field<DevExpress.XtraEditors.LookUpEdit>(verteilung, "lookUpEditStelle");
            // The lookup's data source is read as its StelleItem list, and the entry of the first
            // employee's position is chosen. Single throws if it is missing or listed twice.
            stelle.EditValue = ((IEnumerable<FibuConfigStelle.StelleItem>)stelle.Properties.DataSource).Single(x => x.Key_MaStelle == stellen[0]);
            WhileDialog<IndBuchungskreiseEditDlg>(() => Field<BarButtonItem>(verteilung, "barButtonItemAdd").PerformClick(), dialog =>
            {
                // The cost centre comes from the dialog's private list. Trim makes any padding of
                // the stored number irrelevant to the match.
                Field<DevExpress.XtraEditors.LookUpEdit>(dialog, "lookUpEditKostenstelle").EditValue =
                    Field<List<SM2.UIModel.KostenstelleModel>>(dialog, "_kostenstelleList").Single(x => x.kstnr.Trim() == "K100");
                Field<DevExpress.XtraEditors.SpinEdit>(dialog, "spinEditVerteilung").EditValue = 100m;
                MainProgram.Click(dialog, "simpleButtonApply_Click");
            });
            // The ReWe page is closed before the accounting page is opened by Kontenplan.
            rewe.Close();

            // Accounting page: the run's chart gets its clearing account (chosen from the accounts the field lists), then Kontieren.
            var kontenplan = Kontenplan(out var accounting);
            // Two reflective steps: the chart form's account user control, then its search lookup
            // for the clearing account.
            var durchlauf = Field<DevExpress.XtraEditors.SearchLookUpEdit>(Field<SM2.UserControls.XtraUserControlFibuKonto>(kontenplan, "xtraUserControlFibuKonto1"), "searchLookUpEditFibu");
            // The editor takes the account key, not the entity, so key_konto of the listed account
            // 2200 is set.
            durchlauf.EditValue = ((IEnumerable<sal_fibukonto>)durchlauf.Properties.DataSource).Single(x => x.fibukontonr.Trim() == "2200").key.key_konto;
            kontenplan.SaveData();
            // The clearing account is 2200, the same as the salary's credit account, so the salary
            // postings pass through it.
            Assert.Equal(Konto(ll, "2200"), FibuConfigBasis.GetDurchlaufsKontoKey(ll)); // (the assignment run checks its balance)
            WhileDialog<KontierenForm>(() => MainProgram.Click(kontenplan, "barButtonItemKontieren_ItemClick"), dialog =>
            {
                // An enabled Kontieren button is taken as the sign that the dialog's checks
                // passed. Otherwise the test stops with that message.
                Assert.True(Field<DevExpress.XtraEditors.SimpleButton>(dialog, "simpleButtonKontieren").Enabled, "all checks passed");
                MainProgram.Click(dialog, "simpleButtonKontieren_Click");
                // The dialog stays open after the run, and WhileDialog's open action only returns
                // once it is closed.
                dialog.Close();
            });
            accounting.Close();
            // Only the bookings of these tests' two positions count, so other employees in the
            // same run do not disturb the amounts.
            var salaries = Bookings(ll, 1090).Where(x => stellen.Contains(x.FK_PersStelle)).ToList();
            // Both salaries are compared after sorting ascending: 5000 for ACC2, then 6000 for
            // ACC1.
            Assert.Equal(new[] { 5000.0, 6000.0 }, salaries.Select(x => x.Betrag).OrderBy(x => x));
            Assert.All(salaries, x => Assert.Equal((Konto(ll, "5000"), Konto(ll, "2200")), (x.FK_FibuSoll, x.FK_FibuHaben)));
            var kst = new Kostenstelle().Data(null, ll).Single(x => x.kstnr.Trim() == "K100").key.key_kst;
            // Pairs are compared after ordering by position key. The first position carries the
            // K100 key as debit cost centre, and the second carries 0 because no distribution was
            // set for it.
            Assert.Equal(new[] { (stellen[0], kst), (stellen[1], 0) }, salaries.Select(x => (x.FK_PersStelle, x.FK_KstSoll)).OrderBy(x => x.FK_PersStelle));
            _stellen = stellen;
            // The run key is cached only here, after every check has passed.
            return _assigned = ll;
        }

        /// <summary>
        /// Looks up the key of an account by its exact number in the run's chart. Single throws
        /// when the number is absent or appears twice.
        /// </summary>
        private static int Konto(int ll, string nr) => new FibuKonto().DataList(ll).Single(x => x.fibukontonr == nr).key_konto;

        private KontenplanForm Kontenplan(out MainAccountingForm accounting)
        {
            // The out parameter cannot be captured by a lambda, so the local copy form is what the
            // wait condition reads.
            accounting = Open<MainAccountingForm>("accordionControlElementAccounting_Click");
            var form = accounting;
            // Waits until the accounting form has switched to its chart-of-accounts control, which
            // the cast below relies on.
            MainProgram.Pump(() => form.CurrentControl is KontenplanForm);
            return (KontenplanForm)accounting.CurrentControl;
        }

        [Fact]
        public void CalculatedMonthAssignedAndPostedAsOneBalancedDocument()
        {
            var ll = AssignedMonth();
            var kontenplan = Kontenplan(out var accounting);

            // dir holds the accounting program's data file, and port is a free loopback port for
            // the server.
            var dir = AccountingProgram(out var port);
            // The server lives only for the posting. Disposing it at the end of the using block
            // stops it before the file is read.
            using (var fibu = new FibuServer.FibuServer(port, dir))
            {
                fibu.Start();
                FibuOptions($"http://127.0.0.1:{port}");
                // The Verbuchen dialog's button shares the Kontieren handler name, and pressing it
                // sends the assigned month to the server set in the options.
                WhileDialog<VerbuchenForm>(() => MainProgram.Click(kontenplan, "barButtonItemVerbuchen_ItemClick"),
                    dialog => MainProgram.Click(dialog, "simpleButtonKontieren_Click"));
            }

            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Keeps the message loop running for 500 ms before the data file is read.
            MainProgram.Pump(() => watch.ElapsedMilliseconds > 500);
            var documents = JObject.Parse(File.ReadAllText(Path.Combine(dir, "fibu.json")))["Clients"][0]["Documents"];
            // If the file has no Documents, the failure message shows the texts of the open
            // notification forms, which carry whatever the program reported.
            Assert.True(documents != null, string.Join(" | ", Application.OpenForms.OfType<CommonsUI.NotificationMessageForm>().Select(f => string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)))));
            // The whole month must arrive as exactly one document.
            var beleg = documents.Single();
            var zeilen = beleg["Lines"].ToList();
            // Number range 7 and group LO are the ones FibuOptions selects and types; 7 is the
            // only range in the data file.
            Assert.Equal((7, "LO"), ((int)beleg["NumRangeID"], (string)beleg["Group"]));
            // The document must balance: the sum of the debit (S) lines equals the sum of the
            // credit (H) lines.
            Assert.Equal(zeilen.Where(z => (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]), zeilen.Where(z => (string)z["Side"] == "H").Sum(z => (decimal)z["Amount"]));
            // 11000 is 6000 + 5000, the two salaries of these tests. The check uses at least,
            // because other employees in the run can add to account 5000.
            Assert.True(zeilen.Where(z => (string)z["Account"] == "5000" && (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]) >= 11000m);
            // After posting, the run's bookings are marked fixed for the run's accounting
            // configuration.
            Assert.True(new JahrFibu().IstFixiert(new FibuConfigBasis().GetByLL(ll).key_config));
            accounting.Close();
        }

        [Fact]
        public void ReWeExportOfTheAssignedMonthReadBack()
        {
            AssignedMonth();
            // The ReWe export page and its CSV button, with no extra choices.
            var lines = ExportPage("accordionControlElementRewe_Click", "barButtonItemCSVExport_ItemClick");

            // one row per booking: wage type, amount, employee, debit and credit account
            var salary = Assert.Single(lines, x => x.Split(';').Contains("ACC1") && x.Split(';').Contains("1090")).Split(';');
            Assert.Contains("6000", salary);
            Assert.Contains("5000", salary);
            Assert.Contains("2200", salary);
            // The payout of the second employee appears with wage type 6500 and its credit account
            // 1020.
            Assert.Contains(lines, x => x.Split(';').Contains("ACC2") && x.Split(';').Contains("6500") && x.Split(';').Contains("1020"));
        }

        [Fact]
        public void Cytarel50ExportOfTheAssignedMonthReadBack()
        {
            AssignedMonth();
            var lines = ExportPage("accordionControlElementCytarel50_Click", "barButtonItemExport_ItemClick").Select(x => x.Split(';')).ToList();
            // The first line is the header, and its column names give the index of each field.
            var columns = lines[0].ToList();
            // This local function hides the class's generic Field for the rest of the method. An
            // unknown column name gives index -1, and the array access throws.
            string Field(string[] line, string column) => line[columns.IndexOf(column)];

            // the salary of 6000 is a document of its own: expense account in debit, clearing account in credit; the amounts are
            // written as values (the page's export mode), not as the grid shows them
            var soll = Assert.Single(lines.Skip(1), x => Field(x, "AccID") == "5000" && Field(x, "Type") == "S" && Field(x, "ValNt") == "6000");
            Assert.Equal("2200", Field(soll, "CAcc"));
            // The credit line of the same document is found through the debit line's document
            // number BlgNr.
            var haben = Assert.Single(lines.Skip(1), x => Field(x, "BlgNr") == Field(soll, "BlgNr") && Field(x, "Type") == "H");
            // The credit line mirrors the debit line: 2200 as account, 5000 as counter account,
            // and the same net value.
            Assert.Equal(("2200", "5000", Field(soll, "ValNt")), (Field(haben, "AccID"), Field(haben, "CAcc"), Field(haben, "ValNt")));
        }

        [Fact]
        public void PersonalHistoryExportOfTheCalculatedMonthReadBack()
        {
            AssignedMonth();
            // The personnel numbers become employee keys, the values the selector works with.
            var employees = new[] { "ACC1", "ACC2" }.Select(x => Convert.ToInt32(_program.Master.Client.Execute("SELECT key_mitarbeiter FROM sal_mitarbeiter WHERE PersNr = @p",
                new SqlParameter("@p", x)))).ToList();
            // (the employee selector lists employees with a salutation)
            _program.Master.Client.Execute("UPDATE sal_mitarbeiter SET FK_Anrede = (SELECT MIN(key_anrede) FROM sal_anreden) WHERE PersNr IN ('ACC1', 'ACC2')");

            // the two employees chosen in the selector, the run's month as period
            var lines = ExportPage("accordionControlElementPersonalHistory_Click", "barButtonItemCSVExport_ItemClick", page =>
            {
                var selector = Field<SM2.UserControls.MitarbeiterSelectorMulti>(page, "mitarbeiterSelectorMulti1");
                Field<DevExpress.XtraEditors.RadioGroup>(selector, "radioGroupFilter").SelectedIndex = 0; // all employees
                // The predicate both selects and checks, so the selection is applied again on each
                // pass until both employees are selected.
                MainProgram.Pump(() =>
                {
                    selector.SetSelected(employees);
                    return selector.Selected.Count == employees.Count;
                });
                Field<DevExpress.XtraEditors.DateEdit>(page, "dateEditVon").EditValue = new DateTime(2026, 1, 1);
                Field<DevExpress.XtraEditors.DateEdit>(page, "dateEditBis").EditValue = new DateTime(2026, 1, 31);
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridViewPersonalHistoryExpData");
                // Waits until the grid holds at least the two employees' rows before the export is
                // started.
                MainProgram.Pump(() => view.DataRowCount >= 2);
            });

            // one row per employee and salary field of the calculated run: the monthly salaries of salary field 1
            Assert.Equal(2, lines.Length - 1);
            Assert.Contains(lines, x => x.Contains("ACC1") && x.Contains("6000"));
            Assert.Contains(lines, x => x.Contains("ACC2") && x.Contains("5000"));
        }

        /// <summary>
        /// The lines of the CSV file that an export page of the Export page writes (its file and the separator ";" chosen in the CSV options dialog),
        /// after <paramref name="prepare"/> has made the page's choices.
        /// </summary>
        private string[] ExportPage(string element, string handler, Action<object> prepare = null)
        {
            // Opens the Export page; element chooses the export page within it, and handler is
            // that page's export button.
            var export = Open<SM2.Forms.Export.MainExportForm>("accordionControlElementExport_Click");
            MainProgram.Click(export, element);
            var page = export.CurrentControl;
            prepare?.Invoke(page);
            // A fresh name in the temp folder for each call, so exports never overwrite each
            // other.
            var file = Path.Combine(Path.GetTempPath(), "export_" + Guid.NewGuid().ToString("N") + ".csv");

            WhileDialog<CommonsUI.Dialogs.CsvExportOptionsDialog>(() => MainProgram.Click(page, handler), dialog =>
            {
                Field<CommonsUI.UserControls.FileBrowserControlNoLabel>(dialog, "fileBrowserControlNoLabel1").InitialPath(file);
                // The first separator choice together with ";" typed in the text box gives the
                // semicolon that callers split on.
                Field<DevExpress.XtraEditors.RadioGroup>(dialog, "radioGroupTrennzeichen").SelectedIndex = 0;
                Field<DevExpress.XtraEditors.TextEdit>(dialog, "textEditSeparator").Text = ";";
                // Leaves the written file unopened, since the test reads it itself.
                Field<DevExpress.XtraEditors.CheckEdit>(dialog, "checkEditOpenFile").Checked = false;
                MainProgram.Click(dialog, "simpleButtonOk_Click");
            });
            // (a page whose choices were changed asks whether to save them: no)
            using (new MainProgram.Dialogs(DialogResult.No))
                export.Close();
            // The file exists once the options dialog's OK has run. It is deleted after reading.
            var lines = File.ReadAllLines(file);
            File.Delete(file);
            return lines;
        }

        private static List<sal_jahrfibu> Bookings(int ll, int lohnart)
        {
            // Drops XPO's cached objects so the booking rows are read fresh after the assignment.
            XpoDefault.Session.DropIdentityMap();
            return new JahrFibu().Data(new FibuConfigBasis().GetByLL(ll).key_config).Where(x => x.FK_Lohnart == lohnart).ToList();
        }

        /// <summary>
        /// The current run calculated for two employees of this test (monthly salaries 6000 and 5000) with the
        /// wage types salary, gross salary and payout; returns the run and the two positions.
        /// </summary>
        private int CalculatedMonth(out int[] stellen)
        {
            var db = _program.Master.Client;
            // The current run is the one the calculation and the later steps work on.
            var ll = Lohnlauf.AktuellerKey;
            WageTypes(db);
            var neu = new[] { ("ACC1", 6000), ("ACC2", 5000) }.Select(x =>
            {
                // OUTPUT INSERTED returns the new key in the same statement. The personnel number
                // is also used as the name.
                var ma = Convert.ToInt32(db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname) OUTPUT INSERTED.key_mitarbeiter VALUES (1, @p, @p, 'Konto')",
                    new SqlParameter("@p", x.Item1)));
                var stelle = Convert.ToInt32(db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) OUTPUT INSERTED.Key_MaStelle " +
                                                        "VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma)));
                // The monthly amount is stored as a salary row of the position, which the 1090
                // rate reads.
                db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w)", new SqlParameter("@s", stelle), new SqlParameter("@w", x.Item2));
                return stelle;
            }).ToArray();
            stellen = neu;
            // The rows were inserted with plain SQL, so the cached XPO objects are dropped before
            // querying.
            XpoDefault.Session.DropIdentityMap();
            // The positions are loaded and filtered in memory to the two new keys, then turned
            // into the browser entries the calculation expects.
            var personen = XpoDefault.Session.Query<sal_xxmitarbeiterstelle>().ToList().Where(x => neu.Contains(x.Key_MaStelle))
                .Select(x => new Payroll.Model.PersBrowserStruct { key_mitarbeiter = x.fk_mitarbeiter.key_mitarbeiter, FK_Stelle_Key = x.Key_MaStelle }).ToList();
            // The calculation reports success with true.
            Assert.True(new Loer().BerechneLohnLaufUI(personen, ll));
            return ll;
        }

        /// <summary>The wage types of these tests where they are missing: salary 1090 (salary field 1, its units and rate may be entered), gross salary 5000, payout 6500.</summary>
        internal static void WageTypes(SM2.BIZ.Tests.ClientDatabase db)
        {
            // Each tuple is a key, a name, the wage type the amount is carried into, and the net
            // flag. The chain runs 1090 into 5000 into 6500, and only 6500 is net.
            foreach (var (key, name, aufrech, netto) in new[] { (1090, "Monatslohn", (int?)5000, false), (5000, "Bruttolohn", (int?)6500, false), (6500, "Auszahlung", (int?)null, true) })
            {
                // Existing wage types are left alone, so repeated calls, also from
                // ImportExportTests, add no duplicates.
                if (Convert.ToInt32(db.Execute("SELECT COUNT(*) FROM sal_lohnarten WHERE Key_Lohnart = @k", new SqlParameter("@k", key))) == 0)
                    new Lohnart().Save(new LoaStruct
                    {
                        Key_Lohnart = key, Loa_Nr = key.ToString(), Bezeichnung0 = name, Bezeichnung1 = name, Bezeichnung2 = name, Bezeichnung3 = name,
                        einheit = "", ansatz = key == 1090 ? "SALAER(1)" : "", fk_aufrechloa = aufrech, b_netto = netto ? 1 : 0,
                        b_einheitenable = key == 1090 ? 1 : 0, b_ansatzenable = key == 1090 ? 1 : 0
                    }, true);
            }
        }

        /// <summary>
        /// The accounting program's data (one client, fiscal year 2026 with number range 7, a user) on a free port of this
        /// machine.
        /// </summary>
        private string AccountingProgram(out int port)
        {
            // The client's GUID, new on every call.
            var mandant = Guid.NewGuid();
            // A separate data directory for each posting, so data files never mix.
            var dir = Path.Combine(Path.GetTempPath(), "fibu_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The data file holds one user, the login FibuOptions types, and one client whose
            // fiscal year has number range 7 and accounts 1020, 2200 and 5000.
            File.WriteAllText(Path.Combine(dir, "fibu.json"), new JObject
            {
                ["Users"] = JArray.FromObject(new[] { new { Login = "lohn", Password = "geheim" } }),
                ["Clients"] = JArray.FromObject(new[] { new { ID = 1, GUID = mandant, Name = "Muster AG", FiscalYears = new[] { new
                {
                    Year = 2026, NumRanges = new[] { new { ID = 7, Name = "Lohnbuchungen" } },
                    Accounts = new[] { "1020", "2200", "5000" }.Select(a => new { ID = int.Parse(a), Number = a, Name = "Konto " + a, Parent = (string)null }),
                    CostCenters = new object[0]
                } } } })
            }.ToString());
            // Binding to port 0 makes the system pick a free port, which is read and then released
            // for the server to bind.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Ensures sal_optionen has at least one row before the options are filled.
            if (Convert.ToInt32(_program.Master.Client.Execute("SELECT COUNT(*) FROM sal_optionen")) == 0)
                _program.Master.Client.Execute("INSERT INTO sal_optionen (ObbenixAktiv) VALUES (0)");
            XpoDefault.Session.DropIdentityMap();
            return dir;
        }

        /// <summary>
        /// Options > FiBu as the user fills it: active, online service at the address, login and password, the connection
        /// test, the accounting program's client and number range it lists, document group LO; saved.
        /// </summary>
        private static void FibuOptions(string url)
        {
            var form = new SM2.Forms.Optionen.MainOptionForm();
            // The form is shown and DoEvents lets it finish loading before its pages are used.
            form.Show();
            Application.DoEvents();
            try
            {
                form.OpenPage(SM2.Forms.Optionen.OptionPages.FinanzBuchaltung, null);
                MainProgram.Find<DevExpress.XtraEditors.CheckEdit>(form, "checkEditObbenixAktiv").Checked = true;
                // The radio group holds the enum's integer value, not the enum.
                MainProgram.Find<DevExpress.XtraEditors.RadioGroup>(form, "radioGroupVerbindungsTyp").EditValue = (int)Optionen.FibuVerbindungTyp.Onlineservice;
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(form, "textEditIP").Text = url;
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(form, "textEditLogin").Text = "lohn";
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(form, "textEditPW").Text = "geheim";
                var test = MainProgram.Find<DevExpress.XtraEditors.SimpleButton>(form, "simpleButtonTest");
                // Click is given the test button's grandparent control as the owner of the test
                // handler.
                MainProgram.Click(test.Parent.Parent, "simpleButtonTest_Click");
                // After the connection test the combo boxes list the server's clients and number
                // ranges. The data file has one of each, so index 0 selects them.
                MainProgram.Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditName").SelectedIndex = 0;
                MainProgram.Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "comboBoxEditNummernKreis").SelectedIndex = 0;
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(form, "textEditBeleggruppe").Text = "LO";
                form.SaveData();
            }
            finally
            {
                // The form is closed even when a step fails, and any question on closing is
                // answered No.
                using (new MainProgram.Dialogs(DialogResult.No))
                    form.Close();
            }
        }

        private T Open<T>(string handler) where T : Form
        {
            // Clicks the menu handler of the main window, then waits until a form of type T is
            // open and returns the first one found.
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.OfType<T>().Any());
            return Application.OpenForms.OfType<T>().First();
        }

        /// <summary>
        /// Runs the action that opens a modal dialog of type TDialog and fills it (from a timer of the UI thread) while it is
        /// shown; the fill closes it. A question before the dialog opens (e.g. whether to close the open pages) is answered Yes.
        /// </summary>
        internal static void WhileDialog<TDialog>(System.Action open, System.Action<TDialog> fill) where TDialog : Form
        {
            // Holds the dialogs already filled, so a dialog that is still closing is not filled a
            // second time.
            var done = new List<TDialog>();
            // The forms open before the action starts, so a question is recognised only among
            // forms that appeared afterwards.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            string error = null;
            // A Windows Forms timer ticks on the UI thread, and the modal dialog's message loop
            // keeps it ticking while open() blocks.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Stopped during each tick, so modal loops inside fill cannot re-enter the
                    // handler.
                    timer.Stop();
                    var dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault(f => f.Visible && f.Modal && !done.Contains(f));
                    // Questions are looked for only until the first dialog has been handled. Any
                    // other new visible modal form then counts as one.
                    var question = done.Count == 0 ? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !(f is TDialog) && !known.Contains(f)) : null;
                    if (question != null)
                        question.DialogResult = DialogResult.Yes;
                    else if (dialog != null)
                    {
                        done.Add(dialog);
                        try
                        {
                            fill(dialog);
                        }
                        catch (Exception ex)
                        {
                            // The exception is kept and the dialog cancelled, so open() returns
                            // and the error is reported through the assertion below.
                            error = (ex.InnerException ?? ex).ToString();
                            dialog.DialogResult = DialogResult.Cancel;
                        }
                    }
                    // Restarted after every tick, including those that found nothing yet.
                    timer.Start();
                };
                timer.Start();
                open();
            }
            Assert.True(error == null, error);
            // Fails when no dialog of the type was ever shown.
            Assert.NotEmpty(done);
        }

        internal static T Field<T>(object owner, string name) where T : class
        {
            // GetField with NonPublic finds private fields only on the exact type, so the search
            // walks up the base types.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            // Thrown when no type in the chain declares the field. A field of the wrong type fails
            // in the cast above instead.
            throw new MissingFieldException(owner.GetType().Name, name);
        }
    }
}
