/*
 * Manages client records (catalog, server, responsible people, company) through the XPO-based
 * model service, and runs ADO.NET commands directly against each client's own SQL Server database.
 * Most per-database methods resolve the client's IDbServer from _serverService and build a
 * connection string from its name, credentials and the client's catalog. They then open a
 * short-lived connection for that one call. Active state lives in sal_version.hashid as an MD5 of
 * firma_id plus a tag: ActivateHashId and DeactivateHashId write it, IsHashIdActive reads it, and
 * Restore uses that check to flag restored databases. The read methods log failures and return -1
 * or false, while backup, restore, drop, date update and performance measurement let exceptions
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;
using PayrollAdminBIZ.Properties;


namespace PayrollAdminBIZ.BIZ.Service
{
    /// <summary>
    /// Binds the generic base service to AdmClient and IClient; the two mapping overrides decide
    /// which fields survive each round trip, so a new property must be added to both MdoToModel and
    /// ModelToMdo.
    /// </summary>
    public class ClientService : BaseModelService<AdmClient, IClient>,IClientService
    {
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IDbServerService _serverService;
        private readonly IConnectionService _connectionService;
        /// <summary>
        /// Set once in the constructor; when true, deleting a client record also drops its SQL
        /// Server database.
        /// </summary>
        private readonly bool _allowHardDelete;
        /// <summary>
        /// Tags appended to firma_id before hashing; HashIdQueryUpdate and the comparison in
        /// IsHashIdActive must use the same strings, or no stored hash will ever match.
        /// </summary>
        const string ActiveTag = "active";
        const string InactiveTag = "inactive";
        /// <summary>
        /// Column aliases used to read ActiveSalaryCycleQuery; renaming either constant requires
        /// renaming the alias inside the query too.
        /// </summary>
        const string SalaryCycleIdId = "SalaryCycleIdId";
        const string SalaryCycleDate = "SalaryCycleDate";

        const string HashId = "hashid";
        /// <summary>
        /// IsHashIdActive runs this only after HasHashIdColumnQuery confirms the column exists,
        /// since the select fails on schemas without hashid.
        /// </summary>
        private string HashIdQuery = @"select [hashid] as hashid from sal_version";
        /// <summary>
        /// COL_LENGTH yields NULL when the table or column is absent, which is how older schemas
        /// without hashid are detected.
        /// </summary>
        private string HasHashIdColumnQuery = @"select COL_LENGTH('sal_version', 'hashid')";
        /// <summary>
        /// Returns active runs with lohnlauftyp 0; if several rows qualify,
        /// GetActiveSalaryCycleInfo uses only the first one the reader returns.
        /// </summary>
        private string ActiveSalaryCycleQuery = @"SELECT key_Lohnlauf as SalaryCycleIdId, abrechnungsdatum as SalaryCycleDate from sal_firmaLohnlaeufe where aktiv = 1 and lohnlauftyp = 0";

        const string FirmaId = "firma_id";
        /// <summary>
        /// SQL Server hashes firma_id + '-' + tag with MD5 and stores it as hex text (CONVERT style
        /// 2, no 0x prefix). For tag "active" the stored value is the hash of
        /// "&lt;firma_id&gt;-active", the same input IsHashIdActive passes to Md5Generator.
        /// </summary>
        private Func<string,string> HashIdQueryUpdate = (tag) => $@" update sal_version set[hashid] = (SELECT CONVERT(VARCHAR(32),HashBytes('MD5', CONVERT(VARCHAR, (select firma_id from sal_firma)+'-{tag}')),2))";
      

        /// <summary>
        /// Counts joined rows for fk_firma = 1 non-template staff with an active position, using
        /// the newest sal_burstelle per position or none, who entered by the month of the active
        /// run and had not left before it. With the active run in month 3, entry in any earlier
        /// year or months 1 to 3 of that year qualifies. Exit must be empty, cancelled, in a later
        /// year, or month 3 or later of that year. Rows are counted, not distinct employees.
        /// </summary>
        private string EmplActiveCountQuery =
            @"SELECT count(key_mitarbeiter)		FROM   sal_mitarbeiter       LEFT JOIN sal_xxmitarbeiterstelle              ON sal_mitarbeiter.key_mitarbeiter =                 sal_xxmitarbeiterstelle.fk_mitarbeiter       LEFT JOIN sal_burstelle              ON sal_burstelle.fk_stelle_key =                 sal_xxmitarbeiterstelle.key_mastelle       LEFT JOIN sal_bur              ON sal_bur.bur_id = sal_burstelle.fk_bur       LEFT JOIN sal_ortschaften              ON sal_ortschaften.key_plzortnr = sal_bur.plzort_id WHERE  sal_mitarbeiter.fk_firma = 1     AND sal_mitarbeiter.template = 0 		AND 		( 			sal_burstelle.burstell_id IS NULL			OR sal_burstelle.burstell_id = 			(				SELECT TOP 1 burstell_id 				FROM   sal_burstelle				WHERE  fk_stelle_key =sal_xxmitarbeiterstelle.key_mastelle				ORDER  BY sal_burstelle.von DESC			)		)       AND ( Year(sal_xxmitarbeiterstelle.stelle_eintritt) < Year	   (			(				SELECT sal_firmalohnlaeufe.abrechnungsdatum				FROM sal_firmalohnlaeufe					LEFT JOIN sal_firmalohnlaufjahr					ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr				WHERE					sal_firmalohnlaeufe.aktiv = 1 and lohnlauftyp = 0 					AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma			)		)        OR 		( 			Month(sal_xxmitarbeiterstelle.stelle_eintritt) <= Month			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr						ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1 and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)			AND Year( sal_xxmitarbeiterstelle.stelle_eintritt) = Year			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr							ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)		)	)    AND 	(		( 			sal_xxmitarbeiterstelle.stelle_austritt IS NULL                OR sal_xxmitarbeiterstelle.austrittaufheben = 1 		)        OR Year(sal_xxmitarbeiterstelle.stelle_austritt) > Year			(				(					SELECT sal_firmalohnlaeufe.abrechnungsdatum					FROM sal_firmalohnlaeufe					LEFT JOIN sal_firmalohnlaufjahr						ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr					WHERE						sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 						AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma				)			)            OR 			( 				Month(sal_xxmitarbeiterstelle.stelle_austritt) >= Month				(					(						SELECT sal_firmalohnlaeufe.abrechnungsdatum                        FROM sal_firmalohnlaeufe                        LEFT JOIN sal_firmalohnlaufjahr                                ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr                        WHERE                         sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0                          AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma					)				)                AND Year(sal_xxmitarbeiterstelle.stelle_austritt) = Year				(					(						SELECT sal_firmalohnlaeufe.abrechnungsdatum						FROM sal_firmalohnlaeufe						LEFT JOIN sal_firmalohnlaufjahr							ON sal_firmalohnlaeufe.fk_jahr = sal_firmalohnlaufjahr.key_jahr						WHERE							sal_firmalohnlaeufe.aktiv = 1  and lohnlauftyp = 0 							AND sal_firmalohnlaufjahr.fk_firma = sal_mitarbeiter.fk_firma					)				)			)		)       AND ( sal_xxmitarbeiterstelle.stelle_aktiv = 1 ) ";

        /// <summary>
        /// hardDelete defaults to false, so dropping databases on delete must be enabled explicitly
        /// by whoever constructs the service.
        /// </summary>
        public ClientService(IConnectionProvider provider, IDbServerService serverService,
            IConnectionService connectionService, IClientDao dao,bool hardDelete = false) : base(provider, dao)
        {
            _serverService = serverService;
            _connectionService = connectionService;
            _allowHardDelete = hardDelete;
        }




        /// <summary>
        /// Copies the persisted fields onto the model after the base mapping; a null mdo leaves the
        /// model untouched rather than clearing it.
        /// </summary>
        public override void MdoToModel(AdmClient mdo, IClient model)
        {
            if (mdo == null)
                return;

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

        /// <summary>
        /// Reverse of MdoToModel; a null model leaves the mdo unchanged.
        /// </summary>
        public override void ModelToMdo(IClient model, AdmClient mdo)
        {
            if (model == null)
                return;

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
        /// <summary>
        /// Loads every client and scans linearly; the match is an exact, case-sensitive string
        /// comparison and null means no client has that catalog.
        /// </summary>
        public IClient ByCatalogName(string name)
        {
            return GetAll().FirstOrDefault(x => x.Catalog == name);
        }

        /// <summary>
        /// Same lookup as ByCatalogName, awaiting the full client list before scanning it.
        /// </summary>
        public async Task<IClient>ByCatalogNameAsync(string name, CancellationToken cancellationToken)
        {
            return (await GetAllAsync(cancellationToken)).FirstOrDefault(x => x.Catalog == name);
        }

   

        /// <summary>
        /// Supplies the concrete model type the base service instantiates.
        /// </summary>
        public override IClient New()
        {
            
            return new Client();
        }

        /// <summary>
        /// Resolves the client's server by its DbServer id and hands the backup to SqlLocalBackup.
        /// </summary>
        public void Backup(IClient client, string localPath)
        {
            IDbServer db = _serverService.Get(client.DbServer);

            new SqlLocalBackup().DoLocalBackup(db, client, localPath);
        }
        /// <summary>
        /// Same as the other overload but passes an explicit name through to SqlLocalBackup.
        /// </summary>
        public void Backup(IClient client, string localPath,string name)
        {
            IDbServer db = _serverService.Get(client.DbServer);

            new SqlLocalBackup().DoLocalBackup(db, client, localPath,name);
        }


        /// <summary>
        /// Narrows the base Dao to IClientDao for the company-specific queries.
        /// </summary>
        protected IClientDao GetDao()
        {
            return (IClientDao) Dao;
        }

        public IClient Get(int key)
        {
            Logger.Debug(string.Format("Get {0} by Id:{1}", typeof(IClient), key));
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IClient> GetAll()
        {
            Logger.Debug(string.Format("Get all  {0}", typeof(IClient)));
            return GetModels(ConnectionProvider.GetSession());
        }

        /// <summary>
        /// Writes go through GetCurrentSession, while Get and GetAll use GetSession.
        /// </summary>
        public void Save(IClient client)
        {
            Logger.Debug(string.Format("Saving  {0} {1}", typeof(IClient), client));
            Save(ConnectionProvider.GetCurrentSession(), client);
        }

        /// <summary>
        /// Resolves to the Delete(ISession, IClient) override below, so a hard delete can also drop
        /// the database.
        /// </summary>
        public void Delete(IClient client)
        {
            Logger.Debug(string.Format("Deleting  {0} {1}", typeof(IClient), client));
            Delete(ConnectionProvider.GetCurrentSession(), client);
        }

        public Task<IClient> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IClient>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        /// <summary>
        /// Fetches AdmClient rows for the company through the DAO and maps each with ToModel.
        /// </summary>
        public List<IClient> GetByCompanyId(int companyId)
        {
            return GetDao().GetAllForCompany(ConnectionProvider.GetSession(), companyId).ConvertAll(ToModel);
        }

        public async Task<List<IClient>> GetByCompanyIdAsync(int companyId, CancellationToken cancellationToken)
        {
            List<AdmClient> admClients = await GetDao().GetAllForCompanyAsync(ConnectionProvider.GetSession(), companyId, cancellationToken);
            return admClients.ConvertAll(ToModel);
        }

        /// <summary>
        /// connect to db and retrives the db version
        /// </summary>
        /// <param name="clients"></param>
        /// <returns></returns>
        public Dictionary<IClient, double> GetDatabaseVersions(List<IClient> clients)
        {
            // Groups clients by server id and resolves each id to its IDbServer once, so one
            // connection is opened per server. Example: three clients on server 1 and one on
            // server 2 give two groups and two connections.
            Dictionary<IDbServer, List<IClient>> clientPerServer =
                clients.GroupBy(x => x.DbServer).ToDictionary(x => _serverService.Get(x.Key), x => x.ToList());

            Dictionary<IClient, double> alldatabaseVersion = new();

            foreach (KeyValuePair<IDbServer, List<IClient>> keyValuePair in clientPerServer)
            {
                using (SqlConnection connection = new SqlConnection(GetServerConnectionString(keyValuePair.Key)))
                {
                    connection.Open();


                    // Clients whose catalog is absent from master.sys.databases are dropped here,
                    // so a deleted database yields no entry instead of a failing UNION query.
                    List<IClient> existingClients =
                        FilterNonExistingClients(connection, keyValuePair.Key,keyValuePair.Value);

                    // A server holding none of the requested databases is skipped after its
                    // connection was opened.
                    if (existingClients.IsNullOrEmpty())
                        continue;

                    string versionQuery = BuildVersionScript(existingClients);



                    Dictionary<IClient, double> databaseVersions =
                        GetVersionsFromQuery(connection, keyValuePair.Key, versionQuery, existingClients);


                    foreach (KeyValuePair<IClient, double> keval in databaseVersions)
                    {
                        // Add throws if the same client appears twice in the input.
                        alldatabaseVersion.Add(keval.Key, keval.Value);
                    }
                }
            }

            return alldatabaseVersion;
        }

        /// <summary>
        /// No InitialCatalog is set, so the connection opens in the login's default database; this
        /// is why the version script qualifies tables with three-part names.
        /// </summary>
        private string GetServerConnectionString(IDbServer server)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = server.DBUser ?? string.Empty,
                Password = server.DBPassword ?? string.Empty
            };
            return builder.ConnectionString;
        }


        /// <summary>
        /// Reads all database names once per server and keeps clients whose Catalog appears in that
        /// list, using an exact, case-sensitive Contains.
        /// </summary>
        private List<IClient> FilterNonExistingClients(SqlConnection connection,IDbServer server, List<IClient> clients)
        {
            Logger.Debug("Filter deleted databases");
            List<string> existingCatalogs=new List<string>();
            using (SqlCommand databseGrabber = new SqlCommand("SELECT name FROM master.sys.databases", connection))
            {
                using (SqlDataReader sdr = databseGrabber.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        existingCatalogs.Add(Convert.ToString(sdr["name"]));
                        
                    }
                }
            }

            return clients.Where(x => existingCatalogs.Contains(x.Catalog)).ToList();
        }

        


        /// <summary>
        /// Maps each result row back to its client by the Name column. First throws if a row names
        /// no client, and Add throws if two rows share a name, which happens when a database's
        /// sal_version holds more than one row.
        /// </summary>
        private Dictionary<IClient, double> GetVersionsFromQuery(SqlConnection connection, IDbServer server,string versionQuery,List<IClient> clients)
        {
            Dictionary<IClient, double> databaseVersion = new();
            Logger.Debug("Getting version for databases in  " + server.Name);

            using (SqlCommand versionSelector = new SqlCommand(versionQuery, connection))
            {
                using (SqlDataReader sdr = versionSelector.ExecuteReader())
                {
                    while (sdr.Read())
                    {
                        databaseVersion.Add(clients.First(x=>x.Catalog==Convert.ToString(sdr["Name"])), Convert.ToDouble(sdr["DBVersion"]));
                    }
                }
            }

            return databaseVersion;
        }

        /// <summary>
        /// Produces one SELECT per client joined by UNION ALL, so all versions on a server return
        /// in one round trip. For catalogs A and B: SELECT 'A' as Name, DBVersion FROM
        /// [A].[dbo].sal_version, then UNION ALL, then the same for B.
        /// </summary>
        private string BuildVersionScript(List<IClient> clients)
        {
            List<string> strings = new List<string>(clients.Count);    
            strings.AddRange(clients.Select(c=> "SELECT "+ QuoteLiteral(c.Catalog) +" as Name, DBVersion FROM "+ QuoteName(c.Catalog) +".[dbo].sal_version"));
            return string.Join($"{Environment.NewLine}UNION ALL{Environment.NewLine}", strings);
        }

        /// <summary>
        /// Wraps an identifier in brackets and doubles any closing bracket, so "a]b" becomes
        /// "[a]]b]"; null becomes "[]".
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Wraps a value as a SQL string literal and doubles single quotes, so "x'y" becomes
        /// "'x''y'"; null becomes "''".
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Restores a database into a specific database server
        /// </summary>
        /// <param name="server"></param>
        /// <param name="client"></param>
        /// <param name="filePath"></param>
        public void Restore(IDbServer server, IClient client, string filePath)
        {
            // Uses the server's own ConnectionString here, not one built from its name and
            // credentials as the other methods do.
            using (SqlConnection conn = new SqlConnection(server.ConnectionString))
            {
                try
                {
                    Logger.Debug("Restore client " + client.Name + " on " + client.Catalog + "@" + server.Name);
                    conn.Open();
                    // Runs the db_kill_processes resource script before switching the database
                    // mode.
                    SqlCommand command = new SqlCommand(Resources.db_kill_processes, conn);
                    command.ExecuteNonQuery();
                    // SINGLE_USER WITH ROLLBACK IMMEDIATE rolls back and disconnects other
                    // sessions, because RESTORE needs exclusive use of the target database.
                    SqlCommand sets = new SqlCommand("ALTER DATABASE" + QuoteName(client.Catalog) + " " +
                                                     "SET SINGLE_USER WITH ROLLBACK IMMEDIATE",conn);
                    sets.ExecuteNonQuery();
                    // USE MASTER moves this connection out of the target database before restoring
                    // over it; WITH REPLACE lets the restore overwrite the existing database of
                    // that name.
                    SqlCommand restoreAction = new SqlCommand("USE MASTER " +
                                                              "RESTORE DATABASE "+ QuoteName(client.Catalog) +" " +
                                                              "FROM DISK=@filePath " +
                                                              "WITH REPLACE;",conn);
                    // The path is sent as a parameter; null is sent as an empty string.
                    restoreAction.Parameters.AddWithValue("@filePath", filePath ?? string.Empty);
                    restoreAction.ExecuteNonQuery();

                }
                finally
                {

                    // Runs whether or not the restore succeeded, so a failed restore doesn't leave
                    // the database in single-user mode; if this command throws, its exception
                    // replaces the original one.
                    SqlCommand sets = new SqlCommand("ALTER DATABASE " + QuoteName(client.Catalog) + " " +
                                                     "SET MULTI_USER",conn);
                    sets.ExecuteNonQuery();

                }
            }

            // Runs on a new connection after the restore and may itself write to the database
            // (adding firma_id or setting the active hash); a false result is saved to the client
            // record as Deactivated.
            if (!IsHashIdActive(client))
            {
                client.Deactivated = true;
                Save(client);
            }

        }

        /// <summary>
        /// The record is deleted first and the database is dropped only when hard delete was
        /// enabled, so a failed drop still leaves the record deleted.
        /// </summary>
        public override void Delete(ISession session, IClient client)
        {
            base.Delete(session, client);
            if(this._allowHardDelete)
                DropDatabase(client);
        }

        /// <summary>
        /// Only logs and returns when DataBaseExists reports the catalog missing, so dropping an
        /// already removed database is not an error.
        /// </summary>
        private void DropDatabase(IClient client)
        {
            Logger.Debug("Start dropping database " + client.Catalog);
            IDbServer db = _serverService.Get(client.DbServer);

            SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
            {
              DataSource  = db.Name,
              IntegratedSecurity = db.IntegratedSecurity,
              UserID =  (db.DBUser??string.Empty),
              Password = (db.DBPassword ?? string.Empty)
            };

            if (!_connectionService.DataBaseExists(connStr.ConnectionString, client.Catalog, out string mesg))
            {
                Logger.Debug("Database " + client.Catalog + "@" + db.Name + " doesn't exists anymore");
                mesg = null;
                return;
            }
            using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
            {
                conn.Open();
                Logger.Debug(string.Format("Dropping database {0}@{1}",client,db.Name));
                // kill all processes

                using (var command = new SqlCommand("alter database " + QuoteName(client.Catalog) + " set single_user with rollback immediate;USE master; DROP DATABASE " + QuoteName(client.Catalog) , conn))
                {
                    // The single batch sets single-user mode to end other sessions, switches this
                    // session to master so it no longer uses the database, then drops it; other
                    // sessions lose their open transactions.
                    command.ExecuteNonQuery();
                }
                Logger.Debug(string.Format("Database  {0}@{1} dropped", client, db.Name));
            }
        }

        /// <summary>
        /// Times an insert of the given bytes and a read of one row, both in a scratch table in the
        /// client's database. Each helper opens its own connection, so both timings also include
        /// opening it.
        /// </summary>
        public ReadWriteTime MeasurePerformance(IClient client, byte[] file)
        {
            IDbServer db = _serverService.Get(client.DbServer);

            SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
            {
                DataSource = db.Name,
                IntegratedSecurity = db.IntegratedSecurity,
                UserID = (db.DBUser ?? string.Empty),
                Password = (db.DBPassword ?? string.Empty),
                InitialCatalog = client.Catalog
            };

            string connection = connStr.ConnectionString;

            // The scratch table comes from the create_perf_table resource and is removed by
            // del_perf_table once both timings are taken.
            CreateTmpTable(connection);

            //Write
            Stopwatch stopwatch=new Stopwatch();
            stopwatch.Start();

            InsertTemplate(connection, file);

           
            // Milliseconds; Restart zeroes the stopwatch so readTime covers only the read.
            long writeTime = stopwatch.ElapsedMilliseconds;
            stopwatch.Restart();
            //Read
          
            ReadTemplate(connection);

            long readTime = stopwatch.ElapsedMilliseconds;
           

            DeleteTmpTable(connection);

            return new ReadWriteTime(){WriteTime = writeTime,ReadTime = readTime};
        }

        /// <summary>
        /// Counts active staff in each existing database of the company, then sums only clients not
        /// marked Deactivated. Example: counts 10 and 5 where the second client is deactivated give
        /// 10.
        /// </summary>
        public int GetSumOfActiveEmployeesByCompanyId( int companyId)
        {
            List<AdmClient> admClients = GetDao().GetAllForCompany(ConnectionProvider.GetSession(), companyId);


            List<IClient> clients=new List<IClient>(admClients.Count);
            clients.AddRange(admClients.Select(ToModel));


            // The Deactivated filter is applied after counting, so deactivated databases are still
            // queried.
            return GetEmplActiveCount(clients).Where(x=>x.Key.Deactivated==false).Sum(x=>x.Value);

        }

        /// <summary>
        /// Builds one list of database names from every server, then counts only clients whose
        /// catalog appears in it. The match is by catalog name alone across all servers; clients
        /// without a database get no entry, and a failed count is stored as -1.
        /// </summary>
        public Dictionary<IClient, int> GetEmplActiveCount( List<IClient> clients)
        {
            List<string> existingDatabases=new List<string>();
            // Servers without an Id are skipped.
            foreach (IDbServer dbServer in _serverService.GetAll().Where(x=>x.Id.HasValue))
            {
                 existingDatabases.AddRange(_connectionService.GetDatabases(dbServer));

            }
            Logger.Debug("Existing databases:" + string.Join(",", existingDatabases));

            Dictionary<IClient, int> result =
                new Dictionary<IClient, int>(clients.Count);

            foreach (IClient client in clients.Where(client => existingDatabases.Contains(client.Catalog)))
            {
                // Add throws if the same client is listed twice.
                result.Add(client, GetEmplActiveCount(client));

            }

            return result;
        }

        public void SetAbrechnungsdatum(IClient client, int date)
        {
            Logger.Debug($"Setting Abrechnungsdatum on {client.Catalog}:{date:dd.MM.yyyy}");
            // get password from central place
            IDbServer server = _serverService.Get(client.DbServer);

            SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
            {
                DataSource = server.Name,
                IntegratedSecurity = server.IntegratedSecurity,
                UserID = (server.DBUser ?? string.Empty),
                Password = (server.DBPassword ?? string.Empty),
                InitialCatalog = client.Catalog
            };

           
                using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                {
                    Logger.Debug("Getting active employee count for database " + client.Catalog);
                    conn.Open();
                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.Parameters.AddWithValue("@Year", date);
                        command.CommandText = Resources.updateAbrechungsdatum;
                        command.ExecuteNonQuery();
                    }
                }


                Logger.Debug("Abrechnungsdatum set on " + client.Catalog);
            
        }

        /// <summary>
        /// Returns the id and date of the first active run row; no row, or any error such as a
        /// failed connection or cast, gives (-1, DateTime.MinValue), so callers must check for -1.
        /// </summary>
        public (int salaryCycleId,DateTime abrechnungsdatum) GetActiveSalaryCycleInfo(IClient client)
        {
            Logger.Debug("Getting active salary cycle on " + client.Catalog);
            try
            {
                // get password from central place
                IDbServer server = _serverService.Get(client.DbServer);

                SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
                {
                    DataSource = server.Name,
                    IntegratedSecurity = server.IntegratedSecurity,
                    UserID = (server.DBUser ?? string.Empty),
                    Password = (server.DBPassword ?? string.Empty),
                    InitialCatalog = client.Catalog
                };


                using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                {
                    conn.Open();

                    using (SqlCommand command = new SqlCommand(ActiveSalaryCycleQuery, conn))
                    {
                        using (SqlDataReader sdr = command.ExecuteReader())
                        {
                            Logger.Debug("Getting active salary cycle for database " + client.Catalog);
                            while (sdr.Read())
                            {
                                // Direct casts require key_Lohnlauf to be an int and
                                // abrechnungsdatum a date type; a NULL in either makes the cast
                                // throw and ends in the catch.
                                int salaryCycleId = (int)sdr[SalaryCycleIdId];
                                DateTime abrechnungsdatum = (DateTime)sdr[SalaryCycleDate];

                                Logger.Debug($"Active salary cycle for database {client.Catalog}: Id:{salaryCycleId}, Date:{abrechnungsdatum:dd.MM.yyyy}");
                                // Returns inside the loop, so only the first row is ever read.
                                return (salaryCycleId,abrechnungsdatum);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                Logger.Error(ex, "Error getting active salary cycle:" + ex.Message);

                return (-1,DateTime.MinValue);
            }

            return (-1,DateTime.MinValue);
        }

        /// <summary>
        /// Writes the inactive marker into sal_version.hashid. A missing server returns after
        /// logging, and any SQL error is logged and swallowed, so callers get no failure signal.
        /// The update reads firma_id from sal_firma, which GetFirmaId adds when missing.
        /// </summary>
        public void DeactivateHashId(IClient client)
        {
            Logger.Debug("Deactivating client " + client.Catalog);
            
            // get password from central place
                try
                {
                    IDbServer server = _serverService.Get(client.DbServer);


                    if (server == null)
                    {
                        Logger.Error("Server for client " + client.Catalog +" is null");
                        return;
                    }

                    SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
                    {
                        DataSource = server.Name,
                        IntegratedSecurity = server.IntegratedSecurity,
                        UserID = (server.DBUser ?? string.Empty),
                        Password = (server.DBPassword ?? string.Empty),
                        InitialCatalog = client.Catalog
                    };

                    using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                    {
                        conn.Open();
                        using (SqlCommand command = new SqlCommand(DeactivateClientQuery, conn))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Error deactivating client "+ client.Catalog+":" + ex.Message);
                   
                }
        }

        /// <summary>
        /// Counterpart of DeactivateHashId that writes the active marker, with the same null-server
        /// and error handling.
        /// </summary>
        public void ActivateHashId(IClient client)
        {
            Logger.Debug("Activating client " + client.Catalog);

            // get password from central place
            try
            {
                IDbServer server = _serverService.Get(client.DbServer);


                if (server == null)
                {
                    Logger.Error("Server for client " + client.Catalog + " is null");
                    return;
                }

                SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
                {
                    DataSource = server.Name,
                    IntegratedSecurity = server.IntegratedSecurity,
                    UserID = (server.DBUser ?? string.Empty),
                    Password = (server.DBPassword ?? string.Empty),
                    InitialCatalog = client.Catalog
                };

                using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand(ActivateClientQuery, conn))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error activatingclient " + client.Catalog + ":" + ex.Message);

            }
        }

        /// <summary>
        /// No hashid column means true; a hash of firma_id + "-active" means true; "-inactive"
        /// means false; any other non-empty value means true. An empty value is overwritten with
        /// the active marker and also yields true. No row, a missing server or any exception yields
        /// false.
        /// </summary>
        public bool IsHashIdActive(IClient client)
        {
            Logger.Debug("Checking if client " + client.Catalog + " is active");
            
            // get password from central place
            try
            {
                IDbServer server = _serverService.Get(client.DbServer);


                if (server == null)
                {
                    Logger.Error("Server for client " + client.Catalog + " is null");
                    return false;
                }

                SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
                {
                    DataSource = server.Name,
                    IntegratedSecurity = server.IntegratedSecurity,
                    UserID = (server.DBUser ?? string.Empty),
                    Password = (server.DBPassword ?? string.Empty),
                    InitialCatalog = client.Catalog
                };


                using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                {
                    conn.Open();
                    Logger.Debug("Checking hashId for client " + client.Catalog);

                    using (SqlCommand command = new SqlCommand(HasHashIdColumnQuery, conn))
                    {
                        object res = command.ExecuteScalar();

                        // True when the result is null or DBNull, meaning COL_LENGTH found no
                        // hashid column.
                        if (!(res is not null and not DBNull))
                        {
                            Logger.Debug("Client " + client.Catalog +
                                         " doesn't have 'hashid' column, because is on an old version, consider it active");

                            return true;
                        }
                    }
                    // May alter sal_firma (add or fill firma_id) before reading it, so this check
                    // writes to the database even though it only reports state.
                    string clientId = GetFirmaId(client, conn);
                    // These must equal what HashIdQueryUpdate stores for the same firma_id, since
                    // plain string equality picks the branch below.
                    string activeHash = Md5Generator.GenerateMD5Hash(clientId + "-"+ActiveTag);
                    string inactiveHash = Md5Generator.GenerateMD5Hash(clientId + "-"+InactiveTag);

                    bool shouldActivate = false;
                    bool hasProblem = false;
                    using (SqlCommand command = new SqlCommand(HashIdQuery, conn))
                    {
                        using (SqlDataReader sdr = command.ExecuteReader())
                        {
                            Logger.Debug("Getting active salary cycle for database " + client.Catalog);
                            while (sdr.Read())
                            {
                                string hash = (string)sdr[HashId];

                                // An empty hash leaves the loop to be repaired below instead of
                                // returning.
                                if (hash.IsNullOrEmpty())
                                {
                                    shouldActivate = true;
                                    hasProblem = true;
                                    break;
                                }
                                else if (hash == activeHash)
                                {
                                    Logger.Debug(" " + client.Catalog + " is active");
                                    return true;
                                }
                                else if (hash == inactiveHash)
                                {
                                    Logger.Debug(" " + client.Catalog + " is inactive" );
                                    return false;
                                }
                                else
                                {
                                    Logger.Debug(" " + client.Catalog + " contains the old hash, assuming ative");
                                    return true;
                                }
        
                                
                            }
                        }
                    }

                    // Reached only for an empty hash or when no row came back; only the empty-hash
                    // case writes the active marker.
                    if (shouldActivate)
                    {
                        using (SqlCommand command = new SqlCommand(ActivateClientQuery, conn))
                        {
                            command.ExecuteNonQuery();
                        }
                    }

                    // hasProblem is true only for the repaired empty hash, so that case reports
                    // active and the no-row case reports false.
                    return hasProblem;
                    
                

                    
                }
            }
            catch (Exception ex)
            {

                Logger.Error(ex, "Error getting active salary cycle:" + ex.Message);

            }

            return false;
        }

        /// <summary>
        /// Makes sure sal_firma has a non-empty firma_id and returns it trimmed; with several rows
        /// the last one read wins, with none the result is an empty string.
        /// </summary>
        private string GetFirmaId(IClient client,SqlConnection connection)
        {
            string clientId = string.Empty;

            Logger.Debug("Fetching id on client " + client.Catalog + " ");
            // The updates sit in EXEC strings because T-SQL compiles a whole batch before running
            // it, and naming firma_id directly would fail where the ALTER adds the column in the
            // same batch. The ELSE branch fills firma_id from RTRIM(bezeichnung) only when it is
            // empty.
            List<string> createIdScript = new List<string>()
            {
                    "IF( COL_LENGTH('sal_firma', 'firma_id') IS NULL)",
                    "BEGIN",
                    " ALTER TABLE sal_firma add firma_id varchar(100) not null default ''",
                    "EXEC ('UPDATE sal_firma SET firma_id = RTRIM(bezeichnung)')",
                "END",
                "ELSE",
                "BEGIN",
                " EXEC('IF( (select LEN(firma_id) from sal_firma) = 0 )",
                "BEGIN"," UPDATE sal_firma SET firma_id = RTRIM(bezeichnung)",
                "END')",
                "END"

            };

            using (SqlCommand insertIdColumn = new SqlCommand(string.Join(Environment.NewLine, createIdScript),     connection))
            {
                Logger.Debug("Inserting missing id column on client " + client.Catalog + " "); 
                insertIdColumn.ExecuteNonQuery();

            }

            // RTRIM here and in the fill keeps trailing spaces out of the value that gets hashed.
            using (SqlCommand getIdValue=new SqlCommand("select RTRIM(firma_id) as firma_id from sal_firma ",connection))
            {
                using (var dr=getIdValue.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        clientId = (string)dr[FirmaId];
                    }
                }
            }

            Logger.Debug("firma_id from client " + client.Catalog + ":" + clientId + " ");

            return clientId;
        }

        /// <summary>
        /// Runs EmplActiveCountQuery in one client database; any failure, including an unknown
        /// server, is logged and returned as -1.
        /// </summary>
        private int GetEmplActiveCount(IClient client)
        {
            Logger.Debug("Getting number of active employee  on " + client.Catalog);
            try
            {
                // get password from central place
                IDbServer server = _serverService.Get(client.DbServer);

                SqlConnectionStringBuilder connStr = new SqlConnectionStringBuilder
                {
                    DataSource = server.Name,
                    IntegratedSecurity = server.IntegratedSecurity,
                    UserID = (server.DBUser ?? string.Empty),
                    Password = (server.DBPassword ?? string.Empty),
                    InitialCatalog = client.Catalog
                };


                using (SqlConnection conn = new SqlConnection(connStr.ConnectionString))
                {
                    Logger.Debug("Getting active employee count for database " + client.Catalog);
                    conn.Open();
                    using (SqlCommand command = new SqlCommand(EmplActiveCountQuery,conn))
                    {
                        // COUNT always returns exactly one row, so ExecuteScalar yields a number
                        // even when no staff match.
                        int emplActucount = Convert.ToInt32(command.ExecuteScalar());

                        Logger.Debug($"active employee count on {client.Catalog}:{emplActucount}");
                        return emplActucount;
                    }

                    
                }
                
            }
            catch (Exception ex)
            {

                Logger.Error(ex, "Fehler beim aktive Mitarbeiter count holen:" + ex.Message);
                return -1;
            }

          
        }

        /// <summary>
        /// Built fresh from the delegate on each access; the SQL is the same every time.
        /// </summary>
        private string DeactivateClientQuery => this.HashIdQueryUpdate.Invoke(InactiveTag);
       

        private string ActivateClientQuery => this.HashIdQueryUpdate.Invoke(ActiveTag);
        
        /// <summary>
        /// Each scratch-table helper opens and closes its own connection from the given connection
        /// string.
        /// </summary>
        private void DeleteTmpTable(string connection)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = Resources.del_perf_table;
                command.ExecuteNonQuery();
            }
        }

        private void CreateTmpTable(string connection)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = Resources.create_perf_table;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The bytes are sent as a parameter, so the insert time includes moving the whole array to
        /// the server.
        /// </summary>
        private void InsertTemplate(string connection, byte[] file)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "INSERT INTO sal_performance_test (content) VALUES (@data)";
                command.Parameters.AddWithValue("data", file);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// SequentialAccess streams the row, and reading content into a byte array pulls the whole
        /// value, so the measured read covers the full transfer.
        /// </summary>
        private void ReadTemplate(string connection)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            {
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.CommandText = "SELECT TOP 1 content FROM sal_performance_test";
                using (SqlDataReader r = command.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    r.Read();
                    byte[] ret = (byte[])r["content"];
                }
            }
        }
    }
}
