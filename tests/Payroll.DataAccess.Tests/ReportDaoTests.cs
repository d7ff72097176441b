/*
 * Checks ReportDaoV2 against a new database holding only the report-table columns the DAO touches.
 * Two reports are seeded without a file. The test saves a byte array into report 1, reads it back
 * through both the file method and the full row, and expects the V2 listing to contain only report
 * 1.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Xunit;

namespace Payroll.DataAccess.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class ReportDaoTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private readonly SqlConnection _connection;

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public ReportDaoTests()
        {
            var db = "dao_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var master = new SqlConnection(ConnectionString("master")))
            {
                master.Execute($"CREATE DATABASE [{db}]");
            }
            _connection = new SqlConnection(ConnectionString(db));
            // the part of the client database's sal_report table the DAO reads and writes
            _connection.Execute("CREATE TABLE sal_report (key_report int PRIMARY KEY, fk_sprache int NOT NULL, name nvarchar(100), " +
                                "modified datetime NOT NULL, report_fileSM2 varbinary(max), reportDataSource int NOT NULL, originalreport int NOT NULL, Enabled bit NOT NULL)");
            // report_fileSM2 is left NULL in both rows, so the saved bytes are the only file
            // content either row can have.
            _connection.Execute("INSERT INTO sal_report (key_report, fk_sprache, name, modified, reportDataSource, originalreport, Enabled) VALUES " +
                                "(1, 1, N'Lohnkonto', '2025-01-31', 200010, 1, 1), (2, 1, N'Alt', '2025-01-31', 100010, 1, 1)");
        }

        public void Dispose() => _connection.Dispose();

        [Fact]
        public void SavedReportFile_IsReadBack_AndOnlyV2ReportsAreListed()
        {
            var dao = new ReportDaoV2();
            // The last byte, 250, is above 127, so the check also covers a byte outside the ASCII
            // range surviving the varbinary round trip.
            var file = new byte[] { 1, 2, 3, 250 };

            // GetAwaiter().GetResult() waits synchronously and rethrows a failure as the original
            // exception rather than an AggregateException.
            dao.SaveReportFileAsync(_connection, 1, file).GetAwaiter().GetResult();

            Assert.Equal(file, dao.GetReportFileAsync(_connection, 1).GetAwaiter().GetResult());
            Assert.Equal(file, dao.Get(_connection, 1).report_fileSM2);
            // Report 2 differs only in key, name and reportDataSource, and the V2 listing must
            // leave it out.
            Assert.Equal(new[] { 1 }, dao.GetAllV2(_connection).Select(x => x.key_report).ToArray());
        }
    }
}
