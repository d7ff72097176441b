/*
 * Writes a full copy-only backup of a client database into a folder: the server writes the file
 * itself (BACKUP DATABASE ... TO DISK), so the folder must be one the database server can reach
 * (a local folder when the server runs on this machine, or a share).
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Commons.API.Model;
using NLog;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class SqlLocalBackup
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The file is named after the catalog and the current time, e.g. Payroll_X_20250131_142501.bak.
        /// </summary>
        public string DoLocalBackup(IDbServer server, IClient client, string localPath)
        {
            return DoLocalBackup(server, client, localPath, $"{client.Catalog}_{DateTime.Now:yyyyMMdd_HHmmss}");
        }

        public string DoLocalBackup(IDbServer server, IClient client, string localPath, string name)
        {
            var fileName = name.EndsWith(".bak", StringComparison.OrdinalIgnoreCase) ? name : name + ".bak";
            var file = Path.Combine(localPath, fileName);
            Logger.Debug($"Backup of {client.Catalog}@{server.Name} to {file}");
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password = server.DBPassword ?? string.Empty
            };
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "BACKUP DATABASE [" + client.Catalog.Replace("]", "]]") + "] TO DISK = @file WITH COPY_ONLY, INIT";
                    command.Parameters.AddWithValue("@file", file);
                    command.CommandTimeout = 0;
                    command.ExecuteNonQuery();
                }
            }
            Logger.Debug($"Backup of {client.Catalog} written to {file}");
            return file;
        }
    }
}
