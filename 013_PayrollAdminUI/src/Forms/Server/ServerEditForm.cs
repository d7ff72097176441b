/*
 * Dialog that edits one database server entry, either a new one or one passed in through
 * ServerInfo. The setter copies an entry into the fields via ToUI. FromUI copies the fields back
 * into the entry and creates one from the server service when none was set. Saving depends on a
 * connection test: OK stays disabled until the check button validates the fields, writes them into
 * the entry and the connection service verifies it. Stored server names are read once at
 * construction and used to reject a duplicate name for a new entry.
 */
using Commons;
using Commons.API.Model;
using Commons.API.Service;

using DevExpress.XtraEditors;

using NLog;

using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using PayrollAdminUI.Session;

namespace PayrollAdminUI.Forms.Server
{
    public class ServerEditForm : XtraForm
    {
        #region static members
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        #endregion
        #region non-public members

        /// <summary>
        /// The entry being edited. It is null for a new entry until FromUI creates one, and Cancel
        /// sets it back to null.
        /// </summary>
        private IDbServer serverInfo;
        private readonly IDbServerService _dbServerService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IConnectionService _connectionService = Bootstrapper.GetInstance<IConnectionService>();
        
        /// <summary>
        /// Names of all stored servers, read once in the constructor; later changes to the store
        /// are not seen by this form.
        /// </summary>
        private readonly List<string> _allServers;

        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditServer;
        private DevExpress.XtraEditors.TextEdit textEditUserDB;
        private DevExpress.XtraEditors.LabelControl labelControlUserDB;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraEditors.LabelControl labelControlUserPwd;
        private DevExpress.XtraEditors.CheckEdit checkEditIS;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCheck;
        private DevExpress.XtraEditors.PanelControl panelControlError;
        private DevExpress.XtraEditors.LabelControl labelControlError;

        #endregion
        #region ctor

        public ServerEditForm()
        {
            InitializeComponent();
            // Called directly so the user and password fields start enabled or disabled to match
            // the initial check state, since CheckedChanged fires only on a change.
            checkEditIS_CheckedChanged(null, null);
            // OK becomes usable only after a successful connection check in
            // simpleButtonCheck_Click.
            simpleButtonOk.Enabled = false;
            panelControlError.Visible = false;

            _allServers = _dbServerService.GetAll().Select(x => x.Name).ToList();
        }
        #endregion
        #region public properties

        public IDbServer ServerInfo
        {
            get
            {
                // Every read copies the current fields into the entry, creating it when null, so
                // callers get what the user typed.
                FromUI();
                return serverInfo;
            }
            set
            {
                Logger.Debug($"Setting server {value}");
                serverInfo = value; 
                // Fills the fields from the new value; a null value clears them.
                ToUI();
            }
        }
        #endregion
        #region non-public methods

