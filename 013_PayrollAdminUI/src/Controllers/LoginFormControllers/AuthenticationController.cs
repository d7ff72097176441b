/*
 * Builds the login form's action that authenticates the entered credentials and admits only users
 * whose role name matches SysAdmin or Admin. Checks run in order: credentials, role, then whether
 * the password is still the initial one. Each failure shows a message, clears the password field
 * and returns false. Success sets the form's DialogResult to OK and stores the user as the
 * connection provider's current user.
 */
using System.Windows.Forms;
using Commons.API.DAL;
using CommonsUI;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Controllers.LoginFormControllers
{
    internal class AuthenticationController
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LoginForm _view;
        private readonly IAuthenticationService _authenticationService = Bootstrapper.GetInstance<IAuthenticationService>();

        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();

        public AuthenticationController(LoginForm view)
        {
            _view = view;
        }

        /// <summary>
        /// Set on every attempt, including failed ones, so it always holds the most recent
        /// authentication result.
        /// </summary>
        public IUserAuthContext AuthContext { get; private set; }

        public IUIAction AuthenticateUserAction()
        {
            var dbAction = new UIAction(_view, "User authentication", args =>
            {
                Logger.Debug("Trying to authenticate user: " + _view.LoginText);
                AuthContext = _authenticationService.Authenticate(_view.LoginText, _view.PasswordText);
                if (!AuthContext.IsAuthorized)
                {
                    Logger.Debug("User authentication failed for user: " + _view.LoginText);
                    ShowError(AuthContext.AuthError);
                    _view.PasswordText = null;
                    return false;
                }

                // Roles are compared by name, so a user passes when the role name equals either
                // standard admin role's name.
                if (!AuthContext.Role.Name.Equals(StandardRoles.SysAdmin.Name)
                    && !AuthContext.Role.Name.Equals(StandardRoles.Admin.Name))
                {
                    Logger.Debug($"User {AuthContext.User} is neither admin nor sysadmin");
                    ShowError(Resources.Ungenügende_Berechtigungen);
                    _view.PasswordText = null;
                    return false;
                }

                // A user with an initial password must change it in a modal dialog. The login
                // still fails, so the user signs in again with the new password.
                if (AuthContext.User.InitialPasswort)
                {
                    Logger.Debug($"user {AuthContext.User} has to change pwd");

                    new PasswordChangeForm
                    {
                        UserLogin = AuthContext.User
                    }.ShowDialog(_view);
                    _view.PasswordText = null;
                    return false;
                }

                Logger.Debug($"Login successful for user {AuthContext.User}");

                // close login form
                _view.DialogResult = DialogResult.OK;
                // The current user is set on the connection provider only after every check has
                // passed.
                _connectionProvider.CurrentUser = AuthContext.User;

                return true;
            });

            return dbAction.NoWaitForm();
        }

        private void ShowError(string error)
        {
            NotificationHandler.ShowError(_view, error);
        }
    }
}
