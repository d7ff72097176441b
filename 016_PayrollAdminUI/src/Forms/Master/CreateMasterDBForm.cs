/*
 * Creates the master database on a server given by name and credentials, streaming progress into a
 * read-only memo. Clicking Generate validates the fields, then makes three server calls in order:
 * is the server reachable, is the master database still absent, and is SQL authentication
 * accepted. Only then does it call CreateNew, passing a callback that appends each log line. On
 * success Server receives the server name and the button is disabled. On failure Delete is called
 * with the same connection. Set Server before showing the form, because Load copies it into the
 * server field.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

namespace PayrollAdminUI.Forms.Master
{
    public partial class CreateMasterDBForm : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();

        public CreateMasterDBForm()
        {
            InitializeComponent();

            // The handler is run directly so that the enabled state and the cleared credentials
            // match the checkbox's initial value.
            checkEditIntSecurity_CheckedChanged(null, null);
        }

        /// <summary>
        /// Serves as input before the form is shown and as output afterwards. It is null after a
        /// failed or rejected attempt.
        /// </summary>
        public string Server { get; set; }

        private void simpleButtonGenerate_Click(object sender, EventArgs e)
        {
            Server = null;

            if (!ValidateUI())
                return;

            // CreateNew runs on the UI thread, so the form repaints only through the Refresh call
            // in WriteLogMessage.
            using (new WaitCursor())
            {
                memoEditOutput.Text = null;
                WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                WriteLogMessage(memoEditOutput, Properties.Resources.Erstellung_der_Master_Datenbank_wird_gestartet);
                WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");

                try
                {
                    // Each log line the service reports is appended to the memo as it arrives.
                    _masterDbService.CreateNew(MainConnection(), log => WriteLogMessage(memoEditOutput, log));

                    Server = textEditDB.Text;

                    WriteLogMessage(memoEditOutput, Properties.Resources.Master_Datenbank_wurde_erfolgreich_erstellt);
                    WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");

                    // Disabled after a success so the same database cannot be created a second
                    // time.
                    simpleButtonGenerate.Enabled = false;
                }
                catch (Exception ex)
                {
                    WriteLogMessage(memoEditOutput, string.Format(Properties.Resources.FEHLER____0_, ex.Message));
                    WriteLogMessage(memoEditOutput, Properties.Resources.Master_Datenbank_wurde_nicht_erstellt);
                    WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                    // Uses the same server and credentials as the creation attempt. An exception
                    // thrown here leaves the click handler.
                    _masterDbService.Delete(MainConnection().ConnectionString);
                }

            }

        }

        /// <summary>
        /// Builds a fresh builder from the current fields on every call. No InitialCatalog is set,
        /// so the connection is server-wide. With integrated security on, the user and password are
        /// empty because the checkbox handler cleared them.
        /// </summary>
        private SqlConnectionStringBuilder MainConnection()
        {
            return new SqlConnectionStringBuilder
                   {
                       DataSource = textEditDB.Text,
                       UserID = textEditUser.Text,
                       Password = textEditPwd.Text,
                       IntegratedSecurity = checkEditIntSecurity.Checked
                   };
        }

        /// <summary>
        /// Local field checks run before the server calls. Each server failure replaces the memo
        /// text with its message and stops further checks.
        /// </summary>
        private bool ValidateUI()
        {
            if (!ValidateConnectionData())
                return false;

            var connectionString = MainConnection().ConnectionString;

            String dbServer;
            if (!_connectionService.VerifyConnection(connectionString, out dbServer))
            {
                // On failure the out value holds the text that is shown as the error.
                memoEditOutput.Text = string.Format(Properties.Resources.FEHLER____0_, dbServer);
                return false;
            }

            String dbName;
            // An existing master database aborts the run, so CreateNew is never reached for a
            // database that already exists.
            if (_connectionService.DataBaseExists(connectionString, PayrollAdminBIZ.API.Config.MasterDB.Database, out dbName))
            {
                memoEditOutput.Text = string.Format(Properties.Resources.Master_Datenbank_existiert_bereits___0_, dbName);
                return false;
            }

            String message;
            if (!_connectionService.AcceptSqlAuthentication(connectionString, out message))
            {
                memoEditOutput.Text = string.Format(Properties.Resources.FEHLER____0_, message);
                return false;
            }

            return true;
        }

        private void checkEditIntSecurity_CheckedChanged(object sender, EventArgs e)
        {
            textEditDB.ErrorText = null;
            textEditUser.ErrorText = null;
            textEditPwd.ErrorText = null;

            textEditPwd.Enabled = !checkEditIntSecurity.Checked;
            textEditUser.Enabled = !checkEditIntSecurity.Checked;

            // When the box is unchecked, the typed credentials are kept. When it is checked, they
            // are wiped below.
            if (!checkEditIntSecurity.Checked) return;

            textEditPwd.Text = null;
            textEditUser.Text = null;
        }

        /// <summary>
        /// Appends a line break plus the message, then prefixes the whole text with five spaces.
        /// For example, "" and "abc" become "     " + newline + "abc". Refresh forces a repaint
        /// while the caller blocks.
        /// </summary>
        private static void WriteLogMessage(Control target, string message)
        {
            var builder = new StringBuilder(target.Text);
            builder.Append(Environment.NewLine);
            builder.Append(message);
            target.Text = builder.ToString();

            target.Text = target.Text.PadLeft(target.Text.Length + 5);
            target.Refresh();
        }

        /// <summary>
        /// Checks every field instead of stopping at the first, so all missing fields are marked at
        /// once. The user is required only while its field is enabled; the password may be empty.
        /// </summary>
        private bool ValidateConnectionData()
        {
            var success = true;

            if (string.IsNullOrWhiteSpace(textEditDB.Text))
            {
                textEditDB.ErrorText = Properties.Resources.Bitte_ausfüllen;
                success = false;
            }

            if (textEditUser.Enabled && string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                textEditUser.ErrorText = Properties.Resources.Bitte_ausfüllen;
                success = false;
            }

            return success;
        }

        private void CreateMasterDBForm_Load(object sender, EventArgs e)
        {
            textEditDB.Text = Server;
            simpleButtonGenerate.Focus();
        }
    }
}
