/*
 * Exercises the main window held by the shared MainProgram fixture: the start with its licence
 * stop, the backup, loading a client without database, client change, the user profile, the SMTP
 * test, every accordion and menu entry, and the layout of pages in three windows. Private handlers
 * and fields are reached by reflection. Modal windows are answered either with MainProgram.Dialogs
 * or with a WinForms Timer that scans Application.OpenForms, because a modal window blocks the
 * calling code until it closes. Most tests snapshot the open forms before acting and close
 * whatever appeared, and several restore session or user data in finally blocks, so the shared
 * window meets the next test as before.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SM2.BIZ;
using Xunit;

namespace SM2.Tests.Core
{
    /// <summary>
    /// The main window after the login: it loads the user's only client and checks the licence, and each accordion element
    /// and menu entry opens its page or dialog (tested behind the licence check, on the connected client).
    /// </summary>
    [Collection("main")]
    public class MainWindowTests
    {
        private readonly MainProgram _program;

        public MainWindowTests(MainProgram program)
        {
            _program = program;
        }

        [Fact]
        public void OnlyClientIsLoadedAndItsMissingLicenceStopsTheStart()
        {
            var window = _program.Window;
            // The session's client catalog equals the fixture's client database, so the user's
            // only client is the one loaded.
            Assert.Equal(_program.Master.Client.Catalog, SessionManager.Current.Credentials.Client.Catalog);
            // The licence message, then the confirmation of the closing it causes (declined by the test).
            Assert.Equal(new[] { CommonsUI.Properties.Resources.Preconditions_Lizenz, SM2.Properties.Resources.MainForm_MainForm_FormClosing_Beenden },
                _program.StartMessages);
            // No HomeForm: the start stopped at the licence check, yet declining the closing keeps
            // the window alive.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "HomeForm");
            Assert.False(window.IsDisposed);
        }

        [Fact]
        public void ExtrasBackupWritesTheClientDatabaseToTheChosenFile()
        {
            var window = _program.Window;
            // A GUID keeps the backup file name unique in the temp folder.
            var file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Sicherung-" + System.Guid.NewGuid().ToString("N") + ".bak");
            // Snapshot of open forms; the timer treats only a visible modal form missing from it
            // as the save dialog.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // the save dialog answered as the user answers it: the file name typed, Save pressed
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !before.Contains(f));
                    if (dialog == null)
                        return;
                    // Stopped before the dialog is worked, so a later tick cannot fill it again.
                    timer.Stop();
                    // The first ComboBox with DropDown style is taken as the file name box, and
                    // the dialog's AcceptButton as Save.
                    All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)dialog.AcceptButton).PerformClick();
                };
                // Started before the click because the handler's dialog blocks until answered;
                // timer ticks still arrive through the modal dialog's message loop.
                timer.Start();
                MainProgram.Click(window, "barButtonItemExtrasBackup_ItemClick");
            }
            // The file's existence is the condition handed to Pump rather than assuming it exists
            // when the click returns.
            MainProgram.Pump(() => System.IO.File.Exists(file));
            Assert.True(new System.IO.FileInfo(file).Length > 0);
            // Every form that appeared since the snapshot is closed so later tests start without
            // it.
            foreach (var note in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                note.Close();
            System.IO.File.Delete(file);
        }

        [Fact]
        public void ClientWhoseDatabaseIsGoneGivesTheConnectionMessage()
        {
            var window = _program.Window;
            // a client of the master database whose database no longer exists on its server
            var gone = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IClientService>().New();
            gone.Name = "Weg AG";
            gone.Catalog = "Payroll_Weg_AG";
            // The server is the one of the user's first client, while the catalog does not exist
            // there.
            gone.DbServer = SessionManager.Current.LoggedInUser.Clients.First().DbServer;
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // LoadClient is private and is invoked by reflection; the test expects false, a
            // refused load.
            var load = typeof(SM2.Forms.Main.MainForm).GetMethod("LoadClient", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            Assert.False((bool)load.Invoke(window, new object[] { gone }));
            Application.DoEvents();
            // Single: exactly one new form, the connection message, must have opened.
            var message = Application.OpenForms.Cast<Form>().Single(f => !before.Contains(f));
            try
            {
                // The message must quote the missing catalog name in single quotes.
                Assert.Contains(All(message), c => c.Text.Contains("'Payroll_Weg_AG'"));
            }
            finally
            {
                message.Close();
            }
            // The refused load leaves the session's client unchanged.
            Assert.Equal(_program.Master.Client.Catalog, SessionManager.Current.Credentials.Client.Catalog);
        }

        /// <summary>
        /// Runs a handler that opens a modal window; <paramref name="fill"/> works each window of type <typeparamref name="T"/>
        /// once shown (as the user does), any other modal window is answered No and its caption noted.
        /// </summary>
        private static List<string> WithDialog<T>(Action open, Action<T> fill) where T : Form
        {
            // Captions of modal windows that were not of type T, in the order met.
            var others = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // HashSet.Add returns false for a form already in known, so each modal window
                    // is handled once although the timer keeps firing.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && known.Add(f)).ToList())
                    {
                        if (dialog is T own)
                            fill(own);
                        else
                        {
                            others.Add(dialog.Text);
                            // Setting DialogResult on a modal form closes it with No.
                            dialog.DialogResult = DialogResult.No;
                        }
                    }
                };
                timer.Start();
                // open() blocks while a modal window is shown; the timer answers it from within
                // that window's message loop.
                open();
                // First until no T is open, then until no unhandled modal window remains, so
                // windows raised after T closes are answered too.
                MainProgram.Pump(() => !Application.OpenForms.OfType<T>().Any());
                MainProgram.Pump(() => false == Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.Modal && !known.Contains(f)));
            }
            // An empty list means only windows of type T were shown.
            return others;
        }

        [Fact]
        public void ClientChange_EndsTheRunningProgram()
        {
            var window = _program.Window;
            // a second main window of the user, started as Program.Main starts it (its start stops at the licence check)
            var login = MainProgram.LogIn(SM2.BIZ.Tests.Core.MasterDatabase.Login, SM2.BIZ.Tests.Core.MasterDatabase.Password);
            // Only the login form is closed; its Credentials and AuthContext are still read
            // afterwards.
            login.Close();
            var second = new SM2.Forms.Main.MainForm(new SM2.ClientCtx(login.Credentials, login.AuthContext, new Dictionary<string, object>(), null));
            // Every message of the second window's start is answered No, and Pump waits until at
            // least two were seen: the licence message and the closing confirmation.
            using (var dialogs = new MainProgram.Dialogs(DialogResult.No))
            {
                second.Show();
                MainProgram.Pump(() => dialogs.Seen.Count >= 2);
            }
            try
            {
                // Client > Change client: the client chosen and loaded with Enter on the load button. The program starts
                // again with the client (under the test runner that is the runner, which refuses the program's arguments)
                // and this one ends: its window closes without asking.
                var asked = WithDialog<SM2.Dialogs.ClientChangeDialog>(() => MainProgram.Click(second, "barButtonItemClientChange_ItemClick"), dialog =>
                {
                    var clients = MainProgram.Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "searchLookUpEditMandant");
                    // The lookup's data source must hold exactly one client; Single fails
                    // otherwise.
                    clients.EditValue = ((System.Collections.IEnumerable)clients.Properties.DataSource).Cast<object>().Single();
                    // Enter is sent to the load button's KeyDown handler rather than its click
                    // handler.
                    MainProgram.Click(dialog, "simpleButtonLoadClient_KeyDown", new KeyEventArgs(Keys.Enter));
                });
                // No other modal window may have asked anything on the way.
                Assert.Empty(asked);
                Assert.True(second.IsDisposed);
                Assert.False(window.IsDisposed);
            }
            finally
            {
                // If the change did not end it, the second window is closed with every prompt
                // answered Yes.
                if (!second.IsDisposed)
                    using (new MainProgram.Dialogs(DialogResult.Yes))
                        second.Close();
                // the session of the main window again (the second one logged off)
                MainProgram.LogIn(SM2.BIZ.Tests.Core.MasterDatabase.Login, SM2.BIZ.Tests.Core.MasterDatabase.Password).Close();
                // NewSession is built from the main window's own credentials and context, so
                // SessionManager.Current matches that window again for later tests.
                SessionManager.NewSession("Payroll", window.AppContext.Credentials, window.AppContext.Context);
            }
        }

        [Fact]
        public void UserProfileSaved_KeepsTheLoadedClient()
        {
            var window = _program.Window;
            // Title and page count are recorded to show afterwards that the client was not loaded
            // again.
            var title = window.Text;
            var pages = window.MdiChildren.Length;
            // Taken before the try so the finally block can restore the user through it.
            var users = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IUserService>();
            try
            {
                var asked = WithDialog<PayrollAdminUI.Forms.User.UserProfileForm>(() => MainProgram.Click(window, "barButtonItemUserDetails_ItemClick"), profile =>
                {
                    MainProgram.Find<DevExpress.XtraEditors.TextEdit>(profile, "textEditLastname").Text = "Muster-Meier";
                    MainProgram.Click(profile, "simpleButtonOk_Click");
                });
                // the profile is saved and read again; the client is not loaded again (no licence check, title and pages kept)
                Assert.Empty(asked);
                Assert.Equal("Muster-Meier", SessionManager.Current.LoggedInUser.User.Lastname);
                Assert.Equal(title, window.Text);
                Assert.Equal(pages, window.MdiChildren.Length);
            }
            finally
            {
                // Restores the last name even after a failed assertion, so the next tests see the
                // admin user as before.
                var user = users.Search(SM2.BIZ.Tests.Core.MasterDatabase.Login);
                user.Lastname = "Muster";
                users.Save(user);
            }
        }

        [Fact]
        public void SmtpTestOnTheMailOptionsPage_ReportsTheServersAnswer()
        {
            var window = _program.Window;
            // Open pages are closed first so Single below finds only the newly opened options
            // page.
            foreach (var page in window.MdiChildren.ToList())
                page.Close();
            MainProgram.Click(window, "barButtonItemExtrasOptions_ItemClick");
            var options = window.MdiChildren.OfType<SM2.Forms.Optionen.MainOptionForm>().Single();
            try
            {
                MainProgram.Click(options, "accordionControlElementEmailServer_Click");
                Application.DoEvents();
                var mail = All(options).OfType<SM2.Forms.Optionen.OptionenEmailServerForm>().Single();
                MainProgram.Find<DevExpress.XtraEditors.CheckEdit>(mail, "checkEditSMTPAktivieren").Checked = true;
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(mail, "textEditSender").Text = "Lohnbuero";
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(mail, "textEditEmail").Text = "lohn@example.org";
                MainProgram.Find<DevExpress.XtraEditors.TextEdit>(mail, "textEditServer").Text = "127.0.0.1";
                // The port comes from PAYROLL_SMTP_PORT and is 2525 when unset; int.Parse throws
                // on a non-numeric value.
                MainProgram.Find<DevExpress.XtraEditors.SpinEdit>(mail, "spinEditPort").Value = int.Parse(Environment.GetEnvironmentVariable("PAYROLL_SMTP_PORT") ?? "2525");
                MainProgram.Find<DevExpress.XtraEditors.SpinEdit>(mail, "spinEditTimeout").Value = 10000;
                var test = MainProgram.Find<DevExpress.XtraEditors.SimpleButton>(mail, "buttonSMTPTest");
                Assert.True(test.Enabled);
                // The caption before the click; its return marks the end of the test run.
                var text = test.Text;
                using (var dialogs = new MainProgram.Dialogs(DialogResult.OK))
                {
                    test.PerformClick();
                    // the button reads "Cancel" while the test runs
                    MainProgram.Pump(() => test.Text == text || dialogs.Seen.Count > 0);
                    // Asserting on the captions lists any dialog that appeared in the failure
                    // message.
                    Assert.Empty(dialogs.Seen.Select(x => x.Caption));
                }
                // The button must carry an SVG image once the test is done.
                Assert.NotNull(test.ImageOptions.SvgImage);
            }
            finally
            {
                // Any prompt while closing the options window is answered No.
                using (new MainProgram.Dialogs(DialogResult.No))
                    options.Close();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Depth-first, each control before its descendants; the root itself is not returned.
        /// </summary>
        private static IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        [Theory]
        [InlineData("accordionControlElementPrerecordedData_Click", "VorerfassungTabelleForm")]
        [InlineData("accordionControlElementCalculation_Click", "LohnerstellungForm")]
        [InlineData("accordionControlElementPayments_Click", "PaymentsForm")]
        [InlineData("accordionControlElementAccounting_Click", "MainAccountingForm")]
        [InlineData("accordionControlElementSalaryCycleEndProcess_Click", "SalaryCycleFixForm")]
        [InlineData("accordionControlElementDataDelete_Click", "XtraFormDataLöschen")]
        [InlineData("accordionControlElementESD_Click", "MainElmForm")]
        [InlineData("accordionControlElementEndOfMonth_Click", "SalarySheetPublishForm")]
        [InlineData("accordionControlElementEndOfYear_Click", "SalaryCertificatePublishForm")]
        [InlineData("accordionControlElementEndOfYearProcessing_Click", "JahresabschlussLLChooser")]
        [InlineData("accordionControlElementEmployee_Click", "PersonalSearchForm")]
        [InlineData("accordionControlElementCompany_Click", "MainFirmaForm")]
        [InlineData("accordionControlElementSalaryRules_Click", "LohnartenSearchForm")]
        [InlineData("accordionControlElementSalaryCycle_Click", "LohnlaufPlanungMainForm")]
        [InlineData("accordionControlElementInsurances_Click", "InsuranceTabelleForm")]
        [InlineData("accordionControlElementFA_Click", "MainReWeForm")]
        [InlineData("accordionControlElementHelpTables_Click", "MainHilfstabellenForm")]
        [InlineData("accordionControlElementGlobalMutations_Click", "MainGlobalActionForm")]
        [InlineData("accordionControlElementFavorit_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementReportEmployee_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementReportSalary_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementReportFA_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementReportYearly_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementAll_Click", "MainReportSearchForm")]
        [InlineData("accordionControlElementExport_Click", "MainExportForm")]
        [InlineData("barButtonItemHome_ItemClick", "HomeForm")]
        [InlineData("barButtonItemExtrasOptions_ItemClick", "MainOptionForm")]
        [InlineData("barButtonItemClientChange_ItemClick", "ClientChangeDialog")]
        [InlineData("barButtonItemImportBankData_ItemClick", "XtraFormBankImport")]
        [InlineData("barButtonItemImportMunicipalities_ItemClick", "XtraFormPLZImport")]
        [InlineData("barButtonItemImportSalaryRules_ItemClick", "XtraFormLoaImport")]
        [InlineData("barButtonItemImportEmployeeData_ItemClick", "ImportPersonForm")]
        [InlineData("barButtonItemImportPrerecordedData_ItemClick", "ImportVorerfassung")]
        [InlineData("barButtonItemExportEmployeeData_ItemClick", "ExportPersonForm")]
        [InlineData("barButtonItemExportSalaryRules_ItemClick", "XtraFormLoaExport")]
        [InlineData("barButtonItemExtraImportLogView_ItemClick", "ImportLogsForm")]
        [InlineData("barButtonItemAdressCheck_ItemClick", "StructuredAddressValidateForm")]
        [InlineData("barButtonItemReleaseNotes_ItemClick", "ReleaseNotesForm")]
        [InlineData("barButtonItemOnlineDoc_ItemClick", "OnlineDocumentationForm")]
        [InlineData("barButtonItemUserDetails_ItemClick", "UserProfileForm")]
        [InlineData("barButtonItemExtrasStdReports_ItemClick", "ImportExportReportsDialog1")]
        [InlineData("barButtonItemDeEncrypt_ItemClick", "DeEncryptForm")]
        [InlineData("barButtonItemExtrasSeqLL_ItemClick", "SequentialLLCalculationForm")]
        [InlineData("statusbarSalaryCycle_ItemClick", "LohnlaufPlanungMainForm")]
        public void EntryOpensItsPageOrDialog(string handler, string opened)
        {
            var window = _program.Window;
            // Each entry starts from the main window without open pages (some entries first ask to close them).
            foreach (var page in window.MdiChildren.Concat(window.OwnedForms).ToList())
                page.Close();
            Application.DoEvents();
            // Snapshot of open forms; anything not in it counts as opened by the entry.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> shown;
            // Dialogs raised by the handler are answered Cancel, and their Type values are read
            // from Seen.
            using (var dialogs = new MainProgram.Dialogs(DialogResult.Cancel))
            {
                MainProgram.Click(window, handler);
                // Pump stops as soon as a dialog was seen or a new visible form appeared.
                MainProgram.Pump(() => dialogs.Seen.Count > 0 || Application.OpenForms.Cast<Form>().Any(f => !before.Contains(f) && f.Visible));
                shown = dialogs.Seen.Select(x => x.Type).ToList();
            }
            var open = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList();
            // Names of new forms join the dialog types, so the expected name may come from either
            // list, e.g. every report entry expects MainReportSearchForm.
            shown.AddRange(open.Select(f => f.GetType().Name));
            foreach (var form in open)
                form.Close();
            Application.DoEvents();
            // Contains, not Equal: extra dialogs or forms shown alongside do not fail the entry.
            Assert.Contains(opened, shown);
        }

        /// <summary>
        /// The pages of the wage type, global mutation and option windows, opened as the user opens them: each control the window
        /// or its page lays out has a size, lies inside its parent (or the parent's scroll area) and overlaps none of its siblings
        /// (docked ones included: the page's container must not lie under the window's menu).
        /// </summary>
        [Theory]
        [InlineData("accordionControlElementSalaryRules_Click", "LohnartenSearchForm", "Steuerung,Berechnung,Lohnblatt,Lohnausweis,Statistik,Notizen")]
        [InlineData("accordionControlElementGlobalMutations_Click", "MainGlobalActionForm", "Ahv,Uvg,Uvgz,Ktg,FAK,Bvg,Pk,BUR,Payment,StelleLohncodes")]
        [InlineData("barButtonItemExtrasOptions_ItemClick", "MainOptionForm", "Allgemein,View,Berechnung,Pfadangaben,Lohnausweis,Lohnblatt,ELM,EPost,Fibu,Translate")]
        public void PagesLayTheirControlsApartInsideTheWindow(string handler, string opened, string pages)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            MainProgram.Click(_program.Window, handler);
            MainProgram.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == opened));
            var window = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == opened);
            // The wage type search only lists entries; its pages live in the edit window, opened
            // here for the first listed wage type.
            if (window is SM2.Forms.Lohnarten.LohnartenSearchForm search)
            {
                var list = (DevExpress.XtraGrid.Views.Grid.GridView)search.GetType().GetField("gridViewLohnart", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(search);
                // The first entry is only read once the condition handed to Pump sees the grid
                // view's DataSource set.
                MainProgram.Pump(() => list.DataSource != null);
                search.GetType().GetMethod("DoEditLohnart", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(search, new[] { ((System.Collections.IEnumerable)list.DataSource).Cast<object>().First() });
                MainProgram.Pump(() => Application.OpenForms.OfType<SM2.Forms.Lohnarten.MainLohnartenForm>().Any());
                window = Application.OpenForms.OfType<SM2.Forms.Lohnarten.MainLohnartenForm>().First();
            }
            var faults = new List<string>();
            foreach (var page in pages.Split(','))
            {
                // Each page name maps to a handler name, e.g. Steuerung gives
                // accordionControlElementSteuerung_Click.
                MainProgram.Click(window, "accordionControlElement" + page + "_Click");
                Application.DoEvents();
                // CurrentControl is read by name through reflection, as window holds any of the
                // three window types.
                var current = (Control)window.GetType().GetProperty("CurrentControl").GetValue(window);
                // Each fault is prefixed with its page so the failure message shows where it lies.
                faults.AddRange(Faults(window, window, current).Select(f => page + ": " + f));
            }
            // Prompts while closing the opened windows are answered No.
            using (new MainProgram.Dialogs(DialogResult.No))
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f)).ToList())
                    form.Close();
            // All faults of all pages are reported together in one assertion message.
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        /// <summary>The faults of the controls that the window or its page declares, below the parent.</summary>
        private static IEnumerable<string> Faults(Control parent, Form window, Control page)
        {
            // A child counts as declared when it is visible and the window or the page has a
            // private field of its name; the page itself is always kept so the recursion can reach
            // it.
            var declared = parent.Controls.Cast<Control>().Where(c => c == page || c.Visible
                && (window.GetType().GetField(c.Name, BindingFlags.Instance | BindingFlags.NonPublic) != null
                    || page.GetType().GetField(c.Name, BindingFlags.Instance | BindingFlags.NonPublic) != null)).ToList();
            // Under AutoScroll the display rectangle spans the whole scrollable area, so controls
            // scrolled out of view still count as inside.
            var area = parent is ScrollableControl scroll && scroll.AutoScroll ? scroll.DisplayRectangle : parent.ClientRectangle;
            foreach (var control in declared.Where(c => c != page))
            {
                // Docked controls skip the size and inside check, as docking sets their bounds,
                // but still take part in the overlap check.
                if (control.Dock == DockStyle.None && (control.Width <= 0 || control.Height <= 0 || !area.Contains(control.Bounds)))
                    yield return $"{control.Name} {control.Bounds} not inside {parent.Name} {area}";
                // The ordinal name comparison reports each overlapping pair once, e.g. for A and B
                // only from A's side.
                foreach (var other in declared.Where(o => o != page && string.CompareOrdinal(control.Name, o.Name) < 0 && control.Bounds.IntersectsWith(o.Bounds)))
                    yield return $"{control.Name} {control.Bounds} overlaps {other.Name} {other.Bounds}";
            }
            // Recurses into declared children and into the child that contains the page, so the
            // chain from window down to page is walked too.
            foreach (var child in parent.Controls.Cast<Control>().Where(c => declared.Contains(c) || c.Contains(page)))
                foreach (var fault in Faults(child, window, page))
                    yield return fault;
        }
    }
}
