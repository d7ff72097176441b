using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using PayrollAdminBIZ;
using PayrollAdminBIZ.API;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using Xunit;

// The tests share the master database and the application data folder, so they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PayrollAdminUI.Tests
{
    /// <summary>
    /// The first run of the admin program on a new machine: a fresh application data folder whose server list names the
    /// SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance), and a new master database
    /// made the way CreateMasterDBForm makes it (IMasterDBService.CreateNew as sa). The default admin "sysadmin" gets
    /// the password <see cref="Password"/> through the password service, as the initial-password dialog does.
    /// </summary>
    public class AdminFixture : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        public const string Login = "sysadmin", Password = "Admin.Test1";
        private readonly string _root = Path.Combine(Path.GetTempPath(), "adminui_" + Guid.NewGuid().ToString("N"));
        private readonly string _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public static SqlConnectionStringBuilder Sa(string catalog = "") =>
            new SqlConnectionStringBuilder { DataSource = Server, UserID = "sa", Password = "Payroll.Sa1", InitialCatalog = catalog };

        public AdminFixture()
        {
            Directory.CreateDirectory(Path.Combine(_root, "config"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, "config"));
            // The server list file the login form reads (same path expression as MasterDBUserControl).
            var serverList = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Obbenix Solutions AG\Payroll\MasterDB";
            Directory.CreateDirectory(Path.Combine(_root, "config", "Obbenix Solutions AG", "Payroll"));
            File.WriteAllText(serverList, Server + Environment.NewLine);

            var masterDbService = Bootstrapper.GetInstance<IMasterDBService>();
            masterDbService.Delete(Sa().ConnectionString);
            masterDbService.CreateNew(Sa(), null);

            // The master connection the login's connection step registers, for the password change below.
            Bootstrapper.GetInstance<Commons.API.Service.IConnectionProvider>().AddConnection(new Commons.DAL.ConnectionConfig
            {
                Database = Commons.API.Service.Database.MASTER_DB,
                Assemblies = AssemblyProvider.Assemblies,
                ConnectionString = new SqlConnectionStringBuilder
                {
                    DataSource = Server, UserID = Config.MasterDB.Login, Password = Config.MasterDB.PWD, InitialCatalog = Config.MasterDB.Database
                }.ConnectionString
            });
            var userService = Bootstrapper.GetInstance<IUserService>();
            var sysadmin = userService.Search(Login);
            Assert.True(Bootstrapper.GetInstance<IPasswordService>().SavePassword(sysadmin, Password, true, out var error), error);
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

        /// <summary>
        /// Clicks a form's button the way the user does: its Click handler (the button is private to the form).
        /// </summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("admin")]
    public class AdminCollection : ICollectionFixture<AdminFixture> { }
}
