/*
 * Maps database-server records to the IDbServer model and back, and provides lookup, save and
 * delete through the shared base service. It also runs SQL directly against the server that a
 * record describes. Reads use ConnectionProvider.GetSession(), while Save and Delete use
 * GetCurrentSession(). Saving a server that has no Id also seeds it with templates.
 * CopyTemplatesToServer creates a scratch database named PayrollTmp, builds a template table in
 * it, inserts the default template and runs the export script from the resources. A finally block
 * then drops the scratch database, whether or not the earlier steps failed. Each SQL helper opens
 * its own SqlConnection from the server's connection string, so no two steps share a connection or
 * a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.Properties;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;
using DatabaseSpaceUsage = PayrollAdminBIZ.BIZ.Model.DatabaseSpaceUsage;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class DbServerService : BaseModelService<AdmDbserver, IDbServer>, IDbServerService
    {
        private static new readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public DbServerService(IConnectionProvider provider, IDbServerDao dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// A null record leaves the model untouched. The stored password bytes are decoded as UTF-8
        /// only when present, so a null Pwd keeps whatever DBPassword the model already held.
        /// </summary>
        public override void MdoToModel(AdmDbserver mdo, IDbServer model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.DBUser = mdo.User;
            if (mdo.Pwd != null) {
                model.DBPassword = Encoding.UTF8.GetString(mdo.Pwd);
            }  
            model.IntegratedSecurity = mdo.IntegratedSecurity;
            model.Name = mdo.Name;
        }

        public override void ModelToMdo(IDbServer model, AdmDbserver mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.User = model.DBUser;            
            mdo.Name = model.Name;
            // A blank or whitespace password leaves the existing stored bytes in place, so editing
            // a server without retyping its password keeps the old one.
            if (!string.IsNullOrWhiteSpace(model.DBPassword))
            {
                mdo.Pwd = Encoding.UTF8.GetBytes(model.DBPassword);
            }
            mdo.IntegratedSecurity = model.IntegratedSecurity;
            // This check runs after the credentials have been copied, so a record set to
            // integrated security ends up with no user and no password, even if the model still
            // carries them.
            if (mdo.IntegratedSecurity)
            {
                mdo.Pwd = null;
                mdo.User = null;
            }
        }

        protected IDbServerDao GetDao()
        {
            return (IDbServerDao)Dao;
        }

        public override IDbServer New()
        {
            return new DbServer();
        }

        public IDbServer Get(string name)
        {
            Logger.Debug($"Get  {typeof(IDbServer)} by name:{name}");
            // Loads every server and filters in memory by exact, case-sensitive name. It returns
            // null when nothing matches, and the first match when several servers share a name.
            return GetAll().FirstOrDefault(x => x.Name == name);
        }              

        public IDbServer Get(int key)
        {
            Logger.Debug($"Get  {typeof(IDbServer)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IDbServer> GetAll()
        {            
            Logger.Debug($"Get all {typeof(IDbServer)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IDbServer> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IDbServer>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        public void Save(IDbServer server)
        {
            Logger.Debug($"Saving {typeof(IDbServer)} {server}");
            // This is read before the base Save, which may assign the Id. A null Id marks a new
            // record, and only new records get templates copied.
            var add = server.Id == null;
            Save(ConnectionProvider.GetCurrentSession(), server);
            if (!add)
            {
                return; //update - no templates                
            }
            Logger.Debug($"Copying templates to {typeof(IDbServer)} {server}");
            CopyTemplatesToServer(server);
            Logger.Debug($"Templates copied to {typeof(IDbServer)} {server}");
        }
        public void Delete(IDbServer server)
        {
            Logger.Debug($"Deleting {typeof(IDbServer)} {server}");
            Delete(ConnectionProvider.GetCurrentSession(), server);
        }

        /// <summary>
        /// Queries the described server over a direct connection rather than the application
        /// session. For each database whose name starts with Payroll, it sums the file sizes from
        /// sys.master_files. Size is counted in 8 KB pages, and the integer division truncates each
        /// file before summing, so 1000 pages gives 8000/1024 = 7 MB. Edition and version are
        /// server-wide, so each row repeats them. The rows are returned largest first, and the list
        /// is empty when no database matches.
        /// </summary>
        public List<DatabaseSpaceUsage> GetDatabaseSpaceUsage(IDbServer server)
        {
            var result = new List<DatabaseSpaceUsage>();
            using (var conn = new SqlConnection(server.ConnectionString))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "SELECT DISTINCT(d.name) AS 'Database', SUM(m.size * 8 / 1024) OVER(PARTITION BY d.name) AS 'Usage', SERVERPROPERTY('productversion') as [version],  SERVERPROPERTY('edition') as  [edition] FROM sys.master_files m INNER JOIN sys.databases d ON d.database_id = m.database_id  WHERE d.name like'Payroll%' ";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(new DatabaseSpaceUsage
                        {
                            Database = Convert.ToString(reader["Database"]),
                            Edition = Convert.ToString(reader["edition"]),
                            Usage = Convert.ToDecimal(reader["Usage"]),
                            Version = Convert.ToString(reader["version"])
                        });
                    }                    
                }
            }
            return result.OrderByDescending(x=>x.Usage).ToList();
        }

        /// <summary>
        /// Runs the same template copy on an existing server, the case that Save skips for updates.
        /// </summary>
        public void UpdateTemplates(IDbServer server)
        {
            CopyTemplatesToServer(server);
        }

        /// <summary>
        /// The steps depend on their order: the table needs the database, the rows need the table,
        /// and the export reads the rows.
        /// </summary>
        protected virtual void CopyTemplatesToServer(IDbServer server)
        {
            try
            {
                Utils.EnsureDefaultTemplate(server.ConnectionString);
                CreateTempDB(server.ConnectionString, "PayrollTmp");
                CreateTempSchema(server.ConnectionString, "PayrollTmp");
                InsertTemplates(server.ConnectionString, "PayrollTmp");
                ExportTemplatesToLocalServer(server.ConnectionString, "PayrollTmp");
            }
            catch (Exception e)
            {
                Logger.Error("Error copying templates tp local server " + server.Name + ":" + e.Message);
                // The rethrow preserves the original exception after logging, and the finally
                // block still runs before it propagates.
                throw;
            }
            finally 
            {
                // Runs on success and on failure. If this call itself throws, that exception
                // replaces any exception from the try block.
                DropDatabase(server.ConnectionString, "PayrollTmp");
            }                                 
        }

        private void CreateTempDB(string connection, string dbName)
        {
            Logger.Debug("Creating Tmp Database "+dbName);
            // Dropping first means a PayrollTmp left over from an earlier run is replaced, so
            // CREATE DATABASE does not fail because the name exists.
            var sql = "IF EXISTS(select * from sys.databases where name='" + dbName+"') BEGIN DROP DATABASE[" + dbName + "] END ";            
            ExecuteSql(connection, sql);//drop            
            ExecuteSql(connection, Resources.db_kill_processes);
            ExecuteSql(connection, "CREATE DATABASE " + dbName + " ");            
            Logger.Debug("Tmp Database " + dbName + " created");
        }

        private void CreateTempSchema(string connection, string dbName)
        {
            Logger.Debug("Creating table adm_db_template2 on  " + dbName);
            // The identity column starts at 1000. The md5 column stays NULL for rows added by
            // InsertTemplates, which sets only name and content.
            var sql = "USE [" + dbName + "] CREATE TABLE[dbo].[adm_db_template2](    [adm_db_template_id][int] IDENTITY(1000, 1) NOT FOR REPLICATION NOT NULL,   [name] [nvarchar] (max) NULL,   [content] [varbinary] (max) NULL,   [md5] [binary] (16)    CONSTRAINT[PK_adm_db_template_id] PRIMARY KEY NONCLUSTERED ([adm_db_template_id] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, FILLFACTOR = 90) ON[PRIMARY]) ON[PRIMARY] TEXTIMAGE_ON[PRIMARY]";
            ExecuteSql(connection, sql);                      
            Logger.Debug("Tmp table adm_db_template2 on " + dbName + " created");
        }

        private void InsertTemplates(string connection, string dbName)
        {
            Logger.Debug("Inserting templates");
            // Each call opens a fresh connection, so the USE prefix is needed in every statement
            // to target the scratch database instead of the connection's default.
            var sqlT = "USE [" + dbName + "] INSERT INTO [dbo].[adm_db_template2] ( name, content) VALUES (@Name, @Content)";
            Logger.Debug("Inserting template");
            var binary = Utils.GetDefaultTemplate();
            // Inserts exactly one row, holding the default template bytes under the fixed name
            // "Payroll_Leer". The bytes travel as a parameter rather than inside the SQL text.
            ExecuteSqlWithParams(connection, sqlT, new List<SqlParameter>() { new SqlParameter("@Name", System.Data.SqlDbType.VarChar){ Value="Payroll_Leer"}, new SqlParameter("@Content", System.Data.SqlDbType.Binary){ Value=binary} });
            Logger.Debug("Templates inserted");
        }

        private void ExportTemplatesToLocalServer(string connection, string dbName)
        {
            Logger.Debug("Exporting templates to local server");
            // Ole Automation Procedures is an advanced option, so show advanced options must be
            // enabled first. Each sp_configure change takes effect only after RECONFIGURE.
            ExecuteSql(connection, "sp_configure 'show advanced options', 1");
            ExecuteSql(connection, "RECONFIGURE");
            ExecuteSql(connection, "sp_configure 'Ole Automation Procedures', 1");
            ExecuteSql(connection, "RECONFIGURE");
            // Replaces every occurrence of the configured master database name in the script text
            // with the scratch database name, so the script targets PayrollTmp.
            var sql = Resources.extract_backup_files.Replace(PayrollAdminBIZ.API.Config.MasterDB.Database, dbName);
            ExecuteSql(connection, sql);
            Logger.Debug("Templates exported to local server");
        }

        private void DropDatabase(string connection, string dbName)
        {
            Logger.Debug("Dropping tmp database " + dbName);
            // Switching to SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects other sessions and
            // rolls back their work, so DROP DATABASE is not blocked by open connections.
            var sql = "IF EXISTS(select * from sys.databases where name = '" + dbName + "')\nBEGIN \nALTER DATABASE [" + dbName + "] SET MULTI_USER" +
                     "\nALTER DATABASE [" + dbName + "] SET SINGLE_USER WITH ROLLBACK IMMEDIATE\nDROP DATABASE [" + dbName + "]\nEND\n";

            try
            {
                ExecuteSql(connection, sql);
            }
            catch (Exception e)
            {
                Logger.Error("Error droppingDB :" + dbName + ": " + e.Message);
                // After a failed drop, the database is returned to MULTI_USER. The drop error is
                // logged here but not rethrown, so the caller continues as though the drop had
                // run.
                ExecuteSql(connection, "ALTER DATABASE[" + dbName + "] SET MULTI_USER");
            }
            Logger.Debug("Database " + dbName + " dropped)");
        }

        /// <summary>
        /// Opens and disposes its own connection for each call. A null parameter list sends plain
        /// SQL, and the affected-row count is not used.
        /// </summary>
        private void ExecuteSqlWithParams(string connectionString, string sql, List<SqlParameter> parameters)
        {
            Logger.Debug("Executing sql: "+sql);
            using (var conn = new SqlConnection(connectionString))
            {
                using (var sqlCommand = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    if (parameters != null)
                    {
                        sqlCommand.Parameters.AddRange(parameters.ToArray());
                    }
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }

        private void ExecuteSql(string connectionString, string sql)
        {
            ExecuteSqlWithParams(connectionString, sql, null);
        }        

    }
}
