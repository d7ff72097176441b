/*
 * Static helpers: a null-tolerant trim and a hex encoder (the second half of Utils, see Utils.cs;
 * the extension forms of both are in Extensions).
 */
using System;
using System.Text;

namespace PayrollAdminBIZ.BIZ
{
	public static partial class Utils
	{
		public static string SecureTrim(string s)
		{
			// Null and empty strings come back unchanged, and "  a " becomes "a".
			if(!String.IsNullOrEmpty(s))
				return s.Trim();
			return s;
		}

        public static string ToHex(byte[] bytes, bool upperCase)
        {
            if (bytes == null)
                return null;

            // Each byte yields two digits. For example, {0x0A, 0xFF} gives "0aff", or "0AFF" when
            // upperCase is set. An empty array gives an empty string.
            StringBuilder result = new StringBuilder(bytes.Length * 2);

            for (int i = 0; i < bytes.Length; i++)
                result.Append(bytes[i].ToString(upperCase ? "X2" : "x2"));

            return result.ToString();
        }

    }
}
