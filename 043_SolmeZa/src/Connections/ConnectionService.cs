/*
 * Builds the process-wide XPO data layer for a SQL Server database, and can check beforehand
 * whether a server is reachable and holds the named catalog. GetConnectionString turns a
 * DbConnection settings object into the connection string used by both the static check and the
 * constructor. Constructing a ConnectionService replaces XpoDefault.DataLayer. Every later Session
 * or UnitOfWork, from any instance, therefore uses the most recently configured database, so
 * construct first and then request sessions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using NLog;

namespace SolmeZa.Connections
{
    public class ConnectionService
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        public ConnectionService(DbConnection connectionData)
        {
            Initialize(connectionData);
        }

        /// <summary>
        /// Returns true only when the connection opens and db_id finds the catalog. errMessage is
        /// null on success, the formatted resource text with the catalog name when the database is
        /// missing, or the exception message when anything throws. The catch covers the whole body,
        /// so no exception escapes.
        /// </summary>
        public static bool VerifyConnection(DbConnection connectionData, out string errMessage)
        {
            try
            {
                var conString = GetConnectionString(connectionData);
                Logger.Debug("Verifying connection " + connectionData);
                using (var connection = new SqlConnection(conString))
                using (var command = new SqlCommand("SELECT db_id(@dbname)", connection))
                {
                    Logger.Debug("Verifying connection to " + connectionData.Catalog + "@" + connectionData.ServerName);
                    errMessage = null;
                    connection.Open();
                    Logger.Debug("Connection " + "ok");
                    var parameter = new SqlParameter("@dbname", System.Data.SqlDbType.VarChar, 128)
                    {
                        Value = connectionData.Catalog,
                    };
                    command.Parameters.Add(parameter);
                    command.Prepare();
                    var result = command.ExecuteScalar();
                    // db_id yields NULL for an unknown database name, and ExecuteScalar returns
                    // that as DBNull.Value, so any non-null id counts as found.
                    var resulb = result != DBNull.Value;
                    Logger.Debug($"Database {connectionData.Catalog} exists {resulb}");
                    if (!resulb)
                    {
                        errMessage =
                            string.Format(SolmeZa.Properties.Resources.ConnectionService_VerifyConnection_Datenbank__0__wurde_nicht_gefunden,
                                connectionData.Catalog);
                    }
                    connection.Close();
                    return resulb;
                }
            }
            catch (Exception ex)
            {
                Logger.Debug("Connection " + " error: " + ex.Message);
                errMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Both factories read XpoDefault.DataLayer at call time, so they depend on a constructor
        /// having run Initialize first.
        /// </summary>
        public Session GetSession()
        {
            return new Session(XpoDefault.DataLayer);
        }

        public UnitOfWork GetUnitOfWork()
        {
            return new UnitOfWork(XpoDefault.DataLayer);
        }

        
        /// <summary>
        /// AutoCreateOption.None keeps XPO from creating or altering schema, so the tables must
        /// already exist.
        /// </summary>
        private void Initialize(DbConnection connection)
        {
            var connectionString = GetConnectionString(connection);
            IDbConnection dbConnection = new SqlConnection(connectionString);
            ConnectionProviderSql conProvider = new MSSqlConnectionProvider(dbConnection, AutoCreateOption.None);
            IDataLayer dl = XpoDefault.GetDataLayer(conProvider.Connection, AutoCreateOption.None);
            XpoDefault.DataLayer = dl;
            // Clearing the default session drops any session that is still bound to an earlier
            // data layer.
            XpoDefault.Session = null;
        }

        /// <summary>
        /// A null server, user or password becomes an empty string, while Catalog is passed through
        /// unchanged.
        /// </summary>
        private static string GetConnectionString(DbConnection config)
        {
            var csb = new SqlConnectionStringBuilder
            {
                IntegratedSecurity = config.IntegratedSecurity,
                DataSource = config.ServerName ?? string.Empty,
                Password = config.DBPassword ?? string.Empty,
                UserID = config.DBUser ?? string.Empty,
                InitialCatalog = config.Catalog
            };
            return csb.ConnectionString;
        }
    }
    public class DbConnection
    {
        public string Catalog { get; set; }
        public string ServerName { get; set; }
        public bool IntegratedSecurity { get; set; }
        public string DBUser { get; set; }
        public string DBPassword { get; set; }
        public bool? Check { get; set; }

        /// <summary>
        /// Only the server name and the integrated-security flag are printed, so log lines built
        /// from this object contain neither user name nor password.
        /// </summary>
        public override string ToString()
        {
            return $"DatenbankServer[Name:{ServerName}, IntegratedSecurity:{IntegratedSecurity}]";
        }
    }
}
