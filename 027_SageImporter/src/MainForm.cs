/*
 * Drives a wizard that checks the licence, logs into the old payroll file and into the central
 * master database, lets the user pick data groups and records, then runs the import and shows its
 * log. Four readiness flags decide through EnableDisableNextButton whether the data-entry page may
 * advance; they are set by the component test, the file login and the payroll connect, which also
 * checks the database version. The master-database check must run before a client can be chosen
 * and connected, because it fills _clients, which FromUI and CheckDataBaseVersion look up. Page
 * changes skip unchecked selection pages and load their grids. The import writes into sb, which
 * the completion page displays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Service;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.ioc;
using SM2.BIZ.Migration;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SageImporter.Properties;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;

namespace SageImporter
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {

        #region Feld

        /// <summary>
        /// Import log. It is never cleared, so it gathers every line appended during the form's
        /// life: Start and End lines, the personnel importer's own lines and error messages. It is
        /// copied into richTextBoxLog after the import and again on reaching the completion page.
        /// </summary>
        private readonly StringBuilder sb = new StringBuilder();

        private readonly IConnectionProvider _connectionProvider = ServiceProvider.GetConnectionProvider();

        private readonly IConnectionService _connectionService = ServiceProvider.GetConnectionService();

        private readonly IUserContextService _userContextService = ServiceProvider.GetUserContextService();

        private readonly IDbServerService _serverService = ServiceProvider.GetServerInfoService();

        /// <summary>
        /// Read only in the Load handler: the full list feeds the master-database combo and the
        /// last-used entry prefills the login fields.
        /// </summary>
        private readonly CredentialsService _credentialsService = Bootstrapper.GetInstance<CredentialsService>();

        private readonly LoginService _loginServiceDao = Bootstrapper.GetInstance<LoginService>();

        /// <summary>
        /// These three DAO fields serve only the select-all, select-none, search and counter
        /// actions on the selection pages. The import step resolves its own workers again through
        /// Bootstrapper.GetInstance.
        /// </summary>
        private readonly WLPersonal _wlPersonalDao = Bootstrapper.GetInstance<WLPersonal>();

        private readonly WLLohnarten _wlLohnartenDao = Bootstrapper.GetInstance<WLLohnarten>();

        private readonly WLJahr _wlJahrDao = Bootstrapper.GetInstance<WLJahr>();

        /// <summary>
        /// The component test, WLLogin and the three grid data methods all go through this one
        /// instance. WLLogin also fills MandKuerz, MandName and Abrechnungsdatum, which are read
        /// right after it.
        /// </summary>
        private readonly WinLohn _winLohn = Bootstrapper.GetInstance<WinLohn>();

        private readonly LizenzManager _lizenzManager = Bootstrapper.GetInstance<LizenzManager>();

        /// <summary>
        /// Readiness flags for the data-entry page. Each becomes true only after its step succeeds,
        /// and EnableDisableNextButton requires all four.
        /// </summary>
        private bool _componentInstalled;

        private bool _sageConnectionOk;

        private bool _payrollConnectionOk;

        private bool _payrollDBVersionOk;

        private List<Credentials> _credentialList;

        private Credentials _credentials;

        /// <summary>
        /// Maps client name to client, the same text shown in comboBoxEditMandant. It is null until
        /// a master-database check succeeds.
        /// </summary>
        private Dictionary<string, IClient> _clients;

        /// <summary>
        /// Created in the constructor. Initialize is called on every payroll connect before
        /// ExpectedClientVersion reads the versions.
        /// </summary>
        private readonly MigrationService _migrationService;

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion

        #region ctor

        public MainForm()
        {
            InitializeComponent();
            // Connect stays disabled until a client is chosen in comboBoxEditMandant.
            simpleButtonPayrollConnect.Enabled = false;
            new FocusButtonWizardDecorator().Decorate(wizardControl1);
            _migrationService = new MigrationService();
        }

        #endregion ctor

        #region Eigene Methoden

        private void simpleButtonTestWinlohnKomponente_Click(object sender, EventArgs e)
        {
            _componentInstalled = false;
            simpleButtonTestWinlohnKomponente.Image = null;
            try
            {
                _winLohn.TestWLkomponente();
                simpleButtonTestWinlohnKomponente.Image = Resources.OK;
                _componentInstalled = true;
                EnableDisableNextButton();
            }
            catch (Exception x)
            {
                NotificationHandler.ShowError(this, x);
                simpleButtonTestWinlohnKomponente.Image = Resources.NOK;
            }
        }

        /// <summary>
        /// Über die Verbindungsdaten kann erst fortgeführt werden wenn die Verbindung erfolgreich war und die Sage50-Komponente gefunden wurde
        /// </summary>
        private void EnableDisableNextButton()
        {
            wizardPageDatenEingabe.AllowNext = _payrollConnectionOk && _componentInstalled && _sageConnectionOk && _payrollDBVersionOk;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The designer presets OK images on these buttons; clearing them shows every check as
            // not yet run.
            simpleButtonPayrollConnect.Image = simpleButtonWLLogin.Image = simpleButtonTestWinlohnKomponente.Image = null;

            // All four flags are still false at this point, so Next starts disabled.
            EnableDisableNextButton();
            // A licence failure closes the form before any saved login data is loaded.
            if (!CheckLicense())
            {
                Close();
                return;
            }

            // load recent credentials from file
            _credentialList = _credentialsService.GetCredentials();
            comboBoxEditMasterDB.Properties.Items.Clear();
            // Several saved entries can share one master database; Distinct lists each name once.
            if (_credentialList.IsNotNullOrEmpty())
                comboBoxEditMasterDB.Properties.Items.AddRange(_credentialList.Select(x => x.MasterDatabase).Distinct().ToList());

            // The client combo is enabled only after a successful check with simpleButtonCheck.
            comboBoxEditMandant.Enabled = false;


            // load last used credentials
            _credentials = _credentialsService.GetLastUsed();
            comboBoxEditMandant.Properties.Items.Clear();
            comboBoxEditMandant.EditValue = null;
            // Can be null when nothing was used before; the ?. accesses in ToUI then leave the
            // fields empty.
            ToUI(_credentials);
        }
        private void ToUI(Credentials credentials)
        {
            // Focus goes to the first empty field of user and password, so the user can type there
            // directly.
            comboBoxEditMasterDB.EditValue = credentials?.MasterDatabase;
            textEditUser.Text = credentials?.PayrollLogin;
            textEditPW.Text = credentials?.PayrollPassword;

            if (string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                textEditUser.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(textEditPW.Text))
            {
                textEditPW.Focus();
                return;
            }
        }


        /// <summary>
        /// Lizenz prüfen
        /// </summary>
        private bool CheckLicense()
        {
            var license = _lizenzManager.ReadLicense();
            if (license.Status == LizenzManager.LicStatus.Success)
            {
                return true;
            }

            // A missing error text is shown as an empty message rather than null.
            DevExpress.XtraEditors.XtraMessageBox.Show(license.Error ?? "", Resources.Lizenz_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        private void simpleButtonWLLogin_Click(object sender, EventArgs e)
        {
            simpleButtonWLLogin.Image = null;
            // Reset before the attempt, so a failed login leaves the flag false.
            _sageConnectionOk = false;
            try
            {
                _winLohn.WLLogin(buttonEditWLPfad.Text, textEditWLUSER.Text, textEditWLPW.Text);
                simpleButtonWLLogin.Image = Resources.OK;
                // These properties describe the logged-in company and are read only after WLLogin
                // returns.
                labelControlMandantname.Text = _winLohn.MandKuerz + " / " + _winLohn.MandName;
                labelControlMandantDatum.Text = string.Format(Resources.MainForm_simpleButtonWLLogin_Click_Abrechnungsdatum___0_, _winLohn.Abrechnungsdatum.ToShortDateString());
                labelWinlohnMandant.Text = string.Format(Resources.MainForm_simpleButtonWLLogin_Click_Sage50_Mandant___0_, labelControlMandantname.Text);
                // Set only after all labels are filled, since any exception above jumps straight
                // to the catch.
                _sageConnectionOk = true;
                EnableDisableNextButton();
            }
            catch (Exception)
            {
                simpleButtonWLLogin.Image = Resources.NOK;
                NotificationHandler.ShowWarning(this, Resources.MainForm_simpleButtonWLLogin_Click_Sage_Login_fehlgeschlagen);
            }
        }

        private void buttonEditWLPfad_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var file = new OpenFileDialog
            {
                Filter = "wlm files (*.wlm)|*.wlm|All files (*.*)|*.*"
            };
            // Only OK changes the path. The tooltip shows the full path when the box text is cut
            // off.
            if (file.ShowDialog() == DialogResult.OK)
            {
                buttonEditWLPfad.Text = file.FileName;
                buttonEditWLPfad.ToolTip = file.FileName;
            }
        }

        /// <summary>
        /// Logs on against the master database chosen in the combo. On either failure it shows the
        /// error, marks the connect button NOK and returns _userContextService.GetError instead of
        /// null, so callers only test IsAuthorized.
        /// </summary>
        private IUserAuthContext DoLogin(Credentials credentials)
        {
            var authContext = _loginServiceDao.LogOn(credentials, GetMasterDBConnection().ConnectionString, out var error);

            if (authContext == null)
            {
                Logger.Debug($"Connection error for MasterDB: {credentials.MasterDatabase}");
                NotificationHandler.ShowError(this, error);
                simpleButtonPayrollConnect.Image = Resources.NOK;
                EnableDisableNextButton();
                return _userContextService.GetError(Resources.MainForm_DoLogin_Verbindungsfehler);
            }
            if (!authContext.IsAuthorized)
            {
                Logger.Debug($"User authentication failed for user: {credentials.PayrollLogin}");
                NotificationHandler.ShowError(this, authContext.AuthError);
                // The fields are cleared after a refused login so that both must be entered again.
                textEditUser.Text = null;
                textEditPW.Text = null;
                simpleButtonPayrollConnect.Image = Resources.NOK;
                EnableDisableNextButton();
                return _userContextService.GetError(Resources.MainForm_DoLogin_Login_fehlgeschlagen);
            }

            return authContext;

        }

        private void simpleButtonPayrollConnect_Click(object sender, EventArgs e)
        {
            // Both flags are reset before the attempt, so any failure or early return leaves Next
            // disabled until a connect succeeds.
            simpleButtonPayrollConnect.Image = null;
            _payrollConnectionOk = false;
            _payrollDBVersionOk = false;

            using (new WaitCursor())
            {
                var credentials = FromUI();

                // The login is repeated here with credentials that now carry the selected client.
                var authContext = DoLogin(credentials);

                if (!authContext.IsAuthorized)
                {
                    return;
                }


                //als Nebentätigkeit wird noch ggf. die MasterDb-Version erfasst

                _migrationService.Initialize(credentials.MasterDatabase, credentials.Client, out var _);
                // Initialize must run first, because CheckDataBaseVersion asks _migrationService
                // for the versions.
                _payrollDBVersionOk = CheckDataBaseVersion(out var current, out var expected);
                if (!_payrollDBVersionOk)
                {
                    NotificationHandler.ShowWarning(this, string.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Datenbank_Version_ist_inkompatibel__Aktuelle_Version_ist__0___erwartet_ist___1_, current, expected));
                    simpleButtonPayrollConnect.Image = Resources.NOK;
                    EnableDisableNextButton();
                    return;
                }

                Logger.Debug($"Login successful for user {authContext.User}");

                simpleButtonPayrollConnect.Image = Resources.OK;
                _payrollConnectionOk = true;
                labelRalrorioMandant.Text = string.Format(Resources.MainForm_simpleButtonPayrollConnect_Click_Obbenix_Payroll_Mandant___0_____1_, credentials.Client.DBServer?.Name, credentials.Client?.Catalog);
                // The factory is torn down and rebuilt only after login and version check have
                // passed. A new session then holds these credentials and the auth context.
                ConnectionFactory.Dispose();
                ConnectionFactory.Build(credentials.Client);
                SessionManager.NewSession(credentials, authContext);
                EnableDisableNextButton();
            }
        }

        /// <summary>
        /// Looks up the selected client in _clients and asks the migration service for its current
        /// and expected version. It passes when current &gt;= expected: 3.2 against 3.5 fails, 3.5
        /// against 3.5 passes. When no client matches, both values stay 0 and the check passes.
        /// </summary>
        private bool CheckDataBaseVersion(out double current, out double expected)
        {
            current = 0;
            expected = 0;
            if (comboBoxEditMandant.EditValue is string item && _clients.TryGetValue(item, out var client))
            {
                _migrationService.ExpectedClientVersion(client, ref current, ref expected);
            }

            return current >= expected;
        }

        /// <summary>
        /// Runs before the wizard shows e.Page. Page order: welcome, data entry, group choice,
        /// personnel, wage types, years, processing, completion.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {

            // A skipped page is replaced by its neighbour in the direction of travel. The three
            // checks run in page order, so going forward with personnel and wage types unchecked
            // leads from index 3 to 4 to 5. If years are unchecked too, it goes on to processing
            // at 6.
            if (e.Page == wizardPagePersonenauswahl && !checkEditPersonal.Checked)
            {
                var newIndex = (e.Direction == DevExpress.XtraWizard.Direction.Forward ? 1 : -1) + wizardControl1.Pages.IndexOf(e.Page);
                e.Page = wizardControl1.Pages[newIndex];
            }
            if (e.Page == wizardPageLohnartenAuswahl && !checkEditLohnarten.Checked)
            {
                var newIndex = (e.Direction == DevExpress.XtraWizard.Direction.Forward ? 1 : -1) + wizardControl1.Pages.IndexOf(e.Page);
                e.Page = wizardControl1.Pages[newIndex];
            }
            if (e.Page == wizardPageJahresAuswahl && !checkEditJahr.Checked)
            {
                var newIndex = (e.Direction == DevExpress.XtraWizard.Direction.Forward ? 1 : -1) + wizardControl1.Pages.IndexOf(e.Page);
                e.Page = wizardControl1.Pages[newIndex];
            }
            // Grids are filled after any redirect, so only the page actually shown is loaded, with
            // a fresh call each time it is entered. A load error is shown, and the page still
            // opens.
            if (e.Page == wizardPagePersonenauswahl && checkEditPersonal.Checked)
            {
                try
                {
                    gridControlWLPers.DataSource = _winLohn.WLPersData();
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, ex);
                }
            }
            if (e.Page == wizardPageJahresAuswahl && checkEditJahr.Checked)
            {
                try
                {
                    gridControlJahr.DataSource = _winLohn.WLPersDataJahr(false);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, ex);
                }
            }
            if (e.Page == wizardPageLohnartenAuswahl && checkEditLohnarten.Checked)
            {
                try
                {
                    gridControlLoa.DataSource = _winLohn.WLLoaData();
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this, ex);
                }
            }
            // Protokoll Ausgabe
            if (e.Page == completionWizardPage1)
            {
                // Ende der Verarbeitung
                using (new WaitCursor())
                {
                    // Shows the log again on arriving at the completion page.
                    richTextBoxLog.Text = sb.ToString();
                }
            }

        }

        /// <summary>
        /// The three progress handlers are hooked to the importers' ProgressVal events. The import
        /// runs inside the click handler on the UI thread, so Update repaints the bar at once
        /// instead of waiting for the message loop.
        /// </summary>
        private void jahr_ProgressVal(int iMax, int iAkt)
        {
            progressBarControl1.Properties.Maximum = iMax;
            progressBarControl1.Position = iAkt;
            progressBarControl1.Update();
        }

        private void loa_ProgressVal(int iMax, int iAkt)
        {
            progressBarControl1.Properties.Maximum = iMax;
            progressBarControl1.Position = iAkt;
            progressBarControl1.Update();
        }

        private void pers_ProgressVal(int iMax, int iAkt, string NameVorname)
        {
            // The personnel handler also shows the name currently being written.
            labelControlStatusProgressAnzeige.Text = string.Format(Resources.MainForm_pers_ProgressVal_Personalstamm_____0__, NameVorname);
            progressBarControl1.Properties.Maximum = iMax;
            progressBarControl1.Position = iAkt;
            progressBarControl1.Update();
        }


        private void simpleButtonAlle_Click(object sender, EventArgs e)
        {
            _wlPersonalDao.MarkiereAlle(true);
        }

        private void simpleButtonKeine_Click(object sender, EventArgs e)
        {
            _wlPersonalDao.MarkiereAlle(false);
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            Close();
        }


        private void simpleButtonSucheLohnarten_Click(object sender, EventArgs e)
        {
            _wlLohnartenDao.CheckNoExists();
            // The counter handler ignores its arguments, so calling it with nulls just refreshes
            // the label after CheckNoExists.
            gridViewLoa_RowUpdated(null, null);
        }

        /// <summary>
        /// Überprüfung auf neu im Ralrorio erfassten Personen gegenüber Sage50
        /// </summary>
        private void simpleButtonSucheMitarbeiter_Click(object sender, EventArgs e)
        {
            _wlPersonalDao.CheckNoExists();
        }

        /// <summary>
        /// Anzahl markierte Lohnarten beim löschen bzw markieren der Zeile anzeigen
        /// </summary>
        private void gridViewLoa_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // Built from AnzahlMarkierte and the number of rows the view shows, for example 12
            // marked of 40.
            labelControlMarkierungsZaehler.Text = string.Format(Resources.MainForm_gridViewLoa_RowUpdated__0__markiert_von__1_, _wlLohnartenDao.AnzahlMarkierte(), gridViewLoa.RowCount);
        }

        private void simpleButtonAlleLoa_Click(object sender, EventArgs e)
        {
            _wlLohnartenDao.MarkiereAlle(true);
            gridViewLoa_RowUpdated(null, null);
        }

        private void simpleButtonKeineLoa_Click(object sender, EventArgs e)
        {
            _wlLohnartenDao.MarkiereAlle(false);
            gridViewLoa_RowUpdated(null, null);
        }

        private void simpleButtonVerarbeitung_Click(object sender, EventArgs e)
        {
            Logger.Debug("Starting import..");
            try
            {
                // Back, Next and the button itself are disabled first, so the import cannot be
                // left or started twice while it runs.
                wizardPageVerarbeitung.AllowNext = wizardPageVerarbeitung.AllowBack = false;
                simpleButtonVerarbeitung.Enabled = false;

                labelControlStatusProgressAnzeige.Visible = progressBarControl1.Visible = true;
                sb.AppendLine(string.Format(Resources.MainForm_simpleButtonVerarbeitung_Click_Start___0_, DateTime.Now));

                Logger.Debug("Filling caches..");
                //caches need to be updated because later during the import the caches are used
                GlobalDataCollection.FillDefaultData();


                // Groups run in a fixed order: company, personnel, wage types, years. Each runs
                // only if its box was checked on the group page.
                if (checkEditFirma.Checked)
                {
                    labelControlStatusProgressAnzeige.Text = Resources.MainForm_simpleButtonVerarbeitung_Click_Firmenstamm___;
                    Logger.Debug("Importing Firma Data");
                    new WLFirma().DoWork();
                }
                if (checkEditPersonal.Checked)
                {
                    labelControlStatusProgressAnzeige.Text = Resources.MainForm_simpleButtonVerarbeitung_Click_Personalstamm___;
                    Logger.Debug("Importing Personalstamm Data");
                    WLPersonal w = Bootstrapper.GetInstance<WLPersonal>();
                    w.ProgressVal += pers_ProgressVal;
                    // The personnel importer receives sb and writes its own lines into the shared
                    // log. The checkbox passes whether only new persons are written.
                    w.SchreibeSelektiertePersonen(checkBoxNurNeuePersonen.Checked,sb);
                }

                if (checkEditLohnarten.Checked)
                {
                    labelControlStatusProgressAnzeige.Text = Resources.MainForm_simpleButtonVerarbeitung_Click_Lohnartenstamm___;
                    Logger.Debug("Importing Lohnartenstamm Data");
                    WLLohnarten w = Bootstrapper.GetInstance<WLLohnarten>();
                    w.ProgressVal += loa_ProgressVal;
                    w.ErfasseWLLohnarten();
                }
                if (checkEditJahr.Checked)
                {
                    labelControlStatusProgressAnzeige.Text = Resources.MainForm_simpleButtonVerarbeitung_Click_Jahresdaten___;
                    Logger.Debug("Importing Jahresdaten Data");
                    WLJahr w = Bootstrapper.GetInstance<WLJahr>();
                    w.ProgressVal += jahr_ProgressVal;
                    w.ErfasseLohnlauefeUndJahresDaten();
                }
                labelControlInstructionText.Text = Resources.MainForm_simpleButtonVerarbeitung_Click_Auf_der_nächsten_Seite_können_Sie_ein_entsprechendes_Protokoll_sehen;
                labelControlStatusProgressAnzeige.Text = Resources.Fertig;
                // Only a completed run re-enables Next; Back stays off.
                wizardPageVerarbeitung.AllowNext = true;
                wizardPageVerarbeitung.AllowBack = false;
                sb.AppendLine($"End: {DateTime.Now}");
                richTextBoxLog.Text = sb.ToString();
                progressBarControl1.Visible = false;
                Logger.Debug("Importing data finished");
            }
            catch (Exception ex)
            {
                // After an exception the remaining groups are skipped. The message goes into sb,
                // and the buttons keep the state set at the start.
                sb.AppendLine(string.Format(Resources.MainForm_simpleButtonVerarbeitung_Click_Fehler___0_, ex.Message));
                NotificationHandler.ShowError(this, ex);
            }
        }

        private void simpleButtonJahrAlle_Click(object sender, EventArgs e)
        {
            _wlJahrDao.MarkiereAlle(true);
        }

        private void simpleButtonJahrKeine_Click(object sender, EventArgs e)
        {
            _wlJahrDao.MarkiereAlle(false);
        }

        private void textEditUser_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the chosen master-database server inside a UIAction that shows a progress
        /// message. It first verifies a plain connection, then logs in, re-registers
        /// Database.Master_DB and fills the client combo from the auth context.
        /// </summary>
        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            // read connection information from UI
            var masterDBServer = comboBoxEditMasterDB.EditValue as string;
            // Without a server name, only the NOK icon is set and nothing is contacted.
            if (string.IsNullOrEmpty(masterDBServer))
            {
                simpleButtonCheck.Image = Resources.conn_nok_16x16;
                return;
            }

            var connection = GetMasterDBConnectionString(masterDBServer);

            new UIAction(this, string.Format(Resources.Verbindung_zu__0__wird_überprüft, masterDBServer), args =>
            {
                string error;

                //1. verify if server and instance can be connected
                var result = _connectionService.VerifyConnection(connection.ConnectionString, out error);

                if (result)
                {
                    var credentials = FromUI();

                    var authContext = DoLogin(credentials);

                    if (!authContext.IsAuthorized)
                    {
                        simpleButtonCheck.Image = Resources.conn_nok_16x16;
                        return;
                    }

                    // create connection
                    _connectionProvider.RemoveConnection(Database.Master_DB);
                    _connectionProvider.AddConnection(Database.Master_DB, GetMasterDBConnection().ConnectionString,
                        DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);

                    // load clients
                    _clients = authContext.Clients.ToDictionary(x => x.Name, x => x);

                    // UI 
                    comboBoxEditMandant.Properties.Items.Clear();
                    comboBoxEditMandant.EditValue = null;
                    comboBoxEditMandant.Properties.Items.AddRange(_clients.Keys);

                    // show the user connection went fine
                    simpleButtonCheck.Image = Resources.conn_ok_16x16;
                    comboBoxEditMandant.Enabled = true;
                }
                else
                {
                    simpleButtonCheck.Image = Resources.conn_nok_16x16;
                    NotificationHandler.ShowError(this, string.Format(Resources.Keine_Verbindung_zu__0_, masterDBServer));
                    comboBoxEditMandant.Enabled = false;
                }

            }).Execute();
        }

        /// <summary>
        /// The server comes from the UI; catalog and SQL login come from the MasterDB constants.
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

        /// <summary>
        /// Mutates and returns the shared _credentials object, so the loaded last-used entry
        /// becomes the current one. Client is replaced only when the selected name is found in
        /// _clients; otherwise the previous Client stays. Server details are fetched through
        /// _serverService and copied into a new Server.
        /// </summary>
        private Credentials FromUI()
        {
            if (_credentials == null) _credentials = new Credentials();
            _credentials.PayrollPassword = textEditPW.Text;
            _credentials.PayrollLogin = @textEditUser.Text;




            if (comboBoxEditMandant.SelectedItem != null && _clients.TryGetValue((string)comboBoxEditMandant.SelectedItem, out var client))
            {
                var server = _serverService.Get(client.DbServer);
                _credentials.Client = new Client
                {
                    Catalog = client.Catalog,
                    Name = client.Name,
                    DBServer = new SM2.BIZ.Model.Xml.Server
                    {
                        Name = server.Name,
                        DBPassword = server.DBPassword,
                        DBUser = server.DBUser,
                        IntegratedSecurity = server.IntegratedSecurity
                    }
                };
            }

            _credentials.MasterDatabase = comboBoxEditMasterDB.EditValue.ToString();
            return _credentials;
        }

        /// <summary>
        /// Changing the server invalidates the client list and the check result, so the user must
        /// run the check again.
        /// </summary>
        private void comboBoxEditMasterDB_SelectedValueChanged(object sender, EventArgs e)
        {
            comboBoxEditMandant.Properties.Items.Clear();
            comboBoxEditMandant.EditValue = null;
            comboBoxEditMandant.Enabled = false;
            simpleButtonCheck.ImageOptions.Image = Resources.conn_uknown_16x16;
        }

        /// <summary>
        /// Returns null when no server name is chosen.
        /// </summary>
        private SqlConnectionStringBuilder GetMasterDBConnection()
        {
            if (comboBoxEditMasterDB.EditValue is string masterDB && !string.IsNullOrEmpty(masterDB))
            {
                return GetMasterDBConnectionString(masterDB);
            }

            return null;
        }

        private void comboBoxEditMandant_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null EditValue is not a string, so clearing the list leaves the connect button as
            // it was.
            if (comboBoxEditMandant.EditValue is string client)
            {
                simpleButtonPayrollConnect.Enabled = !string.IsNullOrWhiteSpace(client);
            }
        }
    }
}
#endregion Eigene Methoden
