/*
 * Checks a login name and password and returns a user auth context from the user context service.
 * An unknown login, a deleted, deactivated or locked account, or a bad password each gives an
 * error context with a resource message, and success gives the context for the user. The checks
 * run in that order, so the password is never verified for an account that is already blocked.
 */
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using Commons.API.Model;

namespace PayrollAdminBIZ.BIZ.Service
{
	internal class AuthenticationService : IAuthenticationService
	{
		private readonly IPasswordService _passwordService;
		private readonly IUserService     _userService;
		private readonly IUserContextService _userContextService;
		private static ILogger Logger= LogManager.GetCurrentClassLogger();

		public AuthenticationService(IPasswordService passwordService, IUserService userService, IUserContextService userContextService)
		{
			_userContextService = userContextService;
			_passwordService = passwordService;
			_userService = userService;
		}
		public IUserAuthContext Authenticate(string userLogin, string pwd)
		{
			Logger.Debug("looking for "+userLogin+"..");
			IUser user = _userService.Search(userLogin);
			if (user == null)
			{
				Logger.Debug("User authentication failed for user: " + userLogin);
				// An unknown login gets the same message as a wrong password.
				return _userContextService.GetError(Properties.Resources.Login_fehlgeschlagen);
			}
			if (user.Deleted || user.Deactivated)
			{
			    Logger.Debug($"User {user} is deleted or deactivated");
				return _userContextService.GetError(Properties.Resources.Benutzer_ist_deaktiviert);
			}
			if (user.Locked)
			{
			    Logger.Debug($"User {user} is locked");
				return _userContextService.GetError(Properties.Resources.Benutzer_ist_gesperrt);
			}
			Logger.Debug("Validating password for "+userLogin+"..");
			if (!_passwordService.VerifyPassword(user, pwd))
			{
			    Logger.Debug($"Bad password for user {user} : {user.NrFailedLogins}/{UserService.MAX_FAILED_LOGINS}");
				_userService.FailedLogin(user);
				// Locked is read again after FailedLogin, so a lock set while this failure is
				// recorded is reported as locked.
				if (user.Locked)
				{
				    Logger.Debug($"User {user} is Locked");
					return _userContextService.GetError(Properties.Resources.Benutzer_ist_gesperrt);
				}
				return _userContextService.GetError(Properties.Resources.Login_fehlgeschlagen);
			}
			Logger.Debug("Valid password for "+userLogin);
			// The failed-login count is reset only after the password verifies.
			_userService.ResetBadPwdCount(user);
            Logger.Debug($"Login successful for user {user}");
            return _userContextService.Get(user);

		}
	}
}
