/*
 * Locates the default database template file next to the executing assembly, reads it, and
 * compares its MD5 digest with the digest stored on an IDbTemplate; every method opens the same
 * path, so a missing file makes all of them throw.
 */
using NLog;
using PayrollAdminBIZ.API.Model;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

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
            string templatePath = Path.Combine(dllDirectory, "Templates", DefaultTemplate);
            return templatePath;
        }

        /// <summary>
        /// Makes the template file when it is missing: an empty client database named like the
        /// template (Payroll_Leer, so its logical file names are the ones restore_db moves) is created
        /// on the given server from the client schema script of the migration suites (batches split on
        /// GO lines), backed up into the template file and dropped. The server writes the file, so it
        /// must reach this folder (a server on this machine).
        /// </summary>
        public static void EnsureDefaultTemplate(string serverConnectionString)
        {
            var templatePath = GetDafaultTemplatePath();
            if (File.Exists(templatePath))
                return;
            Logger.Info("Creating the database template " + templatePath);
            Directory.CreateDirectory(Path.GetDirectoryName(templatePath));
            string script;
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("PayrollAdminBIZ.Client_Schema.sql"))
            using (var reader = new StreamReader(stream))
                script = reader.ReadToEnd();
            using var connection = new SqlConnection(serverConnectionString);
            connection.Open();
            new SqlCommand("CREATE DATABASE [" + TemplateDatabase + "]", connection).ExecuteNonQuery();
            try
            {
                connection.ChangeDatabase(TemplateDatabase);
                foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                    new SqlCommand(batch, connection).ExecuteNonQuery();
                connection.ChangeDatabase("master");
                var backup = new SqlCommand("BACKUP DATABASE [" + TemplateDatabase + "] TO DISK = @file WITH INIT", connection);
                backup.Parameters.AddWithValue("@file", templatePath);
                backup.ExecuteNonQuery();
            }
            finally
            {
                connection.ChangeDatabase("master");
                new SqlCommand("DROP DATABASE [" + TemplateDatabase + "]", connection).ExecuteNonQuery();
            }
        }

        private const string TemplateDatabase = "Payroll_Leer";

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
