/*
 * MD5 of a text as 32 upper-case hex digits, the same value SQL Server gives for
 * CONVERT(VARCHAR(32), HashBytes('MD5', <varchar text>), 2), so hashes written by SQL can be
 * compared with ones computed here (ClientService's sal_version.hashid).
 */
using System.Security.Cryptography;
using System.Text;

namespace PayrollAdminBIZ.BIZ.Service
{
    public static class Md5Generator
    {
        /// <summary>
        /// VARCHAR text is hashed in its single-byte code page (Windows-1252).
        /// </summary>
        public static string GenerateMD5Hash(string text)
        {
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(text ?? string.Empty);
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(bytes).ToHex(true);
            }
        }
    }
}
