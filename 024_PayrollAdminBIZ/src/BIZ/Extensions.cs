/*
 * String and byte-array helpers used by the business layer.
 */
using System;
using System.Text;

namespace PayrollAdminBIZ.BIZ
{
    public static class Extensions
    {
        public static string SecureTrim(this string s)
        {
            // Null and empty strings are returned as they are, so calling this on null does not
            // throw.
            if (!String.IsNullOrEmpty(s))
            {
                return s.Trim();
            }
            return s;
        }

        /// <summary>
        /// Writes two hex digits per byte, for example {0x0A, 0xFF} gives "0aff", or "0AFF" when
        /// upperCase is set; null gives null and an empty array gives "".
        /// </summary>
        public static string ToHex(this byte[] bytes, bool upperCase)
        {
            if (bytes == null)
                return null;

            StringBuilder result = new StringBuilder(bytes.Length * 2);

            for (int i = 0; i < bytes.Length; i++)
                result.Append(bytes[i].ToString(upperCase ? "X2" : "x2"));

            return result.ToString();
        }
    }
}
