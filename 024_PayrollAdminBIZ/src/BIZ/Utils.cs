/*
 * Locates the default database template file next to the executing assembly, reads it, and
 * compares its MD5 digest with the digest stored on an IDbTemplate; every method opens the same
 * path, so a missing file makes all of them throw.
 */
using NLog;
using PayrollAdminBIZ.API.Model;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;

namespace PayrollAdminBIZ.BIZ
{
    public static partial class Utils
    {
        /// <summary>
        /// The file name is looked up inside the Templates subfolder.
        /// </summary>
        private const string DefaultTemplate = "Payroll_Vorlage_4.5_20260413.bak";
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static byte[] GetDefaultTemplate()
        {
            return File.ReadAllBytes(GetDafaultTemplatePath());
        }

        private static String GetDafaultTemplatePath()
        {
            // The path is built from the directory of the executing assembly, not from the current
            // working directory.
            string? dllDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string templatePath = $"{dllDirectory}\\Templates\\{DefaultTemplate}";
            return templatePath;
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the template file, read as a stream.
        /// </summary>
        public static byte[] ComputeHashDefaultTempate()
        {
            using var md5 = MD5.Create();
            using var stream = File.OpenRead(GetDafaultTemplatePath());
            return md5.ComputeHash(stream);
        }

        /// <summary>
        /// Hashes the file again on each call and logs both digests as lowercase hex; a null stored
        /// digest logs as empty.
        /// </summary>
        public static bool HasSameCheck(IDbTemplate template)
        {
            using var md5 = MD5.Create();
            using var stream = File.OpenRead(GetDafaultTemplatePath());
            byte[] streamBytes = md5.ComputeHash(stream);
            Logger.Debug("=>Checksum FILE: " + streamBytes.ToHex(false));
            Logger.Debug("=>Checksum STORED: " + template.MD5.ToHex(false));
            // The null check runs first, so a template without a stored digest returns false and
            // never reaches SequenceEqual.
            var result = template.MD5 != null && streamBytes.SequenceEqual(template.MD5);
            Logger.Debug($"=>Checksum Equal: {result}");
            return result;
        }
    }
}
