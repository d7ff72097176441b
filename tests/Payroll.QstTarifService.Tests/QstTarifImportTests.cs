/*
 * Tests the withholding-tax tariff import end to end against a real SQL Server database. Each test
 * instance creates a uniquely named database through master, registers it under
 * Database.QstTarifService and builds the tables from the provider's assembly, and all of this
 * must happen before the service is used. The test writes a fixed-width canton file into a
 * temporary zip, imports it, and reads the stored lines back through the service's query methods.
 * Dispose unregisters the connection and deletes the zip.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.Xpo.DB;
using Payroll.QstTarifService.BIZ;
using Xunit;

namespace Payroll.QstTarifService.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class QstTarifImportTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        /// <summary>
        /// The catalog name is "qst_" plus the first 8 hex characters of a new GUID, so every
        /// instance and every run gets its own database on the shared server.
        /// </summary>
        private readonly string _db = "qst_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// A unique zip path in the temp folder for each instance; it is written by the test and
        /// deleted in Dispose.
        /// </summary>
        private readonly string _zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");

        /// <summary>
        /// A minimal acting user handed to the import; only Id gets a value (7), and every other
        /// member keeps its default.
        /// </summary>
        private class User : IUser
        {
            public int? Id { get; set; } = 7;
            public DateTime CreatedOn { get; set; }
            public DateTime? UpdatedOn { get; set; }
            public int? CreatedBy { get; set; }
            public int? UpdatedBy { get; set; }
            public bool Deleted { get; set; }
            public string Login { get; set; }
            public string Firstname { get; set; }
            public string Lastname { get; set; }
            public byte[] PwdSalt { get; set; }
            public byte[] PwdHash { get; set; }
            public int NrFailedLogins { get; set; }
            public bool InitialPasswort { get; set; }
            public bool Deactivated { get; set; }
            public int Role { get; set; }
            public string PrivateEmail { get; set; }
            public string CompanyEmail { get; set; }
            public string PhoneNumber { get; set; }
            public string Address { get; set; }
            public string Zip { get; set; }
            public string City { get; set; }
            public string Country { get; set; }
            public bool Locked { get; set; }
        }

        /// <summary>
        /// Builds an sa connection string to Server for the given catalog: "master" to create the
        /// test database, and _db for the service itself.
        /// </summary>
        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public QstTarifImportTests()
        {
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                // The bracketed name comes only from the "qst_" prefix and GUID hex digits, so it
                // is a plain identifier.
                new SqlCommand($"CREATE DATABASE [{_db}]", c).ExecuteNonQuery();
            }
            // The connection must be registered before GetSession below and before GetService in
            // the test can reach the new database.
            QstTarifServiceProvider.GetConnectionProvider().AddConnection(new ConnectionConfig
            {
                Database = Database.QstTarifService,
                ConnectionString = ConnectionString(_db),
                AutoCreateOption = AutoCreateOption.DatabaseAndSchema,
            });
            // the tariff tables, as the master database scripts create them
            using (var session = QstTarifServiceProvider.GetConnectionProvider().GetSession(Database.QstTarifService))
            {
                // Creates the persistent classes' tables in the empty database from the types in
                // the provider's assembly.
                session.UpdateSchema(typeof(QstTarifServiceProvider).Assembly);
            }
        }

        public void Dispose()
        {
            // Drops the registration for Database.QstTarifService, which the next instance's
            // constructor adds again for its own database.
            QstTarifServiceProvider.GetConnectionProvider().RemoveConnection(Database.QstTarifService);
            File.Delete(_zip);
        }

        // one fixed-width record of the canton tariff files: type, transaction, canton, code, valid from,
        // income from and step (hundredths), sex, children, tax amount (hundredths), rate (hundredths), status
        private static string Record(string type, string transaction, string code, string incomeFrom, string tax, string rate) =>
            type + transaction + "ZH" + code.PadRight(10) + "20250101" + incomeFrom + "000010000" + "M" + "00" + tax + rate + "ABC";

        [Fact]
        public void ImportZip_StoresTheTariffLinesOfTheCantonFile()
        {
            // There is a header ("00") and a trailer ("99") around three tariff records, and only
            // the two "06"/"01" records are expected to be stored. The "11"/"03" record must not
            // appear in the result.
            var lines = new[]
            {
                "00ZH header",
                Record("06", "01", "A0N", "000000000", "000000000", "00000"),
                Record("06", "01", "A0N", "000500000", "000012345", "00850"),
                Record("11", "03", "A0N", "000900000", "000099999", "09999"),
                "99ZH trailer",
            };
            // The file goes into the zip as entry "tar25zh.txt", written with Encoding.Default.
            using (var zip = ZipFile.Open(_zip, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("tar25zh.txt").Open(), Encoding.Default))
            {
                foreach (var line in lines) writer.WriteLine(line);
            }

            var service = QstTarifServiceProvider.GetService();
            // If the import fails, the collected errors are joined into the assertion message.
            Assert.True(service.ImportQstTarife(_zip, 2025, null, new User(), out var errors), string.Join("; ", errors));

            // Ordering by income puts the income-0 line first, so tarife[1] is the second record.
            var tarife = service.GetTarifeByKanton(2025, "ZH").OrderBy(x => x.Einkommenab).ToList();
            Assert.Equal(2, tarife.Count);
            Assert.Equal(new DateTime(2025, 1, 1), tarife[1].Gültigab);
            // The amounts are hundredths: "000500000" is read as 5000.0, and the fixed step
            // "000010000" is read as 100.0.
            Assert.Equal(5000.0, tarife[1].Einkommenab);
            Assert.Equal(100.0, tarife[1].Schritt);
            // The tax "000012345" is read as 123.45, and the rate "00850" is read as 8.5.
            Assert.Equal(123.45, tarife[1].Steuerfr);
            Assert.Equal(8.5, tarife[1].Steuerpr);
            Assert.Equal("A0N", tarife[1].Qstcode);
            Assert.Equal(new List<string> { "A0N" }, service.GetTarifCodesByKanton(2025, "ZH"));
            // An income of 6000 lies above the 5000 line's start. The lookup returns that line's
            // 8.5 rate, not the 0 line's.
            Assert.True(service.TryGetQstTarif(2025, "A0N", "ZH", 6000.0, out var tarif));
            Assert.Equal(8.5, tarif.Steuerpr);
            // The one import is recorded as a single update entry.
            Assert.Single(service.GetLastUpdates());
        }
    }
}
