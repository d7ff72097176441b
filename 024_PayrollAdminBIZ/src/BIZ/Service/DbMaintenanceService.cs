/*
 * Shrinks and reindexes the master database and the selected client databases one after another.
 * OptimizeDatabases handles the master first when the strategy includes it, then each client whose
 * DbServer id matches a known server, and reports progress through an optional callback. Each
 * database gets one SqlConnection, on which the shrink script and then the reindex script from the
 * resources run with the catalog name as a parameter. Client connections take their credentials
 * from the server record, and the master connection takes them from MasterDB. No exception is
 * caught, so a failure on one database stops all the ones after it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NLog;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class DbMaintenanceService : IDbMaintenanceService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The field is resolved from the Bootstrapper when the service is built, so the container
        /// must be set up before that.
        /// </summary>
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();

        public void OptimizeDatabases(string masterDbServer , List<API.Model.IClient> clients, OptimizationStrategy strategy, Action<int , int , string>? progressAction = null)
        {
            Logger.Debug("Starting optimization");
            // Servers are keyed by Id so that each client can be matched by its DbServer value;
            // ToDictionary throws if two servers share an Id.
            var mappedServers = _serverService.GetAll().ToDictionary(x => x.Id);
            //total number of database we are about to optimize
            int maxCount = clients.Count;
            //the database we are optimizing now. The iteration
            int current = 0;
            // With the master included, the total goes up by one: with 3 clients the master
            // reports (1, 4) and the clients report 2, 3 and 4.
            if (strategy.IncludeMasterDB)
            {
                Logger.Debug("Optimization of master DB");
                // Because of ?., the increments run only when a callback is given; the counters
                // are used nowhere else.
                progressAction?.Invoke(++current, ++maxCount, string.Format(PayrollAdminBIZ.Properties.Resources.DbMaintenanceService_OptimizeDatabases_Datenbank__0__wird_optimiert, MasterDB.Database));
                OptimizeMasterDatabase(masterDbServer , strategy);
            }

            Logger.Debug($"Optimization of all selected clients");
            clients.ForEach(client =>
            {
                // A client with no matching server is skipped with a warning but still counts in
                // maxCount, so with 3 clients and one unmatched the last report is (2, 3).
                if (mappedServers.TryGetValue(client.DbServer, out var server))
                {
                    progressAction?.Invoke(++current, maxCount, string.Format(PayrollAdminBIZ.Properties.Resources.DbMaintenanceService_OptimizeDatabases_Datenbank__0__wird_optimiert, client.Catalog));
                    var sqlConnectionStringBuilder = GetClientConnection(server, client.Catalog);
                    OptimizeDatabase(strategy, sqlConnectionStringBuilder);
                }
                else
                {
                    Logger.Warn($"No server found for client {client}");
                }
            });

            Logger.Debug("Optimization o terminated");
        }

        /// <summary>
        /// Uses the MasterDB login instead of a server record, then follows the same shrink and
        /// reindex path as the clients.
        /// </summary>
        public void OptimizeMasterDatabase(string server , OptimizationStrategy strategy)
        {
            Logger.Debug("Starting optimization of " + MasterDB.Database);
            var sqlConnectionStringBuilder = GetMasterDBConnection(server);
            OptimizeDatabase(strategy, sqlConnectionStringBuilder);
        }

        /// <summary>
        /// Shrinking must run before reindexing on the same open connection; the using block closes
        /// the connection even when a script fails.
        /// </summary>
        private void OptimizeDatabase(OptimizationStrategy strategy, SqlConnectionStringBuilder sqlConnectionStringBuilder)
        {
            using (var connection = new SqlConnection(sqlConnectionStringBuilder.ConnectionString))
            {
                Logger.Debug("opening connection to " + sqlConnectionStringBuilder.InitialCatalog);
                connection.Open();

                // CommandTimeout is not set, so the SqlCommand default applies to both scripts.
                var shrinkCommand = GetShrinkCommand(connection, sqlConnectionStringBuilder.InitialCatalog , strategy);

                Logger.Debug("Shrinking..");
                shrinkCommand.ExecuteNonQuery();

                var reindexCommand = GeReindexCommand(connection, sqlConnectionStringBuilder.InitialCatalog);
                reindexCommand.CommandText = Resources.db_rebuild_index;
                Logger.Debug("Rebuild indexes..");
                reindexCommand.ExecuteNonQuery();
            }
        }

        private SqlCommand GeReindexCommand(SqlConnection connection, string catalog)
        {
            var command = connection.CreateCommand();
            command.Parameters.AddWithValue("@Databasename", catalog);
            command.CommandText = Properties.Resources.db_rebuild_index;
            return command;
        }

        /// <summary>
        /// Passes the strategy to the db_shrink script: the enum as an int, and the booleans as 1
        /// or 0.
        /// </summary>
        private SqlCommand GetShrinkCommand(SqlConnection connection, string catalog, OptimizationStrategy strategy)
        {
            var command = connection.CreateCommand();
            command.Parameters.AddWithValue("@Databasename", catalog);
            command.Parameters.AddWithValue("@ShrinkType", (int)strategy.Type);
            command.Parameters.AddWithValue("@MaxFreeSpaceAfterShrinkingInPercent", strategy.MaxFreeSpaceAfterShrinkingInPercent);
            command.Parameters.AddWithValue("@ShrinkFileTo", strategy.ShrinkFileTo);
            command.Parameters.AddWithValue("@ShrinkDatabase", strategy.ShrinkDatabase ? 1 : 0);
            command.Parameters.AddWithValue("@ShrinkLogFile", strategy.ShrinkLogFile ? 1 : 0);
            command.Parameters.AddWithValue("@ShrinkDataFile", strategy.ShrinkDataFile ? 1 : 0);
            command.CommandText = Properties.Resources.db_shrink;
            return command;
        }

        /// <summary>
        /// Null user or password becomes an empty string; with IntegratedSecurity on, SqlClient
        /// ignores both.
        /// </summary>
        private SqlConnectionStringBuilder GetClientConnection(Commons.API.Model.IDbServer server, string catalog)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password = server.DBPassword ?? string.Empty,
                InitialCatalog = catalog
            };
        }

        /// <summary>
        /// IntegratedSecurity keeps its default of false, so the connection always signs in with
        /// the MasterDB login and password.
        /// </summary>
        private SqlConnectionStringBuilder GetMasterDBConnection(string serverName)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }
    }
}
