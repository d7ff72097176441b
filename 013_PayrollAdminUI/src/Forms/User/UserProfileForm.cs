/*
 * Shows and edits one user's profile and that user's options record. Assigning User loads or
 * creates the options and fills the controls through ToUI; reading User, or pressing OK, copies
 * the controls back through FromUI. On OK, ValidateUI runs as the action's validation step and
 * sets _hasToStorePwd, which the save body then reads to decide whether to store a new password.
 * The user is saved before the options, because the options take their foreign key from the user's
 * Id.
 */
using System;
using System.Linq;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Forms.User
{
    public partial class UserProfileForm : XtraForm
    {
        private readonly IUserService _userService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>();
        private readonly IPasswordService _passwordService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IPasswordService>();
        private readonly IRoleService _roleService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IRoleService>();
        private readonly IUserOptionsService _userOptionsService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserOptionsService>();

        private IUser _user;
        /// <summary>
        /// Set only by ValidatePassword: true when either password box has text, false when both
        /// are empty for an existing user.
        /// </summary>
        private bool _hasToStorePwd;
        /// <summary>
        /// Each e-mail box has its own rule instance, and ValidateUI checks each box separately.
        /// </summary>
        private readonly EmailValidationRule _emailPValidation = new EmailValidationRule();
        private readonly EmailValidationRule _emailGValidation = new EmailValidationRule();

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private IUserOptions _userOptions;

        public UserProfileForm()
        {
            InitializeComponent();
            // The role is only shown here, never picked. FromUI still needs a role with an Id, and
            // ToUI supplies it from the loaded user.
            roleSelector2.Readonly = true;
            languageSelector1.SetActive(CultureInfoProvider.ActiveCultures);
            // Preselects the current culture. ToUI later overrides this when the user already has
            // options.
            languageSelector1.SetSelected(CultureInfoProvider.GetCurrent());
        }


        public IUser User
        {
            get
            {
                // Reading the property has side effects. It pulls the current control values into
                // _user, and creates a user through the service if none is set.
                FromUI();
                return _user;
            }
            set
            {
                Logger.Debug($"Setting user {value}");
                _user = value;
                // A user without an Id gets no options here. FromUI creates fresh options for it
                // later.
                if (_user?.Id.HasValue == true)
                {
                    _userOptions = _userOptionsService.GetBy(_user.Id.Value) ?? _userOptionsService.New();
                    // Options created by New() have no owner yet, so the owner is set to the
                    // user's Id.
                    _userOptions.FKUserId = _user.Id.Value;
                }

                ToUI();
            }
        }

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
            _user.Deactivated = checkEditDeactivated.Checked;
            _user.Locked = checkEditLocked.Checked;
            // Throws if no role is selected or the role has no Id. ValidateUI reports a missing
            // role.
            _user.Role = roleSelector2.Selected.Id.Value;
            _user.InitialPasswort = checkEditInitialPwd.Checked;
            _user.CompanyEmail = textEditEmailG.Text;
            _user.PrivateEmail = textEditEmailP.Text;
            _user.PhoneNumber = textEditMobile.Text;
            _user.Address = textEditAdresse.Text;
            _user.Zip = textEditPlz.Text;
            _user.City = textEditOrt.Text;
            // With no country selected, null is stored rather than an empty code.
            _user.Country = countrySelector.Country?.ThreeLetterISOCode;

            if (_userOptions == null)
            {
                _userOptions = _userOptionsService.New();
            }
            _userOptions.Language = (int)languageSelector1.GetSelected().Language;
            _userOptions.UseLastClient = checkEditUseLastClient.Checked;

        }

        private void ToUI()
        {
            Logger.Debug("ToUI");
            // Clears every field when _user is null, so the dialog can be reset.
            textEditLogin.Text = _user?.Login;
            textEditFirstname.Text = _user?.Firstname;
            textEditLastname.Text = _user?.Lastname;
            checkEditDeactivated.Checked = _user?.Deactivated ?? false;
            checkEditInitialPwd.Checked = _user?.InitialPasswort ?? false;
            checkEditLocked.Checked = _user?.Locked ?? false;
            textEditEmailG.Text = _user?.CompanyEmail;
            textEditEmailP.Text = _user?.PrivateEmail;
            textEditMobile.Text = _user?.PhoneNumber;
            textEditAdresse.Text = _user?.Address;
            textEditPlz.Text = _user?.Zip;
            textEditOrt.Text = _user?.City;
            countrySelector.ThreeLetterISOCode = _user?.Country;

            // With no user, the role and options are left unchanged.
            if (_user is null) return;
            roleSelector2.Selected = _roleService.Get(_user.Role);

            if (_userOptions is {})
            {
                languageSelector1.SetSelected(CultureInfoProvider.ByLanguage((Language)_userOptions.Language));
                checkEditUseLastClient.Checked = _userOptions.UseLastClient;
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            var action = new UIAction(UIHelper.FindFormInstance<MainView>("MainView"), Resources.Benutzer_editieren, args =>
            {
                FromUI();
                // The user is saved first. The next line reads its Id, so a user created in this
                // dialog must have its Id after Save.
                _userService.Save(_user);
                _userOptions.FKUserId = _user.Id.Value;
                _userOptionsService.Save(_userOptions);
                // The result is OK before the password is stored, so a password that fails to save
                // leaves the profile changes saved.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                if (_hasToStorePwd)
                {
                    Logger.Debug($"Storing password for {_user}");
                    if (!_passwordService.SavePassword(_user, textEditPWD1.Text, false, out var error))
                    {
                        NotificationHandler.ShowError(this, error);
                        return;
                    }
                }
            });
            action.NoWaitForm().Validate(args => ValidateUI()).PostProcess(args =>
            {
                Close();
            }).Execute();

        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Clearing _user drops the edited user reference before the dialog closes.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _user = null;
            Close();
        }

        private bool ValidateUI()
        {
            // Every check runs even after one fails, so all invalid controls show their errors
            // together. Old errors are cleared first.
            bool validated = true;

            textEditLogin.ErrorText = null;
            if (string.IsNullOrWhiteSpace(textEditLogin.Text))
            {
                textEditLogin.ErrorText = Resources.Bitte_ausfüllen;
                validated = false;
            }
            else if (IsLoginAlreadyUsed())
            {
                textEditLogin.ErrorText = Resources.Login_ist_schon_verwendet;
                validated = false;
            }



            if (!_emailPValidation.IsValid(textEditEmailP))
            {
                validated = false;
            }
            if (!_emailGValidation.IsValid(textEditEmailG))
            {
                validated = false;
            }

            if (!ValidatePassword())
            {
                // Both password boxes are emptied on any password failure, so the user types them
                // again.
                textEditPWD1.ClearText();
                textEditPWD2.Text = null;
                validated = false;
            }

            roleSelector2.ErrorText = null;
            if (roleSelector2.Selected == null)
            {
                roleSelector2.ErrorText = Resources.Bitte_ausfüllen;
                validated = false;
            }
            
            return validated;
        }

        private bool IsLoginAlreadyUsed()
        {
            // The comparison is exact and case-sensitive, and the user being edited is skipped.
            // Example: editing Id 5 with login "anna" returns true only if another Id, say 7, also
            // has "anna". For a new user (_user null or without Id), every stored user is
            // compared.
            return _userService.GetAll().Any(x => x.Login == textEditLogin.Text && x.Id != _user?.Id);
        }

        private bool ValidatePassword()
        {
            Logger.Debug($"Validating password for {_user}");
            textEditPWD1.ErrorText = null;
            textEditPWD2.ErrorText = null;

            // Leaving both boxes empty keeps the current password, but only for an existing user.
            // With _user null, an empty password goes on to fail the "fill in" check, so a new
            // user must get a password.
            if (string.IsNullOrEmpty(textEditPWD1.Text) && string.IsNullOrEmpty(textEditPWD2.Text) && _user is not null)
            {
                _hasToStorePwd = false;
                return true;
            }

            // Whitespace-only input still counts as a change, then fails the checks below.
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
            // Ordinal, case-sensitive comparison: "Abc1" and "abc1" do not match.
            if (!textEditPWD1.Text.Equals(textEditPWD2.Text))
            {
                textEditPWD2.ErrorText = Resources.Passwörter_stimmen_nicht_überein;
                return false;
            }
            // The service's own rules decide compliance. Its error text is shown as it is.
            if (!_passwordService.CheckPasswordCompliance(textEditPWD1.Text, out var error))
            {
                textEditPWD1.ErrorText = error;
                return false;
            }
            return true;
        }

        private void UserEditForm_Load(object sender, EventArgs e)
        {
            var x = DesignMode;
        }
    }
}
