/*
 * Shared fixture for the migration tests that prepares a master database and a way to create
 * client databases at a chosen schema version. The constructor first makes sure a backup of an
 * empty client database exists next to the admin assembly. It then deletes and recreates the
 * master database through the admin master database service. Finally it registers a master
 * connection, using the MasterDB login, with the admin connection provider. NewClient builds a
 * database from the embedded client schema script and sets its recorded version, and Dispose
 * removes the master connection again.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Commons.API.Service;
using Commons.DAL;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ;
using PayrollAdminBIZ.IOC;
using SM2.BIZ.Model.Xml;
using static PayrollAdminBIZ.API.Config;

namespace Payroll.Database.Migration.Tests
{
    // A new master database (made the way the admin program makes it) on the SQL Server stand-in
    // (.ci/run starts it; PAYROLL_SQL_SERVER names another instance) and new client databases made
    // from the client schema script of the suite assembly.
    public class DatabasesFixture : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private const string Sa = "sa", SaPassword = "Payroll.Sa1";

        /// <summary>
        /// With no catalog the initial catalog is empty, which connects to the login's default
        /// database.
        /// </summary>
        public static SqlConnectionStringBuilder Admin(string catalog = null) => new SqlConnectionStringBuilder
        {
            DataSource = Server, UserID = Sa, Password = SaPassword, InitialCatalog = catalog ?? string.Empty
        };

        public DatabasesFixture()
        {
            // Written first, so the template file is in place before the admin service runs.
            WriteClientTemplate();
            var masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
            // Any existing master database is deleted before CreateNew, so each fixture starts
            // from a new one.
            masterDbService.Delete(Admin().ConnectionString);
            masterDbService.CreateNew(Admin(), null);
            Bootstrapper.GetInstance<IConnectionProvider>().AddConnection(new ConnectionConfig
            {
                Database = Commons.API.Service.Database.MASTER_DB,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = Server, UserID = MasterDB.Login, Password = MasterDB.PWD, InitialCatalog = MasterDB.Database
                }.ConnectionString
            });
        }

        // The empty client template the admin program reads next to PayrollAdminBIZ.dll, a backup of a
        // database made by the client schema script.
        private static void WriteClientTemplate()
        {
            var dir = Path.Combine(Path.GetDirectoryName(typeof(AssemblyProvider).Assembly.Location), "Templates");
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "Payroll_Vorlage_4.5_20260413.bak");
            // An existing file is reused, so the template is built only once per output folder.
            if (File.Exists(file)) return;
            CreateFromSchema("Payroll_Leer");
            // The backup path is passed as a parameter; WITH INIT overwrites any earlier backup
            // sets in the file, and the temporary database is dropped once backed up.
            Execute(Admin(), "BACKUP DATABASE [Payroll_Leer] TO DISK = @file WITH INIT; DROP DATABASE [Payroll_Leer]", new SqlParameter("@file", file));
        }

        private static void CreateFromSchema(string catalog)
        {
            // Any database with this name is dropped first, so a catalog left from an earlier run
            // is replaced.
            Execute(Admin(), $"IF DB_ID(N'{catalog}') IS NOT NULL DROP DATABASE [{catalog}]; CREATE DATABASE [{catalog}]");
            string script;
            // The schema script is read as an embedded resource of the migration assembly.
            using (var stream = typeof(MigrationService).Assembly.GetManifestResourceStream("Payroll.Database.Migration.Client_Schema.sql"))
            using (var reader = new StreamReader(stream))
                script = reader.ReadToEnd();
            // GO is a batch separator for client tools, not for SQL Server itself, so the script
            // is split on lines holding only GO and each non-blank batch is run separately.
            foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                Execute(Admin(catalog), batch);
        }

        // A client database at the given version: the current schema, with the version an older client would have.
        public Client NewClient(string catalog, double version)
        {
            CreateFromSchema(catalog);
            // Every row of sal_version gets the given version, so the migration sees a database
            // with the current schema that reports itself as the older version.
            Execute(Admin(catalog), "UPDATE sal_version SET DBVersion = @v", new SqlParameter("@v", version));
            return new Client
            {
                Name = catalog, Catalog = catalog,
                DBServer = new SM2.BIZ.Model.Xml.Server { Name = Server, DBUser = Sa, DBPassword = SaPassword, IntegratedSecurity = false }
            };
        }

        public static object Execute(SqlConnectionStringBuilder builder, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                // ExecuteScalar returns the first column of the first row, or null if there is
                // none; the callers in this file ignore the result.
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Bootstrapper.GetInstance<IConnectionProvider>().RemoveConnection(Commons.API.Service.Database.MASTER_DB);
        }
    }
}
