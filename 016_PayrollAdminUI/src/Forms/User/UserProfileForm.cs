/*
 * Shows one user account and its options record in a dialog and writes the user's edits back
 * through the services. Assigning User loads the options for that user's id, or creates new ones,
 * and fills the controls through ToUI. Reading User, or pressing OK, copies the control values
 * back into the same objects through FromUI. On OK, ValidateUI is set as the validation step; the
 * action then saves the user, then the options, and then the password if validation flagged one.
 * The two delete buttons act at once for the session's logged-in user, whatever OK or Cancel does
 * later.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.TextEditPwdStrength;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminUI.Properties;
using SM2.BIZ.Service;
using IUser = Commons.API.Model.IUser;
using Bootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace PayrollAdminUI.Forms.User
{
    public partial class UserProfileForm : XtraForm
    {
        #region Constants / Fields / Properties

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private IUser _user;
        /// <summary>
        /// Set by ValidatePassword and read afterwards in the OK action, so validation must run
        /// before saving. It is true whenever either password box has text or no user is loaded.
        /// </summary>
        private bool _hasToStorePwd;
        /// <summary>
        /// Stays null for a user without an Id until FromUI creates a fresh record.
        /// </summary>
        private IUserOptions _userOptions;
        private readonly MouseScrollController _mouseController;

        private readonly PayrollAdminBIZ.API.Service.IUserService _userService = Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IUserService>();
        private readonly PayrollAdminBIZ.API.Service.IPasswordService _passwordService = Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IPasswordService>();
        private readonly PayrollAdminBIZ.API.Service.IRoleService _roleService = Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IRoleService>();
        private readonly PayrollAdminBIZ.API.Service.IUserOptionsService _userOptionsService = Bootstrapper.GetInstance<PayrollAdminBIZ.API.Service.IUserOptionsService>();
        private readonly CredentialsService _credentialsService = SM2.BIZ.ioc.Bootstrapper.GetInstance<CredentialsService>();

        public IUser User
        {
            get
            {
                // Every read overwrites _user's fields with the current control values, and
                // creates a new user if none is loaded.
                FromUI();
                return _user;
            }
            set
            {
                Logger.Debug(string.Format("Setting user {0}", value));
                _user = value;
                // Options are keyed by the user's id, so a user that has no Id yet gets no options
                // here.
                if (_user?.Id != null)
                {
                    _userOptions = _userOptionsService.GetBy(_user.Id.Value) ?? _userOptionsService.New();
                    _userOptions.FKUserId = (int)_user.Id.Value;
                }
                ToUI();
            }
        }

        #endregion Constants / Fields / Properties

        #region dto to UI

        private void FromUI()
        {
            Logger.Debug("FromUI");
            if (_user == null)
            {
                _user = _userService.New();
            }
            _user.Login = textEditLogin.Text;
            _user.Lastname = textEditLastname.Text;
            _user.Firstname = textEditFirstname.Text;
            // Throws if no role is selected; on OK, ValidateUI rejects a null role before this
            // runs.
            _user.Role = roleSelector2.Selected.Id.Value;
            _user.InitialPasswort = checkEditInitialPwd.Checked;

            if (_userOptions == null)
                _userOptions = _userOptionsService.New();

            // The enum is stored as an int, and ToUI casts it back to Language.
            _userOptions.Language = (int)languageSelector1.GetSelected().Language;
            _userOptions.UseLastClient = checkEditUseLastClient.Checked;
            _userOptions.CheckUpdates = checkEditCheckUpdate.Checked;
        }

        private void ToUI()
        {
            Logger.Debug("ToUI");

            textEditLogin.Text = _user?.Login ?? null;
            textEditFirstname.Text = _user?.Firstname ?? null;
            textEditLastname.Text = _user?.Lastname ?? null;
            checkEditInitialPwd.Checked = _user?.InitialPasswort ?? false;

            // With no user, the role, language and option checks keep their current values, such
            // as the culture chosen in the constructor.
            if (_user == null)
                return;

            roleSelector2.Selected = _roleService.Get(_user.Role);

            if (_userOptions != null)
            {
                languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)_userOptions.Language));
                checkEditUseLastClient.Checked = _userOptions.UseLastClient;
                checkEditCheckUpdate.Checked = _userOptions.CheckUpdates;
            }
        }

        #endregion dto to UI

        #region Events

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.Benutzer_editieren, args =>
                {
                    FromUI();
                    // The options key is read from _user.Id after Save, so the user must be saved
                    // first.
                    _userService.Save(_user);
                    _userOptions.FKUserId = _user.Id.Value;
                    _userOptionsService.Save(_userOptions);
                    DialogResult = DialogResult.OK;

                    // The password is stored last, so a failure here shows the message but leaves
                    // the user and options already saved.
                    if (_hasToStorePwd)
                    {
                        Logger.Debug(string.Format("Storing password for {0}", _user));
                        string message;
                        if (!_passwordService.SavePassword(_user, textEditPWD1.Text, false, out message))
                        {
                            NotificationHandler.ShowError(this, message);
                            return;
                        }
                    }
                })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .PostProcess(args =>
                {
                    Close();
                })
                .Execute();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _user = null;
            Close();
        }

        private bool ValidateUI()
        {
            var valid = true;
            // Each error text is cleared first, so a message from an earlier OK does not stay once
            // the field is corrected.
            textEditLogin.ErrorText = null;
            if (string.IsNullOrWhiteSpace(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }
            else if (IsLoginAlreadyUsed())
            {
                textEditLogin.ErrorText = Resources.Login_ist_schon_verwendet;
                valid = false;
            }
            // Every check runs even after a login error, so all field errors show at once.
            if (!ValidatePassword())
            {
                //clear passwords
                textEditPWD1.Text = null;
                // Both boxes are emptied on any password error, including a mismatch. If both are
                // left empty, the next OK for an existing user passes and keeps the stored
                // password.
                textEditPWD2.Text = null;

                valid = false;
            }
            roleSelector2.ErrorText = null;
            if (roleSelector2.Selected == null)
            {
                roleSelector2.ErrorText = Resources.Bitte_ausfüllen;
                valid = false;
            }
            return valid;
        }

        private bool IsLoginAlreadyUsed()
        {
            // A user's own record is excluded by Id. For example, editing Id 7 with its existing
            // login is no conflict. With no user loaded, x.Id != null excludes no saved user.
            return _userService.GetAll().Any(x => (x.Login == textEditLogin.Text) && x.Id != _user?.Id);
        }

        private bool ValidatePassword()
        {
            Logger.Debug(string.Format("Validating password for {0}", _user));
            textEditPWD1.ErrorText = null;
            textEditPWD2.ErrorText = null;

            // Only empty boxes count as blank here. A password of spaces sets the flag and then
            // fails the whitespace check below.
            if (string.IsNullOrEmpty(textEditPWD1.Text) && string.IsNullOrEmpty(textEditPWD2.Text) && _user != null)
            {
                _hasToStorePwd = false;
                return true;
            }

            _hasToStorePwd = true;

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

            // string.Equals compares ordinally and case-sensitively, so "Abc" and "abc" do not
            // match.
            if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Resources.Passwörter_stimmen_nicht_überein;
                return false;
            }

            string message;
            // The service's message is shown on the first box as the reason for rejection.
            if (!_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out message))
            {
                textEditPWD1.ErrorText = message;
                return false;
            }
            return true;
        }

        private void UserEditForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        #endregion Events

        public UserProfileForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The role is shown but cannot be changed here; ToUI still sets it from the user.
            roleSelector2.Readonly = true;

            // This is the default choice; ToUI replaces it when the user has an options record.
            languageSelector1.SetActive(CultureInfoProvider.ActiveCultures);
            languageSelector1.SetSelected(CultureInfoProvider.GetCurrent());
            // Both icons are cleared so the Completed image appears only after a button's action
            // has run.
            simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = null;
            simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = null;
        }

        private void simpleButtonDeleteStoredLogins_Click(object sender, EventArgs e)
        {
            // Uses the session's logged-in user, not _user, and takes effect without OK.
            _credentialsService.DeleteCredentials(SM2.BIZ.SessionManager.Current.LoggedInUser.User);
            simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = Resources.Completed;
        }

        private void simpleButtonDeleteLastUsedClients_Click(object sender, EventArgs e)
        {
            _credentialsService.DeleteLastUsedItemsForUser(SM2.BIZ.SessionManager.Current.LoggedInUser.User);
            simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = Resources.Completed;
        }
    }
}
