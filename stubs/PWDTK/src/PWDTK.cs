// PWDTK stand-in: password policy check, random salts and salted PBKDF2 (HMAC-SHA512) hashes handed on to Rfc2898DeriveBytes.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PWDTK_DOTNET451
{
    /// <summary>Raised (or handed back) when a password breaks a <see cref="PWDTK.PasswordPolicy"/>.</summary>
    public class PasswordPolicyException : Exception
    {
        public PasswordPolicyException(string message) : base(message) { }
    }

    public static class PWDTK
    {
        /// <summary>Length of the derived hash in bytes (the size of one HMAC-SHA512 block).</summary>
        public const int HashLength = 64;

        /// <summary>Minimum counts of upper-case, non-alphanumeric and numeric characters and the allowed length range.</summary>
        public struct PasswordPolicy
        {
            public PasswordPolicy(int upperCaseLength, int nonAlphaLength, int numericLength, int minPwdLength, int maxPwdLength)
            {
                ForceXUpperCase = upperCaseLength;
                ForceXNonAlphaNumeric = nonAlphaLength;
                ForceXNumeric = numericLength;
                PwdMinLength = minPwdLength;
                PwdMaxLength = maxPwdLength;
            }

            public int ForceXUpperCase { get; }
            public int ForceXNonAlphaNumeric { get; }
            public int ForceXNumeric { get; }
            public int PwdMinLength { get; }
            public int PwdMaxLength { get; }

            public override string ToString() =>
                $"Upper>={ForceXUpperCase}, NonAlphaNumeric>={ForceXNonAlphaNumeric}, Numeric>={ForceXNumeric}, Length {PwdMinLength}..{PwdMaxLength}";
        }

        public static byte[] GetRandomSalt(int saltLength)
        {
            var salt = new byte[saltLength];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            return salt;
        }

        public static byte[] PasswordToHash(byte[] salt, string password, int iterationCount)
        {
            using (var kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password ?? string.Empty), salt, iterationCount, HashAlgorithmName.SHA512))
                return kdf.GetBytes(HashLength);
        }

        public static bool ComparePasswordToHash(byte[] salt, string password, byte[] hash, int iterationCount)
        {
            var computed = PasswordToHash(salt, password, iterationCount);
            if (hash == null || hash.Length != computed.Length)
                return false;
            // constant time comparison
            int diff = 0;
            for (int i = 0; i < computed.Length; i++)
                diff |= computed[i] ^ hash[i];
            return diff == 0;
        }

        public static bool TryPasswordPolicyCompliance(string password, PasswordPolicy policy)
        {
            PasswordPolicyException error = null;
            return TryPasswordPolicyCompliance(password, policy, ref error);
        }

        public static bool TryPasswordPolicyCompliance(string password, PasswordPolicy policy, ref PasswordPolicyException error)
        {
            password = password ?? string.Empty;
            if (password.Length < policy.PwdMinLength)
                error = new PasswordPolicyException($"The password must be at least {policy.PwdMinLength} characters long");
            else if (password.Length > policy.PwdMaxLength)
                error = new PasswordPolicyException($"The password must be at most {policy.PwdMaxLength} characters long");
            else if (password.Count(char.IsUpper) < policy.ForceXUpperCase)
                error = new PasswordPolicyException($"The password must contain at least {policy.ForceXUpperCase} upper-case characters");
            else if (password.Count(c => !char.IsLetterOrDigit(c)) < policy.ForceXNonAlphaNumeric)
                error = new PasswordPolicyException($"The password must contain at least {policy.ForceXNonAlphaNumeric} non-alphanumeric characters");
            else if (password.Count(char.IsDigit) < policy.ForceXNumeric)
                error = new PasswordPolicyException($"The password must contain at least {policy.ForceXNumeric} numeric characters");
            else
                return true;
            return false;
        }
    }
}
