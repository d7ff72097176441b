/*
 * Sign-in dialog that collects a user name, a password and a master database server. On login it
 * runs three controller actions one after another through a UI actions chain. Each controller is
 * built with this form and exposes its work as an action. The form exposes the entered values and
 * the selected server through public properties, and AuthContext reads the authentication
 * controller's result. The form closes itself only when the whole chain reports success. A
 * separate link opens the system administrator password reset wizard.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

using PayrollAdminUI.Controllers.LoginFormControllers;
using PayrollAdminUI.Model;
using PayrollAdminUI.UserControls;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using static PayrollAdminBIZ.API.Service.ISessionService;

using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Forms
{
    public class LoginForm : XtraForm
    {
        private readonly DBInitConnectionController _dBInitConnectionController;
        private readonly DBMigrationController _dBMigrationController;
        private readonly AuthenticationController _authenticationController;

        private IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraEditors.TextEdit textEditPwd;
        private DevExpress.XtraEditors.LabelControl labelControlPwd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLogin;
        private DevExpress.XtraEditors.LabelControl labelControlMasterDB;
        private MasterDBUserControl masterDBUserControl1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlSysAdminPwdReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private DevExpress.XtraEditors.LabelControl labelControlAppName;
        #region public properties

        /// <summary>
        /// Server and SelectedDBServer both return the selector's current item.
        /// </summary>
        public ServerTreeNode Server { get { return masterDBUserControl1.Selected; } }
        /// <summary>
        /// Reads the authentication controller's context; the form keeps no copy of its own.
        /// </summary>
        public IUserAuthContext AuthContext { get { return _authenticationController.AuthContext; } }
        public string LoginText { get { return textEditLogin.Text; } set { textEditLogin.Text = value; } }
        public string PasswordText { get { return textEditPwd.Text; } set { textEditPwd.Text = value; } }
        
        public ServerTreeNode SelectedDBServer { get { return  masterDBUserControl1.Selected; } }

        #endregion
        #region ctor

        public LoginForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the selector control is created there.
            masterDBUserControl1.UseNewServerItem();
            
            // The controllers are created after the controls, so the form handed to each of them
            // is already fully built.
            _dBInitConnectionController = new DBInitConnectionController(this);
            _dBMigrationController = new DBMigrationController(this);
            _authenticationController = new AuthenticationController(this);
        }
        #endregion
        #region public methods

        /// <summary>
        /// Lets callers drop an entry from the server selector.
        /// </summary>
        public void RemoveDBServer(ServerTreeNode server)
        {
            masterDBUserControl1.Remove(server);
        }
        #endregion
        #region protected methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion
        #region private methods
        private void simpleButtonLogin_Click(object sender, EventArgs e)
        {
            // Nothing runs against the database unless both fields are filled in.
            if (!ValidateUI()) return;

            // Actions are added in order: connection set-up, then schema migration, then user
            // authentication.
            var chain = new CommonsUI.UIActionsChain();
            chain.AddAction(_dBInitConnectionController.InitDBConnectionAction())
                .AddAction(_dBMigrationController.DatabaseMigrationAction())
                .AddAction(_authenticationController.AuthenticateUserAction());

            // The form closes only when Execute returns true; otherwise it stays open so the user
            // can try again.
            if (chain.Execute()) this.Close();
            
        }

        /// <summary>
        /// Both fields are always tested, so an empty user name and an empty password are flagged
        /// together. Old errors are cleared first so that a corrected field loses its marker.
        /// IsNullOrEmpty lets a value made only of spaces through.
        /// </summary>
        private bool ValidateUI()
        {
            bool result = true;

            //clear errors
            textEditLogin.ErrorText = null;
            //clear errors
            textEditPwd.ErrorText = null;


            if (string.IsNullOrEmpty(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Properties.Resources.Bitte_ausfüllen;
                result = false;
            }
            if (string.IsNullOrEmpty(textEditPwd.Text))
            {
                textEditPwd.ErrorText = Properties.Resources.Bitte_ausfüllen;
                result = false;
            }

           return result;
        }

        private void hyperlinkLabelControlSysAdminPwdReset_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Modal and owned by this form; the login form stays open afterwards.
            new SysAdminPwdResetWizard().ShowDialog(this);
        }
        
        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Closes without running the action chain.
            this.Close();
        }

        /// <summary>
        /// The form has no border and no minimize or maximize box, so the close button is the
        /// on-screen way to close it. AcceptButton makes Enter start the login.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.textEditPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMasterDB = new DevExpress.XtraEditors.LabelControl();
            this.hyperlinkLabelControlSysAdminPwdReset = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.masterDBUserControl1 = new PayrollAdminUI.UserControls.MasterDBUserControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelControlAppName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlLogin
            // 
            this.labelControlLogin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLogin.Appearance.Font")));
            this.labelControlLogin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLogin, "labelControlLogin");
            this.labelControlLogin.Name = "labelControlLogin";
            // 
            // textEditLogin
            // 
            resources.ApplyResources(this.textEditLogin, "textEditLogin");
            this.textEditLogin.Name = "textEditLogin";
            this.textEditLogin.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditLogin.Properties.Appearance.Font")));
            this.textEditLogin.Properties.Appearance.Options.UseFont = true;
            // 
            // textEditPwd
            // 
            resources.ApplyResources(this.textEditPwd, "textEditPwd");
            this.textEditPwd.Name = "textEditPwd";
            this.textEditPwd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditPwd.Properties.Appearance.Font")));
            this.textEditPwd.Properties.Appearance.Options.UseFont = true;
            this.textEditPwd.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlPwd
            // 
            this.labelControlPwd.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPwd.Appearance.Font")));
            this.labelControlPwd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // simpleButtonLogin
            // 
            this.simpleButtonLogin.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.simpleButtonLogin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonLogin.Appearance.Font")));
            this.simpleButtonLogin.Appearance.Options.UseBackColor = true;
            this.simpleButtonLogin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButtonLogin, "simpleButtonLogin");
            this.simpleButtonLogin.Name = "simpleButtonLogin";
            this.simpleButtonLogin.Click += new System.EventHandler(this.simpleButtonLogin_Click);
            // 
            // labelControlMasterDB
            // 
            this.labelControlMasterDB.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMasterDB.Appearance.Font")));
            this.labelControlMasterDB.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMasterDB, "labelControlMasterDB");
            this.labelControlMasterDB.Name = "labelControlMasterDB";
            // 
            // hyperlinkLabelControlSysAdminPwdReset
            // 
            this.hyperlinkLabelControlSysAdminPwdReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("hyperlinkLabelControlSysAdminPwdReset.Appearance.Font")));
            this.hyperlinkLabelControlSysAdminPwdReset.Appearance.Options.UseFont = true;
            this.hyperlinkLabelControlSysAdminPwdReset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.hyperlinkLabelControlSysAdminPwdReset, "hyperlinkLabelControlSysAdminPwdReset");
            this.hyperlinkLabelControlSysAdminPwdReset.Name = "hyperlinkLabelControlSysAdminPwdReset";
            this.hyperlinkLabelControlSysAdminPwdReset.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControlSysAdminPwdReset_HyperlinkClick);
            // 
            // masterDBUserControl1
            // 
            this.masterDBUserControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("masterDBUserControl1.Appearance.Font")));
            this.masterDBUserControl1.Appearance.Options.UseFont = true;
            this.masterDBUserControl1.ErrorText = "";
            resources.ApplyResources(this.masterDBUserControl1, "masterDBUserControl1");
            this.masterDBUserControl1.Name = "masterDBUserControl1";
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.AppearanceHovered.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.simpleButtonClose.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonClose.ImageOptions.SvgImage")));
            this.simpleButtonClose.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = PayrollAdminUI.Properties.Resources.Obbenix_Logo;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelControlAppName
            // 
            this.labelControlAppName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAppName.Appearance.Font")));
            this.labelControlAppName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAppName, "labelControlAppName");
            this.labelControlAppName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlAppName.ImageOptions.SvgImage")));
            this.labelControlAppName.ImageOptions.SvgImageSize = new System.Drawing.Size(240, 38);
            this.labelControlAppName.Name = "labelControlAppName";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.simpleButtonLogin;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlAppName);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.hyperlinkLabelControlSysAdminPwdReset);
            this.Controls.Add(this.masterDBUserControl1);
            this.Controls.Add(this.labelControlMasterDB);
            this.Controls.Add(this.simpleButtonLogin);
            this.Controls.Add(this.textEditPwd);
            this.Controls.Add(this.labelControlPwd);
            this.Controls.Add(this.textEditLogin);
            this.Controls.Add(this.labelControlLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
