/*
 * The login window collects a login, a password and a master database server, then runs three
 * actions in one chain: open the database connection, migrate the schema, and authenticate the
 * user. Each action comes from a controller that is handed this form, and the public properties
 * expose the form's inputs and the chosen server. The progress bar is visible only while the chain
 * runs. If the chain succeeds, the form closes and AuthContext holds the authentication result.
 * The window has no border, so a left mouse press is passed to Windows as a title-bar press to let
 * the user drag it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Controllers.LoginFormControllers;
using PayrollAdminUI.Model;
using PayrollAdminUI.Properties;
using PayrollAdminUI.UserControls;

namespace PayrollAdminUI.Forms
{
    public class LoginForm : XtraForm
    {
        private readonly DBInitConnectionController _dBInitConnectionController;
        private readonly DBMigrationController _dBMigrationController;
        private readonly AuthenticationController _authenticationController;
        private readonly MouseScrollController _mouseController;

        [DllImport("user32.dll")]
        private static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat the press as one on a title
        /// bar, which starts its normal window move.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HT_CAPTION = 0x2;

        private IContainer components;
        private LabelControl labelControlLogin;
        private TextEdit textEditLogin;
        private TextEdit textEditPwd;
        private LabelControl labelControlPwd;
        private SimpleButton simpleButtonLogin;
        private LabelControl labelControlMasterDB;
        private MasterDBUserControl masterDBUserControl1;
        private HyperlinkLabelControl hyperlinkLabelControlSysAdminPwdReset;
        private SimpleButton simpleButtonClose;
        private PictureBox pictureBoxLogo;
        private LabelControl labelControlAppName;
        private ProgressBarControl progressBarControl1;

        public LoginForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            
            masterDBUserControl1.UseNewServerItem();
            _dBInitConnectionController = new DBInitConnectionController(this);
            _dBMigrationController = new DBMigrationController(this);
            _authenticationController = new AuthenticationController(this);
            // Hidden until a login attempt starts, and hidden again when the attempt ends.
            progressBarControl1.Visible = false;
        }

        /// <summary>
        /// Returns the same selection as SelectedDBServer.
        /// </summary>
        public ServerTreeNode Server => masterDBUserControl1.Selected;

        /// <summary>
        /// Meaningful only after the authentication action has run, normally read once the form has
        /// closed after a successful login.
        /// </summary>
        public IUserAuthContext AuthContext => _authenticationController.AuthContext;

        public string LoginText
        {
            get => textEditLogin.Text;
            set => textEditLogin.Text = value;
        }

        public string PasswordText
        {
            get => textEditPwd.Text;
            set => textEditPwd.Text = value;
        }

        public ServerTreeNode SelectedDBServer => masterDBUserControl1.Selected;

        public void RemoveDBServer(ServerTreeNode server)
        {
            masterDBUserControl1.Remove(server);
        }

        private void simpleButtonLogin_Click(object sender, EventArgs e)
        {
            // Nothing runs and the progress bar stays hidden when either field is empty.
            if (!ValidateUI())
            {
                return;
            }
            progressBarControl1.Visible = true;

            masterDBUserControl1.UpdateList();

            // The chain runs synchronously inside this click handler, and Execute returns true
            // only for success. On failure the form stays open with its inputs kept, so the user
            // can retry.
            bool resultSuccess = new UIActionsChain()
                .AddAction(_dBInitConnectionController.InitDBConnectionAction())
                .AddAction(_dBMigrationController.DatabaseMigrationAction())
                .AddAction(_authenticationController.AuthenticateUserAction())
                .NoWaitForm()
                .ProgressAction((totcount, i, text) =>
                {
                    // Maximum is set from the total on every callback, and each call advances the
                    // bar by one step. For example, three actions give Maximum 3 and three steps.
                    progressBarControl1.Properties.Maximum = totcount;
                    progressBarControl1.Properties.Step = 1;
                    progressBarControl1.PerformStep();
                    // Repaints at once because the message loop cannot paint while this handler is
                    // still running.
                    progressBarControl1.Update();
                })
                .Execute();

            progressBarControl1.Visible = false;


            if (resultSuccess )
            {
                Close();
            }

        }

        /// <summary>
        /// Both error texts are cleared first so that stale marks disappear. Both fields are
        /// checked, so both errors can show together. A field holding only whitespace passes.
        /// </summary>
        private bool ValidateUI()
        {
            bool result = true;
            textEditLogin.ErrorText = null;
            textEditPwd.ErrorText = null;
            if (string.IsNullOrEmpty(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }
            if (string.IsNullOrEmpty(textEditPwd.Text))
            {
                textEditPwd.ErrorText = Resources.Bitte_ausfüllen;
                result = false;
            }

            return result;
        }

        private void hyperlinkLabelControlSysAdminPwdReset_HyperlinkClick(object sender, HyperlinkClickEventArgs e)
        {
            // Modal and owned by this form, so the login window is blocked until the wizard
            // closes.
            new SysAdminPwdResetWizard().ShowDialog(this);
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LoginForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releases the mouse capture the form took on the press, so that Windows can take
                // over the drag.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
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
        /// AcceptButton lets Enter trigger login. FormBorderStyle.None removes the title bar, which
        /// is why LoginForm_MouseDown handles dragging.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            this.labelControlLogin = new LabelControl();
            this.textEditLogin = new TextEdit();
            this.textEditPwd = new TextEdit();
            this.labelControlPwd = new LabelControl();
            this.simpleButtonLogin = new SimpleButton();
            this.labelControlMasterDB = new LabelControl();
            this.hyperlinkLabelControlSysAdminPwdReset = new HyperlinkLabelControl();
            this.simpleButtonClose = new SimpleButton();
            this.pictureBoxLogo = new PictureBox();
            this.labelControlAppName = new LabelControl();
            this.progressBarControl1 = new ProgressBarControl();
            this.masterDBUserControl1 = new MasterDBUserControl();
            ((ISupportInitialize)this.textEditLogin.Properties).BeginInit();
            ((ISupportInitialize)this.textEditPwd.Properties).BeginInit();
            ((ISupportInitialize)this.pictureBoxLogo).BeginInit();
            ((ISupportInitialize)this.progressBarControl1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlLogin
            // 
            resources.ApplyResources(this.labelControlLogin, "labelControlLogin");
            this.labelControlLogin.Name = "labelControlLogin";
            // 
            // textEditLogin
            // 
            resources.ApplyResources(this.textEditLogin, "textEditLogin");
            this.textEditLogin.Name = "textEditLogin";
            this.textEditLogin.Properties.Appearance.Options.UseFont = true;
            // 
            // textEditPwd
            // 
            resources.ApplyResources(this.textEditPwd, "textEditPwd");
            this.textEditPwd.Name = "textEditPwd";
            this.textEditPwd.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlPwd
            // 
            this.labelControlPwd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // simpleButtonLogin
            // 
            this.simpleButtonLogin.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            this.simpleButtonLogin.Appearance.Options.UseBackColor = true;
            this.simpleButtonLogin.Appearance.Options.UseFont = true;
            this.simpleButtonLogin.ImageOptions.ImageKey = resources.GetString("simpleButtonLogin.ImageOptions.ImageKey");
            resources.ApplyResources(this.simpleButtonLogin, "simpleButtonLogin");
            this.simpleButtonLogin.Name = "simpleButtonLogin";
            this.simpleButtonLogin.Click += new EventHandler(this.simpleButtonLogin_Click);
            // 
            // labelControlMasterDB
            // 
            this.labelControlMasterDB.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMasterDB, "labelControlMasterDB");
            this.labelControlMasterDB.Name = "labelControlMasterDB";
            // 
            // hyperlinkLabelControlSysAdminPwdReset
            // 
            this.hyperlinkLabelControlSysAdminPwdReset.Appearance.Options.UseFont = true;
            this.hyperlinkLabelControlSysAdminPwdReset.Cursor = Cursors.Hand;
            resources.ApplyResources(this.hyperlinkLabelControlSysAdminPwdReset, "hyperlinkLabelControlSysAdminPwdReset");
            this.hyperlinkLabelControlSysAdminPwdReset.Name = "hyperlinkLabelControlSysAdminPwdReset";
            this.hyperlinkLabelControlSysAdminPwdReset.HyperlinkClick += new HyperlinkClickEventHandler(this.hyperlinkLabelControlSysAdminPwdReset_HyperlinkClick);
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.AppearanceHovered.BackColor = SystemColors.ButtonHighlight;
            this.simpleButtonClose.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonClose.ImageOptions.ImageKey = resources.GetString("simpleButtonClose.ImageOptions.ImageKey");
            this.simpleButtonClose.ImageOptions.Location = ImageLocation.MiddleCenter;
            this.simpleButtonClose.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonClose.ImageOptions.SvgImage");
            this.simpleButtonClose.ImageOptions.SvgImageSize = new Size(16, 16);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.PaintStyle = PaintStyles.Light;
            this.simpleButtonClose.Click += new EventHandler(this.simpleButtonClose_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = Resources.Obbenix_Logo;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelControlAppName
            // 
            this.labelControlAppName.Appearance.Font = (Font)resources.GetObject("labelControlAppName.Appearance.Font");
            this.labelControlAppName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAppName, "labelControlAppName");
            this.labelControlAppName.ImageOptions.SvgImageSize = new Size(240, 38);
            this.labelControlAppName.Name = "labelControlAppName";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Step = 1;
            // 
            // masterDBUserControl1
            // 
            this.masterDBUserControl1.Appearance.Options.UseFont = true;
            this.masterDBUserControl1.ErrorText = "";
            resources.ApplyResources(this.masterDBUserControl1, "masterDBUserControl1");
            this.masterDBUserControl1.Name = "masterDBUserControl1";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.simpleButtonLogin;
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.progressBarControl1);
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
            this.FormBorderStyle = FormBorderStyle.None;
            this.IconOptions.Icon = (Icon)resources.GetObject("LoginForm.IconOptions.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.MouseDown += new MouseEventHandler(this.LoginForm_MouseDown);
            ((ISupportInitialize)this.textEditLogin.Properties).EndInit();
            ((ISupportInitialize)this.textEditPwd.Properties).EndInit();
            ((ISupportInitialize)this.pictureBoxLogo).EndInit();
            ((ISupportInitialize)this.progressBarControl1.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
