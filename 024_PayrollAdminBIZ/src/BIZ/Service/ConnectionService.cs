/*
 * Talks to SQL Server directly through SqlClient to test connections, check server and database
 * settings, discover payroll databases and change the master login password. Discovery runs in two
 * passes: GetDatabases lists every database on a server and keeps those containing a sal_version
 * table, then GetPayrollDatabases reads each one's DBVersion and turns the supported ones into
 * Client objects. Most checks report failure through a bool plus an error message rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Commons.API.Model;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class ConnectionService : IConnectionService
    {
        public bool VerifyConnection(IDbServer server, out string errMessage)
        {
            return VerifyConnection(server.ConnectionString, out errMessage);
        }

        /// <summary>
        /// Opening and closing a connection is the whole test; any exception, from a malformed
        /// string to a refused login, becomes false with the exception message.
        /// </summary>
        public bool VerifyConnection(string connectionstring, out string errMessage)
        {
            try
            {
                Logger.Debug("Verifying connection ..");
                using (var sqlConnection = new SqlConnection(connectionstring))
                {
                    sqlConnection.Open();
                    sqlConnection.Close();
                }

                errMessage = null;
                Logger.Debug("Connection ok");
                return true;
            }
            catch (Exception e)
            {
                Logger.Debug("Connection  error: " + e.Message);
                errMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Asks the server whether it accepts only Windows logins; any failure, including a
        /// connection error or an unexpected result type, returns false with the exception message.
        /// </summary>
        public bool AcceptSqlAuthentication(string connString, out string errMessage)
        {
            try
            {
                Logger.Debug("Checking  SQL Authentication");
                using (var connection = new SqlConnection(connString))
                {
                    using (var command =
                           new SqlCommand("SELECT SERVERPROPERTY('IsIntegratedSecurityOnly')", connection))
                    {
                        connection.Open();
                        errMessage = null;
                        // SERVERPROPERTY returns an int that is unboxed straight into the enum, so
                        // 1 maps to Windows_Auth_Only and 0 to Window_And_Sql.
                        var enabled = (MSSqlAuthMode)command.ExecuteScalar();
                        if (MSSqlAuthMode.Windows_Auth_Only == enabled)
                        {
                            errMessage = Resources.No_SQL_Server_authentication;
                            Logger.Debug("No SQL auth set");
                            return false;
                        }

                        Logger.Debug("SQL auth set");
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                errMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// db_id returns NULL for an unknown database, which ExecuteScalar hands back as DBNull; a
        /// null name is sent as an empty string so the parameter always has a value.
        /// </summary>
        public bool DataBaseExists(string connString, string database, out string errMessage)
        {
            Logger.Debug("Checking  if database " + database + " exists");
            try
            {
                using (var connection = new SqlConnection(connString))
                {
                    using (var command = new SqlCommand("SELECT db_id(@database)", connection))
                    {
                        command.Parameters.AddWithValue("@database", database ?? string.Empty);
                        connection.Open();
                        errMessage = null;
                        return command.ExecuteScalar() != DBNull.Value;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Debug("Error getting Database " + database + ": " + e.Message);
                errMessage = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the import candidate list from the databases GetDatabases already confirmed to
        /// contain sal_version, keeping only those whose version meets
        /// ImportService.MIN_DB_VERSION_SUPPORTED, sorted by name.
        /// </summary>
        public List<IClient> GetPayrollDatabases(IDbServer source)
        {
            Logger.Debug("Getting all Database from " + source.Name);
            var dbnames = GetDatabases(source);
            var databases = new List<IClient>();

            Logger.Debug("Filtering payroll Databases");
            foreach (var database in dbnames)
            {
                // Per-database strings are rebuilt from the server's fields rather than from its
                // ConnectionString; null user and password become empty strings because the
                // builder does not accept null.
                var connStrBuilder = new SqlConnectionStringBuilder
                {
                    DataSource = source.Name,
                    IntegratedSecurity = source.IntegratedSecurity,
                    UserID = source.DBUser ?? string.Empty,
                    Password = source.DBPassword ?? string.Empty,
                    InitialCatalog = database
                };
                using (var connection = new SqlConnection(connStrBuilder.ConnectionString))
                {
                    Logger.Debug("Checking database " + database);
                    try
                    {
                        connection.Open();
                    }
                    catch (Exception e)
                    {
                        Logger.Debug(e, $"Connection to DB {database}@{source} failed: {e.Message}");
                        continue;
                    }

                    using (var command =
                           new SqlCommand("select DBVersion from sal_version", connection))
                    {
                        Logger.Debug("Checking DBVersion on " + database);
                        var version = Convert.ToDouble(command.ExecuteScalar());
                        if (version < ImportService.MIN_DB_VERSION_SUPPORTED)
                        {
                            Logger.Info(
                                $"Database {database}@{source.Name} has a unsupported version {version}");
                            continue;
                        }

                        databases.Add(GetClient(database, source, true));
                    }
                }
            }

            return databases.OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Name and Catalog are both the database name, the server's Id must be set, and every
        /// discovered client is marked as needing migration.
        /// </summary>
        private IClient GetClient(string database, IDbServer server, bool hasToBeMigrated)
        {
            return new Client
            {
                Name = database,
                Catalog = database,
                DbServer = server.Id.Value,
                HasToBeMigrated = hasToBeMigrated
            };
        }

        /// <summary>
        /// Returns the names of databases on the server that contain a table named sal_version; if
        /// the server itself cannot be reached the result is empty rather than an exception.
        /// </summary>
        public List<string> GetDatabases(IDbServer source)
        {
            var databases = new List<string>();
            Logger.Debug("Getting all Database from " + source.Name);
            using (var connection = new SqlConnection(source.ConnectionString))
            {
                try
                {
                    connection.Open();
                }
                catch (Exception e)
                {
                    Logger.Debug(e, $"Connection to Server {source} failed: {e.Message}");
                    return new List<string>();
                }

                // Rows with an empty or null database_name are ignored.
                foreach (DataRow row in connection.GetSchema("Databases").Rows)
                {
                    var dbname = Convert.ToString(row["database_name"]);
                    if (!string.IsNullOrEmpty(dbname))
                    {
                        Logger.Debug("Found database " + dbname);
                        databases.Add(dbname);
                    }
                }
            }

            var payrolldatabases = new List<string>();
            Logger.Debug("Filtering payroll Databases");
            foreach (var database in databases)
            {
                var connStr = new SqlConnectionStringBuilder
                {
                    DataSource = source.Name,
                    IntegratedSecurity = source.IntegratedSecurity,
                    UserID = source.DBUser ?? string.Empty,
                    Password = source.DBPassword ?? string.Empty,
                    InitialCatalog = database
                };
                using (var connection = new SqlConnection(connStr.ConnectionString))
                {
                    try
                    {
                        Logger.Debug("Checking Database " + database);
                        connection.Open();
                    }
                    catch (Exception e)
                    {
                        Logger.Debug(e, $"Connection to {database}@{source} failed:{e.Message}");
                        continue;
                    }

                    // Column 2 of the SqlClient Tables schema is the table name; a database
                    // without a sal_version table is skipped.
                    if (connection.GetSchema("Tables").Rows.Cast<DataRow>().ToList()
                        .All(x => x[2].ToString() != "sal_version"))
                        continue;
                    Logger.Debug("Database " + database + " is payroll database");
                    payrolldatabases.Add(database);
                }
            }

            return payrolldatabases.OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Takes a server name as masterDB and tries to log in as the configured master login with
        /// the built-in old password; only if that works is the password changed to the configured
        /// one.
        /// </summary>
        public bool CheckAndUpdatePasswordIfNeeded(string masterDB, out string error)
        {
            Logger.Debug("Try updating passwd");
            error = string.Empty;
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = masterDB,
                Password = "OLD_MASTER_PASSWORD_PLACEHOLDER",
                UserID = API.Config.MasterDB.Login,
                IntegratedSecurity = false
            };
            var connectionString = builder.ConnectionString;
            bool connectionIsFine;
            using (SqlConnection c = new SqlConnection(connectionString))
            {
                Logger.Debug("Check  if Password for user " + API.Config.MasterDB.Login + " needs to be updated");
                try
                {
                    c.Open();
                    connectionIsFine = true;
                }
                catch (Exception e)
                {
                    Logger.Debug("No connection with old password for user " + API.Config.MasterDB.Login + "=>" +
                                 e.Message + ", probably has been already updated");
                    connectionIsFine = false;
                }
            }

            // Any failure to open with the old password, not only a rejected login, ends here with
            // true and error left empty, and no change is attempted.
            if (!connectionIsFine)
            {
                Logger.Info("Password for user " + API.Config.MasterDB.Login + " doesn't need to be updated");
                return true;
            }

            Logger.Info("Password for user " + API.Config.MasterDB.Login + " needs to be updated");
            // The login name is bracket-quoted with ] doubled and the new password is quoted with
            // ' doubled, so either value stays inside its literal; CHECK_POLICY = OFF lets the new
            // password bypass the server's password policy.
            string sql = "alter login [" + (API.Config.MasterDB.Login ?? string.Empty).Replace("]", "]]") +
                         "] with password = '" + (API.Config.MasterDB.PWD ?? string.Empty).Replace("'", "''") +
                         "' old_password='OLD_MASTER_PASSWORD_PLACEHOLDER', CHECK_POLICY = OFF";
            // A fresh connection with the old credentials runs the change, so the login alters its
            // own password using old_password.
            using (SqlConnection c = new SqlConnection(connectionString))
            {
                using (SqlCommand command = new SqlCommand(sql, c))
                {
                    Logger.Debug("Trying  to update pwd for user " + API.Config.MasterDB.Login);
                    try
                    {
                        c.Open();
                        command.ExecuteNonQuery();
                        Logger.Info("Password for user " + API.Config.MasterDB.Login +
                                    " successfully updated");
                        return true;
                    }
                    catch (Exception e)
                    {
                        string savePwdErrText = "Unable to update password for user " + API.Config.MasterDB.Login +
                                                ":" + e.Message;
                        error = savePwdErrText;
                        Logger.Error(e, savePwdErrText);
                        return false;
                    }
                }
            }
        }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Member order matters because the SERVERPROPERTY result is unboxed by value: the first
        /// member is 0 and the second is 1.
        /// </summary>
        private enum MSSqlAuthMode
        {
            Window_And_Sql,
            Windows_Auth_Only
        }
    }
}
