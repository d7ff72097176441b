/*
 * Connects to an Obbenix Lohn source database using the server credentials typed into the form and
 * checks the Payroll database of the client chosen in the client selector. It loads the source
 * employees into a grid, then lets the user export the selected rows (xlsx, XML, JSON) or import
 * them into Payroll. Load fills `_dbServers`, and every client selection runs `ConnectAndLoad`,
 * which verifies the source login, runs `CheckPayrollLogin` (migrations, version check, rebuilding
 * `ConnectionFactory`, opening a session), then reads the rows into `_datasource` and
 * `_readingErrors`. The grid's unbound columns derive error text and import status from
 * `_readingErrors` and `_importStatus`. Selection changes enable or disable import and export.
 * Import reuses the selected client's server, replaces both shared fields and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Data;
using DevExpress.Utils.Defaults;
using DevExpress.Utils.Extensions;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ImportExportService;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using ImportExportService.PersonenData;
using ImportExportService.Reader.Json;
using NLog;
using Payroll.Database.Migration;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Dialogs;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Properties;
using PayrollAdminUI.Session;
using PayrollAdminUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Model.Xml;
using SolmeZa.Connections;
using SolmeZa.Reader;

namespace PayrollAdminUI.Forms.Services
{
    public class ObbenixLohnImporter : XtraForm, CommonsUI.API.IAccordionDynamicTitle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Forwards progress reports from the source data provider to the wait form. The title is
        /// sent only for non-empty text, so an empty text keeps the previous title. Progress and
        /// Max are sent on every call.
        /// </summary>
        private readonly Action<string, int, int> ProgressAction = (text, current, max) =>
        {
            if (text.IsNotNullOrEmpty())
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, text);

            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, current);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, max);
        };

        /// <summary>
        /// Used by `CheckPayrollLogin` to initialize and run migrations for one client, and by
        /// `CheckDataBaseVersion` to get the current and expected versions.
        /// </summary>
        private readonly MigrationService _migrationService;
        /// <summary>
        /// Resolved from the bootstrapper when the form is constructed; only the Load handler reads
        /// from it, to build `_dbServers`.
        /// </summary>
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        /// <summary>
        /// Assigned by `ConnectAndLoad` from the result of `CheckPayrollLogin`.
        /// </summary>
        private bool _payrollConnectionOk;

        /// <summary>
        /// Assigned inside `CheckPayrollLogin` from the version comparison; it is only reached
        /// after the migrations succeed.
        /// </summary>
        private bool _payrollDBVersionOk;
        /// <summary>
        /// Database servers keyed by their Id, filled in Load; servers without an Id are left out.
        /// `CheckPayrollLogin` and the import handler look up the selected client's `DbServer`
        /// here. It is null until Load has run.
        /// </summary>
        private Dictionary<int, Commons.API.Model.IDbServer> _dbServers;

        /// <summary>
        /// Errors matched to grid rows by their Source key in `GetErrors`. They come from reading
        /// the source data after `ConnectAndLoad`, and from the import after an import. Starts as
        /// an empty list, so the errors column stays empty before any read.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();

        /// <summary>
        /// Rows selected in the grid, refreshed on each selection change; used to decide whether
        /// import and export are enabled.
        /// </summary>
        private List<ImportExportDataItem> _selectedPersonen;
        /// <summary>
        /// Rows read from the source database, bound to the grid as its data source.
        /// </summary>
        private List<ImportExportDataItem> _datasource;
        /// <summary>
        /// Kept in a field so the scroll controller created for this form lives as long as the
        /// form.
        /// </summary>
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraGrid.GridControl gridControlWLPers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWLPers;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colPersName;
        private DevExpress.XtraGrid.Columns.GridColumn colPersVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colImported;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImported;
        private DevExpress.XtraEditors.TextEdit textEditDatenbank;
        private DevExpress.XtraEditors.LabelControl labelControlDbName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditServer;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.CheckEdit checkEditIS;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditUserDB;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControlSageTitle;
        private DevExpress.XtraEditors.LabelControl labelControlPayroll;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTabelleExportieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportXml;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportJson;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private PayrollAdminUI.UserControls.ClientSelector clientSelector1;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        
        public ObbenixLohnImporter()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            _migrationService = new MigrationService();

            // Import, the deselect button and export stay disabled until data has been loaded and
            // rows are selected.
            barButtonItemImport.Enabled = false;
            barButtonItem2.Enabled = false;
            barSubItemExport.Enabled = false;
            
            // Every client selection triggers a full connect-and-load run.
            clientSelector1.SelectionChanged += ClientChanged;

            // A new server invalidates everything that depends on it: database, credentials,
            // chosen client and loaded rows are all cleared.
            textEditServer.TextChanged += (sender, args) =>
            {
                textEditDatenbank.Text = null;
                textEditUserDB.Text = null;
                textEditPassword.Text = null;
                clientSelector1.Selected = null;
                gridControlWLPers.DataSource = null;
            };

            // A new database name clears credentials, client and rows but keeps the server name.
            textEditDatenbank.TextChanged += (sender, args) =>
            {
                textEditUserDB.Text = null;
                textEditPassword.Text = null;
                clientSelector1.Selected = null;
                gridControlWLPers.DataSource = null;
            };
        }

        private void ClientChanged(object sender, GenericEventArgs<PayrollAdminBIZ.API.Model.IClient> e)
        {
            ConnectAndLoad();
        }

        private IReadOnlyDictionary<string, bool> _importStatus;

        /// <summary>
        /// Decorates the page title from the accordion: the root element's text as the first value,
        /// the clicked element's text as the second, nothing for the third, and the root's SVG
        /// image as the icon.
        /// </summary>
        public void Update(AccordionControlElement item)
        {
            pageTitleControl1.AccordionControl(item.AccordionControl, 
                 (root, e) => root?.Text,
                 (root, e) => e?.Text,
                 (root, e) => null,
                 (root, e) => root?.ImageOptions?.SvgImage
             ).Decorate();
        }

        /// <summary>
        /// Runs the connect-and-load steps inside a `UIAction` behind a progress wait form, gated
        /// by `ValidateUI`. Errors are gathered in a local list because each failing step returns
        /// early from the lambda. The list is shown in one message box after `Execute` returns.
        /// </summary>
        private void ConnectAndLoad()
        {
            var errors = new List<string>();

            Logger.Debug("Validating and opening connection ");
            new UIAction(this, Resources.SageImporter_ConnectAndLoad_Verbinden, args =>
                        {
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, PayrollAdminUI.Properties.Resources.SageImporterMain_simpleButtonVerbinden_Click__Verbindung_wird_hergestellt__);
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, 0);
                            // Max is 4 to match the step markers sent below: 1 source login, 2
                            // Payroll login, 3 loading data, 4 done.
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, 4);

                            // -- OBBENIX --
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, 1);
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, PayrollAdminUI.Properties.Resources.ObbenixLohnImporter_simpleButtonVerbinden_Click_Obbenix_Lohn_Login_wird_überprüft);

                            Logger.Debug("Checking Obbenix Lohn credentials");

                            // Built straight from the form fields; user and password are passed as
                            // typed even when integrated security is checked.
                            var connection = new DbConnection
                            {
                                Catalog = textEditDatenbank.Text,
                                DBPassword = textEditPassword.Text,
                                DBUser = textEditUserDB.Text,
                                IntegratedSecurity = checkEditIS.Checked,
                                ServerName = textEditServer.Text
                            };

                            // On failure the lambda returns here, so the Payroll check and data
                            // load are skipped and the grid's data source is left as it was.
                            if (!ConnectionService.VerifyConnection(connection, out var error))
                            {
                                Logger.Debug("Obbenix Lohn credentials NOK");

                                // skip rest
                                errors.Add(error);
                                return;
                            }

                            Logger.Debug("Obbenix Lohn credentials OK");

                            // -- PAYROLL --
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, 2);
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, PayrollAdminUI.Properties.Resources.ObbenixLohnImporter_ConnectAndLoad_Payroll_Login_wird_überprüft);

                            Logger.Debug("Checking Payroll credentials");

                            // check database version
                            _payrollConnectionOk = CheckPayrollLogin(out List<string> tmp);

                            if (!_payrollConnectionOk)
                            {
                                Logger.Debug("Payroll credentials NOK");
                                errors.AddRange(tmp);
                                return;
                            }

                            Logger.Debug("Payroll credentials OK");

                            // -- EMPLOYEE DATA --
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, 3);
                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, PayrollAdminUI.Properties.Resources.SageImporterMain_simpleButtonVerbinden_Click_Personen_werden_geladen__);

                            Logger.Debug("Loading data");

                            var reader = new ObbenixLohnDataReader();
                            // The provider reads through a `ConnectionService` on the verified
                            // source connection. Its progress hook can change the wait form's
                            // title, progress and max while rows are read.
                            var dataSource = new ObbenixLohnDataProvider(new ConnectionService(connection)).ProgressAction(ProgressAction);

                            // Rows come from the data provider and go through
                            // `PersonDataValidator`; validation and reading errors come back
                            // through the out parameter instead of stopping the read.
                            _datasource = reader.DataProvider(dataSource).ModelValidator(new PersonDataValidator())
                                .Read(null, out var errorMessage);

                            gridControlWLPers.DataSource = _datasource;

                            // Replaces any errors from an earlier read or import, so the errors
                            // column and the red row colouring reflect this load.
                            _readingErrors = errorMessage;

                            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, 4);

                            // The deselect-existing button needs the Payroll connection built
                            // above, so it is enabled only after both logins and the load succeed.
                            barButtonItem2.Enabled = true;

                            Logger.Debug("data loaded");
                        })
                        .Validate(args => ValidateUI())
                        .PostProcess(args => { gridControlWLPers.Update(); })
                        .WaitForm(typeof(WaitFormWithProgBar))
                        .Execute();

            // show errors in a message box
            if (errors.IsNotNullOrEmpty())
                NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors));
        }

        /// <summary>
        /// Clears the old error markers first so corrected fields lose them. Every field is checked
        /// without stopping at the first failure, so all empty fields are flagged at once. The user
        /// name is required only without integrated security, and the password is never required.
        /// </summary>
        private bool ValidateUI()
        {
            textEditUserDB.ErrorText = null;
            textEditDatenbank.ErrorText = null;
            textEditServer.ErrorText = null;

            var result = true;

            if (string.IsNullOrWhiteSpace(textEditServer.Text))
            {
                textEditServer.ErrorText = PayrollAdminUI.Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                result = false;
            }

            if (string.IsNullOrWhiteSpace(textEditDatenbank.Text))
            {
                textEditDatenbank.ErrorText = PayrollAdminUI.Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                result = false;
            }

            if (!checkEditIS.Checked && string.IsNullOrWhiteSpace(textEditUserDB.Text))
            {
                textEditUserDB.ErrorText = PayrollAdminUI.Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Checks and prepares the Payroll database of the selected client: finds its server,
        /// builds the client model, runs migrations, compares versions and, on success, rebuilds
        /// `ConnectionFactory` and opens a new session. Any exception, including the one from
        /// dereferencing a null selected client, is turned into a "login failed" message and false.
        /// </summary>
        private bool CheckPayrollLogin(out List<string> messages)
        {
            messages = new List<string>();
            var selectedClient = clientSelector1.Selected;

            try
            {
                // A client whose `DbServer` Id is not in `_dbServers` (for example a server
                // without an Id) fails with a "server not found" message naming the client.
                if (!_dbServers.TryGetValue(clientSelector1.Selected.DbServer, out var dbServer))
                {
                    messages.Add(string.Format(Resources.SageImporter_CheckPayrollLogin_DatenbankServer_vom_Mandant__0__nicht_gefunden, selectedClient.Name));
                    return false;
                }

                var payrollClient = new SM2.BIZ.Model.Xml.Client
                {
                    Catalog = selectedClient.Catalog,
                    Name = selectedClient.Name,
                    DBServer = new SM2.BIZ.Model.Xml.Server
                    {
                        Name = dbServer.Name,
                        DBPassword = dbServer.DBPassword,
                        DBUser = dbServer.DBUser,
                        IntegratedSecurity = dbServer.IntegratedSecurity
                    }
                };


                // Migrations are run for this one client only, against the master server of the
                // current admin session.
                _migrationService.Initialize(PayrollAdminUI.Session.SessionManager.Current.Server.Name, payrollClient.AsList());

                if (!_migrationService.Run(out List<IErrorLog> migrationErrors))
                {
                    // Migration errors are shown in their own dialog and `messages` stays empty,
                    // so `ConnectAndLoad` adds no second error box.
                    new MigrationErrorsDialog(migrationErrors).ShowDialog(this);
                    return false;
                }

                // Example: current 3.1 and expected 3.2 gives false, and both numbers go into the
                // incompatibility message.
                _payrollDBVersionOk = CheckDataBaseVersion(out double current, out double expected);

                if (!_payrollDBVersionOk)
                {
                    messages.Add(String.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Datenbank_Version_ist_inkompatibel__Aktuelle_Version_ist__0___erwartet_ist___1_, current, expected));
                    return false;
                }

                // A success message is added, but `ConnectAndLoad` reads the messages only when
                // this method returns false.
                messages.Add(Resources.SageImporterMain_CheckPayrollLogin_Payroll_verbunden_ +
                                   string.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Obbenix_Payroll_Mandant___0_____1_, dbServer.Name, selectedClient.Catalog));

                // The old factory is disposed before building one for this client, so later
                // sessions (the deselect button, the import) reach this client's database.
                ConnectionFactory.Dispose();
                ConnectionFactory.Build(payrollClient);
                // Opens the session with the master database and the login of the current admin
                // user.
                SM2.BIZ.SessionManager.NewSession(new Credentials
                {
                    Client = payrollClient,
                    MasterDatabase = PayrollAdminUI.Session.SessionManager.Current.Server.Name,
                    PayrollLogin = PayrollAdminUI.Session.SessionManager.Current.UserAuthContext.User.Login
                }, PayrollAdminUI.Session.SessionManager.Current.UserAuthContext);

                return true;
            }
            catch (Exception e)
            {
                messages.Add(String.Format(Resources.SageImporterMain_CheckPayrollLogin_Payroll_Login_fehlgeschlagen___0_, e.Message));
                return false;
            }
        }

        /// <summary>
        /// The database passes when it is at least the expected version; a newer one is accepted,
        /// for example 5.0 against 4.9.
        /// </summary>
        private bool CheckDataBaseVersion(out double current, out double expected)
        {
            _migrationService.ExpectedClientVersion(clientSelector1.Selected, out current, out expected);

            return current >= expected;
        }


        private void SageImporterMain_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, where the server service is not used.
            if (DesignMode) return;

            // `ToDictionary` throws on two servers with the same Id.
            _dbServers = _serverService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.GetValueOrDefault());
            // Starts with no client chosen, so nothing is connected or loaded until the user picks
            // one.
            clientSelector1.Selected = null;
        }

        /// <summary>
        /// Fills the two unbound columns while the grid is reading values. Each column stays null
        /// when its source is empty: errors before any read error, status before the first import.
        /// </summary>
        private void gridViewWLPers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Row is not ImportExportDataItem item)
                return;

            if (e.Column == colErrors && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
                e.Value = GetErrors(item.Person);

            if (e.Column == colImported && e.IsGetData && _importStatus.IsNotNullOrEmpty())
                e.Value = GetStatus(item.Person.PersNr);
        }

        /// <summary>
        /// Persons missing from the status map, such as rows that were not part of the last import,
        /// show "No", the same as a failed import.
        /// </summary>
        private string GetStatus(string persNr)
        {
            if (_importStatus.TryGetValue(persNr, out var status))
            {
                return status ? Commons.Properties.Resources.Boolean_Ja : Commons.Properties.Resources.Boolean_Nein;
            }
            else
            {
                return Commons.Properties.Resources.Boolean_Nein;
            }
        }

        /// <summary>
        /// Builds the same key the errors use as Source: the personnel number if there is one,
        /// otherwise `Name_Vorname_dd.MM.yyyy`, for example
        /// `&lt;Name&gt;_&lt;Vorname&gt;_05.03.1990`. The key must match exactly, and several
        /// errors for one person are joined one per line.
        /// </summary>
        private string GetErrors(ImportExportService.API.Model.Person person)
        {
            var source = person.PersNr.IsNotNullOrEmpty() ? person.PersNr : $"{person.Name}_{person.Vorname}_{person.Geburtsdatum:dd.MM.yyyy}";

            var errors = _readingErrors.Where(x => x.Source.Equals(source)).Select(x => x.Error);

            return string.Join(Environment.NewLine, errors);
        }

        private void gridViewWLPers_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Reads the errors column through the unbound handler, so colouring follows the
            // current `_readingErrors`.
            var errors = gridViewWLPers.GetRowCellValue(e.RowHandle, colErrors) as string;
            if (errors is not null && errors.IsNotNullOrEmpty())
            {
                // Alpha 20 of 255 gives a faint red tint that keeps the row text readable.
                e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
            }
        }

        /// <summary>
        /// Import and export are enabled unless a selected row has an empty name. An empty
        /// selection also enables them, since `Any` over no rows is false.
        /// </summary>
        private void gridViewWLPers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _selectedPersonen = GetSelectedMitarbeiter();
            barSubItemExport.Enabled = barButtonItemImport.Enabled = !_selectedPersonen.Any(x => x.Person.Name.IsNullOrEmpty());
        }

        /// <summary>
        /// Turns the grid's selected row handles into their data items, in the order the grid
        /// returns them.
        /// </summary>
        private List<ImportExportDataItem> GetSelectedMitarbeiter()
        {
            var rowHandles = gridViewWLPers.GetSelectedRows();
            var persons = new List<ImportExportDataItem>(rowHandles.Length);

            persons.AddRange(rowHandles.Select(handle => (ImportExportDataItem) gridViewWLPers.GetRow(handle)));

            return persons;
        }

        /// <summary>
        /// Writes the whole grid to an xlsx file and opens it with the program registered for the
        /// file type. Only Cancel ends the handler early. A failure while writing or opening is
        /// rethrown as a `ManagedException` naming the file.
        /// </summary>
        private void barButtonItemTabelleExportieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var dialog = new XtraSaveFileDialog();
            dialog.Filter = PayrollAdminUI.Properties.Resources.ObbenixLohnImporter_barButtonItemTabelleExportieren_ItemClick_XLSX_Datei____xlsx____xlsx;

            if (dialog.ShowDialog(this) == DialogResult.Cancel)
                return;

            var fileName = dialog.FileName;

            try
            {
                gridControlWLPers.ExportToXlsx(fileName);
                Process.Start(fileName);
            }
            catch (Exception ex)
            {
                throw new Commons.Exceptions.ManagedException(string.Format(PayrollAdminUI.Properties.Resources.ObbenixLohnImporter_simpleButtonTableExport_Click_Fehler_beim_Schreiben_der_Datei__0_, fileName), ex);
            }
        }

        /// <summary>
        /// Exports the selected persons as XML. The default file name uses the selected client's
        /// catalog, so a client must be selected. The selection is read again inside the action,
        /// not taken from `_selectedPersonen`. Export errors are shown together; the success notice
        /// appears only when there are none.
        /// </summary>
        private void barButtonItemExportXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            var filename = string.Empty;

            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.ShowHelp = true;
                dialog.OverwritePrompt = true;
                dialog.Filter = PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportXml_ItemClick_XML_Datei___xml____xml;
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.FileName = string.Format(Resources.MainForm_barButtonItemExportXml_ItemClick_ObbenixLohn__0__PersonData_Export_xml, clientSelector1.Selected.Catalog);
                if (dialog.ShowDialog() == DialogResult.OK)
                    filename = dialog.FileName;
                else
                    return;

                var exportService = ImpExpServiceProvider.GetPersonenDataExportService(Format.Xml);
                var errors = new List<IErrorLog>();

                new UIAction(this, PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportXml_ItemClick_Daten_werden_exportiert, args =>
                            {
                                exportService.Export(new WriterOptions {File = filename}, GetSelectedMitarbeiter(), out var messages);

                                errors.AddRange(messages);
                            })
                            .Validate(args => filename.IsNotNullOrEmpty())
                            .WaitForm(typeof(WaitFormWithProgBar))
                            .Execute();

                // Only the Error text of each entry is shown, one per line.
                if (errors.IsNotNullOrEmpty())
                    NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors.Select(x => x.Error)));
                else
                    NotificationHandler.ShowInfo(this, PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportJson_ItemClick_Daten_wurden_erfolgreich_exportiert);
            }
        }
        /// <summary>
        /// Same flow as the XML export, with the JSON service, filter and default file name.
        /// </summary>
        private void barButtonItemExportJson_ItemClick(object sender, ItemClickEventArgs e)
        {
            var filename = string.Empty;

            using (var dialog = new XtraSaveFileDialog())
            {
                dialog.ShowHelp = true;
                dialog.OverwritePrompt = true;
                dialog.Filter = PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportJson_ItemClick_JSON_Datei___json____json;
                dialog.FilterIndex = 1;
                dialog.RestoreDirectory = true;
                dialog.FileName = string.Format(Resources.MainForm_barButtonItemExportJson_ItemClick_ObbenixLohn__0__PersonData_Export_json, clientSelector1.Selected.Catalog);
                if (dialog.ShowDialog() == DialogResult.OK)
                    filename = dialog.FileName;
                else
                    return;

                var exportService = ImpExpServiceProvider.GetPersonenDataExportService(Format.Json);
                var errors = new List<IErrorLog>();

                new UIAction(this, PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportXml_ItemClick_Daten_werden_exportiert, args =>
                            {
                                exportService.Export(new WriterOptions {File = filename}, GetSelectedMitarbeiter(), out var messages);

                                errors.AddRange(messages);
                            })
                            .Validate(args => filename.IsNotNullOrEmpty())
                            .WaitForm(typeof(WaitFormWithProgBar))
                            .Execute();

                if (errors.IsNotNullOrEmpty())
                    NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors.Select(x => x.Error)));
                else
                    NotificationHandler.ShowInfo(this, PayrollAdminUI.Properties.Resources.MainForm_barButtonItemExportJson_ItemClick_Daten_wurden_erfolgreich_exportiert);
            }
        }

        /// <summary>
        /// Imports the selected persons into the selected client's Payroll database. The options
        /// dialog shows the row count and client name and asks whether only new employees are
        /// imported. The import replaces `_readingErrors` and `_importStatus`, and the grid refresh
        /// re-evaluates the errors and status columns.
        /// </summary>
        private void barButtonItemImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            var importOptions = new EmployeeImportDialog
            {
                EmployeeImportDialogOptions = new EmployeeImportDialogOptions
                {
                    EmployeeCount = GetSelectedMitarbeiter().Count,
                    ClientName = clientSelector1.Selected.Name
                }
            };

            if (importOptions.ShowDialog(this) == DialogResult.Cancel)
                return;

            var item = clientSelector1.Selected;
            // A client whose server is not in `_dbServers` ends the handler with no message.
            if (!_dbServers.TryGetValue(clientSelector1.Selected.DbServer, out var dbServer))
                return;
            var selectedClient = new SM2.BIZ.Model.Xml.Client
            {
                Catalog = item.Catalog,
                Name = item.Name,
                DBServer = new SM2.BIZ.Model.Xml.Server
                {
                    Name = dbServer.Name,
                    DBPassword = dbServer.DBPassword,
                    DBUser = dbServer.DBUser,
                    IntegratedSecurity = dbServer.IntegratedSecurity
                }
            };

            // Rebuilt for the selected client so the import writes to its database even if the
            // factory was built elsewhere since.
            ConnectionFactory.Dispose();
            ConnectionFactory.Build(selectedClient);

            var importService = ImpExpServiceProvider.GetPersonenDataImportService(Format.Json);

            //Personen importieren
            importService.ProgressAction((progress, maxCount, text) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, progress);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Title, text);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, maxCount);
            });

            // `ImportSource` uses the login name from the SM2 session that `CheckPayrollLogin`
            // opens.
            importService.Options(new ImporterOptions
            {
                NurNeuePersonen = importOptions.EmployeeImportDialogOptions.ImportOnlyNewEmployees,
                ImportType = Resources.ObbenixLohnImporter_simpleButtonImport_Click_Mitarbeiter__JSON_,
                ImportSource = string.Format(Resources.SageImporter_simpleButtonImport_Click_Benutzer__0_, SM2.BIZ.SessionManager.Current.LoggedInUser.Loginname)
            });

            new UIAction(this, PayrollAdminUI.Properties.Resources.SageImporter_barButtonItemImport_ItemClick_Personen_importieren, args =>
                        {
                            // The selection is read again when the action runs; its errors become
                            // the grid's new error source.
                            importService.Import(GetSelectedMitarbeiter(), out List<IErrorLog> readingErrors);

                            _readingErrors = readingErrors;
                            _importStatus = importService.ImportStatus;
                        })
                        .PreProcess(args => { _readingErrors.Clear(); })
                        .WaitForm(typeof(WaitFormWithProgBar))
                        .PostProcess(args => { gridControlWLPers.RefreshDataSource(); })
                        .Execute();
        }

        /// <summary>
        /// Selects every row, then unselects the rows whose personnel number already exists as a
        /// `sal_mitarbeiter` in the Payroll database reached through `ConnectionFactory`. Only
        /// employees not yet in Payroll stay selected.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            using var session = ConnectionFactory.GetSession();
            gridViewWLPers.SelectAll();
            var list = new XPCollection<sal_mitarbeiter>(session).ToList();
            // Each stored number is trimmed and looked up in the personnel-number column from row
            // 0. Numbers with no matching row give an invalid handle and are filtered out.
            var rows = list.Select(item => gridViewWLPers.LocateByValue(0, colPersNr, item.PersNr.SecureTrim())).Where(rowHandle => gridViewWLPers.IsValidRowHandle(rowHandle));
            foreach (var row in rows)
            {
                gridViewWLPers.UnselectRow(row);
            }
        }

        /// <summary>
        /// With integrated security the user and password fields are disabled; `ValidateUI` skips
        /// the user check in the same case.
        /// </summary>
        private void checkEditIS_CheckedChanged(object sender, EventArgs e)
        {
            textEditUserDB.Enabled = !checkEditIS.Checked;
            textEditPassword.Enabled = !checkEditIS.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` holds the bar manager created in `InitializeComponent`, so disposing it
            // disposes the bars too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObbenixLohnImporter));
            this.labelControlPayroll = new DevExpress.XtraEditors.LabelControl();
            this.textEditDatenbank = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSageTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDbName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditUserDB = new DevExpress.XtraEditors.TextEdit();
            this.textEditServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIS = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlWLPers = new DevExpress.XtraGrid.GridControl();
            this.gridViewWLPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditImported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTabelleExportieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportXml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportJson = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.clientSelector1 = new PayrollAdminUI.UserControls.ClientSelector();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatenbank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPayroll
            // 
            this.labelControlPayroll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPayroll.Appearance.Font")));
            this.labelControlPayroll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPayroll, "labelControlPayroll");
            this.labelControlPayroll.Name = "labelControlPayroll";
            // 
            // textEditDatenbank
            // 
            resources.ApplyResources(this.textEditDatenbank, "textEditDatenbank");
            this.textEditDatenbank.Name = "textEditDatenbank";
            // 
            // labelControlSageTitle
            // 
            this.labelControlSageTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSageTitle.Appearance.Font")));
            this.labelControlSageTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlSageTitle, "labelControlSageTitle");
            this.labelControlSageTitle.Name = "labelControlSageTitle";
            // 
            // labelControlDbName
            // 
            resources.ApplyResources(this.labelControlDbName, "labelControlDbName");
            this.labelControlDbName.Name = "labelControlDbName";
            // 
            // labelControlMandant
            // 
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditUserDB
            // 
            resources.ApplyResources(this.textEditUserDB, "textEditUserDB");
            this.textEditUserDB.Name = "textEditUserDB";
            // 
            // textEditServer
            // 
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.Name = "textEditServer";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditPassword
            // 
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // checkEditIS
            // 
            resources.ApplyResources(this.checkEditIS, "checkEditIS");
            this.checkEditIS.Name = "checkEditIS";
            this.checkEditIS.Properties.Caption = resources.GetString("checkEditIS.Properties.Caption");
            this.checkEditIS.CheckedChanged += new System.EventHandler(this.checkEditIS_CheckedChanged);
            // 
            // gridControlWLPers
            // 
            resources.ApplyResources(this.gridControlWLPers, "gridControlWLPers");
            this.gridControlWLPers.DataSource = typeof(ImportExportService.API.Model.ImportExportDataItem);
            // 
            // 
            // 
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlWLPers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlWLPers.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlWLPers.EmbeddedNavigator.Margin")));
            this.gridControlWLPers.MainView = this.gridViewWLPers;
            this.gridControlWLPers.Name = "gridControlWLPers";
            this.gridControlWLPers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditImported});
            this.gridControlWLPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWLPers});
            this.gridViewWLPers.ColumnPanelRowHeight = 51;
            this.gridViewWLPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colPersName,
            this.colPersVorname,
            this.colStrasse,
            this.colPlz,
            this.colOrt,
            this.colErrors,
            this.colImported});
            this.gridViewWLPers.DetailHeight = 512;
            this.gridViewWLPers.GridControl = this.gridControlWLPers;
            this.gridViewWLPers.Name = "gridViewWLPers";
            this.gridViewWLPers.OptionsBehavior.Editable = false;
            this.gridViewWLPers.OptionsCustomization.AllowGroup = false;
            this.gridViewWLPers.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewWLPers.OptionsSelection.MultiSelect = true;
            this.gridViewWLPers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewWLPers.OptionsView.ShowGroupPanel = false;
            this.gridViewWLPers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWLPers.OptionsView.ShowIndicator = false;
            this.gridViewWLPers.RowHeight = 37;
            this.gridViewWLPers.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewWLPers_RowStyle);
            this.gridViewWLPers.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewWLPers_SelectionChanged);
            this.gridViewWLPers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewWLPers_CustomUnboundColumnData);
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "Person.PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            // 
            // colPersName
            // 
            resources.ApplyResources(this.colPersName, "colPersName");
            this.colPersName.FieldName = "Person.Name";
            this.colPersName.MinWidth = 26;
            this.colPersName.Name = "colPersName";
            // 
            // colPersVorname
            // 
            resources.ApplyResources(this.colPersVorname, "colPersVorname");
            this.colPersVorname.FieldName = "Person.Vorname";
            this.colPersVorname.MinWidth = 26;
            this.colPersVorname.Name = "colPersVorname";
            // 
            // colStrasse
            // 
            resources.ApplyResources(this.colStrasse, "colStrasse");
            this.colStrasse.FieldName = "Person.Lohnblattadresse.Strasse";
            this.colStrasse.MinWidth = 26;
            this.colStrasse.Name = "colStrasse";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Person.Lohnblattadresse.Plz";
            this.colPlz.MinWidth = 26;
            this.colPlz.Name = "colPlz";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Person.Lohnblattadresse.Ortschaft";
            this.colOrt.MinWidth = 26;
            this.colOrt.Name = "colOrt";
            // 
            // colErrors
            // 
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.FieldName = "colErrors";
            this.colErrors.MinWidth = 26;
            this.colErrors.Name = "colErrors";
            this.colErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colImported
            // 
            resources.ApplyResources(this.colImported, "colImported");
            this.colImported.FieldName = "colImported";
            this.colImported.MinWidth = 26;
            this.colImported.Name = "colImported";
            this.colImported.UnboundDataType = typeof(string);
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(this.repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            this.repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemImport,
            this.barButtonItem2,
            this.barSubItemExport,
            this.barButtonItemTabelleExportieren,
            this.barButtonItemExportXml,
            this.barButtonItemExportJson});
            this.barManager2.MainMenu = this.bar2;
            this.barManager2.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(1830, 210);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 0;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItemExport
            // 
            resources.ApplyResources(this.barSubItemExport, "barSubItemExport");
            this.barSubItemExport.Id = 2;
            this.barSubItemExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemExport.ImageOptions.SvgImage")));
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTabelleExportieren),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportXml),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportJson)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemTabelleExportieren
            // 
            resources.ApplyResources(this.barButtonItemTabelleExportieren, "barButtonItemTabelleExportieren");
            this.barButtonItemTabelleExportieren.Id = 3;
            this.barButtonItemTabelleExportieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemTabelleExportieren.ImageOptions.SvgImage")));
            this.barButtonItemTabelleExportieren.Name = "barButtonItemTabelleExportieren";
            this.barButtonItemTabelleExportieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTabelleExportieren_ItemClick);
            // 
            // barButtonItemExportXml
            // 
            resources.ApplyResources(this.barButtonItemExportXml, "barButtonItemExportXml");
            this.barButtonItemExportXml.Id = 5;
            this.barButtonItemExportXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExportXml.ImageOptions.SvgImage")));
            this.barButtonItemExportXml.Name = "barButtonItemExportXml";
            this.barButtonItemExportXml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportXml_ItemClick);
            // 
            // barButtonItemExportJson
            // 
            resources.ApplyResources(this.barButtonItemExportJson, "barButtonItemExportJson");
            this.barButtonItemExportJson.Id = 6;
            this.barButtonItemExportJson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExportJson.ImageOptions.SvgImage")));
            this.barButtonItemExportJson.Name = "barButtonItemExportJson";
            this.barButtonItemExportJson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportJson_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager2;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManager2;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManager2;
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManager2;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManager2;
            // 
            // clientSelector1
            // 
            this.clientSelector1.ErrorText = "";
            resources.ApplyResources(this.clientSelector1, "clientSelector1");
            this.clientSelector1.Name = "clientSelector1";
            this.clientSelector1.Selected = null;
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // ObbenixLohnImporter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.clientSelector1);
            this.Controls.Add(this.gridControlWLPers);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.labelControlPayroll);
            this.Controls.Add(this.labelControlSageTitle);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditDatenbank);
            this.Controls.Add(this.checkEditIS);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEditPassword);
            this.Controls.Add(this.labelControlDbName);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControlMandant);
            this.Controls.Add(this.textEditServer);
            this.Controls.Add(this.textEditUserDB);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ObbenixLohnImporter.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "ObbenixLohnImporter";
            this.Load += new System.EventHandler(this.SageImporterMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDatenbank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWLPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWLPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
