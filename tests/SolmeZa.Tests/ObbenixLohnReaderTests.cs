/*
 * Checks that the reader chain turns one seeded payroll database into one validated employee item.
 * Each test run gets its own database, and the connection is checked before reading. The data
 * provider, reader and validator are then chained to read it, and the test asserts the person,
 * address, position and salary values mapped from the seeded rows.
 */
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
        /// <summary>
        /// The fallback uses SQL Server's host,port data source form, so it points at a local
        /// instance on port 14330.
        /// </summary>
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";

        /// <summary>
        /// Each call builds a new connection object, so the check and the provider never share one.
        /// </summary>
        private static DbConnection Connection(string db) => new DbConnection { ServerName = Server, Catalog = db, DBUser = "sa", DBPassword = "Payroll.Sa1" };

        [Fact]
        public void Employees_AreReadWithPositionAndSalary()
        {
            // Returns a freshly named database, so rows from other tests never show up here.
            var db = ObbenixLohnSource.Create(Server);
            // Checking the connection first tells a missing server apart from a reader fault.
            Assert.True(ConnectionService.VerifyConnection(Connection(db), out _));

            var provider = new ObbenixLohnDataProvider(new ConnectionService(Connection(db)));
            var items = new ObbenixLohnDataReader().DataProvider(provider).ModelValidator(new PersonDataValidator()).Read(null, out var errors);

            Assert.Empty(errors);
            var item = Assert.Single(items);
            Assert.Equal(("17", "Muster", "Anna", "AM"), (item.Person.PersNr, item.Person.Name, item.Person.Vorname, item.Person.Kürzel));
            // Traced from the seed: the salutation 'Frau' maps to 0, language 'F' to 2, and
            // ZivilstandLOH 2 stays 2.
            Assert.Equal((0, 2, 2), (item.Person.Anrede, item.Person.KorrespondenzSprache, item.Person.Zivilstand));
            // The Heimatort 'Thun' gets its postcode 3600 and canton BE from the PRO_Ortschaften
            // row that matches it.
            Assert.Equal(("3600", "Thun", "BE"), (item.Person.HeimatortPlz, item.Person.Heimatort, item.Person.FakKanton));
            Assert.Equal(("Bahnhofstrasse", "3011", "Bern"), (item.Person.Lohnblattadresse.Strasse, item.Person.Lohnblattadresse.Plz, item.Person.Lohnblattadresse.Ortschaft));
            // Eintritt comes from Eintrittsdatum and Pensum from BeschGrad 50; Lohnstatus is 0
            // with only the Monatslohn bit set.
            Assert.Equal((new DateTime(2020, 3, 1), 50.0, 0), (item.Stelle.Eintritt.Value, item.Stelle.Pensum.Value, item.Stelle.Lohnstatus.Value));
            // the current monthly wage (BisPeriode 0) at 100 %: 3000 at 50 % gives 6000; the gratuity of an earlier period stays out
            var salär = Assert.Single(item.Stelle.SalärData);
            Assert.Equal((5001, 6000.0), (salär.SortKey, salär.Value.Value));
        }
    }
}
