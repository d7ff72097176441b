/*
 * Encrypts and decrypts strings with the symmetric algorithm chosen through the type parameter,
 * using Base64 for the ciphertext. Both directions derive the key and then the IV from the same
 * password and salt in the same order. Decrypt therefore recovers only text encrypted with the
 * same algorithm type, password and salt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Commons
{
    public static class CipherUtility
    {
        private const string _passwd_ = "PASSWORD_PLACEHOLDER";
        private const string _salt_ = "SALT_PLACEHOLDER";


        public static string Encrypt<T>(string value, string password = _passwd_, string salt = _salt_)
                where T : SymmetricAlgorithm, new()
        {
            // Null, empty or whitespace-only input gives null instead of ciphertext.
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));

            var algorithm = new T();
            // KeySize and BlockSize are in bits, and shifting right by 3 converts them to bytes.
            // For example, a 256-bit key takes the first 32 derived bytes, and a 128-bit block
            // takes the next 16 as the IV.
            var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            var rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            var transform = algorithm.CreateEncryptor(rgbKey, rgbIV);

            using (var buffer = new MemoryStream())
            {
                using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Write))
                {
                    using (var writer = new StreamWriter(stream, Encoding.Unicode))
                    {
                        writer.Write(value);
                    }
                }
                // The buffer is read only after the CryptoStream is disposed, because disposing it
                // flushes the final padded block.
                return Convert.ToBase64String(buffer.ToArray());
            }
        }

        public static string Decrypt<T>(string text, string password = _passwd_, string salt = _salt_)
            where T : SymmetricAlgorithm, new()
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }

            DeriveBytes rgb = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));

            var algorithm = new T();
            var rgbKey = rgb.GetBytes(algorithm.KeySize >> 3);
            var rgbIV = rgb.GetBytes(algorithm.BlockSize >> 3);
            var transform = algorithm.CreateDecryptor(rgbKey, rgbIV);

            using (var buffer = new MemoryStream(Convert.FromBase64String(text)))
            {
                using (var stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
                {
                    using (var reader = new StreamReader(stream, Encoding.Unicode))
                    {
                        // Reads the text as UTF-16 to match the Encoding.Unicode writer in
                        // Encrypt.
                        return reader.ReadToEnd();
                    }
                }
            }
        }
    }
}
