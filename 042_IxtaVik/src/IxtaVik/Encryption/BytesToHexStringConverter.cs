/*
 * Converts between byte arrays and uppercase hexadecimal text, two characters per byte, so
 * GetString and GetBytes round-trip: {10, 255} becomes "0AFF" and "0AFF" (or "0aff") becomes {10,
 * 255}.
 */
using System;
using System.Text;

namespace IxtaVik.Encryption
{
    public class BytesToHexStringConverter : IBytesToStringConverter
    {
        #region IBytesToStringConverter Members

        public byte[] GetBytes(string hex)
        {
            int numberChars = hex.Length;
            // The array holds Length / 2 bytes; with an odd length the last Substring(i, 2) runs
            // past the end and throws.
            byte[] bytes = new byte[numberChars / 2];
            for (int i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public string GetString(byte[] bytes)
        {
            StringBuilder hex = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                hex.AppendFormat("{0:X2}", b);
            return hex.ToString();
        }

        #endregion
    }
}
