/*
 * Shows and edits one user's profile in a dialog: login, names, a read-only role, the
 * initial-password flag, an optional new password, the language and the use-last-client option.
 * Setting User loads that user's options, or new ones, and fills the controls through ToUI.
 * Reading User copies the controls back through FromUI. OK runs a UIAction with ValidateUI as its
 * validation step. The action saves the user, then the options linked by the user's Id, then the
 * password when one was entered, and closes the form in post-processing. Two extra buttons clear
 * stored data for the session's logged-in user, not for the edited one.
 */
using CommonsUI;
using CommonsUI.Controllers;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.API.ValueListItem;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Forms.Mandant;
using PayrollAdminUI.Properties;
using SM2.BIZ;
using SM2.BIZ.Service;
using System;
using System.Linq;
using System.Windows.Forms;
using ioc = SM2.BIZ.ioc;

namespace PayrollAdminUI.Forms.User
{
    public class UserProfileForm : XtraForm
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The user being edited. While it is null, FromUI creates a new one through the user
        /// service.
        /// </summary>
        private Commons.API.Model.IUser _user;
        /// <summary>
        /// Written by ValidatePassword and read by the OK action to decide whether a password is
        /// saved.
        /// </summary>
        private bool _hasToStorePwd = false;
        /// <summary>
        /// Options belonging to _user. The User setter loads them only for a user with an Id;
        /// otherwise FromUI creates them.
        /// </summary>
        private IUserOptions _userOptions;
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Services are resolved when the form is constructed, from two separate containers.
        /// </summary>
        private readonly IUserService _userService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>();
        private readonly IPasswordService _passwordService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IPasswordService>();
        private readonly IRoleService _roleService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IRoleService>();
        private readonly IUserOptionsService _userOptionsService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserOptionsService>();
        private readonly CredentialsService _credentialsService = ioc.Bootstrapper.GetInstance<CredentialsService>();

        public UserProfileForm() : base()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The role selector is read-only, so FromUI writes back the role that ToUI loaded.
            this.roleSelector2.Readonly = true;

            // The language list starts on the current culture until ToUI selects the stored
            // language.
            this.languageSelector1.SetActive(CultureInfoProvider.ActiveCultures);
            this.languageSelector1.SetSelected(CultureInfoProvider.GetCurrent());

