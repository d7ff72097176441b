/*
 * Encrypts and decrypts short passwords with AES and stores them as Base64 text. The owner
 * password is passed through load and save delegates that the caller supplies. EncryptPassword
 * puts a fresh random IV in front of the ciphertext, and DecryptPassword reads it back from the
 * front of the decoded bytes, so both depend on that layout and on the key that CreateAes derives.
 * Null or empty input gives null in both directions.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Commons;
using Commons.API.Service;

namespace Payroll.ReportGenerator.Impl
{
    /// <summary>
    /// Passwords of the generated PDF files: the employee's report password is kept encrypted (sal_mitarbeiter.lohnblatt_pwd)
    /// and decrypted for the PDF; the company's owner password is kept encrypted where the given load/save functions store it
    /// (the client configuration). An empty password stays empty, so "no password" stays recognisable.
    /// </summary>
    public class FilePwdService : IFilePwdService
    {
        /// <summary>
        /// Salt and passphrase are the fixed inputs of the key derivation in CreateAes; changing
        /// either makes every stored password undecryptable.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("Payroll.ReportPwd");
        private const string Passphrase = "Payroll.ReportGenerator.FilePwdService";

        private readonly Func<string> _loadOwnerPwd;
        private readonly Action<string> _saveOwnerPwd;

        public FilePwdService(Func<string> loadOwnerPwd, Action<string> saveOwnerPwd)
        {
            _loadOwnerPwd = loadOwnerPwd;
            _saveOwnerPwd = saveOwnerPwd;
        }

        public string EncryptPassword(string password)
        {
            if (password.IsNullOrEmpty())
                return null;

            using var aes = CreateAes();
            // A new IV on each call, so the same password encrypts to different text every time;
            // the IV is written unencrypted ahead of the ciphertext.
            aes.GenerateIV();
            using var output = new MemoryStream();
            output.Write(aes.IV, 0, aes.IV.Length);
            // The CryptoStream has to be disposed before output.ToArray(), because disposing it
            // writes the final padded block.
            using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                var plain = Encoding.UTF8.GetBytes(password);
                crypto.Write(plain, 0, plain.Length);
            }

            return Convert.ToBase64String(output.ToArray());
        }

        public string DecryptPassword(string password)
        {
            if (password.IsNullOrEmpty())
                return null;

            var data = Convert.FromBase64String(password);
            using var aes = CreateAes();
            // The AES block size of 128 bits gives a 16-byte IV, which is taken from the start of
            // the data.
            var iv = new byte[aes.BlockSize / 8];
            Array.Copy(data, iv, iv.Length);
            aes.IV = iv;
            using var decryptor = aes.CreateDecryptor();
            // Decrypts everything after the IV; with non-Base64 input FromBase64String has already
            // thrown, and a wrong key or damaged data throws a CryptographicException here.
            var plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
            return Encoding.UTF8.GetString(plain);
        }

        public string GetOwnerPwd()
        {
            return DecryptPassword(_loadOwnerPwd());
        }

        public void SaveOwnerPwd(string pwd)
        {
            _saveOwnerPwd(EncryptPassword(pwd));
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            // PBKDF2 with 10000 iterations gives a 32-byte key, so AES-256; the key is derived
            // again on every call.
            using var keyBytes = new Rfc2898DeriveBytes(Passphrase, Salt, 10000);
            aes.Key = keyBytes.GetBytes(32);
            return aes;
        }
    }
}
