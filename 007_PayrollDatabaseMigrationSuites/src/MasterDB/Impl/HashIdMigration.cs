/*
 * Adds a hashid column to each client company database and fills it with an MD5 hash of the
 * company identifier, tagged active or inactive. GenerateQueries builds one SQL batch for each
 * database server; Execute runs each batch on its own connection, and marks the "hashid" record as
 * executed only after every batch has succeeded.
 */
using Commons.API.Model;
using Commons.API.Service;
using Payroll.MigrationService.API;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NLog;
using DevExpress.Xpo;

namespace Payroll.Database.Migration.Suites.MasterDB.Impl
{
    internal class HashIdMigration : IMasterExecutable, ISqlExecutable
    {
        private const string _hashIdMigrationKey = "hashid";

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IClientService _clientService = Bootstrapper.GetInstance<IClientService>();
        private readonly IDbServerService _serverService = Bootstrapper.GetInstance<IDbServerService>();
        private readonly IMigrationService _migrationService = Bootstrapper.GetInstance<IMigrationService>();

        public void Execute(UnitOfWork uow)
        {
            Logger.Info("Start HashId migration..");

            var migration = _migrationService.ByName(_hashIdMigrationKey);

            if (migration.Executed)
            {
                Logger.Info("HashId migration not required, has already been migrated");
                return;
            }

            Logger.Debug("Collecting clients and building query");

            var queries = GenerateQueries();

            Logger.Debug("Executing queries");

            foreach (var query in queries)
            {
                Logger.Debug($"Executing query for server {query.Key.Name}");

                try
                {
                    var server = query.Key;

                    // No InitialCatalog is set, so the batch's USE lines choose each client
                    // database in turn.
                    var cs = new SqlConnectionStringBuilder()
                    {
                        DataSource = server.Name,
                        IntegratedSecurity = server.IntegratedSecurity
                    };

                    cs.UserID = server.DBUser ?? string.Empty;
                    cs.Password = server.DBPassword ?? string.Empty;

                    using (var connection = new SqlConnection(cs.ConnectionString))
                    {
                        connection.Open();

                        using (var command = new SqlCommand(query.Value, connection))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, $"Error executing query for server {query.Key.Name}");
                    throw;
                }
            }

            migration.Executed = true;
            _migrationService.Save(migration);

            Logger.Info("HashId migration finished");
        }

        private Dictionary<IDbServer, string> GenerateQueries()
        {
            // Servers without an Id are dropped, and two servers with the same Id make
            // ToDictionary throw; each client's DbServer value is looked up as a server Id.
            var controllerServers = _serverService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
            var clients = _clientService.GetAll().GroupBy(x => x.DbServer).ToDictionary(x => x.Key, y => y.ToList());

            var qs = new Dictionary<IDbServer, string>();

            foreach (var client in clients)
            {
                // The clients of an unmatched server get no hashid in this run, and the flag is
                // still saved at the end.
                if (!controllerServers.TryGetValue(client.Key, out IDbServer server))
                {
                    Logger.Warn($"No server found for id {client.Key}");

                    continue;
                }

                var commands = new List<string>();

                foreach (var cl in client.Value)
                {
                    Logger.Debug($"Building query for {cl.Catalog}@{cl.DbServer}");

                    // Doubling ']' keeps the name inside the bracketed identifier: a]b becomes USE
                    // [a]]b].
                    commands.Add($"USE [{cl.Catalog?.Replace("]", "]]")}]");
                    commands.Add("IF COL_LENGTH('sal_version', 'hashid') IS NULL");
                    commands.Add("BEGIN");
                    commands.Add(" alter table sal_version add[hashid] varchar(max) not null default ''");
                    commands.Add("END");
                    commands.Add("IF COL_LENGTH('sal_firma', 'firma_id') IS NULL");
                    commands.Add("BEGIN");
                    commands.Add(" alter table sal_firma add firma_id varchar(100) not null default ''");
                    // EXEC defers compiling until run time; the whole server text is a single
                    // batch, so a plain UPDATE naming the new column would fail to compile.
                    commands.Add(" EXEC ('UPDATE sal_firma SET firma_id = RTRIM(bezeichnung)')");
                    commands.Add("END");
                    // The firma_id subquery must return one row. For firma_id X1, active, the
                    // hashed string is X1-active; style 2 prints the 16-byte digest as 32 hex
                    // digits with no 0x prefix.
                    commands.Add(cl.Deactivated ? 
                        "EXEC('update sal_version set [hashid] = (SELECT CONVERT(NVARCHAR(32), HashBytes(''MD5'', (select firma_id from sal_firma)+''-inactive''),2))')" 
                        : "EXEC('update sal_version set [hashid] = (SELECT CONVERT(NVARCHAR(32), HashBytes(''MD5'', (select firma_id from sal_firma)+''-active''),2))')");
                }

                qs.Add(server, string.Join(Environment.NewLine, commands));
            }

            return qs;
        }
    }
}
