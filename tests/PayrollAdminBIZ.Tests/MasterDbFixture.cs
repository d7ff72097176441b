using System;
using System.Data.SqlClient;
using System.IO;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using static PayrollAdminBIZ.API.Config;

namespace PayrollAdminBIZ.Tests
{
    // One master database on the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names
    // another instance), created the way the admin program does on first run, and one DB server for the client databases.
    [Xunit.CollectionDefinition("MasterDb")]
    public class MasterDbCollection : Xunit.ICollectionFixture<MasterDbFixture>
    {
    }

    public class MasterDbFixture : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        public const string Sa = "sa", SaPassword = "Payroll.Sa1";

        private readonly Lazy<IDbServer> _dbServer = new Lazy<IDbServer>(AddDbServer);

        // the DB server of the client databases, added (with the empty client template) on first use
        public IDbServer DbServer => _dbServer.Value;

        public static SqlConnectionStringBuilder Admin(string catalog = null) => new SqlConnectionStringBuilder
        {
            DataSource = Server, UserID = Sa, Password = SaPassword, InitialCatalog = catalog ?? string.Empty
        };

        public MasterDbFixture()
        {
            WriteEmptyClientTemplate();
            var masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
            masterDbService.Delete(Admin().ConnectionString);
            masterDbService.CreateNew(Admin(), null);
            // what the login form does before the services are used
            Bootstrapper.GetInstance<IConnectionProvider>().AddConnection(new ConnectionConfig
            {
                Database = Database.MASTER_DB,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = Server, UserID = MasterDB.Login, Password = MasterDB.PWD, InitialCatalog = MasterDB.Database
                }.ConnectionString
            });
        }

        private static IDbServer AddDbServer()
        {
            var servers = Bootstrapper.GetInstance<IDbServerService>();
            var server = servers.New();
            server.Name = Server;
            server.DBUser = Sa;
            server.DBPassword = SaPassword;
            servers.Save(server);
            return server;
        }

        // The empty client template the program reads next to PayrollAdminBIZ.dll: a backup of a
        // database with the client tables the admin jobs touch.
        private static void WriteEmptyClientTemplate()
        {
            var dir = Path.Combine(Path.GetDirectoryName(typeof(AssemblyProvider).Assembly.Location), "Templates");
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "Payroll_Vorlage_4.5_20260413.bak");
            if (File.Exists(file)) return;
            Execute(Admin(), "IF DB_ID(N'Payroll_Leer') IS NOT NULL DROP DATABASE [Payroll_Leer]; CREATE DATABASE [Payroll_Leer]");
            Execute(Admin("Payroll_Leer"),
                "CREATE TABLE sal_version (DBVersion float NOT NULL, hashid varchar(32) NULL); INSERT INTO sal_version (DBVersion, hashid) VALUES (8.77, '');" +
                "CREATE TABLE sal_firma (firma_id varchar(100) NOT NULL DEFAULT '', bezeichnung nvarchar(100) NULL); INSERT INTO sal_firma (bezeichnung) VALUES (N'Vorlage');");
            Execute(Admin(), "BACKUP DATABASE [Payroll_Leer] TO DISK = @file WITH INIT; DROP DATABASE [Payroll_Leer]", new SqlParameter("@file", file));
        }

        public static object Execute(SqlConnectionStringBuilder builder, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Bootstrapper.GetInstance<IConnectionProvider>().RemoveConnection(Database.MASTER_DB);
        }
    }
}
