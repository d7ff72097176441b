/*
 * Creates the master database on a SQL server the user names, using either a SQL login or
 * integrated security. The Generate handler first checks the fields, then that the server is
 * reachable, that the master database does not yet exist there and that SQL authentication is
 * accepted. Any failure is written to the read-only output memo. Only after all these checks does
 * it call the master database service, whose log lines stream into the same memo. On success
 * Server is set and only Close stays useful; on failure the service is asked to delete what was
 * created. A caller may preset Server, which is copied into the server field on load, and reads it
 * back after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NLog;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.Master
{
    public class CreateMasterDBForm : XtraForm
    {
        private IContainer components;
        private MemoEdit memoEditOutput;
        private CheckEdit checkEditIntSecurity;
        private TextEdit textEditPwd;
        private TextEdit textEditUser;
        private LabelControl labelControlPwd;
        private LabelControl labelControlUser;
        private LabelControl labelControlDB;
        private TextEdit textEditDB;
        private SimpleButton simpleButtonClose;
        private SimpleButton simpleButtonGenerate;
        private SimpleButton simpleButtonAbbrechen;
        private FlowLayoutPanel flowLayoutPanel1;
        private LabelControl labelControl1;

        // Services
        private readonly IMasterDBService _masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CreateMasterDBForm()
        {
            InitializeComponent();

            // checkbox event won't be fired because of SuspendLayout() and ResumeLayout()
            // therefor we fire the eventhandler manually
            checkEditIntSecurity_CheckedChanged(null, null);
            // Close stays disabled until a creation succeeds; until then Cancel is the way out.
            simpleButtonClose.Enabled = false;
        }

        /// <summary>
        /// Used both ways: a value preset before showing fills the server box on load. It is reset
        /// to null on each Generate click and holds the server name only after CreateNew returned
        /// without throwing.
        /// </summary>
        public string Server { get; set; }

        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonGenerate_Click(object sender, EventArgs e)
        {
            Server = null;

            #region >> Check insert data

            if (!ValidateUI())
            {
                return;
            }

            #endregion

            #region >> Generate main database

            // The using block ends the wait cursor's scope on every exit path, including the
            // caught-exception path.
            using (new WaitCursor())
            {
                // Clears the output of earlier attempts, including messages that ValidateUI wrote.
                memoEditOutput.Text = null;
                WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                WriteLogMessage(memoEditOutput, Resources.Erstellung_der_Master_Datenbank_wird_gestartet);
                WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                try
                {
                    // Each call to MainConnection builds a fresh builder from the current fields.
                    // The callback appends each service message to the memo.
                    _masterDbService.CreateNew(MainConnection(),
                        log => WriteLogMessage(memoEditOutput, log));

                    // Reached only if CreateNew did not throw, so a failed creation leaves Server
                    // null.
                    Server = textEditDB.Text;

                    WriteLogMessage(memoEditOutput, Resources.Master_Datenbank_wurde_erfolgreich_erstellt);
                    WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                    // The buttons are swapped so that the same database cannot be generated twice
                    // from this form.
                    simpleButtonClose.Enabled = true;
                    simpleButtonGenerate.Enabled = false;
                    simpleButtonClose.Focus();
                }
                catch (Exception ex)
                {
                    WriteLogMessage(memoEditOutput, string.Format(Resources.FEHLER____0_, ex.Message));
                    WriteLogMessage(memoEditOutput, Resources.Master_Datenbank_wurde_nicht_erstellt);
                    WriteLogMessage(memoEditOutput, "-------------------------------------------------------------------------------");
                    // Asks the service to remove what the failed creation left behind, using the
                    // same connection data that CreateNew used.
                    _masterDbService.Delete(MainConnection().ConnectionString);
                }

                #endregion
            }
        }

        /// <summary>
        ///		Gets the master connection parameter as a SqlConnectionStringBuilder object.
        /// </summary>
        private SqlConnectionStringBuilder MainConnection()
        {
            // No InitialCatalog is set, so the connection targets the server's default database.
            // When integrated security is checked, the user and password boxes have been cleared
            // and disabled by the checkbox handler.
            return new SqlConnectionStringBuilder
            {
                DataSource = textEditDB.Text,
                UserID = textEditUser.Text,
                Password = textEditPwd.Text,
                IntegratedSecurity = checkEditIntSecurity.Checked
            };
        }

        /// <summary>
        /// The checks run in order and stop at the first failure: field content, reachability,
        /// absence of the master database, then SQL authentication. Each server check replaces the
        /// memo text with its own message.
        /// </summary>
        private bool ValidateUI()
        {
            // Check insert parameter

            if (!ValidateConnectionData())
            {
                return false;
            }

            #region >> Check insert data for connection, database exists, and sql authentication

            // Built once and reused for all three server checks.
            string connectionString = MainConnection().ConnectionString;

            // verify connection
            if (!_connectionService.VerifyConnection(connectionString, out string errorMessage))
            {
                memoEditOutput.Text = string.Format(Resources.FEHLER____0_, errorMessage);
                return false;
            }

            // verify if database already exists
            if (_connectionService.DataBaseExists(connectionString, MasterDB.Database, out string db))
            {
                // db is the name the service reports back, and it is shown in the message.
                memoEditOutput.Text = string.Format(Resources.Master_Datenbank_existiert_bereits___0_, db);
                return false;
            }

            // verify sql authentication
            if (!_connectionService.AcceptSqlAuthentication(connectionString, out string sqlError))
            {
                memoEditOutput.Text = string.Format(Resources.FEHLER____0_, sqlError);
                return false;
            }

            #endregion

            return true;
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Clears all error marks, then enables user and password only for SQL login. When
        /// integrated security is turned on, their text is also emptied, so no stale credentials
        /// remain if the box is unchecked again.
        /// </summary>
        private void checkEditIntSecurity_CheckedChanged(object sender, EventArgs e)
        {
            textEditDB.ErrorText = null;
            textEditUser.ErrorText = null;
            textEditPwd.ErrorText = null;
            textEditPwd.Enabled = !checkEditIntSecurity.Checked;
            textEditUser.Enabled = !checkEditIntSecurity.Checked;

            if (!checkEditIntSecurity.Checked)
            {
                return;
            }

            textEditPwd.Text = null;
            textEditUser.Text = null;
        }

        /// <summary>
        /// Rebuilds the whole text on each call: the old text, a newline, then the message, padded
        /// with five leading spaces. Example: old text "A" and message "B" become "A", a newline
        /// and "B", with five spaces in front. The padding applies to the whole text, so each call
        /// adds five more spaces at its very start, not before the new line. Refresh paints each
        /// message at once, even though the calling handler has not returned yet.
        /// </summary>
        private static void WriteLogMessage(Control target, string message)
        {
            StringBuilder builder = new StringBuilder(target.Text);
            builder.Append(System.Environment.NewLine);
            builder.Append(message);

            target.Text = builder.ToString();
            target.Text = target.Text.PadLeft(target.Text.Length + 5);
            target.Refresh();
        }

        /// <summary>
        /// Marks every empty required field instead of stopping at the first one, and
        /// whitespace-only counts as empty. The user field is required only while it is enabled,
        /// that is under SQL login; the password is never required.
        /// </summary>
        private bool ValidateConnectionData()
        {
            bool success = true;

            if (string.IsNullOrWhiteSpace(textEditDB.Text))
            {
                textEditDB.ErrorText = Resources.Bitte_ausfüllen;
                success = false;
            }

            if (textEditUser.Enabled && string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                textEditUser.ErrorText = Resources.Bitte_ausfüllen;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Runs at load, so Server must be set before the form is shown for the preset to appear.
        /// </summary>
        private void CreateMasterDBForm_Load(object sender, EventArgs e)
        {
            textEditDB.Text = Server;
            simpleButtonGenerate.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The output memo is read-only and borderless, so only WriteLogMessage and the validation
        /// messages fill it. The password box masks its input with the system password character.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateMasterDBForm));
            memoEditOutput = new MemoEdit();
            checkEditIntSecurity = new CheckEdit();
            textEditPwd = new TextEdit();
            textEditUser = new TextEdit();
            labelControlPwd = new LabelControl();
            labelControlUser = new LabelControl();
            labelControlDB = new LabelControl();
            textEditDB = new TextEdit();
            simpleButtonClose = new SimpleButton();
            simpleButtonGenerate = new SimpleButton();
            simpleButtonAbbrechen = new SimpleButton();
            flowLayoutPanel1 = new FlowLayoutPanel();
            labelControl1 = new LabelControl();
            ((ISupportInitialize)memoEditOutput.Properties).BeginInit();
            ((ISupportInitialize)checkEditIntSecurity.Properties).BeginInit();
            ((ISupportInitialize)textEditPwd.Properties).BeginInit();
            ((ISupportInitialize)textEditUser.Properties).BeginInit();
            ((ISupportInitialize)textEditDB.Properties).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // memoEditOutput
            // 
            resources.ApplyResources(memoEditOutput, "memoEditOutput");
            memoEditOutput.Name = "memoEditOutput";
            memoEditOutput.Properties.Appearance.BorderColor = (Color)resources.GetObject("memoEditOutput.Properties.Appearance.BorderColor");
            memoEditOutput.Properties.Appearance.ForeColor = (Color)resources.GetObject("memoEditOutput.Properties.Appearance.ForeColor");
            memoEditOutput.Properties.Appearance.Options.UseBorderColor = true;
            memoEditOutput.Properties.Appearance.Options.UseForeColor = true;
            memoEditOutput.Properties.BorderStyle = BorderStyles.NoBorder;
            memoEditOutput.Properties.ReadOnly = true;
            // 
            // checkEditIntSecurity
            // 
            resources.ApplyResources(checkEditIntSecurity, "checkEditIntSecurity");
            checkEditIntSecurity.Name = "checkEditIntSecurity";
            checkEditIntSecurity.Properties.Caption = resources.GetString("checkEditIntSecurity.Properties.Caption");
            checkEditIntSecurity.CheckedChanged += checkEditIntSecurity_CheckedChanged;
            // 
            // textEditPwd
            // 
            resources.ApplyResources(textEditPwd, "textEditPwd");
            textEditPwd.Name = "textEditPwd";
            textEditPwd.Properties.UseSystemPasswordChar = true;
            // 
            // textEditUser
            // 
            resources.ApplyResources(textEditUser, "textEditUser");
            textEditUser.Name = "textEditUser";
            // 
            // labelControlPwd
            // 
            resources.ApplyResources(labelControlPwd, "labelControlPwd");
            labelControlPwd.Name = "labelControlPwd";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(labelControlUser, "labelControlUser");
            labelControlUser.Name = "labelControlUser";
            // 
            // labelControlDB
            // 
            resources.ApplyResources(labelControlDB, "labelControlDB");
            labelControlDB.Name = "labelControlDB";
            // 
            // textEditDB
            // 
            resources.ApplyResources(textEditDB, "textEditDB");
            textEditDB.Name = "textEditDB";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(simpleButtonClose, "simpleButtonClose");
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Click += simpleButtonClose_Click;
            // 
            // simpleButtonGenerate
            // 
            resources.ApplyResources(simpleButtonGenerate, "simpleButtonGenerate");
            simpleButtonGenerate.Name = "simpleButtonGenerate";
            simpleButtonGenerate.Click += simpleButtonGenerate_Click;
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(simpleButtonAbbrechen, "simpleButtonAbbrechen");
            simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            simpleButtonAbbrechen.Click += simpleButtonAbbrechen_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(labelControlUser);
            flowLayoutPanel1.Controls.Add(labelControl1);
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Image = Resources.about_16x16;
            labelControl1.Appearance.Options.UseImage = true;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // CreateMasterDBForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flowLayoutPanel1);
            Controls.Add(simpleButtonAbbrechen);
            Controls.Add(simpleButtonGenerate);
            Controls.Add(simpleButtonClose);
            Controls.Add(memoEditOutput);
            Controls.Add(checkEditIntSecurity);
            Controls.Add(textEditPwd);
            Controls.Add(textEditUser);
            Controls.Add(labelControlPwd);
            Controls.Add(labelControlDB);
            Controls.Add(textEditDB);
            Name = "CreateMasterDBForm";
            ShowIcon = false;
            Load += CreateMasterDBForm_Load;
            ((ISupportInitialize)memoEditOutput.Properties).EndInit();
            ((ISupportInitialize)checkEditIntSecurity.Properties).EndInit();
            ((ISupportInitialize)textEditPwd.Properties).EndInit();
            ((ISupportInitialize)textEditUser.Properties).EndInit();
            ((ISupportInitialize)textEditDB.Properties).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
