/*
 * Converts a LicenseModel to and from the encrypted text stored in license files. Writing
 * serializes the model to XML with XmlLicenseConverter, encrypts it with Triple DES under a key
 * derived from the fixed passphrase, and Base64-encodes the result; reading runs the same steps
 * backwards. The byte methods wrap the string methods with ASCII, which is enough because Base64
 * output is pure ASCII.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Payroll.LicenseService
{
    public class LicenseConverter
    {
        private readonly XmlLicenseConverter Converter = new XmlLicenseConverter();

        private readonly DeEncryptor _encryptor = new DeEncryptor();

        /// <summary>
        /// Both directions must use this same passphrase, or decryption fails.
        /// </summary>
        private const string Pw = "<LICENSE_PASSPHRASE>";

        public string WriteLicense(LicenseModel license)
        {
            var serialized = Converter.Serialize(license);

            var deEncrypted = _encryptor.EncryptString(serialized, Pw);

            return deEncrypted;
        }

        public LicenseModel ReadLicense(string encrypted)
        {
            var decrypted = _encryptor.DecryptString(encrypted, Pw);
            var license = Converter.Deserialize(decrypted);
            return license;
        }

        public LicenseModel ReadLicenseBytes(byte[] encrypted)
        {
            // Any non-ASCII byte becomes '?', which then fails Base64 decoding.
            var str = Encoding.ASCII.GetString(encrypted);
            return ReadLicense(str);
        }

        public byte[] WriteLicenseBytes(LicenseModel license)
        {
            var serialized = WriteLicense(license);
            return Encoding.ASCII.GetBytes(serialized);
        }

        private class DeEncryptor
        {
            /// <summary>
            /// The key is the 16-byte MD5 hash of the UTF-8 passphrase, which Triple DES uses as a
            /// two-key key. ECB takes no IV, so the same input always gives the same output.
            /// Example: a 20-byte message is padded by PKCS7 to 24 bytes and Base64-encodes to 32
            /// characters.
            /// </summary>
            public string EncryptString(string message, string passphrase)
            {
                byte[] result;
                var utf8 = new UTF8Encoding();
                var hashProvider = new MD5CryptoServiceProvider();
                var tDesKey = hashProvider.ComputeHash(utf8.GetBytes(passphrase));
                var tDesAlgorithm = new TripleDESCryptoServiceProvider
                {
                    Key = tDesKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };

                var dataToEncrypt = utf8.GetBytes(message);
                try
                {
                    var encryptor = tDesAlgorithm.CreateEncryptor();
                    result = encryptor.TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length);
                }
                finally
                {
                    // Clear runs in finally so the key material is released even when the
                    // transform throws.
                    tDesAlgorithm.Clear();
                    hashProvider.Clear();
                }
                return Convert.ToBase64String(result);
            }

            public string DecryptString(string message, string passphrase)
            {
                byte[] result;
                var utf8 = new UTF8Encoding();
                var hashProvider = new MD5CryptoServiceProvider();
                var tDesKey = hashProvider.ComputeHash(utf8.GetBytes(passphrase));
                var tDesAlgorithm = new TripleDESCryptoServiceProvider
                {
                    Key = tDesKey,
                    Mode = CipherMode.ECB,
                    Padding = PaddingMode.PKCS7
                };

                // Malformed Base64 throws FormatException here. LicenseFileReader,
                // LicenseBytesReader and LicenseManager.CheckLicense catch such exceptions and
                // report the message.
                var dataToDecrypt = Convert.FromBase64String(message);
                try
                {
                    var decryptor = tDesAlgorithm.CreateDecryptor();
                    result = decryptor.TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
                }
                finally
                {
                    tDesAlgorithm.Clear();
                    hashProvider.Clear();
                }
                return utf8.GetString(result);
            }

        }
    }
}