        /// <summary>
        /// Stops at the first failing rule, so only one error shows at a time. With an empty name,
        /// the user field is not checked even if it is empty too. The password is never required,
        /// and with integrated login the user is not required either.
        /// </summary>
        private bool ValidateUI()
        {
            Logger.Debug("Validating..");
            //clear errors
            textEditServer.ErrorText = null;
            textEditUserDB.ErrorText = null;

            if (string.IsNullOrWhiteSpace(textEditServer.Text))
            {
                textEditServer.ErrorText = Properties.Resources.Bitte_ausfüllen;
                return false;
            }
            // A duplicate name is rejected only for a new entry. An existing entry's own name is
            // in the list, so the check would otherwise reject it.
            if (_allServers.Contains(textEditServer.Text) && serverInfo == null)
            {
                textEditServer.ErrorText = Properties.Resources.Datenbank_Server_mit_dem_gleichen_Namen_ist_bereits_erfasst;
                return false;
            }
            if (checkEditIS.Checked)
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(textEditUserDB.Text))
            {
                textEditUserDB.ErrorText = Properties.Resources.Bitte_ausfüllen;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies all four control values into the entry, creating a fresh entry from the service
        /// when none exists yet.
        /// </summary>
        private void FromUI()
        {
            Logger.Debug($"FromUI..");
            if (serverInfo == null)
            {
                serverInfo = _dbServerService.New();
            }
            
            serverInfo.DBUser = textEditUserDB.Text;
            serverInfo.DBPassword = textEditPassword.Text;
            serverInfo.IntegratedSecurity = checkEditIS.Checked;
            serverInfo.Name = textEditServer.Text;
        }
        private void ToUI()
        {
            Logger.Debug($"ToUI..");
            textEditUserDB.Text = serverInfo?.DBUser;
            textEditPassword.Text = serverInfo?.DBPassword;
            textEditServer.Text = serverInfo?.Name;
            checkEditIS.Checked = serverInfo?.IntegratedSecurity ?? false; 

            // With no stored servers at all, the name field is prefilled with the current
            // session's server. This replaces any name just copied from the entry.
            if (_allServers.IsNullOrEmpty())
            {
                textEditServer.Text = SessionManager.Current.Server.Name;
            }
        }
        #endregion
        #region private events
        private void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            Logger.Debug("Check connection");
            panelControlError.Visible = false;

            if (!ValidateUI()) return;

            // The entry must hold the current fields before the test, because VerifyConnection is
            // given the entry, not the controls.
            FromUI();
            // On success the button icon changes and OK is enabled. On failure the service's
            // message is shown in the error panel and OK is left as it was.
            if (_connectionService.VerifyConnection(serverInfo, out var conn_error))
            {
                simpleButtonCheck.Image = Properties.Resources.conn_ok_16x16;
                simpleButtonOk.Enabled = true;
            }
            else
            {
                labelControlError.Text = conn_error;
                panelControlError.Visible = true;
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Callers read ServerInfo after OK. Because the getter runs FromUI, the saved entry
            // reflects the fields at that moment.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Escape also lands here, because the designer makes this button the form's
            // CancelButton.
            DialogResult = DialogResult.Cancel;
            serverInfo = null;
            this.Close();
        }

        #endregion

        private void checkEditIS_CheckedChanged(object sender, EventArgs e)
        {
            labelControlUserDB.Enabled = !checkEditIS.Checked;
            textEditUserDB.Enabled = !checkEditIS.Checked;
            labelControlUserPwd.Enabled = !checkEditIS.Checked;
            textEditPassword.Enabled = !checkEditIS.Checked;
            // Switching to integrated login empties the user and password, so unchecking it again
            // leaves them blank rather than restoring the earlier values.
            if (checkEditIS.Checked) {
                textEditUserDB.Text = null;
                textEditPassword.Text = null;
            }
                
        }

        #region protected methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion
        #region non-public methods

        /// <summary>
        /// Enter triggers OK through AcceptButton. Texts, positions and sizes are applied from the
        /// form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ServerEditForm));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditServer = new DevExpress.XtraEditors.TextEdit();
            this.textEditUserDB = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserDB = new DevExpress.XtraEditors.LabelControl();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserPwd = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIS = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlError = new DevExpress.XtraEditors.PanelControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError)).BeginInit();
            this.panelControlError.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditServer
            // 
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.Name = "textEditServer";
            // 
            // textEditUserDB
            // 
            resources.ApplyResources(this.textEditUserDB, "textEditUserDB");
            this.textEditUserDB.Name = "textEditUserDB";
            // 
            // labelControlUserDB
            // 
            resources.ApplyResources(this.labelControlUserDB, "labelControlUserDB");
            this.labelControlUserDB.Name = "labelControlUserDB";
            // 
            // textEditPassword
            // 
            resources.ApplyResources(this.textEditPassword, "textEditPassword");
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlUserPwd
            // 
            resources.ApplyResources(this.labelControlUserPwd, "labelControlUserPwd");
            this.labelControlUserPwd.Name = "labelControlUserPwd";
            // 
            // checkEditIS
            // 
            resources.ApplyResources(this.checkEditIS, "checkEditIS");
            this.checkEditIS.Name = "checkEditIS";
            this.checkEditIS.Properties.Caption = resources.GetString("checkEditIS.Properties.Caption");
            this.checkEditIS.CheckedChanged += new System.EventHandler(this.checkEditIS_CheckedChanged);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonCheck
            // 
            resources.ApplyResources(this.simpleButtonCheck, "simpleButtonCheck");
            this.simpleButtonCheck.ImageOptions.Image = PayrollAdminUI.Properties.Resources.conn_uknown_16x16;
            this.simpleButtonCheck.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonCheck.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
            // 
            // panelControlError
            // 
            this.panelControlError.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlError.Appearance.BackColor")));
            this.panelControlError.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("panelControlError.Appearance.BorderColor")));
            this.panelControlError.Appearance.Options.UseBackColor = true;
            this.panelControlError.Appearance.Options.UseBorderColor = true;
            this.panelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlError.Controls.Add(this.labelControlError);
            resources.ApplyResources(this.panelControlError, "panelControlError");
            this.panelControlError.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlError.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlError.Name = "panelControlError";
            // 
            // labelControlError
            // 
            this.labelControlError.Appearance.Options.UseTextOptions = true;
            this.labelControlError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            // 
            // ServerEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.panelControlError);
            this.Controls.Add(this.simpleButtonCheck);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.checkEditIS);
            this.Controls.Add(this.textEditPassword);
            this.Controls.Add(this.labelControlUserPwd);
            this.Controls.Add(this.textEditUserDB);
            this.Controls.Add(this.labelControlUserDB);
            this.Controls.Add(this.textEditServer);
            this.Controls.Add(this.labelControlName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ServerEditForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUserDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError)).EndInit();
            this.panelControlError.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion

    }
}
