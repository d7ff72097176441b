/*
 * Runs the main menu's import and export dialogs as a user would, against the database and against
 * a BankMasterServer on a free loopback port. Each test instance creates its own temporary
 * directory, starts the server over the file _served and writes the server's addresses into the
 * master database's configuration. Dispose stops the server and deletes the directory. The bank
 * and place tests write the served content and then call RunImport, which reports the messages and
 * notifications that appeared. The employee, wage-type and pre-entered-data tests fill dialogs
 * through WhileDialog and Field from AccountingTests, and answer file dialogs through FileDialog.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.Forms;
using Xunit;
using static SM2.Tests.Accounting.AccountingTests;

namespace SM2.Tests.Accounting
{
    /// <summary>
    /// The main menu's imports and exports as the user runs them: banks from the bank master data service and places from
    /// the municipalities list (both at the addresses of the master database's settings, served by stubs/BankMasterServer
    /// from a file the test writes); a faulty file is reported and imports nothing; employees, pre-entered data and wage types
    /// from files the file dialogs are answered with.
    /// </summary>
    [Collection("main")]
    public class ImportExportTests : IDisposable
    {
        private readonly MainProgram _program;
        /// <summary>
        /// A new directory per test instance, so files of different tests never collide.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "accimpexp_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Path of the file the server returns. Each test writes it before starting its import.
        /// </summary>
        private readonly string _served;
        private readonly BankMasterServer.BankMasterServer _server;

        public ImportExportTests(MainProgram program)
        {
            _program = program;
            // the main window started first: a dialog's helper answers every question Yes, also the start's "close?"
            Assert.NotNull(program.Window);
            Directory.CreateDirectory(_dir);
            _served = Path.Combine(_dir, "served");
            // Binding to port 0 finds a free port, which is released for the server to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _server = new BankMasterServer.BankMasterServer(port, _served);
            _server.Start();
            // Each configuration key must already exist, because Setting requires exactly one
            // updated row.
            Setting(ParamConfig.Bankenstamm_URL_Key, $"http://127.0.0.1:{port}/bankmaster");
            Setting(ParamConfig.Municipalities_URL_Key, $"http://127.0.0.1:{port}/municipalities.csv");
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        private void Setting(string key, string value)
        {
            using (var connection = new SqlConnection(_program.Master.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("UPDATE adm_config SET [Value] = @value WHERE [Key] = @key", connection);
                command.Parameters.AddWithValue("@value", value);
                command.Parameters.AddWithValue("@key", key);
                // One updated row proves the key was present.
                Assert.Equal(1, command.ExecuteNonQuery());
            }
        }

        private object Scalar(string sql, params SqlParameter[] parameters) => _program.Master.Client.Execute(sql, parameters);

        /// <summary>
        /// Opens the menu entry's dialog, presses its button and waits until the import is over (its closing message answered
        /// OK); returns the captions of the messages and the texts of the error notifications seen meanwhile.
        /// </summary>
        private System.Collections.Generic.List<string> RunImport<TDialog>(string menuHandler, string button) where TDialog : Form
        {
            var seen = new System.Collections.Generic.List<string>();
            // Notifications already open are excluded from what this import reports.
            var known = Application.OpenForms.OfType<CommonsUI.NotificationMessageForm>().ToList();
            WhileDialog<TDialog>(() => MainProgram.Click(_program.Window, menuHandler, null), dialog =>
            {
                // Message boxes shown while the import runs are answered OK and recorded, and
                // their captions are returned.
                using (var messages = new MainProgram.Dialogs(DialogResult.OK))
                {
                    MainProgram.Click(dialog, button);
                    // The import counts as over when the dialog is hidden or its button is enabled
                    // again. The button field is the handler name without "_Click", for example
                    // simpleButton1.
                    MainProgram.Pump(() => !dialog.Visible || Field<SimpleButton>(dialog, button.Replace("_Click", "")).Enabled);
                    seen.AddRange(messages.Seen.Select(x => x.Caption));
                }
                seen.AddRange(Application.OpenForms.OfType<CommonsUI.NotificationMessageForm>().Except(known).Select(Texts));
                // A dialog that stays open after the import is closed here, so WhileDialog's open
                // action returns.
                if (dialog.Visible)
                    dialog.Close();
            });
            return seen;
        }

        /// <summary>
        /// Joins the text of a control and of all its descendants, depth first, skipping empty
        /// texts.
        /// </summary>
        private static string Texts(Control control) =>
            string.Join(" ", new[] { control.Text }.Concat(control.Controls.Cast<Control>().Select(Texts)).Where(x => !string.IsNullOrEmpty(x)));

        /// <summary>
        /// iid is inserted without quotes, so a number gives a numeric field and a quoted string
        /// gives a text field. The faulty-file test relies on this.
        /// </summary>
        private static string Bank(object iid, string name, string bic) =>
            $"{{ \"entryType\": \"BankMaster\", \"group\": \"04\", \"iid\": {iid}, \"validOn\": \"2026-12-01\", \"sicIid\": \"{iid}00\", " +
            $"\"iidType\": \"HEADQUARTERS\", \"bankOrInstitutionName\": \"{name}\", \"streetName\": \"Bahnhofplatz\", \"buildingNumber\": \"3\", " +
            $"\"postCode\": \"3011\", \"townName\": \"Bern\", \"country\": \"CH\", \"bic\": \"{bic}\", \"sicParticipation\": true, \"euroSicParticipation\": false }}";

        [Fact]
        public void BanksImportedFromTheBankMasterService()
        {
            // One bank entry plus one entry of another type, which must not become a bank.
            File.WriteAllText(_served, "{ \"validOn\": \"2026-12-01\", \"entries\": [" + Bank(8781, "Seeland Bank AG", "SEELCH22XXX") + ", " +
                                       "{ \"entryType\": \"QrIid\", \"group\": \"30\", \"iid\": 30781, \"validOn\": \"2026-12-01\" } ] }");

            var messages = RunImport<XtraFormBankImport>("barButtonItemImportBankData_ItemClick", "simpleButton1_Click");

            // A successful import shows exactly one message, captioned Info.
            Assert.Equal(new[] { "Info" }, messages);
            Assert.Equal("SEELCH22XXX", Scalar("SELECT Swift FROM sal_bankenstamm WHERE bcnummer = '8781'"));
            // The entry of the other type leaves no bank row behind.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_bankenstamm WHERE bcnummer = '30781'")));
        }

        [Fact]
        public void FaultyBankMasterFileIsReportedAndNothingImported()
        {
            var before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_bankenstamm"));
            // The second bank's iid is text where a number is expected.
            File.WriteAllText(_served, "{ \"validOn\": \"2026-12-01\", \"entries\": [" + Bank(8782, "Juragold Bank AG", "JURACH22XXX") + ", " +
                                       Bank("\"keine Nummer\"", "Falsche Bank", "XXXXCHXXXXX") + " ] }");

            var messages = RunImport<XtraFormBankImport>("barButtonItemImportBankData_ItemClick", "simpleButton1_Click");

            Assert.DoesNotContain("Info", messages);
            // The error mentions the service path bankmaster.
            Assert.Contains(messages, x => x.Contains("bankmaster"));
            // Even the valid first entry is not imported: the bank count is unchanged.
            Assert.Equal(before, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_bankenstamm")));
        }

        [Fact]
        public void PlacesImportedFromTheMunicipalitiesList()
        {
            // A CSV list with a header and two places, each with postcode, municipality,
            // municipality number and canton.
            File.WriteAllText(_served, "Ortschaftsname,PLZ,Gemeindename,BFS-Nr,Kantonskürzel\nOlten,4600,Olten,2581,SO\nLugano,6900,Lugano,5192,TI\n");

            var messages = RunImport<XtraFormPLZImport>("barButtonItemImportMunicipalities_ItemClick", "simpleButtonAktualisieren_Click");

            Assert.Equal(new[] { "Info" }, messages);
            Assert.Equal("SO", Scalar("SELECT kt FROM sal_ortschaften WHERE plz = '4600' AND ort = 'Olten'"));
            Assert.Equal(5192, Convert.ToInt32(Scalar("SELECT GDENr FROM sal_ortschaften WHERE plz = '6900'")));
        }
        [Fact]
        public void EmployeeExportedAndImportedAgainUnderANewNumber()
        {
            // (the employee list shows employees with a salutation; an import needs a workplace of the company)
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_bur")) == 0)
                Scalar("INSERT INTO sal_bur (Nr, Name) VALUES ('1', N'Hauptsitz')");
            if (Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_anreden")) == 0)
                Scalar("INSERT INTO sal_anreden (bezeichnung0, kuerzel, geschlecht) VALUES (N'Frau', N'F', N'W')");
            var ma = Convert.ToInt32(Scalar("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, template, FK_Anrede) OUTPUT INSERTED.key_mitarbeiter " +
                                                        "VALUES (1, 'EXP1', 'Exportmuster', 'Eva', 0, (SELECT MIN(key_anrede) FROM sal_anreden))"));
            Scalar("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            // The address needs a place key, so the place row is inserted first.
            var ort = Convert.ToInt32(Scalar("INSERT INTO sal_ortschaften (plz, ort, kt, land) OUTPUT INSERTED.key_plzortnr VALUES ('2502', 'Biel/Bienne', 'BE', 'CH')"));
            Scalar("INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse, houseNr, fk_plzort, fk_adresstyp, lohnblattadresse) VALUES (@m, 1, N'Seevorstadt', '7', @o, 1, 1)",
                new SqlParameter("@m", ma), new SqlParameter("@o", ort));
            // Drops XPO's cached objects so the export sees the rows inserted with SQL.
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var file = Path.Combine(_dir, "personen.csv");

            // Export menu: the employee chosen in the list, saved as CSV.
            WhileDialog<SM2.Forms.ImpExport.ExportPersonForm>(() => MainProgram.Click(_program.Window, "barButtonItemExportEmployeeData_ItemClick", null), dialog =>
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridViewPersonal");
                Field<TextEdit>(dialog, "textEditCsvDelimiter").Text = ";";
                view.ClearSelection();
                // Exactly one grid row may belong to EXP1, and only that row is selected.
                view.SelectRow(Enumerable.Range(0, view.DataRowCount).Single(i => ((Payroll.Model.PersBrowserStruct)view.GetRow(i)).PersNr == "EXP1"));
                // The export button opens a Save file dialog, which FileDialog answers with the
                // path.
                FileDialog("Save", file, () => Field<DevExpress.XtraBars.BarButtonItem>(dialog, "barButtonItemExport").PerformClick());
                dialog.Close();
            });
            var exported = File.ReadAllLines(file);
            // A header line plus the one selected employee.
            Assert.Equal(2, exported.Length);
            Assert.Contains("Exportmuster", exported[1]);
            Assert.Contains("2502", exported[1]);

            // Import menu: a file of another type refused with its message, then the same file read and imported with new
            // personnel numbers.
            var wrong = Path.ChangeExtension(file, "txt");
            // Same content under a .txt name, for the refusal check.
            File.Copy(file, wrong);
            WhileDialog<SM2.Forms.ImpExport.ImportPersonForm>(() => MainProgram.Click(_program.Window, "barButtonItemImportEmployeeData_ItemClick", null), dialog =>
            {
                // The import gives the employees new personnel numbers, so the existing EXP1 is
                // not overwritten.
                Field<CheckEdit>(dialog, "checkEditMANeuNewNr").Checked = true;
                Field<TextEdit>(dialog, "textEditCsvDelimiter").Text = ";";
                var known = Application.OpenForms.OfType<CommonsUI.NotificationMessageForm>().ToList();
                // Setting the path is enough to trigger the check, and the refusal notification
                // mentions *.txt.
                Field<ButtonEdit>(dialog, "buttonEditImportDatei").Text = wrong;
                Assert.Contains(Application.OpenForms.OfType<CommonsUI.NotificationMessageForm>().Except(known), x => Texts(x).Contains("*.txt"));
                Field<ButtonEdit>(dialog, "buttonEditImportDatei").Text = file;
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridViewPers");
                view.SelectAll();
                Field<DevExpress.XtraBars.BarButtonItem>(dialog, "barButtonItemImport").PerformClick();
                dialog.Close();
            });
            // The original and the imported copy: two employees with the same name.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_mitarbeiter WHERE Name = 'Exportmuster' AND Vorname = 'Eva'")));
        }

        [Fact]
        public void WageTypesExportedAndImportedAgain()
        {
            // A wage type with rate 25, which must survive export, deletion and import.
            new Lohnart().Save(new LoaStruct { Key_Lohnart = 1777, Loa_Nr = "1777", Bezeichnung0 = "Schichtzulage", Bezeichnung1 = "Schichtzulage",
                                               Bezeichnung2 = "Schichtzulage", Bezeichnung3 = "Schichtzulage", einheit = "", ansatz = "25" }, true);
            var file = Path.Combine(_dir, "Lohnarten.zip");
            var messages = new System.Collections.Generic.List<string>();

            // Export menu: the wage type chosen in the list, saved as a wage-type archive.
            WhileDialog<XtraFormLoaExport>(() => MainProgram.Click(_program.Window, "barButtonItemExportSalaryRules_ItemClick", null), dialog =>
            {
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridViewExportLoa");
                view.ClearSelection();
                // Only the row of wage type 1777 is selected.
                view.SelectRow(Enumerable.Range(0, view.DataRowCount).Single(i => ((sal_lohnarten)view.GetRow(i)).key.Key_Lohnart == 1777));
                messages = FileDialog("Save", file, () => MainProgram.Click(dialog, "simpleButtonExport_Click"));
                if (dialog.Visible)
                    dialog.Close();
            });
            Assert.Equal(new[] { "Info" }, messages);
            // The archive holds a single JSON entry whose SalaryItems contain just the exported
            // wage type.
            using (var zip = System.IO.Compression.ZipFile.OpenRead(file))
            using (var reader = new StreamReader(zip.Entries.Single().Open()))
                Assert.Equal("Schichtzulage", (string)Newtonsoft.Json.Linq.JObject.Parse(reader.ReadToEnd())["SalaryItems"].Single()["Bezeichnung0"]);

            // The wage type deleted, then the archive read on the Import menu's page and its wage type saved again.
            new Lohnart().Delete(1777);
            WhileDialog<XtraFormLoaImport>(() => MainProgram.Click(_program.Window, "barButtonItemImportSalaryRules_ItemClick", null), dialog =>
            {
                // The import button opens an Open file dialog, which is answered with the archive.
                FileDialog("Open", file, () => MainProgram.Click(dialog, "simpleButtonImport_Click"));
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridViewImportLoa").SelectAll();
                MainProgram.Click(dialog, "simpleButtonSave_Click");
                dialog.Close();
            });
            // The rate 25 is back after the round trip.
            Assert.Equal("25", Scalar("SELECT ansatz FROM sal_lohnarten WHERE Key_Lohnart = 1777 AND bezeichnung0 = 'Schichtzulage'"));
        }

        [Fact]
        public void PreEnteredDataImportedForKnownEmployeesOnly()
        {
            // Makes sure wage type 1090 exists for the file's rows.
            WageTypes(_program.Master.Client);
            var ma = Convert.ToInt32(Scalar("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname, template) OUTPUT INSERTED.key_mitarbeiter VALUES (1, 'VOX1', 'Vorerfasst', 'Vera', 0)"));
            Scalar("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            DevExpress.Xpo.XpoDefault.Session.DropIdentityMap();
            var file = Path.Combine(_dir, "vorerfassung.csv");
            // The second row names a personnel number that does not exist.
            File.WriteAllLines(file, new[] { "Mitarbeiter;Lohnart;Einheit;Ansatz", "VOX1;1090;1;250", "NIEMAND;1090;1;99" });
            string readErrors = null;

            WhileDialog<SM2.Forms.ImpExport.ImportVorerfassung>(() => MainProgram.Click(_program.Window, "barButtonItemImportPrerecordedData_ItemClick", null), dialog =>
            {
                Field<TextEdit>(dialog, "textEditCsvDelimiter").Text = ";";
                Field<ButtonEdit>(dialog, "buttonEditImportDatei").Text = file;
                // The dialog's private reading errors are collected as soon as the file is read,
                // before anything is imported.
                readErrors = string.Join(",", ((System.Collections.IEnumerable)Field<object>(dialog, "_readingErrors")).Cast<Commons.IErrorLog>().Select(x => x.Error));
                var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridViewVorerfassung");
                // Only the known employee's row is selected for import.
                view.SelectRow(Enumerable.Range(0, view.DataRowCount).Single(i => ((ImportExportService.API.Model.Vorerfassung)view.GetRow(i)).MitarbeiterPersNr == "VOX1"));
                Field<DevExpress.XtraBars.BarButtonItem>(dialog, "barButtonItemImport").PerformClick();
            });

            // the unknown employee's row is reported when the file is read, and only the known one's is imported
            Assert.Equal("Pers.-Nr. nicht gefunden", readErrors);
            // The imported rate lands on the employee's position in the current run.
            Assert.Equal(250.0, Convert.ToDouble(Scalar("SELECT v.ansatz FROM sal_vorerfassung v JOIN sal_xxmitarbeiterstelle s ON s.Key_MaStelle = v.fk_mastelle " +
                                                        "WHERE s.fk_mitarbeiter = @m AND v.fk_lohnart = 1090 AND v.FK_LohnLauf = @l", new SqlParameter("@m", ma), new SqlParameter("@l", Lohnlauf.AktuellerKey))));
            // Rate 99 belongs only to the unknown employee's row, so no such row may exist.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM sal_vorerfassung WHERE ansatz = 99")));
        }

        /// <summary>
        /// Runs the action that asks for a file (the file dialog with its button Save or Open) and answers it with the path;
        /// returns the captions of the message boxes that follow (answered OK).
        /// </summary>
        private static System.Collections.Generic.List<string> FileDialog(string button, string path, System.Action action)
        {
            MainProgram.Dialogs messages = null;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // Looks for a visible form from the System.Windows.Forms namespace that has a
                    // button captioned like button. "&" is removed because it marks a mnemonic.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Namespace == "System.Windows.Forms"
                                                                                      && All(f).OfType<Button>().Any(x => x.Text.Replace("&", "") == button));
                    // No such dialog yet, so the timer keeps ticking.
                    if (dialog == null)
                        return;
                    timer.Stop();
                    var controls = All(dialog).ToList();
                    // The first editable drop-down combo box takes the path.
                    controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    controls.OfType<Button>().First(x => x.Text.Replace("&", "") == button).PerformClick();
                    // Created after the click, so message boxes that follow are answered OK. It is
                    // disposed once action returns.
                    messages = new MainProgram.Dialogs(DialogResult.OK);
                };
                timer.Start();
                action();
            }
            messages?.Dispose();
            // If no file dialog ever appeared, the result is an empty list.
            return messages?.Seen.Select(x => x.Caption).ToList() ?? new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Lists all descendants of a control, each followed by its own descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control control) =>
            control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }
}
