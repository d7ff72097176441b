using System;
using System.Data.SqlClient;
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
