/*
 * Runs the MigrationService end to end on client catalogs made by the shared DatabasesFixture.
 * Each test asks the fixture for a client at a given DBVersion and seeds data with raw SQL. It
 * then calls Initialize with the server and that one client before calling Check or Run. Results
 * are read back with scalar queries, and the master version is read through the Bootstrapper's
 * IVersionService after Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using SM2.BIZ.Model.Xml;
using Xunit;

namespace Payroll.Database.Migration.Tests
{
    // Migration of a new master database and of client databases through the MigrationService the programs use.
    public class MigrationServiceTests : IClassFixture<DatabasesFixture>
    {
        /// <summary>
        /// xUnit hands every test of the class the same fixture instance, so each test uses its own
        /// catalog name to keep its client apart.
        /// </summary>
        private readonly DatabasesFixture _fixture;

        public MigrationServiceTests(DatabasesFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Runs sql on the client's catalog over an admin connection and returns whatever scalar
        /// the fixture's Execute yields; it is used both to seed data and to read results.
        /// </summary>
        private static object Client(Client client, string sql) => DatabasesFixture.Execute(DatabasesFixture.Admin(client.Catalog), sql);

        [Fact]
        public void Run_BringsNewMasterAndOldClientToTargetVersions()
        {
            var client = _fixture.NewClient("Payroll_MigTest_Old", 6.42);
            // an old client lacks the configuration keys of later versions
            Client(client, "DELETE FROM sal_config WHERE [Key] = 'ReportSqlTimeout'");
            var service = new MigrationService();
            service.Initialize(DatabasesFixture.Server, new List<Client> { client });
            // Check must succeed before Run; its Errors are joined into the failure message so a
            // rejected client shows the reason.
            Assert.True(service.Check(), string.Join("; ", service.Errors));

            Assert.True(service.Run(out var errors), string.Join("; ", errors.Select(e => e.Error)));

            // The first entry of IVersionService is taken as the master version, expected at 4.7.0
            // once Run has finished.
            Assert.Equal(new Version(4, 7, 0), Bootstrapper.GetInstance<IVersionService>().GetAll().First().Version);
            // The stored DBVersion is compared as a double to three decimals, so any value that
            // rounds to 8.776 passes.
            Assert.Equal(8.776, Convert.ToDouble(Client(client, "SELECT DBVersion FROM sal_version")), 3);
            // the 8.50-8.61 suites joined from the second suite set ran once each
            Assert.Equal(1, Convert.ToInt32(Client(client, "SELECT COUNT(*) FROM AppDBVersion WHERE ClientDB = 8.55")));
            // the missing configuration keys were added
            Assert.Equal(1, Convert.ToInt32(Client(client, "SELECT COUNT(*) FROM sal_config WHERE [Key] = 'ReportSqlTimeout'")));
        }

        [Fact]
        public void Run_SplitsStreetAndHouseNumberOnce()
        {
            var client = _fixture.NewClient("Payroll_MigTest_Addr", 8.776);
            // Setting the flag to 'False' makes the street split eligible to run; the last
            // assertion expects Run to set it back to 'True', which keeps the split from running
            // twice.
            Client(client, "UPDATE sal_config SET Value = 'False' WHERE [Key] = 'MigrateStructuredAddressesKey'");
            // an address of an employee (the address belongs to the employee record: its key refers to it)
            var employee = Client(client, "INSERT INTO sal_mitarbeiter (Name, Vorname) VALUES (N'Muster', N'Anna'); SELECT SCOPE_IDENTITY()");
            Client(client, $"INSERT INTO sal_mitarbeiteradressen (fk_mitarbeiter, adressnr, strasse) VALUES ({Convert.ToInt32(employee)}, 1, N'Bahnhofstrasse 12a')");
            var service = new MigrationService();
            service.Initialize(DatabasesFixture.Server, new List<Client> { client });

            Assert.True(service.Run(out var errors), string.Join("; ", errors.Select(e => e.Error)));

            // 'Bahnhofstrasse 12a' is expected to be split into street 'Bahnhofstrasse' and
            // HouseNr '12a'.
            Assert.Equal("Bahnhofstrasse", Client(client, "SELECT strasse FROM sal_mitarbeiteradressen"));
            Assert.Equal("12a", Client(client, "SELECT HouseNr FROM sal_mitarbeiteradressen"));
            Assert.Equal("True", Client(client, "SELECT Value FROM sal_config WHERE [Key] = 'MigrateStructuredAddressesKey'"));
        }

        [Fact]
        public void Check_RejectsClientBelowMinimumVersion()
        {
            // 6.41 lies just below the 6.42 the first test starts from, so Check is expected to
            // fail with exactly one error that names this catalog.
            var client = _fixture.NewClient("Payroll_MigTest_TooOld", 6.41);
            var service = new MigrationService();
            service.Initialize(DatabasesFixture.Server, new List<Client> { client });

            Assert.False(service.Check());
            Assert.Contains("Payroll_MigTest_TooOld", service.Errors.Single());
        }
    }
}
