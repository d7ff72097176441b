/*
 * Connects to a payroll accounting file through a COM login object and to this system's master
 * database, reads the file's employees into a grid, and imports the selected ones into the chosen
 * client. On load the licence is checked and the last-used credentials fill the payroll fields.
 * The check button then logs on to the master database and fills the client list, which must
 * happen before a client can be chosen. The connect button runs the OLE, file-login and
 * payroll-login steps in order and stops at the first failure; the payroll step also updates the
 * schema, checks the version and rebuilds the global connection factory and session. Reading and
 * import errors share one list that feeds the grid's error column and row tint, while the import
 * status fills the imported column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Commons;
using Commons.API;
using Commons.API.DAL;
using CommonsUI;
using CommonsUI.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ImportExportService.API;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using PayrollAdminBIZ.API;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.ioc;
using SM2.BIZ.Migration;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SM2.BIZ.Xml;
using WL32;
using Payroll.LicenseService.API;
using Payroll.LicenseService;
using Payroll.LicenseService.Enums;

namespace PayrollAdminUI.Forms.Services
{
    public partial class SageImporter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Services come from two separate bootstrappers: the first four from the payroll admin
        /// container, the rest from the SM2 container.
        /// </summary>
        private readonly Commons.API.DAL.IConnectionProvider _connectionProvider = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IConnectionService _connectionService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionService>();
        private readonly IUserContextService _userContextService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserContextService>();
        private readonly IDbServerService _serverService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IDbServerService>();
        private readonly CredentialsService _credentialsService = SM2.BIZ.ioc.Bootstrapper.GetInstance<CredentialsService>();
        private readonly LoginService _loginServiceDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<LoginService>();
        private readonly ILicenseManager _lizenzManager = SM2.BIZ.ioc.Bootstrapper.GetInstance<ILicenseManager>();
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Outcome flags of the connect steps. A step that is never reached keeps the value from an
        /// earlier attempt.
        /// </summary>
        private bool _componentInstalled;
        private bool _sageConnectionOk;
        private bool _payrollConnectionOk;
        private bool _payrollDBVersionOk;
        /// <summary>
        /// COM login object for the accounting file. It is recreated on every connect, and the
        /// previous instance is released first.
        /// </summary>
        private Login _sageOle;
        /// <summary>
        /// Holds the reading errors after a connect and the import errors after an import. The
        /// grid's error column and the row tint are computed from whichever list is current.
        /// </summary>
        private List<IErrorLog> _readingErrors = new List<IErrorLog>();

        private List<Credentials> _credentialList;
        /// <summary>
        /// Working credentials that FromUI fills in place. Load seeds it with the last-used entry,
        /// and connect resets it to null.
        /// </summary>
        private Credentials _credentials;
        /// <summary>
        /// Client name to client, filled only by the check button. It stays null until a check
        /// succeeds.
        /// </summary>
        private Dictionary<string, IClient> _clients;
        private readonly MigrationService _migrationService;
        /// <summary>
        /// Created during connect around the logged-in COM object, then reused by the import click.
        /// </summary>
        private IPersonenDataImportService _importService;
        private List<ImportExportDataItem> _selectedPersonen;
        private List<ImportExportDataItem> _datasource;
        /// <summary>
        /// Import result per personnel number from the last import. It is null before any import.
        /// </summary>
        private IReadOnlyDictionary<string, bool> _importStatus;

        public SageImporter()
        {
            InitializeComponent();
            _migrationService = new MigrationService();
            // Import starts disabled. It can only be enabled by a selection change, which needs
            // rows that a successful connect has loaded.
            simpleButtonImport.Enabled = false;
        }

        /// <summary>
        /// Clears every error mark first so that stale marks disappear. It then checks all fields
        /// without stopping early, so every empty one is flagged at once. The password fields are
        /// not required.
        /// </summary>
        private bool ValidateUI()
        {
            buttonEditWLPfad.ErrorText = null;
            textEditWLUSER.ErrorText = null;
            textEditUser.ErrorText = null;
            comboBoxEditMasterDB.ErrorText = null;
            comboBoxEditMandant.ErrorText = null;

            var isValid = true;

            if (buttonEditWLPfad.Text.IsNullOrEmpty())
            {
                buttonEditWLPfad.ErrorText = Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                isValid = false;
            }

            if (textEditWLUSER.Text.IsNullOrEmpty())
            {
                textEditWLUSER.ErrorText = Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                isValid = false;
            }

            if (textEditUser.Text.IsNullOrEmpty())
            {
                textEditUser.ErrorText = Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                isValid = false;
            }

            if (comboBoxEditMasterDB.Text.IsNullOrEmpty())
            {
                comboBoxEditMasterDB.ErrorText = Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                isValid = false;
            }

            if(comboBoxEditMandant.Text.IsNullOrEmpty())
            {
                comboBoxEditMandant.ErrorText = Properties.Resources.SageImporterMain_ValidateUI_Bitte_eingeben;
                isValid = false;
            }

            return isValid;
        }
        
        /// <summary>
        /// The wait form's count is set to 5, and each of the four checks and the final load
        /// advances progress by one step.
        /// </summary>
        private void simpleButtonVerbinden_Click(object sender, EventArgs e)
        {
            var errors = new List<string>();

            Logger.Debug("Validating and opening connection ");
            new UIAction(this, "Verbinden", args =>
                {
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, Properties.Resources.SageImporterMain_simpleButtonVerbinden_Click__Verbindung_wird_hergestellt__);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 0);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCount, 5);

                    Logger.Debug("Checking OLE ");
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 1);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, "Sage OLE-Komponente wird überprüft");

                    // Each step adds its messages to errors and returns on failure, so later steps
                    // only run after earlier ones succeed.
                    _componentInstalled = CheckSageOle(out var msgsOle);

                    if(!_componentInstalled)
                    {
                        Logger.Debug("OLE not installed");
                        errors.AddRange(msgsOle);
                        return;
                    }

                    Logger.Debug("OLE installed");

                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 2);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, "Sage Login wird überprüft");

                    Logger.Debug("Checking Sage credentials");

                    _sageConnectionOk = CheckSageLogin(out var msgsLogin);
                    if (!_sageConnectionOk)
                    {
                        Logger.Debug("Sage credentials NOK");
                        errors.AddRange(msgsLogin);
                        return;
                    }

                    Logger.Debug("Sage credentials OK");
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 3);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, "Payroll Login wird überprüft");

                    Logger.Debug("Checking Payroll credentials");

                    _payrollConnectionOk = CheckPayrollLogin(out var msgsLoginPayroll);

                    if(!_payrollConnectionOk)
                    {
                        Logger.Debug("Payroll credentials NOK");
                        errors.AddRange(msgsLoginPayroll);
                        return;
                    }

                    Logger.Debug("Payroll credentials OK");
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 4);
                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, Properties.Resources.SageImporterMain_simpleButtonVerbinden_Click_Personen_werden_geladen__);

                    Logger.Debug("Loading data");

                    // The import service is bound to the COM object that has just logged in.
                    // ReadData returns the rows and separately the per-person reading errors.
                    _importService = ImpExpServiceProvider.GetSagePersonenDataImportService(_sageOle);
                    _datasource = _importService.ReadData(new ReaderOptions(), out var readingErrors);
                    gridControlWLPers.DataSource = _datasource;
                    _readingErrors = readingErrors;

                    SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, 5);

                    Logger.Debug("data loaded");
                })
                .PreProcess(args => _credentials = null)
                .Validate(args => ValidateUI())
                .PostProcess(args =>
                {
                    gridControlWLPers.Update();
                })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();

            // Messages collected inside the action are shown together, one per line, after Execute
            // returns.
            if (errors.IsNotNullOrEmpty())
            {
                NotificationHandler.ShowError(this, string.Join(Environment.NewLine, errors));
            }
        }

        /// <summary>
        /// Creates the COM object. Any activation failure is caught, and the exception message goes
        /// into a NOK message.
        /// </summary>
        private bool CheckSageOle(out List<string> messages)
        {
            messages = new List<string>();

            try
            {
                if (_sageOle != null)
                {
                    // Releases the previous instance so that repeated connects don't keep earlier
                    // COM objects alive.
                    Marshal.ReleaseComObject(_sageOle);
                }

                // The type is resolved from a fixed CLSID and instantiated through Activator. An
                // unregistered component throws here and lands in the catch.
                _sageOle = (Login)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("26F48316-3F1F-11D1-AB8F-0040051994AD")));
                messages.Add(Properties.Resources.SageImporterMain_CheckSageOle_Sage_OLE_Komponente__OK);

                return true;
            }
            catch (Exception ex)
            {
                messages.Add(string.Format(Properties.Resources.SageImporterMain_CheckSageOle_Sage_OLE_Komponente__NOK__0_, ex.Message));
                return false;
            }
        }

        private bool CheckSageLogin(out List<string> messages)
        {
            messages = new List<string>();

            try
            {
                _sageOle.SetSilentMode(1);
                // A false result is turned into an exception so that failure follows the same
                // catch path and produces the NOK message.
                if (!_sageOle.Login(buttonEditWLPfad.Text, textEditWLUSER.Text, textEditWLPW.Text))
                {
                    throw new Exception();
                }

                messages.Add(Properties.Resources.SageImporterMain_CheckSageLogin_Sage50_Login__OK);
                messages.Add(Properties.Resources.SageImporterMain_CheckSageLogin_Sage50_verbunden);
                messages.Add(string.Format(Properties.Resources.SageImporterMain_CheckSageLogin_Sage50_Mandant__0_____1___Abrechnungsdatum__2_dd_MM_yyyy_, _sageOle.MandantKuerzel, _sageOle.MandantName, null));

                return true;
            }
            catch (Exception ex)
            {
                messages.Add(string.Format(Properties.Resources.SageImporterMain_CheckSageLogin_Sage50_Login_NOK___0_, ex.Message));

                return false;
            }
        }

        /// <summary>
        /// The order matters: login, then the schema update, then the version check, and only after
        /// all of them the connection factory and session are replaced. A failure at any step
        /// leaves the previous factory untouched.
        /// </summary>
        private bool CheckPayrollLogin(out List<string> messages)
        {
            messages = new List<string>();

            try
            {
                SM2.BIZ.Model.Xml.Credentials credentials = FromUI();
                PayrollAdminBIZ.API.Model.IUserAuthContext authContext = DoLogin(credentials);

                if(!authContext.IsAuthorized)
                {
                    messages.Add(Properties.Resources.SageImporterMain_CheckPayrollLogin_Payroll_Login__fehlgeschlagen);
                    return false;
                }

                // The migration is scoped to the master database and to the one selected client,
                // wrapped as a single-item list.
                _migrationService.Initialize(credentials.MasterDatabase, credentials.Client.AsList());
                if(!_migrationService.TryUpdatingSchema(out var error))
                {
                    // A schema failure is reported in a modal dialog, not through messages, so the
                    // connect handler receives no text for this case.
                    new MigrationErrorsDialog(new List<IErrorLog> { new ErrorLog { Error = error, Source = PayrollAdminBIZ.Properties.Resources.SageImporter_CheckPayrollLogin_Fehler_beim_Aktualisieren_des_Datenbankschemas } }).ShowDialog(this);
                    return false;
                }

                _payrollDBVersionOk = CheckDataBaseVersion(out var current, out var expected);
                if(!_payrollDBVersionOk)
                {
                    messages.Add(string.Format(Properties.Resources.MainForm_simpleButtonPayrollConnect_Click_Datenbank_Version_ist_inkompatibel__Aktuelle_Version_ist__0___erwartet_ist___1_, current, expected));
                    return false;
                }

                messages.Add(Properties.Resources.SageImporterMain_CheckPayrollLogin_Payroll_verbunden_ + string.Format(Properties.Resources.MainForm_simpleButtonPayrollConnect_Click_Obbenix_Payroll_Mandant___0_____1_, credentials.Client.DBServer?.Name, credentials.Client?.Catalog));

                //Dispose global connection factory and build a new one                
                ConnectionFactory.Dispose();
                ConnectionFactory.Build(credentials.Client);
                // The new session is built from the same credentials and auth context that just
                // passed the checks.
                SessionManager.NewSession(credentials, authContext);
                
                return true;
            }
            catch(Exception ex)
            {
                messages.Add(string.Format(Properties.Resources.SageImporterMain_CheckPayrollLogin_Payroll_Login_fehlgeschlagen___0_, ex.Message));
                return false;
            }
        }

        private void SageImporterMain_Load(object sender, EventArgs e)
        {
            // Stops at design time so the designer never reads the licence or the credentials
            // store.
            if (DesignMode)
            {
                return;
            }

            if(!CheckLicense())
            {
                // Without a valid licence the form closes before any field is filled.
                Close();
                return;
            }

            _credentialList = _credentialsService.GetCredentials();

            comboBoxEditMasterDB.Properties.Items.Clear();
            if (_credentialList.IsNotNullOrEmpty())
            {
                // Only distinct MasterDatabase values are listed, so several credential entries
                // for the same master database show up once.
                comboBoxEditMasterDB.Properties.Items.AddRange(_credentialList.Select(x => x.MasterDatabase).Distinct().ToList());
            }

            // The client combo stays disabled until the check button has loaded the clients for
            // the chosen master database.
            comboBoxEditMandant.Enabled = false;

            _credentials = _credentialsService.GetLastUsed();

            comboBoxEditMandant.Properties.Items.Clear();
            comboBoxEditMandant.EditValue = null;

            ToUI(_credentials);
        }

        /// <summary>
        /// A null credentials object leaves all three fields empty through the null-conditional
        /// reads. Focus goes to the first empty field: the user first, then the password.
        /// </summary>
        private void ToUI(SM2.BIZ.Model.Xml.Credentials credentials)
        {
            comboBoxEditMasterDB.EditValue = credentials?.MasterDatabase;
            textEditUser.Text = credentials?.PayrollLogin;
            textEditPW.Text = credentials?.PayrollPassword;

            if (string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                textEditUser.Focus();
            }
            else if (string.IsNullOrWhiteSpace(textEditPW.Text))
            {
                textEditPW.Focus();
            }
        }

        private bool CheckLicense()
        {
            CheckLicenseResult result = _lizenzManager.ReadLicense();

            if (result.Status == LicenseStatus.OK)
            {
                return true;
            }

            // A null error text is shown as an empty message body under the licence caption.
            DevExpress.XtraEditors.XtraMessageBox.Show(result.Error ?? "", Properties.Resources.Lizenz_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            return false;
        }

        private void buttonEditWLPfad_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var openFileDialog = new OpenFileDialog { Filter = @"wlm files (*.wlm)|*.wlm|All files (*.*)|*.*" };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditWLPfad.Text = openFileDialog.FileName;
                buttonEditWLPfad.ToolTip = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Logs on against the master database that is currently selected. Both failure paths
        /// return an error context from _userContextService, so callers only need to check
        /// IsAuthorized.
        /// </summary>
        private IUserAuthContext DoLogin(Credentials credentials)
        {
            IUserAuthContext userAuthContext = _loginServiceDao.LogOn(credentials, GetMasterDBConnection().ConnectionString, out var connectionError);

            if (userAuthContext == null)
            {
                Logger.Debug("Connection error for MasterDB: " + credentials.MasterDatabase);
                NotificationHandler.ShowError(this, connectionError);
                return _userContextService.GetError(Properties.Resources.MainForm_DoLogin_Verbindungsfehler);
            }
            else if (!userAuthContext.IsAuthorized)
            {
                Logger.Debug("User authentication failed for user: " + credentials.PayrollLogin);
                NotificationHandler.ShowError(this, userAuthContext.AuthError);
                // After an authentication failure the user and password fields are cleared so that
                // the rejected values are not sent again.
                textEditUser.Text = null;
                textEditPW.Text = null;

                return _userContextService.GetError(Properties.Resources.MainForm_DoLogin_Login_fehlgeschlagen);
            }

            return userAuthContext;
        }

        /// <summary>
        /// Both values start at 0 and only change when the selected client name is found in
        /// _clients. In that case the migration service fills in both through ref. The result
        /// passes when the current version is at least the expected one; for example, 3.1 against
        /// an expected 3.0 passes.
        /// </summary>
        private bool CheckDataBaseVersion(out double current, out double expected)
        {
            current = 0;
            expected = 0;

            var client = comboBoxEditMandant.EditValue as string;

            if (client != null && _clients.TryGetValue(client, out var payrollClient))
            {
                _migrationService.ExpectedClientVersion(payrollClient, ref current, ref expected);
            }

            return current >= expected;
        }

        private SqlConnectionStringBuilder GetMasterDBConnection()
        {
            // Only a non-empty string selection yields a builder. Otherwise the result is null.
            if (comboBoxEditMasterDB.EditValue is string dbName && !string.IsNullOrEmpty(dbName))
            {
                return GetMasterDBConnectionString(dbName);
            }

            return null;
        }

        /// <summary>
        /// The text chosen in the master DB combo becomes the DataSource. The catalog, login and
        /// password always come from the MasterDB constants.
        /// </summary>
        private SqlConnectionStringBuilder GetMasterDBConnectionString(string serverName)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }

        private Credentials FromUI()
        {
            // The existing object is updated in place, so fields not set here keep their earlier
            // values.
            if (_credentials == null)
            {
                _credentials = new Credentials();
            }

            _credentials.PayrollPassword = textEditPW.Text;
            _credentials.PayrollLogin = textEditUser.Text;

            // The selected client is looked up in _clients, which only the check button fills.
            // With nothing selected the lookup is skipped and Client keeps its earlier value.
            if (comboBoxEditMandant.SelectedItem != null && _clients.TryGetValue((string)comboBoxEditMandant.SelectedItem, out var selectedClient))
            {
                // The server details are fetched from _serverService by the client's DbServer and
                // copied into a new Server.
                var dbServer = _serverService.Get(selectedClient.DbServer);

                _credentials.Client = new Client
                {
                    Catalog = selectedClient.Catalog,
                    Name = selectedClient.Name,
                    DBServer = new Server
                    {
                        Name = dbServer.Name,
                        DBPassword = dbServer.DBPassword,
                        DBUser = dbServer.DBUser,
                        IntegratedSecurity = dbServer.IntegratedSecurity
                    }
                };
            }

            _credentials.MasterDatabase = comboBoxEditMasterDB.EditValue.ToString();
            return _credentials;
        }

        /// <summary>
        /// Choosing another master database invalidates the loaded clients. The combo is emptied
        /// and disabled, and the status icon goes back to unknown until the next check.
        /// </summary>
        private void comboBoxEditMasterDB_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxEditMandant.Properties.Items.Clear();
            comboBoxEditMandant.EditValue = null;
            comboBoxEditMandant.Enabled = false;
            simpleButtonCheck.ImageOptions.Image = Properties.Resources.conn_uknown_16x16;
        }

        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            // An empty or non-string selection marks the check as failed without trying to
            // connect.
            if (!(comboBoxEditMasterDB.EditValue is string masterDBServer) || string.IsNullOrEmpty(masterDBServer))
            {
                simpleButtonCheck.Image = Properties.Resources.conn_nok_16x16;
                return;
            }

            var connection = GetMasterDBConnectionString(masterDBServer);

            new UIAction(this,
                    string.Format(Properties.Resources.Verbindung_zu__0__wird_überprüft, masterDBServer),
                    args =>
                    {
                        // Only after the raw connection succeeds does it try the payroll login. A
                        // failed login keeps the client combo as it was and shows the NOK icon.
                        if (_connectionService.VerifyConnection(connection.ConnectionString, out string error))
                        {
                            var credentials = FromUI();

                            IUserAuthContext authContext = DoLogin(credentials);
                            if (!authContext.IsAuthorized)
                            {
                                simpleButtonCheck.Image = Properties.Resources.conn_nok_16x16;
                                return;
                            }

                            // Client names must be unique because ToDictionary throws on a
                            // duplicate key. The same name is what the combo shows and what FromUI
                            // and CheckDataBaseVersion look up.
                            _clients = authContext.Clients.ToDictionary(x => x.Name, x => x);

                            comboBoxEditMandant.Properties.Items.Clear();
                            comboBoxEditMandant.EditValue = null;
                            comboBoxEditMandant.Properties.Items.AddRange(_clients.Keys);

                            simpleButtonCheck.Image = Properties.Resources.conn_ok_16x16;
                            comboBoxEditMandant.Enabled = true;
                        }
                        else
                        {
                            simpleButtonCheck.Image = Properties.Resources.conn_nok_16x16;
                            NotificationHandler.ShowError(this, string.Format(Properties.Resources.Keine_Verbindung_zu__0_, masterDBServer));

                            comboBoxEditMandant.Enabled = false;
                        }
                    })
                .Execute();
        }

        /// <summary>
        /// Supplies the two unbound columns. A value is only set while the matching source holds
        /// data; otherwise the cell stays empty.
        /// </summary>
        private void gridViewWLPers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!(e.Row is ImportExportDataItem item))
            {
                return;
            }

            if (Equals(e.Column, colErrors) && e.IsGetData && _readingErrors.IsNotNullOrEmpty())
            {
                e.Value = GetErrors(item.Person);
            }

            if (Equals(e.Column, colImported) && e.IsGetData && _importStatus.IsNotNullOrEmpty())
            {
                e.Value = GetStatus(item.Person.PersNr);
            }
        }

        /// <summary>
        /// Personnel numbers missing from the status map count as not imported.
        /// </summary>
        private bool GetStatus(string persNr)
        {
            return _importStatus.TryGetValue(persNr, out var imported) && imported;
        }
        
        private string GetErrors(Person person)
        {
            // Errors are keyed by the personnel number when there is one. Otherwise the key is
            // name, underscore, first name, underscore, and the birth date formatted as
            // dd.MM.yyyy.
            var source = person.PersNr.IsNotNullOrEmpty() ? person.PersNr : $"{person.Name}_{person.Vorname}_{person.Geburtsdatum:dd.MM.yyyy}";
            var messages = _readingErrors.Where(x => x.Source.Equals(source)).Select(x => x.Error);

            return string.Join(Environment.NewLine, messages);
        }

        private void gridViewWLPers_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Reading the error cell goes through the unbound-column handler, so a row is tinted
            // exactly when GetErrors returns text for it.
            if (gridViewWLPers.GetRowCellValue(e.RowHandle, colErrors) is string error && error.IsNotNullOrEmpty())
            {
                // An alpha of 20 out of 255 gives a faint red wash, so the row text stays
                // readable.
                e.Appearance.BackColor = Color.FromArgb(20, Color.Red);
            }
        }

        private void gridViewWLPers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _selectedPersonen = GetSelectedMitarbeiter();
            // Import is blocked as long as any selected row lacks a personnel number or a name.
            simpleButtonImport.Enabled = !(_selectedPersonen.Any(x => x.Person.PersNr.IsNullOrEmpty() || x.Person.Name.IsNullOrEmpty()));
        }

        private List<ImportExportDataItem> GetSelectedMitarbeiter()
        {
            var selectedMAs = gridViewWLPers.GetSelectedRows();
            var selectedMitarbeiter = new List<ImportExportDataItem>(selectedMAs.Length);

            // Row handles are turned into their bound items. Every row is an ImportExportDataItem
            // because the grid is bound to _datasource.
            selectedMitarbeiter.AddRange(selectedMAs.Select(handle => (ImportExportDataItem)gridViewWLPers.GetRow(handle)));

            return selectedMitarbeiter;
        }

        private void simpleButtonSucheMitarbeiter_Click(object sender, EventArgs e)
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                // Everything is selected first; then each row whose personnel number already
                // exists in sal_mitarbeiter is unselected, so only persons not yet present remain
                // selected.
                gridViewWLPers.SelectAll();
                var mitarbeiter = new DevExpress.Xpo.XPCollection<sal_mitarbeiter>(session).ToList();

                foreach (var rowHandle in mitarbeiter
                    .Select(item => gridViewWLPers.LocateByValue(0, colPersNr, Helper.SecureTrim(item.PersNr)))
                    .Where(rowHandle => gridViewWLPers.IsValidRowHandle(rowHandle)))
                {
                    gridViewWLPers.UnselectRow(rowHandle);
                }
            }
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            // The progress callback is registered before the import runs. It forwards the
            // progress, the text and the maximum count to the wait form.
            _importService.ProgressAction((progress, maxCount, text) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMessage, text);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCount, maxCount);
            });

            // The "only new persons" checkbox is passed on as an importer option and is read at
            // click time.
            _importService.Options(new ImporterOptions { NurNeuePersonen = checkBoxNurNeuePersonen.Checked });

            new UIAction(this, "Personen importieren", args =>
                {
                    // The selection is read again here rather than taken from _selectedPersonen.
                    _importService.Import(GetSelectedMitarbeiter(), out var importErrors);
                    // Import errors replace the reading errors, so after the refresh the error
                    // column and the row tint show the import's problems.
                    _readingErrors = importErrors;
                    // Storing the status fills the imported column once the data source is
                    // refreshed.
                    _importStatus = _importService.ImportStatus;
                })
                .PreProcess(args => _readingErrors.Clear())
                .WaitForm(typeof(WaitFormWithProgBar))
                .PostProcess(args => gridControlWLPers.RefreshDataSource())
                .Execute();
        }
    }
}