            // Buttons start without an icon; their click handlers set a completion icon as
            // feedback.
            this.simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = null;
            this.simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = null;
        }

        public Commons.API.Model.IUser User
        {
            // Reading has a side effect: _user is overwritten with the current control values, or
            // created if it is null.
            get
            {
                FromUI();
                return _user;
            }
            set
            {
                Logger.Debug($"Setting user {value}");
                _user = value;

                // A null user or one without an Id leaves _userOptions as it was before.
                if (_user?.Id != null)
                {
                    // FKUserId is set even on loaded options, so new options point at this user
                    // too.
                    _userOptions = _userOptionsService.GetBy(_user.Id.Value) ?? _userOptionsService.New();
                    _userOptions.FKUserId = _user.Id.Value;
                }

                ToUI();
            }
        }

        private void FromUI()
        {
            Logger.Debug(nameof(FromUI));

            if (_user == null)
                _user = _userService.New();

            _user.Login = this.textEditLogin.Text;
            _user.Lastname = this.textEditLastname.Text;
            _user.Firstname = this.textEditFirstname.Text;
            _user.Role = roleSelector2.Selected.Id.Value;
            _user.InitialPasswort = checkEditInitialPwd.Checked;

            if (_userOptions == null)
                _userOptions = _userOptionsService.New();

            // The language is stored as the int value of the Language enum; ToUI casts it back.
            _userOptions.Language = (int)languageSelector1.GetSelected().Language;
            _userOptions.UseLastClient = checkEditUseLastClient.Checked;
        }

        private void ToUI()
        {
            Logger.Debug(nameof(ToUI));

            // The null-conditionals let a null user clear the text fields and uncheck the flag.
            this.textEditLogin.Text = _user?.Login;
            this.textEditFirstname.Text = _user?.Firstname;
            this.textEditLastname.Text = _user?.Lastname;
            this.checkEditInitialPwd.Checked = _user?.InitialPasswort ?? false;

            // With no user, the role and language controls keep their current state.
            if (_user == null)
                return;

            roleSelector2.Selected = _roleService.Get(_user.Role);

            // _userOptions is null when the user had no Id at the time it was set.
            if (_userOptions != null)

            {

                this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)_userOptions.Language));
                this.checkEditUseLastClient.Checked = _userOptions.UseLastClient;
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The action is hosted by the main window instance and titled with the edit-user
            // resource.
            new UIAction(UIHelper.FindFormInstance<MainViewFluent>(nameof(MainViewFluent)), Resources.Benutzer_editieren, args =>
            {
                FromUI();

                _userService.Save(_user);

                // The Id is read after Save, so any Id assigned by the save links the options.
                _userOptions.FKUserId = _user.Id.Value;
                _userOptionsService.Save(_userOptions);

                DialogResult = DialogResult.OK;

                // The flag reflects the most recent ValidatePassword run.
                if (_hasToStorePwd)
                {
                    Logger.Debug($"Storing password for {_user}");

                    // On failure the error is shown and the remaining steps of the action are
                    // skipped.
                    if (!_passwordService.SavePassword(_user, textEditPWD1.Text, false, out string msg))
                    {
                        NotificationHandler.ShowError(this, msg);
                        return;
                    }
                }
            }).NoWaitForm().Validate(args => ValidateUI()).PostProcess(args =>
            {
                Close();
            }).Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Clearing the user means a later read of User builds a fresh user from the controls.
            _user = null;
            Close();
        }

        private bool ValidateUI()
        {
            // All checks run instead of stopping at the first one, so every error shows at once.
            bool validationSuccessful = true;

            // Cleared first so that an error from an earlier attempt disappears once the field is
            // fixed.
            textEditLogin.ErrorText = null;
            if (string.IsNullOrWhiteSpace(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Resources.Bitte_ausfüllen;
                validationSuccessful = false;
            }
            else if (IsLoginAlreadyUsed())
            {
                textEditLogin.ErrorText = Resources.Login_ist_schon_verwendet;
                validationSuccessful = false;
            }

            // On a password failure both boxes are emptied, so both must be typed again.
            if (!ValidatePassword())
            {
                textEditPWD1.Text = null;
                textEditPWD2.Text = null;
                validationSuccessful = false;                
            }

            roleSelector2.ErrorText = null;
            if (roleSelector2.Selected == null)
            {
                roleSelector2.ErrorText = Resources.Bitte_ausfüllen;
                validationSuccessful = false;
            }
            return validationSuccessful;
        }

        private bool IsLoginAlreadyUsed()
        {
            // Captured in a local for the lambda. A null user gives a null Id, and every stored
            // user with an Id then counts.
            Commons.API.Model.IUser currentUser = _user;
            // An exact, case-sensitive match. Editing user 5 with its own login unchanged matches
            // only record 5, which is excluded, so the result is false.
            return _userService.GetAll().Any(x => x.Login == textEditLogin.Text && x.Id != currentUser?.Id);
        }

        private bool ValidatePassword()
        {
            Logger.Debug($"Validating password for {_user}");

            textEditPWD1.ErrorText = null;
            textEditPWD2.ErrorText = null;

            // Passwort ist leer => dann nix machen oder wenn ein neuer user
            if (string.IsNullOrEmpty(textEditPWD1.Text) && string.IsNullOrEmpty(textEditPWD2.Text) && _user != null)
            {
                _hasToStorePwd = false;
                return true;
            }

            // Set before the checks: any typed text means the password is to be stored, and
            // failing checks then fail validation.
            _hasToStorePwd = true;

            // Whitespace counts as missing. For example, "   " gets past the emptiness test above
            // but fails here.
            if (string.IsNullOrWhiteSpace(textEditPWD1.Text))
            {
                textEditPWD1.ErrorText = Resources.Bitte_ausfüllen;
                return false;
            }

            if (string.IsNullOrWhiteSpace(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Resources.Bitte_ausfüllen;
                return false;
            }

            // Compared exactly and case-sensitively, so "Abc" and "abc" differ.
            if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Resources.Passwörter_stimmen_nicht_überein;
                return false;
            }

            // Policy rules come from the password service, and its message is shown on the first
            // box.
            if (!_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out string validationError))
            {
                textEditPWD1.ErrorText = validationError;
                return false;
            }

            return true;
        }

        private void UserEditForm_Load(object sender, EventArgs e)
        {
            // The handler does nothing beyond this design-mode return.
            if (DesignMode)
                return;
        }

        #region Credentials

        private void simpleButtonDeleteStoredLogins_Click(object sender, EventArgs e)
        {
            // Acts on the session's logged-in user, whichever user the form is editing.
            _credentialsService.DeleteCredentials(SessionManager.Current.LoggedInUser.User);
            // The completion icon is the only feedback that the delete ran.
            simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = Resources.Completed;
        }

        private void simpleButtonDeleteLastUsedClients_Click(object sender, EventArgs e)
        {
            _credentialsService.DeleteLastUsedItemsForUser(SessionManager.Current.LoggedInUser.User);
            simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = Resources.Completed;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Texts, positions and images come from the form's resources. OK is the
        /// AcceptButton and Cancel the CancelButton, so Enter and Esc trigger them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserProfileForm));
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLastname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLastname = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirstname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirstname = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseLastClient = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRolle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwdForce = new DevExpress.XtraEditors.LabelControl();
            this.checkEditInitialPwd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            this.textEditPWD1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStoredLogins = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDeleteStoredLogins = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDeleteLastUsedClients = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlLastUsedClients = new DevExpress.XtraEditors.LabelControl();
            this.roleSelector2 = new PayrollAdminUI.UserControls.RoleSelector();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).BeginInit();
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
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // textEditLastname
            // 
            resources.ApplyResources(this.textEditLastname, "textEditLastname");
            this.textEditLastname.Name = "textEditLastname";
            // 
            // labelControlLastname
            // 
            resources.ApplyResources(this.labelControlLastname, "labelControlLastname");
            this.labelControlLastname.Name = "labelControlLastname";
            // 
            // textEditFirstname
            // 
            resources.ApplyResources(this.textEditFirstname, "textEditFirstname");
            this.textEditFirstname.Name = "textEditFirstname";
            // 
            // labelControlFirstname
            // 
            resources.ApplyResources(this.labelControlFirstname, "labelControlFirstname");
            this.labelControlFirstname.Name = "labelControlFirstname";
            // 
            // checkEditUseLastClient
            // 
            resources.ApplyResources(this.checkEditUseLastClient, "checkEditUseLastClient");
            this.checkEditUseLastClient.Name = "checkEditUseLastClient";
            this.checkEditUseLastClient.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUseLastClient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditUseLastClient.Properties.AutoWidth = true;
            this.checkEditUseLastClient.Properties.Caption = resources.GetString("checkEditUseLastClient.Properties.Caption");
            this.checkEditUseLastClient.Properties.DisplayValueChecked = resources.GetString("checkEditUseLastClient.Properties.DisplayValueChecked");
            this.checkEditUseLastClient.Properties.DisplayValueGrayed = resources.GetString("checkEditUseLastClient.Properties.DisplayValueGrayed");
            this.checkEditUseLastClient.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseLastClient.Properties.DisplayValueUnchecked");
            this.checkEditUseLastClient.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditUseLastClient.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlRolle
            // 
            resources.ApplyResources(this.labelControlRolle, "labelControlRolle");
            this.labelControlRolle.Name = "labelControlRolle";
            // 
            // labelControlPwdForce
            // 
            resources.ApplyResources(this.labelControlPwdForce, "labelControlPwdForce");
            this.labelControlPwdForce.Appearance.Options.UseImage = true;
            this.labelControlPwdForce.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlPwdForce.ImageOptions.SvgImage")));
            this.labelControlPwdForce.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlPwdForce.Name = "labelControlPwdForce";
            // 
            // checkEditInitialPwd
            // 
            resources.ApplyResources(this.checkEditInitialPwd, "checkEditInitialPwd");
            this.checkEditInitialPwd.AutoSizeInLayoutControl = true;
            this.checkEditInitialPwd.Name = "checkEditInitialPwd";
            this.checkEditInitialPwd.Properties.AutoWidth = true;
            this.checkEditInitialPwd.Properties.Caption = resources.GetString("checkEditInitialPwd.Properties.Caption");
            this.checkEditInitialPwd.Properties.DisplayValueChecked = resources.GetString("checkEditInitialPwd.Properties.DisplayValueChecked");
            this.checkEditInitialPwd.Properties.DisplayValueGrayed = resources.GetString("checkEditInitialPwd.Properties.DisplayValueGrayed");
            this.checkEditInitialPwd.Properties.DisplayValueUnchecked = resources.GetString("checkEditInitialPwd.Properties.DisplayValueUnchecked");
            this.checkEditInitialPwd.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditInitialPwd.Properties.GlyphVerticalAlignment")));
            // 
            // labelControlPwd1
            // 
            resources.ApplyResources(this.labelControlPwd1, "labelControlPwd1");
            this.labelControlPwd1.Name = "labelControlPwd1";
            // 
            // labelControlPwd2
            // 
            resources.ApplyResources(this.labelControlPwd2, "labelControlPwd2");
            this.labelControlPwd2.Name = "labelControlPwd2";
            // 
            // textEditPWD2
            // 
            resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
            this.textEditPWD2.Name = "textEditPWD2";
            this.textEditPWD2.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlLanguage
            // 
            resources.ApplyResources(this.labelControlLanguage, "labelControlLanguage");
            this.labelControlLanguage.Name = "labelControlLanguage";
            // 
            // textEditPWD1
            // 
            resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
            this.textEditPWD1.Name = "textEditPWD1";
            this.textEditPWD1.Properties.UseSystemPasswordChar = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlStoredLogins
            // 
            resources.ApplyResources(this.labelControlStoredLogins, "labelControlStoredLogins");
            this.labelControlStoredLogins.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStoredLogins.Appearance.Font")));
            this.labelControlStoredLogins.Appearance.Options.UseFont = true;
            this.labelControlStoredLogins.Name = "labelControlStoredLogins";
            // 
            // simpleButtonDeleteStoredLogins
            // 
            resources.ApplyResources(this.simpleButtonDeleteStoredLogins, "simpleButtonDeleteStoredLogins");
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageKey = resources.GetString("simpleButtonDeleteStoredLogins.ImageOptions.ImageKey");
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonDeleteStoredLogins.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDeleteStoredLogins.ImageOptions.SvgImage")));
            this.simpleButtonDeleteStoredLogins.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDeleteStoredLogins.Name = "simpleButtonDeleteStoredLogins";
            this.simpleButtonDeleteStoredLogins.Click += new System.EventHandler(this.simpleButtonDeleteStoredLogins_Click);
            // 
            // simpleButtonDeleteLastUsedClients
            // 
            resources.ApplyResources(this.simpleButtonDeleteLastUsedClients, "simpleButtonDeleteLastUsedClients");
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageKey = resources.GetString("simpleButtonDeleteLastUsedClients.ImageOptions.ImageKey");
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage")));
            this.simpleButtonDeleteLastUsedClients.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonDeleteLastUsedClients.Name = "simpleButtonDeleteLastUsedClients";
            this.simpleButtonDeleteLastUsedClients.Click += new System.EventHandler(this.simpleButtonDeleteLastUsedClients_Click);
            // 
            // labelControlLastUsedClients
            // 
            resources.ApplyResources(this.labelControlLastUsedClients, "labelControlLastUsedClients");
            this.labelControlLastUsedClients.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLastUsedClients.Appearance.Font")));
            this.labelControlLastUsedClients.Appearance.Options.UseFont = true;
            this.labelControlLastUsedClients.Name = "labelControlLastUsedClients";
            // 
            // roleSelector2
            // 
            resources.ApplyResources(this.roleSelector2, "roleSelector2");
            this.roleSelector2.ErrorText = "";
            this.roleSelector2.Name = "roleSelector2";
            this.roleSelector2.Selected = null;
            // 
            // languageSelector1
            // 
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.ErrorText = "";
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // UserProfileForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.simpleButtonDeleteLastUsedClients);
            this.Controls.Add(this.labelControlLastUsedClients);
            this.Controls.Add(this.simpleButtonDeleteStoredLogins);
            this.Controls.Add(this.labelControlStoredLogins);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditPWD1);
            this.Controls.Add(this.labelControlPwdForce);
            this.Controls.Add(this.checkEditUseLastClient);
            this.Controls.Add(this.checkEditInitialPwd);
            this.Controls.Add(this.labelControlLogin);
            this.Controls.Add(this.labelControlPwd1);
            this.Controls.Add(this.labelControlPwd2);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlRolle);
            this.Controls.Add(this.textEditPWD2);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.textEditFirstname);
            this.Controls.Add(this.roleSelector2);
            this.Controls.Add(this.textEditLogin);
            this.Controls.Add(this.labelControlFirstname);
            this.Controls.Add(this.labelControlLanguage);
            this.Controls.Add(this.labelControlLastname);
            this.Controls.Add(this.textEditLastname);
            this.Controls.Add(this.languageSelector1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("UserProfileForm.IconOptions.SvgImage")));
            this.Name = "UserProfileForm";
            this.Load += new System.EventHandler(this.UserEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer-created controls, bound by name in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.TextEdit textEditLastname;
        private DevExpress.XtraEditors.LabelControl labelControlLastname;
        private DevExpress.XtraEditors.TextEdit textEditFirstname;
        private DevExpress.XtraEditors.LabelControl labelControlFirstname;
        private DevExpress.XtraEditors.CheckEdit checkEditInitialPwd;
        private DevExpress.XtraEditors.TextEdit textEditPWD2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd1;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private PayrollAdminUI.UserControls.RoleSelector roleSelector2;
        private DevExpress.XtraEditors.LabelControl labelControlPwdForce;
        private DevExpress.XtraEditors.LabelControl labelControlRolle;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLastClient;
        private DevExpress.XtraEditors.TextEdit textEditPWD1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStoredLogins;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteStoredLogins;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteLastUsedClients;
        private DevExpress.XtraEditors.LabelControl labelControlLastUsedClients;

        #endregion
    }
}
