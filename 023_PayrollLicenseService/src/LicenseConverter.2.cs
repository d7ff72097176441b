/*
 * Converts a LicenseModel to and from its stored form. XmlLicenseConverter supplies the XML, which
 * is encrypted with Triple DES under a key derived from the fixed passphrase and then
 * Base64-encoded. Writing runs serialize, encrypt and Base64, and the byte variant ASCII-encodes
 * that text. Reading undoes each step in reverse order. A failure at any step surfaces as an
 * exception to the readers that call it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Payroll.LicenseService
{
    /// <summary>
    /// Converts license file
    /// </summary>
    public class LicenseConverter
    {
        private readonly XmlLicenseConverter Converter = new XmlLicenseConverter();
        /// <summary>
        /// DeEncryptor keeps no fields; every call builds and clears its own hash and cipher
        /// objects.
        /// </summary>
        private readonly DeEncryptor _encryptor = new DeEncryptor();
        private const string Pw = "<LICENSE_PASSPHRASE>";
        /// <summary>
        /// Output is the Base64 text of the Triple DES ciphertext of the UTF-8 XML; ReadLicense
        /// with the same passphrase restores the model.
        /// </summary>
        public string WriteLicense(LicenseModel license)
        {
            string xml = Converter.Serialize(license);
            return _encryptor.EncryptString(xml, Pw);
        }

        /// <summary>
        /// Reads license from encrypted string
        /// </summary>
        /// <param name="encrypted">Base64 encoded string</param>
        public LicenseModel ReadLicense(string encrypted)
        {
            // Throws FormatException on text that is not valid Base64, and a
            // CryptographicException when the PKCS7 padding does not check out after decryption;
            // LicenseBytesReader and LicenseFileReader catch these.
            var xmlLicense = _encryptor.DecryptString(encrypted, Pw);
            return Converter.Deserialize(xmlLicense);
        }

        /// <summary>
        /// Reads license from byte array 
        /// </summary>
        /// <param name="encrypted">Base64 encoded string, but already converted to byte array</param>
        public LicenseModel ReadLicenseBytes(byte[] encrypted)
        {
            // ASCII is enough because Base64 uses only ASCII characters; the bytes are the text
            // form, not the raw ciphertext.
            var licenseText = System.Text.Encoding.ASCII.GetString(encrypted);

            return ReadLicense(licenseText);
        }

        /// <summary>
        /// Encodes license to bytes
        /// </summary>
        /// <param name="license">License object</param>
        /// <returns>Base64 encodede string (as byte array)</returns>
        public byte[] WriteLicenseBytes(LicenseModel license)
        {
            // Mirrors ReadLicenseBytes: the Base64 string is ASCII-encoded, which is the same text
            // LicenseFileReader expects to find in the file.
            var licenseText = WriteLicense(license);

            return System.Text.Encoding.ASCII.GetBytes(licenseText);
        }

        /// <summary>
        /// Encrypts and decrypts strings
        /// </summary>
        private class DeEncryptor
        {
            /// <summary>
            /// The key is the 16-byte MD5 hash of the UTF-8 passphrase, which Triple DES takes as a
            /// two-part key. PKCS7 pads the message to a multiple of 8 bytes, so 20 bytes of XML
            /// become 24 bytes of ciphertext and 32 Base64 characters.
            /// </summary>
            public string EncryptString(string message, string passphrase)
            {
                UTF8Encoding utf8Encoder = new UTF8Encoding();
                MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();
                byte[] passPhraseHash = md5Hasher.ComputeHash(utf8Encoder.GetBytes(passphrase));

                TripleDESCryptoServiceProvider dencryptor = new TripleDESCryptoServiceProvider();
                dencryptor.Key = passPhraseHash;
                // Mode and padding must match DecryptString exactly, or existing license files can
                // no longer be read.
                dencryptor.Mode = CipherMode.ECB;
                dencryptor.Padding = PaddingMode.PKCS7;

                byte[] encrypted = new byte[0];
                byte[] buffer = utf8Encoder.GetBytes(message);
                try
                {
                    encrypted = dencryptor.CreateEncryptor().TransformFinalBlock(buffer, 0, buffer.Length);
                }
                finally
                {
                    // Clear runs even when the transform throws, so key material is released while
                    // the exception still reaches the caller.
                    dencryptor.Clear();
                    md5Hasher.Clear();
                }
                return Convert.ToBase64String(encrypted);
            }

            public string DecryptString(string message, string passphrase)
            {
                byte[] decrypted = new byte[0];

                UTF8Encoding utf8Encoder = new UTF8Encoding();
                MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

                // Same derivation as EncryptString, so the same passphrase yields the same key.
                byte[] passPhraseHash = md5Hasher.ComputeHash(utf8Encoder.GetBytes(passphrase));

                TripleDESCryptoServiceProvider dencryptor = new TripleDESCryptoServiceProvider();
                dencryptor.Key = passPhraseHash;
                dencryptor.Mode = CipherMode.ECB;
                dencryptor.Padding = PaddingMode.PKCS7;

                // Decoding happens before the try, so invalid Base64 throws before the transform
                // is attempted.
                byte[] buffer = Convert.FromBase64String(message);
                try
                {
                    decrypted = dencryptor.CreateDecryptor().TransformFinalBlock(buffer, 0, buffer.Length);
                }
                finally
                {
                    dencryptor.Clear();
                    md5Hasher.Clear();
                }
                // Bytes are decoded as UTF-8 because EncryptString encoded the XML that way.
                return utf8Encoder.GetString(decrypted);
            }
        }
    }
}
