/*
 * Reads the standard company through FirmaDaoV2 from a new database that holds only the company
 * and place tables. Two companies are inserted, key 2 first. The test expects the company with key
 * 1 to be chosen, with its place Bern attached, and DataStruct to return its name without trailing
 * spaces.
 */
using System;
using System.Data.SqlClient;
using Dapper;
using Payroll.DataAccess.Dao;
using Xunit;

namespace Payroll.DataAccess.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class FirmaDaoTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private readonly SqlConnection _connection;

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public FirmaDaoTests()
        {
            var db = "firma_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var master = new SqlConnection(ConnectionString("master")))
            {
                master.Execute($"CREATE DATABASE [{db}]");
            }
            // Dapper opens a closed connection for each call and closes it afterwards, so the
            // connection is not opened here.
            _connection = new SqlConnection(ConnectionString(db));
            // the columns of the client database's sal_firma and sal_ortschaften the company data reads
            _connection.Execute("CREATE TABLE sal_ortschaften (key_plzortnr int PRIMARY KEY, plz nvarchar(10), ort nvarchar(50), kt nvarchar(2))");
            // fk_finanzverantabteilung is NOT NULL, so every inserted row sets it to 0.
            _connection.Execute("CREATE TABLE sal_firma (key_firma int PRIMARY KEY, bezeichnung nvarchar(100), strasse nvarchar(100), fk_plzortnr int, fk_finanzverantabteilung int NOT NULL)");
            _connection.Execute("INSERT INTO sal_ortschaften VALUES (10, N'3000', N'Bern', N'BE'), (11, N'8000', N'Zürich', N'ZH')");
            // Key 2 is inserted before key 1, so the expected key 1 is not simply the first row
            // written; the name of key 1 ends in two spaces for the trimming check.
            _connection.Execute("INSERT INTO sal_firma VALUES (2, N'Zweitfirma', N'Weg 2', 11, 0), (1, N'Muster AG  ', N'Gasse 1', 10, 0)");
        }

        public void Dispose() => _connection.Dispose();

        [Fact]
        public void StandardCompany_IsReadWithItsPlace()
        {
            // The same open-on-demand connection is passed into each DAO call.
            var firma = new FirmaDaoV2().GetStandardFirmaData(_connection);

            Assert.Equal(1, firma.key_firma);
            Assert.Equal("Bern", firma.Ortschaften.ort);
            Assert.Equal("Muster AG", new FirmaDaoV2().DataStruct(_connection).bezeichnung);
        }
    }
}
