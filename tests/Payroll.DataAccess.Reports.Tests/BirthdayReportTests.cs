/*
 * Runs the birthday report data provider against a new SQL Server database for each test-class
 * instance. The constructor creates a database with a random name and builds only the config,
 * label and report tables the provider needs. It fills them with four employees in two companies
 * and registers the connection string with a connection provider as the client database. The test
 * asks for one company, a month range and a year in French, then checks which employees come back,
 * their order, and the localized job position.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using Commons.API.Service;
using Commons.DAL;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Reports.DataProviders.Geburtstag;
using Xunit;

namespace Payroll.DataAccess.Reports.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class BirthdayReportTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private readonly Commons.DAL.ConnectionProvider _provider = new Commons.DAL.ConnectionProvider();

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public BirthdayReportTests()
        {
            // Eight hex characters of a GUID give each test instance its own database, so tests
            // never see each other's rows.
            var db = "rep_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var master = new SqlConnection(ConnectionString("master")))
            {
                master.Execute($"CREATE DATABASE [{db}]");
            }
            using (var c = new SqlConnection(ConnectionString(db)))
            {
                // the client database's tables the report reads; the report view is a plain table here
                c.Execute("CREATE TABLE sal_config (sal_config_id int PRIMARY KEY, [Key] nvarchar(100), Value nvarchar(100))");
                c.Execute("CREATE TABLE sal_report_label (SalReportLabelId int PRIMARY KEY, [Key] nvarchar(100), Bezeichnung0 nvarchar(100), Bezeichnung1 nvarchar(100), Bezeichnung2 nvarchar(100), Bezeichnung3 nvarchar(100))");
                // The report view is a plain table so the rows can be inserted directly.
                c.Execute("CREATE TABLE sal_vReportGeburstag (FK_Firma int, EmplKey int, EmplNo nvarchar(10), EmplName nvarchar(50), EmplFirstName nvarchar(50), EmplBirthdate datetime, JobPositionL1 nvarchar(50), JobPositionL2 nvarchar(50))");
                c.Execute("INSERT INTO sal_report_label VALUES (1, N'Title', N'Geburtstage', N'Anniversaires', N'Compleanni', N'Birthdays')");
                // Employee 12 has a job position with trailing spaces and no second-language
                // position, employee 13 is born in July, and employee 21 belongs to company 2.
                c.Execute("INSERT INTO sal_vReportGeburstag VALUES " +
                          "(1, 11, N'11', N'Meier', N'Anna', '1980-05-20', N'Buchhalterin', N'Comptable'), " +
                          "(1, 12, N'12', N'Huber', N'Beat', '1975-03-02', N'Lager  ', NULL), " +
                          "(1, 13, N'13', N'Keller', N'Carla', '1990-07-15', NULL, NULL), " +
                          "(2, 21, N'21', N'Frei', N'Dora', '1985-04-01', NULL, NULL)");
            }
            _provider.AddConnection(new ConnectionConfig { Database = Database.CLIENT, ConnectionString = ConnectionString(db) });
        }

        public void Dispose() => _provider.Dispose();

        [Fact]
        public void Birthdays_OfTheCompanyInTheMonths_SortedByDate_InTheReportLanguage()
        {
            // The expected result holds only employees 12 and 11 of company 1; 13, born in July,
            // and 21, of company 2, are left out.
            var (list, _) = new GeburtstagDapperDataProvider(_provider, new ReportsLabelDaoV2(), new ConfigDaoV2())
                .AddParameters(new List<int>(), 1, Language.FR, 1, 6, 2025)
                .GetDataAsync().GetAwaiter().GetResult();

            var rows = list.ToList();
            // The rows are sorted by birthday: 12, born in March, comes before 11, born in May.
            Assert.Equal(new[] { 12, 11 }, rows.Select(x => x.EmplKey).ToArray());
            // In French the second position column is used when present; for employee 12 it is
            // NULL, so the first column is used with its trailing spaces trimmed.
            Assert.Equal("Comptable", rows[1].JobPosition);
            Assert.Equal("Lager", rows[0].JobPosition);
            // Year is the requested report year, not the birth year.
            Assert.Equal(2025, rows[0].Year);
        }
    }
}
