/*
 * A dialog for adding or editing a database server entry: its name, database user, password and an
 * integrated-security flag. The caller sets ServerInfo to load an existing record, or leaves it
 * null for a new entry. The user then runs the connection check, which validates the input, copies
 * the controls into the record and asks the connection service to test it on a background thread.
 * OK starts disabled and is enabled only after a successful check. Reading ServerInfo copies the
 * controls back into the record, creating a new one through the server service if none is held.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Commons;
using Commons.API.Model;
using CommonsUI.Tooltip;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Session;
using PayrollAdminUI.Properties;
using System.Linq;
using CommonsUI;
using DevExpress.Utils;

namespace PayrollAdminUI.Forms.Server
{
    public class ServerEditForm : XtraForm
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Names of all known servers, read once in the constructor and not refreshed; ValidateUI
        /// uses them to reject duplicate names for new entries.
        /// </summary>
        private readonly List<string> _allServers;
        private readonly IDbServerService _dbServerService = Bootstrapper.GetInstance<IDbServerService>();

        private readonly IConnectionService _connectionService =
            Bootstrapper.GetInstance<IConnectionService>();

        /// <summary>
        /// Null means a new entry; FromUI creates the record on first need.
        /// </summary>
        private IDbServer _serverInfo;

        private System.ComponentModel.IContainer components;
        private LabelControl labelControlName;
        private TextEdit textEditServer;
        private TextEdit textEditUserDB;
        private LabelControl labelControlUserDB;
        private TextEdit textEditPassword;
        private LabelControl labelControlUserPwd;
        private CheckEdit checkEditIS;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonCheck;
        private LabelControl labelControlStatus;
        private MarqueeProgressBarControl marqueeProgressBarControl1;

        public ServerEditForm()
        {
            InitializeComponent();

            // Calls the handler directly so the user and password fields start with the right
            // enabled state; the handler ignores its arguments.
            checkEditIS_CheckedChanged(null, null);

            simpleButtonOk.Enabled = false;
            labelControlStatus.ImageOptions.SvgImage = null;
            labelControlStatus.ToolTip = null;
            marqueeProgressBarControl1.Visible = false;
            marqueeProgressBarControl1.Properties.Stopped = true;
            _allServers = _dbServerService.GetAll().Select(x => x.Name).ToList();
        }

        public IDbServer ServerInfo
        {
            // Every read overwrites the record with the current control values, so it reflects the
            // dialog as last shown, not as first loaded.
            get
            {
                FromUI();
                return _serverInfo;
            }
            set
            {
                Logger.Debug($"Setting server {value}");
                _serverInfo = value;
                ToUI();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, so only one field shows an error. An
        /// empty or whitespace name fails first; a name already in _allServers fails only while no
        /// record is loaded.
        /// </summary>
        private bool ValidateUI()
        {
            Logger.Debug("Validating..");
            textEditServer.ErrorText = null;
            textEditUserDB.ErrorText = null;

            if (string.IsNullOrWhiteSpace(textEditServer.Text))
            {
                textEditServer.ErrorText = Resources.Bitte_ausfüllen;
                return false;
            }

            if (_allServers.Contains(textEditServer.Text) && _serverInfo == null)
            {
                textEditServer.ErrorText = Resources.Datenbank_Server_mit_dem_gleichen_Namen_ist_bereits_erfasst;
                return false;
            }

            // A user name is required only when integrated security is off.
            if (checkEditIS.Checked || !string.IsNullOrWhiteSpace(textEditUserDB.Text))
            {
                return true;
            }

            textEditUserDB.ErrorText = Resources.Bitte_ausfüllen;
            return false;
        }

        private void FromUI()
        {
            Logger.Debug("FromUI..");
            if (_serverInfo == null)
            {
                _serverInfo = _dbServerService.New();
            }

            // All four fields are overwritten; an empty user or password box stores that empty
            // value.
            _serverInfo.DBUser = textEditUserDB.Text;
            _serverInfo.DBPassword = textEditPassword.Text;
            _serverInfo.IntegratedSecurity = checkEditIS.Checked;
            _serverInfo.Name = textEditServer.Text;
        }

        private void ToUI()
        {
            Logger.Debug("ToUI..");

            textEditUserDB.Text = _serverInfo?.DBUser;
            textEditPassword.Text = _serverInfo?.DBPassword;
            textEditServer.Text = _serverInfo?.Name;
            checkEditIS.Checked = _serverInfo?.IntegratedSecurity ?? false;

            // With no servers stored yet, the name box is prefilled with the current session's
            // server name, replacing whatever the record held.
            if (_allServers.IsNullOrEmpty())
            {
                textEditServer.Text = SessionManager.Current.Server.Name;
            }
        }

        private async void simpleButtonCheck_Click(object sender, EventArgs e)
        {
            Logger.Debug("Check connection");
            // Hidden first so a previous result is not shown if validation fails.
            labelControlStatus.Visible = false;

            if (!ValidateUI()) return;

            // Required before verifying, because VerifyConnection tests _serverInfo and not the
            // control values.
            FromUI();

            using (new WaitCursor())
            {
                var result = await VerifyConnection();

                if (result.IsSuccess)
                {
                    labelControlStatus.ImageOptions.SvgImageSize = new Size(20, 20);
                    labelControlStatus.ImageOptions.SvgImage = Resources.Completed;
                    simpleButtonOk.Enabled = true;
                }
                else
                {
                    labelControlStatus.ImageOptions.SvgImageSize = new Size(20, 20);
                    labelControlStatus.ImageOptions.SvgImage = Resources.Error;
                    labelControlStatus.SuperTip = TooltipBuilder.GetSuperToolTip(result.Error, 400);
                }

                labelControlStatus.Visible = true;
            }
        }

        /// <summary>
        /// Runs the blocking service call on the thread pool so the form stays responsive while the
        /// marquee bar animates. The awaited task is the ContinueWith continuation, so retval has
        /// been set by the time it returns. A failure carries the error text from the service's out
        /// parameter.
        /// </summary>
        private async System.Threading.Tasks.Task<Commons.OperationResult.Maybe<bool, string>>
            VerifyConnection()
        {
            marqueeProgressBarControl1.Visible = true;
            marqueeProgressBarControl1.Properties.Stopped = false;
            Commons.OperationResult.Maybe<bool, string> retval = null;
            await System.Threading.Tasks.Task.Run(() =>
            {
                bool result = _connectionService.VerifyConnection(_serverInfo, out var e);
                retval =
                    result
                        ? Commons.OperationResult.Maybe<bool, string>.CreateSuccess(true)
                        : Commons.OperationResult.Maybe<bool, string>.CreateFailure(e);
            }).ContinueWith(t =>
            {
                marqueeProgressBarControl1.Properties.Stopped = true;
                marqueeProgressBarControl1.Visible = false;
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            return retval;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }


        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Drops the held record; a later read of ServerInfo would build a fresh one from the
            // controls.
            _serverInfo = null;
            Close();
        }

        private void checkEditIS_CheckedChanged(object sender, EventArgs e)
        {
            labelControlUserDB.Enabled = !checkEditIS.Checked;
            textEditUserDB.Enabled = !checkEditIS.Checked;

            labelControlUserPwd.Enabled = !checkEditIS.Checked;
            textEditPassword.Enabled = !checkEditIS.Checked;
            // Clears the credentials so stale values are not copied into the record by FromUI.
            if (checkEditIS.Checked)
            {
                textEditUserDB.Text = null;
                textEditPassword.Text = null;
            }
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
        /// Designer layout: localized text and positions come from the form's resources. Enter maps
        /// to OK and Escape to Cancel through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerEditForm));
            labelControlName = new LabelControl();
            textEditServer = new TextEdit();
            textEditUserDB = new TextEdit();
            labelControlUserDB = new LabelControl();
            textEditPassword = new TextEdit();
            labelControlUserPwd = new LabelControl();
            checkEditIS = new CheckEdit();
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            simpleButtonCheck = new SimpleButton();
            labelControlStatus = new LabelControl();
            marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)textEditServer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditUserDB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // textEditServer
            // 
            resources.ApplyResources(textEditServer, "textEditServer");
            textEditServer.Name = "textEditServer";
            // 
            // textEditUserDB
            // 
            resources.ApplyResources(textEditUserDB, "textEditUserDB");
            textEditUserDB.Name = "textEditUserDB";
            // 
            // labelControlUserDB
            // 
            resources.ApplyResources(labelControlUserDB, "labelControlUserDB");
            labelControlUserDB.Name = "labelControlUserDB";
            // 
            // textEditPassword
            // 
            resources.ApplyResources(textEditPassword, "textEditPassword");
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlUserPwd
            // 
            resources.ApplyResources(labelControlUserPwd, "labelControlUserPwd");
            labelControlUserPwd.Name = "labelControlUserPwd";
            // 
            // checkEditIS
            // 
            resources.ApplyResources(checkEditIS, "checkEditIS");
            checkEditIS.Name = "checkEditIS";
            checkEditIS.Properties.Caption = resources.GetString("checkEditIS.Properties.Caption");
            checkEditIS.Properties.DisplayValueChecked = resources.GetString("checkEditIS.Properties.DisplayValueChecked");
            checkEditIS.Properties.DisplayValueGrayed = resources.GetString("checkEditIS.Properties.DisplayValueGrayed");
            checkEditIS.Properties.DisplayValueUnchecked = resources.GetString("checkEditIS.Properties.DisplayValueUnchecked");
            checkEditIS.Properties.GlyphVerticalAlignment = (VertAlignment)resources.GetObject("checkEditIS.Properties.GlyphVerticalAlignment");
            checkEditIS.CheckedChanged += checkEditIS_CheckedChanged;
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += simpleButtonOk_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonCheck
            // 
            resources.ApplyResources(simpleButtonCheck, "simpleButtonCheck");
            simpleButtonCheck.ImageOptions.ImageKey = resources.GetString("simpleButtonCheck.ImageOptions.ImageKey");
            simpleButtonCheck.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            simpleButtonCheck.ImageOptions.Location = ImageLocation.TopCenter;
            simpleButtonCheck.Name = "simpleButtonCheck";
            simpleButtonCheck.Click += simpleButtonCheck_Click;
            // 
            // labelControlStatus
            // 
            resources.ApplyResources(labelControlStatus, "labelControlStatus");
            labelControlStatus.Name = "labelControlStatus";
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(marqueeProgressBarControl1, "marqueeProgressBarControl1");
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.Appearance.BackColor = (Color)resources.GetObject("marqueeProgressBarControl1.Properties.Appearance.BackColor");
            marqueeProgressBarControl1.Properties.AutoHeight = (bool)resources.GetObject("marqueeProgressBarControl1.Properties.AutoHeight");
            marqueeProgressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            marqueeProgressBarControl1.Properties.MarqueeAnimationSpeed = 50;
            marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            // 
            // ServerEditForm
            // 
            AcceptButton = simpleButtonOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(labelControlStatus);
            Controls.Add(simpleButtonCheck);
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonOk);
            Controls.Add(checkEditIS);
            Controls.Add(textEditPassword);
            Controls.Add(labelControlUserPwd);
            Controls.Add(textEditUserDB);
            Controls.Add(labelControlUserDB);
            Controls.Add(textEditServer);
            Controls.Add(labelControlName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "ServerEditForm";
            ((System.ComponentModel.ISupportInitialize)textEditServer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditUserDB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditIS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
