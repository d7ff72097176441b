/*
 * Manages payroll client records and the SQL Server databases behind them. Record reads and writes
 * go through the base model service with an XPO session, and MdoToModel and ModelToMdo copy fields
 * between the stored AdmClient and the IClient model. The database work builds connections from
 * the server that IDbServerService returns for a client's DbServer key, then opens ADO.NET
 * connections directly. That work covers backups, restores, dropping a database, reading schema
 * versions, timing a blob write and read, and counting active employees. Most direct-database
 * helpers first resolve the server and then build a connection string with the client's catalog as
 * InitialCatalog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class ClientService : BaseModelService<AdmClient, IClient>, IClientService
    {
        /// <summary>
        /// Column aliases that must match the AS names in ActiveSalaryCycleQuery, because
        /// GetActiveSalaryCycleInfo reads the reader columns by these names.
        /// </summary>
        private const String SalaryCycleIdId = "SalaryCycleIdId";
        private const String SalaryCycleDate = "SalaryCycleDate";
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IDbServerService _serverService;
        private readonly IConnectionService _connectionService;
        /// <summary>
        /// Set once in the constructor; when true, Delete also drops the client's physical database
        /// after removing the record.
        /// </summary>
        private readonly Boolean _allowHardDelete;
        /// <summary>
        /// Selects the payroll run rows flagged aktiv = 1 with lohnlauftyp = 0; the caller keeps
        /// only the first row returned.
        /// </summary>
        private String ActiveSalaryCycleQuery = @"SELECT key_Lohnlauf as SalaryCycleIdId, abrechnungsdatum as SalaryCycleDate from sal_firmaLohnlaeufe where aktiv = 1 and lohnlauftyp = 0";

        /// <summary>
        /// Counts sal_mitarbeiter rows for fk_firma = 1 that are not templates and whose position
        /// is active. The employee's latest sal_burstelle entry (by von) is used, or the employee
        /// is kept if there is none. Entry must fall in or before the active run's month. Exit must
        /// be null, cancelled via austrittaufheben, or in or after that month. Each month test
        /// compares year first and falls back to month only when the years are equal.
        /// </summary>
        private String EmplActiveCountQuery =
            @"SELECT count(key_mitarbeiter)		FROM   sal_mitarbeiter       LEFT JOIN sal_xxmitarbeiterstelle              ON sal_mitarbeiter.key_mitarbeiter =                 sal_xxmitarbeiterstelle.fk_mitarbeiter       LEFT JOIN sal_burstelle              ON sal_burstelle.fk_stelle_key =                 sal_xxmitarbeiterstelle.key_mastelle       LEFT JOIN sal_bur              ON sal_bur.bur_id = sal_burstelle.fk_bur       LEFT JOIN sal_ortschaften              ON sal_ortschaften.key_plzortnr = sal_bur.plzort_id WHERE  sal_mitarbeiter.fk_firma = 1     AND sal_mitarbeiter.template = 0 		AND 		( 			sal_burstelle.burstell_id IS NULL			OR sal_burstelle.burstell_id = 			(				SELECT TOP 1 burstell_id 				FROM   sal_burstelle				WHERE  fk_stelle_key =sal_xxmitarbeiterstelle.key_mastelle				ORDER  BY sal_burstelle.von DESC			)		)       AND ( Year(sal_xxmitarbeiterstelle.stelle_eintritt) < Year	   (			(				SELECT sal_firmalohnlaeufe.abrechnungsdatum				FROM sal_firmalohnlaeufe					LEFT JOIN sal_firmalohnlaufjahr					ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr				WHERE					sal_firmalohnlaeufe.aktiv = 1 and lohnlauftyp = 0 					AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma			)		)        OR 		( 			Month(sal_xxmitarbeiterstelle.stelle_eintritt) <= Month			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr						ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1 and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)			AND Year( sal_xxmitarbeiterstelle.stelle_eintritt) = Year			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr							ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)		)	)    AND 	(		( 			sal_xxmitarbeiterstelle.stelle_austritt IS NULL                OR sal_xxmitarbeiterstelle.austrittaufheben = 1 		)        OR Year(sal_xxmitarbeiterstelle.stelle_austritt) > Year			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe					LEFT JOIN sal_firmalohnlaufjahr						ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)            OR 			( 				Month(sal_xxmitarbeiterstelle.stelle_austritt) >= Month				(					(						SELECT sal_firmalohnlaeufe.abrechnungsdatum                        FROM sal_firmalohnlaeufe                        LEFT JOIN sal_firmalohnlaufjahr                                ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr                        WHERE                         sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0                          AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma					)				)                AND Year(sal_xxmitarbeiterstelle.stelle_austritt) = Year				(					(						SELECT sal_firmalohnlaeufe.abrechnungsdatum						FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr							ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr						WHERE							sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 							AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma					)				)			)		)       AND ( sal_xxmitarbeiterstelle.stelle_aktiv = 1 ) ";


        /// <summary>
        /// hardDelete defaults to false, so Delete only removes the record unless a caller opts in.
        /// </summary>
        public ClientService(IConnectionProvider provider,
        IDbServerService serverService,
        IConnectionService connectionService,
        IClientDao dao, Boolean hardDelete = false) : base(provider, dao)
        {
            _serverService = serverService;
            _connectionService = connectionService;
            _allowHardDelete = hardDelete;
        }

        public override void MdoToModel(AdmClient mdo, IClient model)
        {
            // A null source leaves the model untouched rather than throwing; the base copy is also
            // skipped.
            if (mdo == null)
            {
                return;
            }

            base.MdoToModel(mdo, model);
            model.Catalog = mdo.Catalog;
            model.Name = mdo.Name;
            model.DbServer = mdo.FKDbserverId;
            model.Verantwortlicher = mdo.FKVerantwortlicher;
            model.Stellvertreter = mdo.FKStellvertreter;
            model.Deactivated = mdo.Deactivated;
            model.Vorlage = mdo.Vorlage;
            model.CompanyId = mdo.FKCompany;
        }

        public override void ModelToMdo(IClient model, AdmClient mdo)
        {
            // A null model leaves the target untouched; base fields are copied before the
            // client-specific ones.
            if (model == null)
            {
                return;
            }

            base.ModelToMdo(model, mdo);
            mdo.Catalog = model.Catalog;
            mdo.Name = model.Name;
            mdo.FKDbserverId = model.DbServer;
            mdo.FKStellvertreter = model.Stellvertreter;
            mdo.FKVerantwortlicher = model.Verantwortlicher;
            mdo.Deactivated = model.Deactivated;
            mdo.Vorlage = model.Vorlage;
            mdo.FKCompany = model.CompanyId;
        }

        public override IClient New()
        {
            return new Client();
        }

        public IClient ByCatalogName(String name)
        {
            // Loads every client through GetAll and matches Catalog in memory with ordinal,
            // case-sensitive equality. Returns null when nothing matches and the first match when
            // several do.
            return GetAll().FirstOrDefault(x => x.Catalog == name);
        }

        public async Task<IClient> ByCatalogNameAsync(String name, CancellationToken cancellationToken)
        {
            // Async counterpart of ByCatalogName with the same in-memory first-match rule.
            return (await GetAllAsync(cancellationToken)).FirstOrDefault(x => x.Catalog == name);
        }

        public void Backup(IClient client, String localPath)
        {
            // The server is looked up from the client's DbServer key, so the client must already
            // reference a stored server.
            var dbServer = _serverService.Get(client.DbServer);
            new SqlLocalBackup().DoLocalBackup(dbServer, client, localPath);
        }

        /// <summary>
        /// Same as the two-argument overload, but passes an explicit backup name through to
        /// SqlLocalBackup.
        /// </summary>
        public void Backup(IClient client, String localPath, String name)
        {
            var dbServer = _serverService.Get(client.DbServer);
            new SqlLocalBackup().DoLocalBackup(dbServer, client, localPath, name);
        }

        protected IClientDao GetDao()
        {
            // Casts the base Dao to the client-specific interface, which holds the company queries
            // used below.
            return (IClientDao) Dao;
        }

        public IClient Get(Int32 key)
        {
            Logger.Debug($"Get {typeof(IClient)} by Id:{key}");
            // Reads request a session from ConnectionProvider.GetSession, while Save and Delete
            // use GetCurrentSession.
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IClient> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IClient)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public void Save(IClient client)
        {
            Logger.Debug($"Saving  {typeof(IClient)} {client}");
            Save(ConnectionProvider.GetCurrentSession(), client);
        }

        public void Delete(IClient client)
        {
            Logger.Debug($"Deleting  {typeof(IClient)} {client}");
            Delete(ConnectionProvider.GetCurrentSession(), client);
        }


        public Task<IClient> GetAsync(Int32 key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }


        public Task<List<IClient>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        public List<IClient> GetByCompanyId(Int32 companyId)
        {
            var clients = GetDao().GetAllForCompany(ConnectionProvider.GetSession(), companyId);
            // Each stored row is converted through ToModel, which uses MdoToModel above.
            return clients.ConvertAll(ToModel);
        }

        public async Task<List<IClient>> GetByCompanyIdAsync(Int32 companyId, CancellationToken cancellationToken)
        {
            var clients = await GetDao().GetAllForCompanyAsync(ConnectionProvider.GetSession(), companyId, cancellationToken);
            return clients.ConvertAll(ToModel);
        }

        /// <summary>
        /// Returns a version per client whose database actually exists, keyed by the same client
        /// instances passed in. Clients are grouped by DbServer key and each group is resolved to
        /// its server. Each group is then checked with FilterNonExistingClients, and one UNION ALL
        /// query per server reads the versions. Clients whose database is missing do not appear in
        /// the result.
        /// </summary>
        public Dictionary<IClient, Double> GetDatabaseVersions(List<IClient> clients)
        {
            List<string> existingDatabases = new List<string>();
            // Only servers with an Id are queried for their database list; the list is written to
            // the debug log.
            foreach (IDbServer server in _serverService.GetAll().Where(x => x.Id.HasValue))
            {
                existingDatabases.AddRange(_connectionService.GetDatabases(server));
            }
            Logger.Debug("Existing databases:"+string.Join(",", existingDatabases));
            Dictionary<IDbServer, List<IClient>> clientsByServer = clients.GroupBy(x => x.DbServer).ToDictionary(x => _serverService.Get(x.Key), x => x.ToList());


            var versions = new Dictionary<IClient, Double>();
            foreach (KeyValuePair<IDbServer, List<IClient>> server in clientsByServer)
            {
                // Drops clients whose catalog has no database on this server, so the UNION ALL
                // query never references a missing database.
                List<IClient> existingClients = FilterNonExistingClients(server);
                // A server with no existing client databases is skipped, which also keeps
                // BuildVersionScript from producing an empty query.
                if (!existingClients.IsNullOrEmpty())
                {
                    var versionQuery = BuildVersionScript(existingClients);

                    foreach (KeyValuePair<IClient, Double> keyValuePair in GetVersionsFromQuery(server.Key, versionQuery, existingClients))
                    {
                        versions.Add(keyValuePair.Key, keyValuePair.Value);
                    }
                }
            }

            return versions;
        }

        /// <summary>
        /// Opens one connection to the server without an initial catalog and asks DB_ID for each
        /// client's catalog. A client is kept only when the result is not DBNull, i.e. the database
        /// exists. The result preserves the input order.
        /// </summary>
        private List<IClient> FilterNonExistingClients(KeyValuePair<IDbServer, List<IClient>> server)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server.Key.Name,
                IntegratedSecurity = server.Key.IntegratedSecurity,
                UserID = server.Key.DBUser ?? string.Empty,
                Password = server.Key.DBPassword ?? string.Empty,
            };

            List<IClient> existingCLients = new List<IClient>();

            var connectionString = builder.ConnectionString;
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                foreach (var client in server.Value)
                {
                    using (var sqlCommand = new SqlCommand("select DB_ID(@catalog)", connection))
                    {
                        sqlCommand.Parameters.AddWithValue("@catalog", (object) client.Catalog ?? DBNull.Value);
                        if (sqlCommand.ExecuteScalar() != DBNull.Value)
                        {
                            existingCLients.Add(client);
                        }
                    }
                }
            }

            return existingCLients;
        }

        /// <summary>
        /// Runs the combined version query and maps each result row back to a client by matching
        /// the Name column against Catalog. If two clients on one server share a catalog, First
        /// returns the same client for both rows and the second Add throws.
        /// </summary>
        private Dictionary<IClient, Double> GetVersionsFromQuery(IDbServer server, String versionQuery, List<IClient> clients)
        {
            var versions = new Dictionary<IClient, Double>();
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password= server.DBPassword ?? string.Empty,
            };

            var connectionString = builder.ConnectionString;
            using (var connection = new SqlConnection(connectionString))
            {
                Logger.Debug("Getting version for databases in  "+server.Name);
                connection.Open();
                using (var sqlCommand = new SqlCommand(versionQuery, connection))
                {
                    using (var sdr = sqlCommand.ExecuteReader())
                    {
                        while (sdr.Read())
                        {
                            // Name comes from the literal that BuildVersionScript put in the
                            // SELECT, so it equals the client's Catalog text; DBVersion is
                            // converted to Double.
                            versions.Add(clients.First(x => x.Catalog == Convert.ToString(sdr["Name"])),
                                Convert.ToDouble(sdr["DBVersion"]));
                        }
                    }
                }
            }

            return versions;
        }

        /// <summary>
        /// Builds one SELECT per client and joins them with UNION ALL on separate lines. For
        /// catalogs A and B'x this gives "SELECT 'A' as Name, DBVersion FROM
        /// [A].[dbo].sal_version", then UNION ALL, then "SELECT 'B''x' as Name, DBVersion FROM
        /// [B'x].[dbo].sal_version".
        /// </summary>
        private String BuildVersionScript(List<IClient> clients)
        {
            var scripts = new List<string>(clients.Count);
            scripts.AddRange(clients.Select(c => (($"SELECT '{EscapeLiteral(c.Catalog)}' as Name, DBVersion FROM [{QuoteName(c.Catalog)}].[dbo].sal_version"))));
            return String.Join($"{Environment.NewLine}UNION ALL{Environment.NewLine}", scripts);
        }

        /// <summary>
        /// Doubles closing brackets for use inside [ ] identifiers, so a]b becomes a]]b; null
        /// becomes an empty name.
        /// </summary>
        private static String QuoteName(String name)
        {
            return (name ?? String.Empty).Replace("]", "]]");
        }

        /// <summary>
        /// Doubles single quotes for use inside a '...' literal, so O'Neil becomes O''Neil; null
        /// becomes an empty literal.
        /// </summary>
        private static String EscapeLiteral(String value)
        {
            return (value ?? String.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Uses the server's stored connection string rather than one built from its parts.
        /// </summary>
        public void Restore(IDbServer server, IClient client, String filePath)
        {
            var connectionString = server.ConnectionString;
            using (var connection = new SqlConnection(connectionString))
            {
                try
                {
                    Logger.Debug($"Restore client {client.Name} on {client.Catalog}@{server.Name}");
                    connection.Open();
                    // Runs the kill-processes script from the resources before switching the
                    // database to single-user mode.
                    string dbKillrocesses = Properties.Resources.db_kill_processes;
                    var killCommand = new SqlCommand(dbKillrocesses, connection);
                    killCommand.ExecuteNonQuery();

                    // Single-user mode with ROLLBACK IMMEDIATE ends other sessions so the
                    // following RESTORE can get exclusive access to the database.
                    var sqlCommand = new SqlCommand($"ALTER DATABASE[{QuoteName(client.Catalog)}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE", connection);
                    sqlCommand.ExecuteNonQuery();

                    // Switches to master first so this connection does not hold the target
                    // database. WITH REPLACE overwrites the existing database, and the backup path
                    // is sent as a parameter.
                    var restoreCommand = new SqlCommand($"USE MASTER RESTORE DATABASE [{QuoteName(client.Catalog)}] FROM DISK=@filePath WITH REPLACE;", connection);
                    restoreCommand.Parameters.AddWithValue("@filePath", (object) filePath ?? DBNull.Value);
                    restoreCommand.ExecuteNonQuery();
                }
                finally
                {
                    // Runs whether or not the restore succeeded, so the database is returned to
                    // multi-user mode after a failed restore too.
                    var sqlCommand = new SqlCommand($"ALTER DATABASE [{QuoteName(client.Catalog)}] SET MULTI_USER", connection);
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }

        public override void Delete(ISession session, IClient client)
        {
            // The record is removed before the database is dropped; if the drop then fails, the
            // record stays deleted.
            base.Delete(session, client);
            if (_allowHardDelete)
            {
                DropDatabase(client);
            }
        }

        /// <summary>
        /// Drops the client's database on its server after checking that it exists. A missing
        /// database is logged and treated as already done, and the message from the existence check
        /// is discarded.
        /// </summary>
        private void DropDatabase(IClient client)
        {
            Logger.Debug("Start dropping database " + client.Catalog);
            IDbServer dbServer = _serverService.Get(client.DbServer);
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = dbServer.Name,
                IntegratedSecurity = dbServer.IntegratedSecurity,
                UserID = dbServer.DBUser ?? string.Empty,
                Password = dbServer.DBPassword ?? string.Empty
            };

            String message;
            if (!_connectionService.DataBaseExists(builder.ConnectionString, client.Catalog, out message))
            {
                Logger.Debug($"Database {client.Catalog}@{dbServer.Name} doesn't exists anymore");
                message = null;
                return;
            }

            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                Logger.Debug($"Dropping database {client}@{dbServer.Name}");

                // One batch forces single-user mode to end other sessions, moves to master, then
                // drops the database. The drop would fail while other connections were open.
                using (var command = new SqlCommand($"alter database [{QuoteName(client.Catalog)}] set single_user with rollback immediate;USE master; DROP DATABASE [{QuoteName(client.Catalog)}]", connection))
                {
                    command.ExecuteNonQuery();
                }

                Logger.Debug($"Database  {client}@{dbServer.Name} dropped");
            }
        }

        /// <summary>
        /// Times one insert and one read of the given bytes in a scratch table inside the client's
        /// database, reporting each in milliseconds. The steps run in the order create, insert,
        /// read, delete, each on its own connection. If a step throws, the later steps, including
        /// the table deletion, are not reached.
        /// </summary>
        public ReadWriteTime MeasurePerformance(IClient client, Byte[] file)
        {
            var dbServer = _serverService.Get(client.DbServer);
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = dbServer.Name,
                IntegratedSecurity = dbServer.IntegratedSecurity,
                UserID = dbServer.DBUser ?? string.Empty,
                Password = dbServer.DBPassword ?? string.Empty,
                InitialCatalog = client.Catalog
            };

            var connectionString = builder.ConnectionString;
            CreateTmpTable(connectionString);

            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            InsertTemplate(connectionString, file);
            // The write time includes opening the connection in InsertTemplate; Restart zeroes the
            // stopwatch so the read is timed separately.
            long writeTime = stopWatch.ElapsedMilliseconds;
            stopWatch.Restart();
            ReadTemplate(connectionString);
            long readTime = stopWatch.ElapsedMilliseconds;
            DeleteTmpTable(connectionString);
            return new ReadWriteTime() {WriteTime = writeTime, ReadTime = readTime};
        }

        /// <summary>
        /// Sums the active employee counts of the company's clients that are not deactivated.
        /// Clients whose catalog is not found on any server are absent from the count dictionary
        /// and so add nothing.
        /// </summary>
        public int GetSumOfActiveEmployeesByCompanyId(int companyId)
        {
            var adms = GetDao().GetAllForCompany(ConnectionProvider.GetSession(), companyId);
            var clients = new List<IClient>(adms.Count);
            clients.AddRange(adms.Select(ToModel));
            return GetEmplActiveCount(clients).Where(x => x.Key.Deactivated == false).Sum(x => x.Value);
        }

        /// <summary>
        /// Collects the database names of every server with an Id and counts employees only for
        /// clients whose catalog is in that list. The check uses ordinal, case-sensitive string
        /// equality. A catalog present on any server qualifies, even if it is not the client's own
        /// server.
        /// </summary>
        public Dictionary<IClient, Int32> GetEmplActiveCount(List<IClient> clients)
        {
            List<string> existingDatabases = new List<string>();
            foreach (IDbServer server in _serverService.GetAll().Where(x => x.Id.HasValue))
            {
                existingDatabases.AddRange(_connectionService.GetDatabases(server));
            }
            Logger.Debug("Existing databases:"+string.Join(",", existingDatabases));
            var counts = new Dictionary<IClient, Int32>(clients.Count);
            foreach (IClient client in clients.Where(client => existingDatabases.Contains(client.Catalog)))
            {
                // Calls the private single-client overload, which returns -1 when its query fails.
                counts.Add(client, GetEmplActiveCount(client));
            }

            return counts;
        }

        public void SetAbrechnungsdatum(IClient client, Int32 date)
        {
            Logger.Debug($"Setting Abrechnungsdatum on {client.Catalog}:{date:dd.MM.yyyy}");
            var dbServer = _serverService.Get(client.DbServer);
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = dbServer.Name,
                IntegratedSecurity = dbServer.IntegratedSecurity,
                UserID = dbServer.DBUser ?? string.Empty,
                Password = dbServer.DBPassword ?? string.Empty,
                InitialCatalog = client.Catalog
            };

            var connectionString = builder.ConnectionString;
            using (var connection = new SqlConnection(connectionString))
            {
                Logger.Debug("Getting active employee count for database " + client.Catalog);
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    // The parameter is added before the command text is set; both must be in place
                    // before ExecuteNonQuery.
                    command.Parameters.AddWithValue("@Year", date);
                    command.CommandText = PayrollAdminBIZ.Properties.Resources.updateAbrechungsdatum;
                    command.ExecuteNonQuery();
                }
            }

            Logger.Debug("Abrechnungsdatum set on " + client.Catalog);
        }

        /// <summary>
        /// Returns the id and billing date of the first active payroll run in the client's
        /// database. When no row comes back or anything throws, it returns -1 and
        /// DateTime.MinValue, and the error is logged rather than rethrown.
        /// </summary>
        public (Int32 salaryCycleId, DateTime abrechnungsdatum) GetActiveSalaryCycleInfo(IClient client)
        {
            Logger.Debug("Getting active salary cycle on " + client.Catalog);
            try
            {
                var dbServer = _serverService.Get(client.DbServer);
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = dbServer.Name,
                    IntegratedSecurity = dbServer.IntegratedSecurity,
                    UserID = dbServer.DBUser ?? string.Empty,
                    Password = dbServer.DBPassword ?? string.Empty,
                    InitialCatalog = client.Catalog
                };

                var connectionString = builder.ConnectionString;
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand(ActiveSalaryCycleQuery, connection))
                    {
                        using (var sdr = command.ExecuteReader())
                        {
                            Logger.Debug("Getting active salary cycle for database " + client.Catalog);
                            // Returns from inside the loop, so only the first row is used and any
                            // further active runs are ignored.
                            while (sdr.Read())
                            {
                                // Direct casts require the key column to be a non-null int and the
                                // date column a non-null datetime; a null or other type throws and
                                // falls into the catch.
                                var SalaryCycleId = (Int32) sdr[SalaryCycleIdId];
                                var date = (DateTime) sdr[SalaryCycleDate];
                                Logger.Debug($"Active salary cycle for database {client.Catalog}: Id:{SalaryCycleId}, Date:{date:dd.MM.yyyy}");
                                return (SalaryCycleId, date);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error getting active salary cycle:" + e.Message);
                return (salaryCycleId: -1, abrechnungsdatum: DateTime.MinValue);
            }
            return (salaryCycleId: -1, abrechnungsdatum: DateTime.MinValue);
        }

        /// <summary>
        /// Runs EmplActiveCountQuery in the client's database and returns the scalar count. Any
        /// exception, including an unreachable server, is logged and turned into -1.
        /// </summary>
        private Int32 GetEmplActiveCount(IClient client)
        {
            Logger.Debug("Getting number of active employee  on " + client.Catalog);
            try
            {
                var dbServer = _serverService.Get(client.DbServer);
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = dbServer.Name,
                    IntegratedSecurity = dbServer.IntegratedSecurity,
                    UserID = dbServer.DBUser ?? string.Empty,
                    Password = dbServer.DBPassword ?? string.Empty,
                    InitialCatalog = client.Catalog
                };

                var connectionString = builder.ConnectionString;
                using (var connection = new SqlConnection(connectionString))
                {
                    Logger.Debug("Getting active employee count for database " + client.Catalog);
                    connection.Open();
                    using (var command = new SqlCommand(EmplActiveCountQuery, connection))
                    {
                        var sum = Convert.ToInt32(command.ExecuteScalar());
                        Logger.Debug($"active employee count on {client.Catalog}:{sum}");
                        return sum;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error(e, "Fehler beim aktive Mitarbeiter count holen:" + e.Message);
                return -1;
            }
        }


        /// <summary>
        /// Runs the del_perf_table script from the resources on a fresh connection; used last by
        /// MeasurePerformance.
        /// </summary>
        private void DeleteTmpTable(String connection)
        {
            using (var cnn = new SqlConnection(connection))
            {
                cnn.Open();
                var delCommand = cnn.CreateCommand();
                delCommand.CommandText = PayrollAdminBIZ.Properties.Resources.del_perf_table;
                delCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the create_perf_table script from the resources; it must run before InsertTemplate
        /// so sal_performance_test exists.
        /// </summary>
        private void CreateTmpTable(String connection)
        {
            using (var cnn = new SqlConnection(connection))
            {
                cnn.Open();
                var delCommand = cnn.CreateCommand();
                delCommand.CommandText = PayrollAdminBIZ.Properties.Resources.create_perf_table;
                delCommand.ExecuteNonQuery();
            }
        }

        private void InsertTemplate(String connection, Byte[] file)
        {
            using (var cnn = new SqlConnection(connection))
            {
                cnn.Open();
                var command = cnn.CreateCommand();
                command.CommandText = "INSERT INTO sal_performance_test (content) VALUES (@data)";
                // The byte array is sent as a parameter rather than embedded in the SQL text.
                command.Parameters.AddWithValue("data", file);
                command.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Reads the stored blob back only so the read can be timed. SequentialAccess streams the
        /// column instead of buffering the whole row first, and the bytes read are then discarded.
        /// </summary>
        private void ReadTemplate(String connection)
        {
            using (var cnn = new SqlConnection(connection))
            {
                cnn.Open();
                var command = cnn.CreateCommand();
                command.CommandText = "SELECT TOP 1 content FROM sal_performance_test";
                using (var sdr = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    sdr.Read();
                    Byte[] data = (Byte[]) sdr["content"];
                }
            }
        }
    }
}
