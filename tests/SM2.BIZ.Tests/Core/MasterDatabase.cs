using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Commons.API.Service;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.BIZ.Tests.Core
{
    // What the admin program leaves behind for the main program's first start: a new master database (made as the admin
    // program's CreateMasterDBForm makes it), the DB server, a user with the role "User" and a password set, and a client
    // of that user (a client database from the client schema, registered through 024's client service). The application
    // data folder (saved logins, the admin program's master-DB server list) is a fresh temporary one.
    public class MasterDatabase : IDisposable
    {
        public const string Login = "anna", Password = "Anna.Test1";
        private readonly string _root = Path.Combine(Path.GetTempPath(), "sm2core_" + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public MasterDatabase()
        {
            Directory.CreateDirectory(_root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _root);
            // The server list of the admin program's master-DB page, which the main program's login form offers.
            Directory.CreateDirectory(Path.Combine(_root, "Obbenix Solutions AG", "Payroll"));
            File.WriteAllText(Path.Combine(_root, "Obbenix Solutions AG", "Payroll", "MasterDB"), ClientDatabase.Server + Environment.NewLine);
            Client = new ClientDatabase();

            var sa = new SqlConnectionStringBuilder { DataSource = ClientDatabase.Server, UserID = "sa", Password = "Payroll.Sa1" };
            var masterDb = AdminBootstrapper.GetInstance<IMasterDBService>();
            masterDb.Delete(sa.ConnectionString);
            masterDb.CreateNew(sa, null);
            var provider = AdminBootstrapper.GetInstance<IConnectionProvider>();
            provider.AddConnection(new Commons.DAL.ConnectionConfig { Database = Database.MASTER_DB, Assemblies = AssemblyProvider.Assemblies, ConnectionString = ConnectionString });
            var users = AdminBootstrapper.GetInstance<IUserService>();
            provider.CurrentUser = users.Search("sysadmin");

            var servers = AdminBootstrapper.GetInstance<IDbServerService>();
            var server = servers.New();
            server.Name = ClientDatabase.Server;
            server.DBUser = "sa";
            server.DBPassword = "Payroll.Sa1";
            servers.Save(server);
            server = servers.Get(ClientDatabase.Server);

            var user = users.New();
            user.Login = Login;
            user.Firstname = "Anna";
            user.Lastname = "Muster";
            user.Role = AdminBootstrapper.GetInstance<IRoleService>().Get(RoleType.User).Id.Value;
            users.Save(user);
            user = users.Search(Login);
            if (!AdminBootstrapper.GetInstance<IPasswordService>().SavePassword(user, Password, true, out var error))
                throw new InvalidOperationException(error);

            var clients = AdminBootstrapper.GetInstance<IClientService>();
            var client = clients.New();
            client.Name = "Muster AG";
            client.Catalog = Client.Catalog;
            client.DbServer = server.Id.Value;
            client.CompanyId = AdminBootstrapper.GetInstance<ICompanyService>().GetDefault().Id.Value;
            clients.Save(client);
            client = clients.ByCatalogName(Client.Catalog);
            var assignments = AdminBootstrapper.GetInstance<IUserRoleClientService>();
            var assignment = assignments.New();
            assignment.User = user.Id.Value;
            assignment.Role = user.Role;
            assignment.Client = client.Id.Value;
            assignments.Save(assignment);
        }

        public ClientDatabase Client { get; }

        public string ConnectionString => new SqlConnectionStringBuilder
        {
            DataSource = ClientDatabase.Server, InitialCatalog = Config.MasterDB.Database, UserID = Config.MasterDB.Login, Password = Config.MasterDB.PWD
        }.ConnectionString;

        public void Dispose()
        {
            Client.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }
    }
}
