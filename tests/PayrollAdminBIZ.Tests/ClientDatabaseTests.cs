/*
 * Exercises the client and DB-server jobs against the shared master database. The injected fixture
 * adds the DB server the first time DbServer is read. NewClientDatabase creates a physical
 * database from the empty template as sa before it saves the client record that points to it. The
 * backup test changes that database with direct SQL between backup and restore, to show that
 * restore brings the earlier value back.
 */
using System;
using System.IO;
using System.Linq;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using Xunit;

namespace PayrollAdminBIZ.Tests
{
    // Jobs on the DB server and the client databases (the server added once by the fixture).
    [Collection("MasterDb")]
    public class ClientDatabaseTests
    {
        /// <summary>
        /// xUnit supplies this fixture from the MasterDb collection definition, so every test class
        /// in the collection shares one instance.
        /// </summary>
        private readonly MasterDbFixture _fixture;
        private readonly IAuthenticationService _authentication = Bootstrapper.GetInstance<IAuthenticationService>();
        private readonly IUserService _users = Bootstrapper.GetInstance<IUserService>();
        private readonly IPasswordService _passwords = Bootstrapper.GetInstance<IPasswordService>();
        private readonly IClientService _clients = Bootstrapper.GetInstance<IClientService>();
        private readonly IMasterDBService _masterDb = Bootstrapper.GetInstance<IMasterDBService>();

        public ClientDatabaseTests(MasterDbFixture fixture)
        {
            _fixture = fixture;
        }

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Name and Catalog get the same unique value. The database is created before the client is
        /// saved.
        /// </summary>
        private IClient NewClientDatabase()
        {
            var client = _clients.New();
            client.Name = client.Catalog = Unique("Payroll_T");
            client.DbServer = _fixture.DbServer.Id.Value;
            _masterDb.NewDatabaseFromEmptyDB(MasterDbFixture.Admin(), client.Catalog);
            _clients.Save(client);
            return client;
        }

        [Fact]
        public void UserWithRoleAndClient_IsSavedEditedAndLogsIntoTheClient()
        {
            // This client is saved without creating a database, because the test only needs the
            // record for the mapping and the login.
            var client = _clients.New();
            client.Name = client.Catalog = Unique("Payroll_U");
            client.DbServer = _fixture.DbServer.Id.Value;
            _clients.Save(client);
            var user = AdminJobsTests.NewUser(_users, _passwords, "secret2");
            var role = Bootstrapper.GetInstance<IRoleService>().GetAll().Single(r => r.Name == StandardRoles.PowerUser.Name);
            var mappings = Bootstrapper.GetInstance<IUserRoleClientService>();
            var mapping = mappings.New();
            mapping.User = user.Id.Value;
            mapping.Role = role.Id.Value;
            mapping.Client = client.Id.Value;
            // The mapping ties the user, the role and the client together by their ids.
            mappings.Save(mapping);

            user.Lastname = "Muster";
            _users.Save(user);

            Assert.Equal("Muster", _users.Get(user.Id.Value).Lastname);
            // The mappings come back as client-to-role pairs, and Single requires exactly one.
            var assigned = Assert.Single(mappings.Get(user));
            Assert.Equal(client.Catalog, assigned.Key.Catalog);
            Assert.Equal(role.Name, assigned.Value.Name);
            // Authenticating lists the mapped client among the user's clients.
            Assert.Contains(_authentication.Authenticate(user.Login, "secret2").Clients, c => c.Id == client.Id);
        }

        [Fact]
        public void AddDbServer_IsStoredAndReachable()
        {
            var servers = Bootstrapper.GetInstance<IDbServerService>();

            // The server is looked up by its name, which the fixture set to the Server string.
            var server = servers.Get(_fixture.DbServer.Name);

            Assert.Equal(_fixture.DbServer.Id, server.Id);
            Assert.Equal(MasterDbFixture.Sa, server.DBUser);
            // The connection check uses the stored sa credentials.
            Assert.True(Bootstrapper.GetInstance<IConnectionService>().VerifyConnection(server, out var error), error);
        }

        [Fact]
        public void NewDatabaseFromEmptyDB_CreatesAClientDatabaseFromTheTemplate()
        {
            var client = NewClientDatabase();

            // The version query is limited to the new catalog, so exactly one entry is expected.
            var versions = _clients.GetDatabaseVersions(_clients.GetAll().Where(c => c.Catalog == client.Catalog).ToList());

            // A database made from the template already carries a version above 0.
            Assert.True(Assert.Single(versions).Value > 0);
        }

        [Fact]
        public void BackupAndRestore_BringBackTheSavedDatabase()
        {
            var client = NewClientDatabase();
            var folder = Path.Combine(Path.GetTempPath(), Unique("backup_"));
            Directory.CreateDirectory(folder);

            // The version is read before the backup. After the backup it is overwritten with 1, so
            // only a working restore can bring the read value back.
            var version = MasterDbFixture.Execute(MasterDbFixture.Admin(client.Catalog), "SELECT DBVersion FROM sal_version");

            _clients.Backup(client, folder);
            // The backup writes exactly one .bak file into the fresh folder.
            var file = Assert.Single(Directory.GetFiles(folder, "*.bak"));
            MasterDbFixture.Execute(MasterDbFixture.Admin(client.Catalog), "UPDATE sal_version SET DBVersion = 1");
            _clients.Restore(_fixture.DbServer, client, file);

            Assert.Equal(version, MasterDbFixture.Execute(MasterDbFixture.Admin(client.Catalog), "SELECT DBVersion FROM sal_version"));
            // After the restore, the client is still active.
            Assert.False(_clients.Get(client.Id.Value).Deactivated);
        }
    }
}
