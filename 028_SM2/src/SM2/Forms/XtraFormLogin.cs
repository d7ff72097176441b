/*
 * Lets the user pick a master-database server, enter a payroll login and password, and log on. On
 * load, the server list is built from the saved credentials, the servers known on this machine and
 * any server given on the command line; the fields are then prefilled from the last-used
 * credentials, keeping any login given on the command line. Clicking log-on validates the fields
 * and tests the connection, then runs a chain of a database migration action followed by the login
 * action. On success the login action sets AuthContext, Credentials and DialogResult OK, and the
 * form closes. The form has no border and can be dragged by pressing the left mouse button on its
 * background.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using NLog;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Xml;
using SM2.BIZ.Service;
using SM2.Controllers;
using SM2.Properties;

namespace SM2.Forms
{
    public partial class XtraFormLogin : XtraForm
    {
        /// <summary>
        /// Created anew on each log-on click with the credentials read from the fields, and
        /// supplies the first action of the chain.
        /// </summary>
        private MigrationController _migrationController;
        /// <summary>
        /// Filled in Load and searched by FindByLogin whenever the user name changes; it is null
        /// until Load has run.
        /// </summary>
        private List<Credentials> _credentialList;
        private readonly LoginService _loginServiceDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<LoginService>();
        private readonly CredentialsService _credentialsService = SM2.BIZ.ioc.Bootstrapper.GetInstance<CredentialsService>();
        private readonly IConnectionService _connectionService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IConnectionService>();
        /// <summary>
        /// The one Credentials object that FromUI fills and returns. LoginAction updates it, saves
        /// it and exposes it through Credentials, so all of these refer to the same instance.
        /// </summary>
        private Credentials _credentials;
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Logger for the class
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public string LoginText
        {
            get => this.textEditUser.Text;
            set => this.textEditUser.Text = value;
        }

        public string PasswordText
        {
            get => this.textEditPW.Text;
            set => this.textEditPW.Text = value;
        }

        /// <summary>The master-DB server given on the command line (restart with another client); it is preselected.</summary>
        public string MasterDatabaseText { get; set; }

        /// <summary>
        /// Set only by a successful login action; it stays null after a failed attempt or a close.
        /// </summary>
        public IUserAuthContext AuthContext { get; private set; }

        public Credentials Credentials { get; private set; }

        public XtraFormLogin()
        {
            this.InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        private void XtraFormLogin_Load(object sender, EventArgs e)
        {
            _credentialList = _credentialsService.GetCredentials();
            lookUpEditMdb.Properties.DataSource = null;

            // The master-DB servers of the saved logins and those the admin program knows on this machine.
            var masterServers = _credentialList.Select(x => x.MasterDatabase).Union(_credentialsService.GetMasterServers()).Distinct().ToList();
            // A command-line server that is missing from the list is added so that it matches an
            // item when it is set as EditValue at the end of Load.
            if (!string.IsNullOrEmpty(MasterDatabaseText) && !masterServers.Contains(MasterDatabaseText))
            {
                masterServers.Add(MasterDatabaseText);
            }
            // When no server is known, DataSource stays null and the lookup offers no choices.
            if (masterServers.IsNotNullOrEmpty())
            {
                lookUpEditMdb.Properties.DataSource = masterServers;
            }

            // A login given on the command line (restart with another client) stays in the fields.
            string login = LoginText, password = PasswordText;
            // ToUI overwrites the user and password fields, so the command-line values were
            // captured first. They are restored only when a login was given, and the password is
            // restored together with it.
            _credentials = _credentialsService.GetLastUsed();
            ToUI(_credentials);
            if (!string.IsNullOrEmpty(login))
            {
                LoginText = login;
                PasswordText = password;
            }
            // Applied after ToUI so that a command-line server overrides the last-used one.
            if (!string.IsNullOrEmpty(MasterDatabaseText))
            {
                lookUpEditMdb.EditValue = MasterDatabaseText;
            }
        }

        /// <summary>
        /// Null credentials clear both text fields and leave the checkbox unchecked. Focus then
        /// goes to the first empty field, user before password, otherwise to the log-on button,
        /// which is also the form's AcceptButton.
        /// </summary>
        private void ToUI(Credentials credentials)
        {
            lookUpEditMdb.EditValue = credentials?.MasterDatabase;
            checkEditPasswortSpeichern.Checked = credentials?.SavePassword ?? false;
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

            simpleButtonAnmelden.Focus();
        }

        /// <summary>
        /// Creates _credentials only once and otherwise overwrites it, stamping LastUsed on every
        /// call. It requires a non-null lookup value, which ValidateUI checks before the click
        /// handler calls this.
        /// </summary>
        private Credentials FromUI()
        {
            if (_credentials == null)
            {
                _credentials = new Credentials();
            }

            _credentials.PayrollPassword = textEditPW.Text;
            _credentials.PayrollLogin = textEditUser.Text;
            _credentials.SavePassword = checkEditPasswortSpeichern.Checked;
            _credentials.MasterDatabase = lookUpEditMdb.EditValue.ToString();
            _credentials.LastUsed = DateTime.Now;

            return _credentials;
        }

        /// <summary>
        /// All three field checks run before returning, so every empty field gets its error text at
        /// once. After that the remote steps run in order: the password update check, building the
        /// connection, and verifying the connection. The first of these to fail ends the method
        /// with false.
        /// </summary>
        private bool ValidateUI()
        {
            bool success = true;

            if (string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                this.textEditUser.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                success = false;
            }

            if (string.IsNullOrWhiteSpace(textEditPW.Text))
            {
                this.textEditPW.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                success = false;
            }

            if (lookUpEditMdb.EditValue == null)
            {
                this.lookUpEditMdb.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                success = false;
            }

            if (!success)
            {
                return false;
            }

            if (!_connectionService.CheckAndUpdatePasswordIfNeeded($"{lookUpEditMdb?.EditValue}", out string errorMessage))
            {
                XtraMessageBox.Show(Resources.XtraFormLogin_ValidateUI_Fehler_beim_Passwort_aktualisieren__bitte_das_Support_Kontaktieren, Resources.Allgemein_Warnung);
                return false;
            }

            // Null here means the lookup value is not a non-empty string.
            var conn = GetMasterDBConnection();
            if (conn == null)
            {
                this.lookUpEditMdb.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            if (_connectionService.VerifyConnection(conn.ConnectionString, out errorMessage) == false)
            {
                this.lookUpEditMdb.ErrorText = errorMessage;
                return false;
            }

            return true;
        }

        private SqlConnectionStringBuilder GetMasterDBConnection()
        {
            // The as cast yields null for a value that is not a string.
            var masterDb = lookUpEditMdb.EditValue as string;
            if (!string.IsNullOrEmpty(masterDb))
            {
                return GetMasterDBConnectionString(masterDb);
            }

            return null;
        }

        /// <summary>
        /// The form closes only when Execute returns true. Otherwise it stays open for another
        /// attempt.
        /// </summary>
        private void simpleButtonAnmelden_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }

            Credentials credentials = FromUI();

            //Action to migrate
            _migrationController = new MigrationController(this, credentials);
            UIActionsChain actionsChain = new UIActionsChain();
            actionsChain.AddAction(_migrationController.DatabaseMigrationAction())
                        .AddAction(LoginAction());

            if (actionsChain.Execute())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Each read calls FromUI, which rewrites _credentials, including LastUsed, from the
        /// current fields.
        /// </summary>
        public Client Client => this.FromUI().Client;

        private IUIAction LoginAction()
        {
            return new UIAction(FormUtils.MainForm, Resources.Einloggen__, args =>
            {
                Credentials credentials = FromUI();
                var actionArgs = _loginServiceDao.LogOn(credentials, GetMasterDBConnection().ConnectionString, out var errorMessage);
                // A null result carries the reason in errorMessage, which is shown to the user.
                if (actionArgs == null)
                {
                    Logger.Debug("Connection error for MasterDB: " + credentials.MasterDatabase);
                    NotificationHandler.ShowError(this, errorMessage);
                    return false;
                }

                // On a rejected login both fields are cleared, so the user must type the login and
                // password again.
                if (!actionArgs.IsAuthorized)
                {
                    Logger.Debug("User authentication failed for user: " + credentials.PayrollLogin);
                    NotificationHandler.ShowError(this, actionArgs.AuthError);
                    
                    this.textEditUser.Text = null;
                    this.textEditPW.Text = null;

                    return false;
                }

                // A user with an initial password must change it in a dialog. Whatever the dialog
                // returns, the attempt counts as failed and the password field is cleared, so the
                // next attempt uses the new password.
                if (actionArgs.User.InitialPasswort)
                {
                    Logger.Debug($"user {actionArgs.User} has to change pwd");
                    var passwordForm = new PasswordChangeForm()
                    {
                        UserLogin = actionArgs.User
                    };
                    if (passwordForm.ShowDialog(this) != DialogResult.OK)
                    {
                        NotificationHandler.ShowWarning(this, Resources.Neues_Passwort_konnte_nicht_gesetzt_werden);
                    }

                    this.textEditPW.Text = null;
                    return false;
                }

                Logger.Debug($"Login successful for user {actionArgs.User}");
                // credentials and _credentials are the same object returned by FromUI, so clearing
                // the password below also clears it in the exposed Credentials.
                _credentials.LastUsed = DateTime.Now;
                // When the checkbox is unchecked, the saved entry for this user is deleted; when
                // it is checked, the current credentials are saved.
                if (checkEditPasswortSpeichern.Checked == false)
                {
                    _credentialsService.DeleteCredentials(actionArgs.User);
                    credentials.PayrollPassword = null;
                }
                else
                {
                    _credentialsService.SaveCredentials(_credentials);
                }

                AuthContext = actionArgs;
                Credentials = _credentials;
                this.DialogResult = DialogResult.OK;
                return true;
            }).NoWaitForm();
        }

        /// <summary>
        /// A blank user name leaves the other fields alone. Otherwise the password and the checkbox
        /// are taken from the saved entry that matches both the selected server and the user name,
        /// or are cleared when no entry matches.
        /// </summary>
        private void textEditUser_EditValueChanged(object sender, EventArgs e)
        {
            string username = textEditUser.Text;
            if (string.IsNullOrWhiteSpace(username))
            {
                return;
            }

            string masterDb = lookUpEditMdb.EditValue as string;
            Credentials credentials = FindByLogin(masterDb, username);
            textEditPW.Text = credentials?.PayrollPassword;
            checkEditPasswortSpeichern.Checked = credentials?.SavePassword ?? false;
        }

        /// <summary>
        /// Matching ignores case under the invariant culture and the first match wins. Before Load,
        /// the list is null and the result is null.
        /// </summary>
        private Credentials FindByLogin(string masterDb, string username)
        {
            return _credentialList?.FirstOrDefault(x =>
                string.Equals(x.MasterDatabase, masterDb, StringComparison.InvariantCultureIgnoreCase) &&
                string.Equals(x.PayrollLogin, username, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Only the server comes from the user. The catalog, user ID and password come from the
        /// MasterDB settings.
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
        /// Closing here does not set AuthContext or Credentials.
        /// </summary>
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private extern static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private extern static bool ReleaseCapture();

        /// <summary>
        /// Releasing mouse capture and then sending a non-client left-button-down with the caption
        /// hit-test code makes Windows treat the press as one on a title bar, so it begins dragging
        /// the borderless window.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        /// <summary>
        /// Only the left button starts a drag, and other buttons are ignored.
        /// </summary>
        private void XtraFormLogin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
    }
}
