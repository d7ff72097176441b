/*
 * Checks a login name and password against the stored user and returns either a user context or an
 * error context carrying a localized message. The checks run in a fixed order: user exists, not
 * deleted or deactivated, not locked, then the password. A wrong password is counted through the
 * user service and a correct one resets the count, which ties lockout to this method.
 */
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class AuthenticationService : IAuthenticationService
    {
        private readonly IPasswordService _passwordService;
        private readonly IUserService _userService;
        private readonly IUserContextService _userContextService;

        public AuthenticationService(IPasswordService passwordService, IUserService userService, IUserContextService userContextService)
        {
            _userContextService = userContextService;
            _passwordService = passwordService;
            _userService = userService;
        }

        public IUserAuthContext Authenticate(string userLogin, string pwd)
        {
            Logger.Debug("looking for " + userLogin + "..");
            var user = _userService.Search(userLogin);
            if (user == null)
            {
                Logger.Debug("User authentication failed for user: " + userLogin);
                // An unknown login and a wrong password return the same message, so the response
                // does not reveal which one failed.
                return _userContextService.GetError(Resources.Login_fehlgeschlagen);
            }

            if (user.Deleted || user.Deactivated)
            {
                Logger.Debug(string.Format("User {0} is deleted or deactivated", user));
                return _userContextService.GetError(Resources.Benutzer_ist_deaktiviert);
            }

            // Locked is checked before the password, so a locked user is refused even when the
            // password is right, and the failed-login count is left unchanged.
            if (user.Locked)
            {
                Logger.Debug(string.Format("User {0} is locked", user));
                return _userContextService.GetError(Resources.Benutzer_ist_gesperrt);
            }

            Logger.Debug("Validating password for " + userLogin + "..");
            if (!_passwordService.VerifyPassword(user, pwd))
            {
                Logger.Debug(string.Format("Bad password for user {0} : {1}/{2}", user, user.NrFailedLogins,
                    UserService.MAX_FAILED_LOGINS));
                // Locked is read again after FailedLogin, so if the service locks the user on this
                // attempt the caller already gets the locked message; the logged count is the
                // value before this failure.
                _userService.FailedLogin(user);
                if (user.Locked)
                {
                    Logger.Debug(string.Format("User {0} is Locked", user));
                    return _userContextService.GetError(Resources.Benutzer_ist_gesperrt);
                }

                return _userContextService.GetError(Resources.Login_fehlgeschlagen);
            }

            Logger.Debug("Valid password for " + userLogin);
            // Clears the failed-attempt count only after a successful password check, so lockout
            // counts consecutive failures.
            _userService.ResetBadPwdCount(user);
            Logger.Debug(string.Format("Login successful for user {0}", user));
            return _userContextService.Get(user);
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
