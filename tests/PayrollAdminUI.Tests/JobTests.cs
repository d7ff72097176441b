/*
 * Drives the admin shell's screens end to end. Each test gets its own logged-in admin and a shown
 * shell from the constructor, opens a page through the shell and fills its controls found by name.
 * It then triggers the page's handlers and checks both the grid rows and the stored data, through
 * the services or direct SQL. Modal dialogs are answered by WhenShown, which must be armed before
 * the click that opens them, because that click blocks until the dialog closes. NewClient,
 * ImportInto and the two importer openers are shared setup steps, and Dispose tears down the
 * shell, the login and the session between tests.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Forms.User;
using PayrollAdminUI.Model;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;
using PayrollAdminUI.ViewModels.Company;
using Xunit;
using PageType = PayrollAdminUI.Forms.MainPageProvider.PageType;

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// Screen jobs in the shell, logged in as the default admin: each works through the screen's own code.
    /// </summary>
    [Collection("admin")]
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the login happens first and the
        /// constructor can use its AuthContext and Server; xUnit builds one instance per test, so
        /// every test logs in anew.
        /// </summary>
        private readonly LoginForm _login = LoginTests.LogIn(AdminFixture.Login, AdminFixture.Password);
        private readonly MainViewFluent _view;

        public JobTests()
        {
            // Show followed by DoEvents lets the shell finish loading before any test asks it for
            // a page.
            _view = new MainViewFluent(_login.AuthContext, _login.Server, null);
            _view.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Asks the shell to activate the page and captures the form it reports through the
        /// callback; DoEvents lets that page show. If the callback never runs, opened stays null
        /// and null is returned; a form of another type makes the cast throw InvalidCastException.
        /// </summary>
        private T Open<T>(PageType page) where T : XtraForm
        {
            XtraForm opened = null;
            _view.ActivateForm(page, f => opened = f);
            Application.DoEvents();
            return (T)opened;
        }

        /// <summary>
        /// Controls.Find with true searches the whole tree below root; First throws
        /// InvalidOperationException when no control of that name has type T.
        /// </summary>
        private static T Find<T>(Control root, string name) where T : Control =>
            root.Controls.Find(name, true).OfType<T>().First();

        /// <summary>
        /// Fills in a dialog the screen opens modally, once it is shown (a timer of the UI thread looks for it).
        /// </summary>
        internal static void WhenShown<T>(Action<T> fill) where T : Form
        {
            // Ticks are only handled while a message loop runs, such as the modal loop of the very
            // dialog being waited for or an Application.DoEvents call, so the callback runs on the
            // UI thread inside that loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a dialog that exists but is not shown yet is
                // picked up on a later tick; until one appears the timer keeps polling every 200
                // ms.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // The timer is stopped and disposed before fill runs, so fill runs once, even when
                // fill opens further modal dialogs that pump messages again.
                timer.Stop();
                timer.Dispose();
                fill(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Takes the first GridControl named gridControl anywhere on the page; its DataSource must
        /// implement IList, otherwise the cast throws.
        /// </summary>
        private static IList Rows(Control page) =>
            (IList)page.Controls.Find("gridControl", true).OfType<GridControl>().First().DataSource;

        [Fact]
        public void NewUserIsSavedAndListed()
        {
            // Ticks modulo 100000 keep at most five digits, e.g. ticks ending in 1234567 give
            // "user34567", so repeated runs normally get a login not used before.
            var login = "user" + DateTime.Now.Ticks % 100000;
            var list = Open<UserListForm>(PageType.Users);
            // The edit form is shown modeless here, so its fields are filled directly without
            // WhenShown, and the using block disposes it after the save.
            using (var edit = new UserEditForm { Title = "new" })
            {
                edit.Show();
                Application.DoEvents();
                Find<TextEdit>(edit, "textEditLogin").Text = login;
                Find<TextEdit>(edit, "textEditLastname").Text = "Muster";
                Find<TextEdit>(edit, "textEditPWD1").Text = "Muster.Pass1";
                Find<TextEdit>(edit, "textEditPWD2").Text = "Muster.Pass1";
                // the role is picked from the selector's list, whose editor the user sees whole
                var role = Find<LookUpEdit>(edit, "lookUpEditRole");
                Assert.True(role.Parent.ClientRectangle.Contains(role.Bounds));
                // FindIndex gives the admin role's position in the selector's data source, or -1
                // if it is absent, which leaves no role selected.
                role.ItemIndex = ((IList)role.Properties.DataSource).Cast<IRole>().ToList().FindIndex(r => r.Name == StandardRoles.Admin.Name);
                AdminFixture.Click(edit, "simpleButtonOk_Click");
                // The test reads an OK result as the OK handler having accepted the input and
                // saved the user.
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            // The list loaded its rows before the user existed, so it is reloaded before the grid
            // is searched.
            list.RefreshData();
            Assert.Contains(Rows(list).Cast<UserRoleModel>(), u => u.User.Login == login && u.Role.Name == StandardRoles.Admin.Name);
            // The stored user is read back through the service, and the typed password must verify
            // against it.
            var saved = Bootstrapper.GetInstance<IUserService>().Search(login);
            Assert.True(Bootstrapper.GetInstance<IPasswordService>().VerifyPassword(saved, "Muster.Pass1"));
        }

        [Fact]
        public void NewServerIsSavedAndListed()
        {
            var page = Open<Forms.Server.ServerListForm>(PageType.Servers);
            // Armed before the New click below: that click opens the edit dialog modally and
            // returns only after it closes, so the fields are filled from the timer inside the
            // dialog's own loop.
            WhenShown<Forms.Server.ServerEditForm>(edit =>
            {
                Find<TextEdit>(edit, "textEditServer").Text = AdminFixture.Server;
                Find<TextEdit>(edit, "textEditUserDB").Text = "sa";
                Find<TextEdit>(edit, "textEditPassword").Text = "Payroll.Sa1";
                AdminFixture.Click(edit, "simpleButtonOk_Click");
            });
            AdminFixture.Click(page, "simpleButtonNew_Click");
            // Processes the messages left after the dialog closed before the record and the grid
            // are checked.
            Application.DoEvents();
            var server = Bootstrapper.GetInstance<IDbServerService>().Get(AdminFixture.Server);
            Assert.Equal("sa", server.DBUser);
            // The page's grid must list the server by the same name the service returned it for.
            Assert.Contains(Rows(page).Cast<Commons.API.Model.IDbServer>(), s => s.Name == AdminFixture.Server);
        }

        [Fact]
        public void NewClientFromTheEmptyTemplateIsListed()
        {
            var list = Open<Forms.Client.ClientListForm>(PageType.Clients);
            // NewClient creates the client's database; the list was loaded before that, hence the
            // refresh.
            var catalog = NewClient();
            list.RefreshData();
            Assert.Contains(Rows(list).Cast<IClient>(), c => c.Catalog == catalog && c.Name == "Muster AG");
            // Uses the sa connection to the server itself: exactly one database in sys.databases
            // carries the new catalog name.
            Assert.Equal(1, AdminFixture.Execute(AdminFixture.Sa(), "SELECT COUNT(*) FROM sys.databases WHERE name = @n", new System.Data.SqlClient.SqlParameter("@n", catalog)));
        }

        [Fact]
        public void NewClientForAChosenYear_StartsInItsJanuary()
        {
            var catalog = NewClient("Jahr AG", 2028);
            // Runs a query against the new client's own catalog and returns its single value.
            object Value(string sql) => AdminFixture.Execute(AdminFixture.Sa(catalog), sql);
            // the template's salary runs moved into 2028: the twelve month ends (February the 29th), January the current one
            Assert.Equal(12, Value("SELECT COUNT(*) FROM sal_firmaLohnlaeufe WHERE YEAR(abrechnungsdatum) = 2028 AND abrechnungsdatum = EOMONTH(abrechnungsdatum)"));
            // Exactly one salary run is active, and its date is the end of January 2028.
            Assert.Equal(new DateTime(2028, 1, 31), Value("SELECT abrechnungsdatum FROM sal_firmaLohnlaeufe WHERE aktiv = 1"));
            Assert.Equal("Februar 2028", Value("SELECT Bezeichnung0 FROM sal_firmaLohnlaeufe WHERE abrechnungsdatum = '2028-02-29'"));
            // The year is compared as the string "2028", so the test only passes if the column
            // reads back as text.
            Assert.Equal("2028", Value("SELECT jahr FROM sal_firmaLohnlaufjahr"));
        }

        /// <summary>A new client (default "Muster AG") from the empty template, made through the new-client form (for the
        /// year given, else the form's default year); returns its catalog.</summary>
        private static string NewClient(string name = "Muster AG", int? year = null)
        {
            var servers = Bootstrapper.GetInstance<IDbServerService>();
            // The server record is created only when missing, so every test that needs it reuses
            // one record with the sa credentials the tests use.
            if (servers.Get(AdminFixture.Server) == null)
            {
                var server = servers.New();
                server.Name = AdminFixture.Server; server.DBUser = "sa"; server.DBPassword = "Payroll.Sa1";
                servers.Save(server);
            }
            // Eight hex digits of a new GUID give a fresh catalog per call, e.g.
            // "Client_3f2a9c1b", so clients made by different tests never share a database name.
            var catalog = "Client_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var form = new Forms.Client.ClientNewForm())
            {
                form.Show();
                Application.DoEvents();
                var serverSelector = Find<ServerSelector>(form, "serverSelector");
                // The server is chosen first because the template list below is fetched for the
                // selected server's Id.
                serverSelector.Selected = servers.Get(AdminFixture.Server);
                Find<TextEdit>(form, "textEditMandantName").Text = name;
                Find<TextEdit>(form, "textEditDBName").Text = catalog;
                // Without a year the spin editor keeps the form's default year.
                if (year != null)
                    Find<SpinEdit>(form, "spinEditJahr").Value = year.Value;
                // Picks the template entry whose Template is EmptyDatabase; First throws if the
                // server offers none.
                Find<GridLookUpEdit>(form, "gridLookUpEditVorlage").EditValue =
                    new Common.DatabaseTemplateProvider().GetTemplates(serverSelector.Selected.Id).First(t => t.Template == Common.Template.EmptyDatabase);
                // The test chooses no company, so the selector must already hold one when the form
                // opens, or the check fails here.
                Assert.NotNull(Find<CompanySelector>(form, "companySelector1").Selected);
                AdminFixture.Click(form, "simpleButtonOk_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The catalog is the handle callers use to find the client through IClientService and
            // to query its database.
            return catalog;
        }

        /// <summary>
        /// Counts employees with that name in the client's catalog; the name goes in as a SQL
        /// parameter, and the count comes back as an object.
        /// </summary>
        private static object EmployeeCount(string catalog, string name) =>
            AdminFixture.Execute(AdminFixture.Sa(catalog), "SELECT COUNT(*) FROM sal_mitarbeiter WHERE Name = @n", new System.Data.SqlClient.SqlParameter("@n", name));

        /// <summary>Chooses the target client (the importer then connects and reads its source), selects the rows whose
        /// name is given and imports them through the import dialog; returns the page's rows. The client has its workplace
        /// (BUR) recorded, as the import requires.</summary>
        private static System.Collections.Generic.List<ImportExportService.API.Model.ImportExportDataItem> ImportInto(XtraForm importer, string catalog, params string[] names)
        {
            // Written straight into the client's database before the client is chosen, so the row
            // is in place before any import step runs.
            AdminFixture.Execute(AdminFixture.Sa(catalog), "INSERT INTO sal_bur (Nr, Name) VALUES (N'1', N'Hauptsitz')");
            Find<ClientSelector>(importer, "clientSelector1").Selected = Bootstrapper.GetInstance<IClientService>().ByCatalogName(catalog);
            // Lets the importer react to the chosen client and fill its grid before the rows are
            // read from it.
            Application.DoEvents();
            var grid = Find<DevExpress.XtraGrid.GridControl>(importer, "gridControlWLPers");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // The rows are captured before the import runs, so the returned list is the grid's
            // content at selection time.
            var rows = ((System.Collections.IEnumerable)grid.DataSource).Cast<ImportExportService.API.Model.ImportExportDataItem>().ToList();
            view.ClearSelection();
            for (var i = 0; i < rows.Count; i++)
                if (names.Contains(rows[i].Person.Name)) view.SelectRow(view.GetRowHandle(i));
            // Armed before the import button is clicked, because that click opens the import
            // dialog modally and blocks until the timer confirms it.
            WhenShown<EmployeeImportDialog>(dialog => AdminFixture.Click(dialog, "simpleButtonOK_Click"));
            ((DevExpress.XtraBars.BarButtonItem)importer.GetType().GetField("barButtonItemImport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(importer)).PerformClick();
            // the client deactivated afterwards: its employees, active in its current salary run, would exceed the missing
            // licence, which the welcome page of each later start of the shell reports in a message waiting for OK
            var clients = Bootstrapper.GetInstance<IClientService>();
            // The client is fetched again by catalog and saved with Deactivated set.
            var client = clients.ByCatalogName(catalog);
            client.Deactivated = true;
            clients.Save(client);
            return rows;
        }

        /// <summary>The other payroll import, its source database (the rows given added) filled in.</summary>
        private XtraForm OpenObbenixLohnImporter(params string[] moreRows)
        {
            // Opens the importer page and fills its connection fields with the fixture server and
            // the sa credentials; the database field takes the name returned by the helper that
            // creates the source with the extra rows.
            var importer = Open<Forms.Services.ObbenixLohnImporter>(PageType.ObbenixLohnImporter);
            Find<TextEdit>(importer, "textEditServer").Text = AdminFixture.Server;
            Find<TextEdit>(importer, "textEditDatenbank").Text = SolmeZa.Tests.ObbenixLohnSource.Create(AdminFixture.Server, moreRows);
            Find<TextEdit>(importer, "textEditUserDB").Text = "sa";
            Find<TextEdit>(importer, "textEditPassword").Text = "Payroll.Sa1";
            return importer;
        }

        /// <summary>The Sage import, its WL32 client (a data file with the JSON given) filled in.</summary>
        private XtraForm OpenSageImporter(string json)
        {
            // GetTempFileName creates an empty file under a unique name, which is then overwritten
            // with the JSON; its path and the user and password that also appear in the JSON fill
            // the importer's fields.
            var file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, json);
            var importer = Open<Forms.Services.SageImporter>(PageType.SageImporter);
            Find<ButtonEdit>(importer, "buttonEditWLPfad").Text = file;
            Find<TextEdit>(importer, "textEditWLUSER").Text = "sage";
            Find<TextEdit>(importer, "textEditWLPW").Text = "pw";
            return importer;
        }

        [Fact]
        public void OtherPayrollsEmployeesAreImportedAndARowWithoutNameIsReported()
        {
            // Each test makes its own client, so the employee counts below only see this test's
            // import.
            var catalog = NewClient("Import AG");
            // The three inserts add one source person, the nameless row that is checked at the
            // end.
            var importer = OpenObbenixLohnImporter(
                "INSERT INTO ADR_Adressen VALUES (2, NULL, N'Ohne', N'Herr', '1975-01-02', NULL, NULL, NULL, NULL, N'Gasse 1', N'Bern', N'3011', NULL, N'D', 0)",
                "INSERT INTO PRO_Mitarbeiter VALUES (18, 2, N'ON', '2021-01-01', NULL)",
                "INSERT INTO LOH_Mitarbeiter VALUES (18, N'756.9217.0769.85', 1, NULL, 1, 1, 0, 100, 1, 0, 0, 0, 42, 0, N'Bern', N'Bern')");

            var rows = ImportInto(importer, catalog, "Muster");

            // Two rows: Muster and the added nameless one; only Muster was selected, so only
            // Muster is imported.
            Assert.Equal(2, rows.Count);
            Assert.Equal(1, EmployeeCount(catalog, "Muster"));
            // the row without a name is reported and cannot be imported
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(importer, "gridControlWLPers").MainView;
            // Selecting all rows includes the nameless one, and that must leave the import button
            // disabled.
            view.SelectAll();
            Assert.False(((DevExpress.XtraBars.BarButtonItem)importer.GetType().GetField("barButtonItemImport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(importer)).Enabled);
        }

        [Fact]
        public void OtherPayrollsNewEmployeesAreSelectedByTheTargetClientsEmployees()
        {
            var catalog = NewClient("Suche AG");
            // The target client already has an employee Muster with number 17 before the importer
            // compares against it.
            AdminFixture.Execute(AdminFixture.Sa(catalog), "INSERT INTO sal_mitarbeiter (PersNr, Name) VALUES (N'17', N'Muster')");
            var importer = OpenObbenixLohnImporter(
                "INSERT INTO ADR_Adressen VALUES (2, N'Keller', N'Eva', N'Frau', '1985-04-12', NULL, NULL, NULL, NULL, N'Gasse 1', N'Bern', N'3011', NULL, N'D', 0)",
                "INSERT INTO PRO_Mitarbeiter VALUES (18, 2, N'EK', '2021-01-01', NULL)",
                "INSERT INTO LOH_Mitarbeiter VALUES (18, N'756.9217.0769.85', 1, NULL, 1, 1, 0, 100, 1, 0, 0, 0, 42, 0, N'Bern', N'Bern')");
            // Chooses the target client and lets the page process it before the search button is
            // clicked.
            Find<ClientSelector>(importer, "clientSelector1").Selected = Bootstrapper.GetInstance<IClientService>().ByCatalogName(catalog);
            Application.DoEvents();

            // "Neue suchen und auswählen": all rows but those whose number the target client has (Muster, 17)
            ((DevExpress.XtraBars.BarButtonItem)importer.GetType().GetField("barButtonItem2", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(importer)).PerformClick();
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(importer, "gridControlWLPers").MainView;
            // Only Keller stays selected: the Muster row matches the number the target client
            // already has.
            Assert.Equal(new[] { "Keller" }, view.GetSelectedRows().Select(h => ((ImportExportService.API.Model.ImportExportDataItem)view.GetRow(h)).Person.Name));
        }

        [Fact]
        public void SageEmployeesWithTheirChildAreImportedFromTheWl32Client()
        {
            var catalog = NewClient("Sage Import AG");
            // Two persons numbered 501 and 502; only Keller carries a Kinder entry, and Frei has
            // fewer fields than Keller.
            var importer = OpenSageImporter(@"{ ""Mandant"": ""DEMO"", ""Name"": ""Demo AG"", ""User"": ""sage"", ""Password"": ""pw"",
  ""Personen"": [
    { ""T"": { ""1"": ""501"", ""2"": ""Keller"", ""3"": ""Eva"", ""94"": ""756.1234.5678.97"", ""5"": ""Seeweg 4"", ""9"": ""3011"", ""11"": ""Bern"" },
      ""N"": { ""2"": 100, ""3"": 42, ""501"": 1, ""509"": 1 }, ""D"": { ""1"": ""1985-04-12"", ""5"": ""2022-01-01"" },
      ""Kinder"": [ { ""T"": { ""1"": ""Mia"" }, ""D"": { ""1"": ""2016-07-03"" } } ] },
    { ""T"": { ""1"": ""502"", ""2"": ""Frei"", ""3"": ""Urs"" }, ""N"": { ""2"": 50, ""501"": 1 }, ""D"": { ""1"": ""1990-10-01"", ""5"": ""2023-03-01"" } }
  ] }");

            // Both rows are selected, but the import succeeds for Keller only.
            var rows = ImportInto(importer, catalog, "Keller", "Frei");

            Assert.Equal(2, rows.Count);
            // Assert.Single checks that Keller's row has exactly one child and returns it, so its
            // first name can be checked.
            Assert.Equal("Mia", Assert.Single(rows.Single(r => r.Person.Name == "Keller").Person.Kinder).Vorname);
            Assert.Equal(1, EmployeeCount(catalog, "Keller"));
            // Frei has no address: the importer reports it and does not import him
            Assert.Equal(0, EmployeeCount(catalog, "Frei"));
            // The page's private error list is read by reflection; the entry with Source "502"
            // carries Frei's person number from the JSON.
            var errors = (System.Collections.Generic.List<Commons.IErrorLog>)importer.GetType().GetField("_readingErrors", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(importer);
            Assert.Contains(errors, e => e.Source == "502");
        }

        [Fact]
        public void SageRowWithAReadingErrorIsMarked()
        {
            var catalog = NewClient("Sage Fehler AG");
            var importer = OpenSageImporter(@"{ ""Mandant"": ""DEMO"", ""Name"": ""Demo AG"", ""User"": ""sage"", ""Password"": ""pw"",
  ""Personen"": [ { ""T"": { ""1"": ""601"", ""2"": ""Roth"", ""3"": ""Ida"" }, ""N"": { ""2"": 100, ""501"": 1, ""304"": 999 }, ""D"": { ""1"": ""1988-02-03"", ""5"": ""2024-01-01"" } } ] }");
            // Choosing the client lets the page read the file and fill the grid, error column
            // included.
            Find<ClientSelector>(importer, "clientSelector1").Selected = Bootstrapper.GetInstance<IClientService>().ByCatalogName(catalog);
            Application.DoEvents();

            // the FAK canton index 999 is no canton: the row shows the reading error
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Find<DevExpress.XtraGrid.GridControl>(importer, "gridControlWLPers").MainView;
            // The file holds a single person, so row handle 0 is its row, and the error text sits
            // in the column named colErrors.
            Assert.Equal("FAK Kanton mit index 999 ist ungültig", view.GetRowCellValue(view.GetRowHandle(0), view.Columns.ColumnByName("colErrors")));
        }

        [Fact]
        public void LicenceListShowsTheDefaultCompanyWithoutLicence()
        {
            var page = Open<Forms.License.LicenseListForm>(PageType.Licenses);
            // Single requires exactly one default company among the page's rows.
            var company = Rows(page).Cast<CompanyListViewModel>().Single(c => c.IsDefault);
            Assert.Null(company.RawLicense);
            Assert.Equal(0, company.LicensePersonNumber);
        }

        [Fact]
        public void EditedUsersDialogIsTitledWithTheirLogin()
        {
            var list = Open<UserListForm>(PageType.Users);
            // The rows are handled as plain objects here, so each row's User property is read by
            // reflection; Single requires exactly one user with the fixture login.
            var user = Rows(list).Cast<object>().Select(r => (Commons.API.Model.IUser)r.GetType().GetProperty("User").GetValue(r)).Single(u => u.Login == AdminFixture.Login);
            string title = null;
            // The caption is taken and the dialog closed inside the timer callback, so the modal
            // call below can return.
            WhenShown<UserEditForm>(edit => { title = edit.Text; edit.Close(); });
            // The private ShowEditForm is called by reflection with the user and returns once the
            // dialog has closed.
            list.GetType().GetMethod("ShowEditForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(list, new object[] { user });
            Assert.Equal("Benutzerprofil " + AdminFixture.Login, title);
        }

        [Fact]
        public void FirstFakPeriodOfACantonIsSavedForItAndItsRatesAreEdited()
        {
            var page = Open<Forms.Stammdaten.FakForm>(PageType.Fak);
            var cantons = Find<ListBoxControl>(page, "listBoxControlCantons");
            var history = Bootstrapper.GetInstance<IVersHistService>();
            // Picks the first canton with no history of this type, so the period added below is
            // its first one; First throws if every canton already has a period.
            var canton = cantons.Items.Cast<object>().Select(c => c.ToString())
                .First(c => history.GetHistory(Enums.VersicherungTyp.ErsatzOrdnung, c).Count == 0);
            cantons.SelectedItem = canton;

            // Periods: New -> the period dialog (OK with its proposed date) -> Close.
            WhenShown<VersHistoryListEditDialog>(list =>
            {
                // The inner watcher is armed inside the outer callback, before New opens the
                // period editor modally; Close then ends the list dialog, which lets the Edit call
                // on the page return.
                WhenShown<VersHistEditDialog>(edit => AdminFixture.Click(edit, "simpleButtonOK_Click"));
                Find<SimpleButton>(list, "simpleButtonNew").PerformClick();
                Find<SimpleButton>(list, "simpleButtonClose").PerformClick();
            });
            // The Edit handler opens the period list dialog that the outer watcher fills.
            AdminFixture.Click(page, "simpleButtonEdit_Click");

            // Exactly one period must now exist for the canton, and it must be saved under that
            // canton.
            var period = Assert.Single(history.GetHistory(Enums.VersicherungTyp.ErsatzOrdnung, canton));
            Assert.Equal(canton, period.Kanton);

            // A first allowance rate of the new period.
            WhenShown<DynFakEditDialog>(edit =>
            {
                Find<SpinEdit>(edit, "spinEditKinderBis").Value = 9;
                Find<SpinEdit>(edit, "spinEditAlterBis").Value = 16;
                Find<SpinEdit>(edit, "spinEditMonatsansatz").Value = 215;
                // Index 1 of the allowance kind list is the entry the test expects to be stored as
                // KiZu.
                Find<ComboBoxEdit>(edit, "comboBoxEditZulagenArt").SelectedIndex = 1;
                AdminFixture.Click(edit, "simpleButtonOK_Click");
            });
            ((DevExpress.XtraBars.BarButtonItem)page.GetType().GetField("barButtonItemFakAdd", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page)).PerformClick();

            // GetByHistory returns the rates of the new period: exactly one, stored as row 1.
            var rate = Assert.Single(Bootstrapper.GetInstance<IDynFakService>().GetByHistory(period));
            Assert.Equal(215, rate.MonatsAnsatz);
            Assert.Equal(1, rate.Zeile);
            Assert.Equal((int)Commons.ZulagenArt.KiZu, rate.ZulagenArt);
        }

        [Fact]
        public void SystemInfoShowsTheMeasuredReadAndWriteRateOfAClient()
        {
            // The measurement runs against a client created for this test.
            var catalog = NewClient("Messung AG");
            var page = Open<Forms.Tools.SystemInfoFrom>(PageType.SystemInfo);
            Find<ClientSelector>(page, "clientSelector").Selected = Bootstrapper.GetInstance<IClientService>().ByCatalogName(catalog);
            // The labels are read as soon as the Start handler returns.
            AdminFixture.Click(page, "simpleButtonStart_Click");

            // one rate with two decimals each (the lost resource put the unformatted number before a literal ".0.00")
            Assert.Matches(@"^[^\d∞]*(\d+[.,]\d{2}|∞|Infinity) MB/s$", Find<LabelControl>(page, "labelControlReadPerformance").Text);
            Assert.Matches(@"^[^\d∞]*(\d+[.,]\d{2}|∞|Infinity) MB/s$", Find<LabelControl>(page, "labelControlWritePerformance").Text);
        }

        public void Dispose()
        {
            // The shell is disposed before the login form it was built from, then the session is
            // cleared so the next test's login does not find this one's.
            _view.Dispose();
            _login.Dispose();
            SessionManager.Current = null;
        }
    }
}
