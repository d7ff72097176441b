/*
 * Logs in a user with the credentials from the login form and admits only the sysadmin and admin
 * roles. AuthenticateUserAction returns a UIAction whose delegate authenticates the user, checks
 * the role, and forces a password change for users who still have an initial password. On success
 * the delegate sets the form's DialogResult to OK and stores the user as the connection provider's
 * current user. Every rejected path clears the password field and returns false.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Forms;
using PayrollAdminUI.Properties;
using static PayrollAdminBIZ.API.Config;
using Commons.API.Service;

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
        /// Set on every attempt, failed ones included, so callers should check IsAuthorized before
        /// they use it.
        /// </summary>
        public IUserAuthContext AuthContext { get; private set; }

        public IUIAction AuthenticateUserAction()
        {
            return new UIAction(_view, Resources.AuthenticationController_AuthenticateUserAction_Benutzer_wird_eingeloggt, args =>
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

                // Roles are matched by Name against the two standard roles; any other role is
                // refused even when the credentials are valid.
                if (!AuthContext.Role.Name.Equals(StandardRoles.SysAdmin.Name) &&
                    !AuthContext.Role.Name.Equals(StandardRoles.Admin.Name) )
                {
                    Logger.Debug(string.Format("User {0} is neither admin nor sysadmin", AuthContext.User));
                    ShowError(Resources.Ungenügende_Berechtigungen);
                    _view.PasswordText = null;
                    return false;
                }

                // Users who still have an initial password must get through the password change
                // dialog before the login completes.
                if (AuthContext.User.InitialPasswort)
                {
                    Logger.Debug(string.Format("user {0} has to change pwd", AuthContext.User));
                    var passWordChangeForm = new PasswordChangeForm
                    {
                        UserLogin = AuthContext.User
                    };
                    var dialogResult = passWordChangeForm.ShowDialog(_view);
                    // Only Cancel aborts the login; any other dialog result carries on to the
                    // success path.
                    if (dialogResult == DialogResult.Cancel)
                    {
                        _view.PasswordText = null;
                        return false;
                    }
                }

                Logger.Debug(string.Format("Login successful for user {0}", AuthContext.User));

                _view.DialogResult = DialogResult.OK;
    
                // Stored after the form result is set, on the connection provider resolved from
                // Bootstrapper.
                _connectionProvider.CurrentUser = AuthContext.User;
                return true;
            }).NoWaitForm();
        }

        /// <summary>
        /// Errors are shown through NotificationHandler, with the login form as owner.
        /// </summary>
        private void ShowError(string error)
        {
            NotificationHandler.ShowError(_view, error);
        }

    }
}
