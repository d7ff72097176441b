using System;
using System.Data.SqlClient;
using System.Linq;
using ImportExportService.PersonenData;
using ImportExportService.Reader.Json;
using SolmeZa.Connections;
using SolmeZa.Reader;
using Xunit;

namespace SolmeZa.Tests
{
    // Reads employees from an Obbenix Lohn database on the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class ObbenixLohnReaderTests
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";

        private static DbConnection Connection(string db) => new DbConnection { ServerName = Server, Catalog = db, DBUser = "sa", DBPassword = "Payroll.Sa1" };

        private static string CreateSourceDatabase()
        {
            var db = "obl_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var cs = new SqlConnectionStringBuilder { DataSource = Server, UserID = "sa", Password = "Payroll.Sa1" };
            using (var c = new SqlConnection(cs.ConnectionString))
            {
                c.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", c).ExecuteNonQuery();
                c.ChangeDatabase(db);
                foreach (var sql in new[]
                {
                    "CREATE TABLE ADR_Adressen (AdressNrADR int, Name nvarchar(60), Vorname nvarchar(60), Anrede nvarchar(20), GeburtsDatum datetime, TelPrivat nvarchar(20), " +
                    "TelZentrale nvarchar(20), Natel nvarchar(20), EMail nvarchar(60), Strasse nvarchar(60), Ort nvarchar(60), PLZ nvarchar(10), Postfach nvarchar(60), SprachePRO nvarchar(2), Geloescht int)",
                    "CREATE TABLE PRO_Mitarbeiter (MitNrPRO int, AdressNrADR int, Kurzzeichen nvarchar(10), Eintrittsdatum datetime, Austrittsdatum datetime)",
                    "CREATE TABLE LOH_Mitarbeiter (MitNrPRO int, SozialVersNr nvarchar(20), ZivilstandLOH int, ZivilDatum datetime, QSTKonfession int, QSTKonkubinat smallint, " +
                    "Alleinerziehend bit, BeschGrad float, Monatslohn bit, Stundenlohn bit, Jahreslohn bit, Nettolohn bit, STAZStd float, STAZLektionen float, Heimatort nvarchar(60), Arbeitsort nvarchar(60))",
                    "CREATE TABLE PRO_Ortschaften (PLZ nvarchar(10), Ort nvarchar(60), KantonPRO nvarchar(2), LandPRO nvarchar(3))",
                    "CREATE TABLE LOH_Bewegungen (MitNrPRO int, LohnartLOH int, Betrag float, BisPeriode int)",
                    "INSERT INTO ADR_Adressen VALUES (1, N'Muster', N'Anna', N'Frau', '1980-05-20', NULL, NULL, N'079 000 00 00', N'anna@example.ch', N'Bahnhofstrasse', N'Bern', N'3011', NULL, N'F', 0)",
                    "INSERT INTO PRO_Mitarbeiter VALUES (17, 1, N'AM', '2020-03-01', NULL)",
                    "INSERT INTO LOH_Mitarbeiter VALUES (17, N'756.1234.5678.97', 2, '2010-06-01', 2, 1, 0, 50, 1, 0, 0, 0, 21, 0, N'Thun', N'Bern')",
                    "INSERT INTO PRO_Ortschaften VALUES (N'3600', N'Thun', N'BE', N'CH'), (N'3011', N'Bern', N'BE', N'CH')",
                    "INSERT INTO LOH_Bewegungen VALUES (17, 1000, 3000, 0), (17, 1201, 500, 5)"
                })
                    new SqlCommand(sql, c).ExecuteNonQuery();
            }
            return db;
        }

        [Fact]
        public void Employees_AreReadWithPositionAndSalary()
        {
            var db = CreateSourceDatabase();
            Assert.True(ConnectionService.VerifyConnection(Connection(db), out _));

            var provider = new ObbenixLohnDataProvider(new ConnectionService(Connection(db)));
            var items = new ObbenixLohnDataReader().DataProvider(provider).ModelValidator(new PersonDataValidator()).Read(null, out var errors);

            Assert.Empty(errors);
            var item = Assert.Single(items);
            Assert.Equal(("17", "Muster", "Anna", "AM"), (item.Person.PersNr, item.Person.Name, item.Person.Vorname, item.Person.Kürzel));
            Assert.Equal((0, 2, 2), (item.Person.Anrede, item.Person.KorrespondenzSprache, item.Person.Zivilstand));
            Assert.Equal(("3600", "Thun", "BE"), (item.Person.HeimatortPlz, item.Person.Heimatort, item.Person.FakKanton));
            Assert.Equal(("Bahnhofstrasse", "3011", "Bern"), (item.Person.Lohnblattadresse.Strasse, item.Person.Lohnblattadresse.Plz, item.Person.Lohnblattadresse.Ortschaft));
            Assert.Equal((new DateTime(2020, 3, 1), 50.0, 0), (item.Stelle.Eintritt.Value, item.Stelle.Pensum.Value, item.Stelle.Lohnstatus.Value));
            // the current monthly wage (BisPeriode 0) at 100 %: 3000 at 50 % gives 6000; the gratuity of an earlier period stays out
            var salär = Assert.Single(item.Stelle.SalärData);
            Assert.Equal((5001, 6000.0), (salär.SortKey, salär.Value.Value));
        }
    }
}
