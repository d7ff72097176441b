/*
 * Validates passwords against a policy, stores them as a salted hash through the user service, and
 * checks entered passwords against the stored salt and hash. SavePassword and VerifyPassword hash
 * with the same iteration count, and salts are SaltSize bytes long. UsePolicy replaces the policy
 * for this instance and returns the instance for chaining. The replaced policy governs both saving
 * and verification.
 */
using Commons.API.Model;
using NLog;
using PayrollAdminBIZ.API.Service;
using PWDTK_DOTNET451;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class PasswordService : IPasswordService
    {
        private readonly IUserService _userService;        
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();        
        /// <summary>
        /// A count of zero means no uppercase, non-alphanumeric or numeric characters are required.
        /// By default, only a length of at least 4 is enforced.
        /// </summary>
        private const int NumberUpper = 0;
        private const int NumberNonAlphaNumeric = 0;        
        private const int NumberNumeric = 0;
        private const int MinPwdLength = 4;
        private const int MaxPwdLength = int.MaxValue;
        /// <summary>
        /// Hashing and comparison share this value, so changing it makes hashes stored under the
        /// old value fail verification.
        /// </summary>
        public const int Iterations = 10002;
        public const int SaltSize = 66;
        private PWDTK.PasswordPolicy _pwdPolicy = new PWDTK.PasswordPolicy(NumberUpper, NumberNonAlphaNumeric, 
                                                                NumberNumeric, MinPwdLength, MaxPwdLength);
                              
        public PasswordService(IUserService userService)
        {
            _userService = userService;
        }

        public PasswordService UsePolicy(PWDTK.PasswordPolicy policy)
        {
            Logger.Debug($"Using specific policy {policy}");
            _pwdPolicy = policy; return this;
        }

        public bool CheckPasswordCompliance(string pwd, out string error)
        {
            Logger.Debug("Checking Password compliance..");
            // Passed by ref; its Message is what gets returned as the error when the check fails.
            var checkCode = new PasswordPolicyException("");
            if (PWDTK.TryPasswordPolicyCompliance(pwd, _pwdPolicy, ref checkCode))
            {
                Logger.Debug("Password is compliant");
                error = null;
                return true;
            }
            Logger.Debug("Password is NOT compliant "+ checkCode.Message);
            error = checkCode.Message;
            return false;
        }

        public bool SavePassword(IUser user, string passwd, bool resetInitialPwdFlag, out string error)
        {
            Logger.Debug($"Saving password for user {user}");
            if (!CheckPasswordCompliance(passwd, out error))
            {
                Logger.Debug($"Password not compliant for user {user}: {error}");
                return false;
            }
            // A new salt is drawn on every save, so the same password produces a different hash
            // each time. Salt and hash are replaced together.
            user.PwdSalt = PWDTK.GetRandomSalt(SaltSize);
            user.PwdHash = PWDTK.PasswordToHash(user.PwdSalt, passwd, Iterations);
            if (resetInitialPwdFlag)
            {
                user.InitialPasswort = false;
            }
            // The flag is cleared only when the caller asks for it; otherwise InitialPasswort
            // keeps its current value.
            _userService.Save(user);
            Logger.Debug($"Password for user {user} saved");
            return true;
        }

        public bool VerifyPassword(IUser user, string password)
        {
            Logger.Debug($"Validating password for user {user}");
            if (user?.PwdHash == null || user.PwdSalt == null)
            {
                Logger.Warn($"Password invalid for user {user}: user/hash/salt are null");
                return false;
            }
            // A null user, hash or salt returns false before any comparison. The current policy is
            // rechecked here, so a correct password that fails a stricter policy set later is
            // rejected.
            return PWDTK.TryPasswordPolicyCompliance(password, _pwdPolicy) && PWDTK.ComparePasswordToHash(user.PwdSalt, password, user.PwdHash, Iterations);
        }
        
    }
}
