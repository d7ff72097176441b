/*
 * Runs the employee import and export, and the import of pre-entered salary data, against a new
 * client database made for each test. The constructor creates the database and applies the client
 * schema script embedded in the migration assembly, batch by batch. It then points XPO's default
 * data layer at the database without schema creation, opens a session for a test login and saves
 * one sal_bur record. Tests build employees with Employee, import them through the services, and
 * then check the stored records through a separate Session or read an exported file back. Dispose
 * clears the XPO defaults and deletes the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Model.Xml;
using Xunit;
using Stelle = ImportExportService.API.Model.Stelle;
using Vorerfassung = ImportExportService.API.Model.Vorerfassung;

namespace ImportExportService.Tests
{
    // Import into and export from a payroll client database. Needs the SQL Server stand-in (.ci/run starts it;
    // PAYROLL_SQL_SERVER names another instance); the XPO classes create their tables.
    public class DatabaseImportExportTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        /// <summary>
        /// Folder for exported and CSV files. It is made in the constructor and deleted with its
        /// content in Dispose.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "impexpdb_" + Guid.NewGuid().ToString("N"));

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public DatabaseImportExportTests()
        {
            Directory.CreateDirectory(_dir);
            var db = "impexp_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var master = new SqlConnection(ConnectionString("master")))
            {
                master.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", master).ExecuteNonQuery();
                // the client database as the admin program makes it: the client schema script of the migration suites
                master.ChangeDatabase(db);
                using (var stream = typeof(global::Payroll.Database.Migration.MigrationService).Assembly.GetManifestResourceStream("Payroll.Database.Migration.Client_Schema.sql"))
                using (var reader = new StreamReader(stream))
                    foreach (var batch in System.Text.RegularExpressions.Regex.Split(reader.ReadToEnd(), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                        new SqlCommand(batch, master).ExecuteNonQuery();
            }
            // AutoCreateOption.None: the tables come from the script, and XPO must use them as
            // they are.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString(db), AutoCreateOption.None);
            // Reset so that the default session used below is bound to the new data layer rather
            // than to one from an earlier test.
            XpoDefault.Session = null;
            SessionManager.NewSession("tests", new Credentials { PayrollLogin = "tester" });
            // One sal_bur record with Stunden 42. It matches the 21 weekly hours the import test
            // expects for a 50 percent position, since 42 × 50 / 100 = 21.
            new sal_bur(XpoDefault.Session) { Nr = "A1", Name = "Betrieb", Stunden = 42 }.Save();
        }

        public void Dispose()
        {
            XpoDefault.Session = null;
            XpoDefault.DataLayer = null;
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Builds one import item: a person with a payslip address, one child with child allowance
        /// and one payout to the given account number, plus a position with one salary value (sort
        /// key 5001, value 6000).
        /// </summary>
        private static ImportExportDataItem Employee(string persNr, string iban) => new ImportExportDataItem
        {
            Person = new Person
            {
                PersNr = persNr, Name = "Muster" + persNr, Vorname = "Anna", Geburtsdatum = new DateTime(1980, 5, 20),
                Adressen = { new Adresse { IsLohnblattadresse = true, Strasse = "Bahnhofstrasse", HouseNr = "1", Plz = "3011", Ortschaft = "Bern" } },
                Kinder = { new Kind { Name = "Muster", Vorname = "Tim", Geburtsdatum = new DateTime(2015, 1, 2), HasKinderzulagen = true } },
                Auszahlungen = { new Auszahlung { KontoArt = 2, Konto = new Konto { KontoNr = iban, BcNummer = "762", Ortschaft = "Bern" } } }
            },
            Stelle = new Stelle { Eintritt = new DateTime(2024, 1, 1), Pensum = 50, Lohnstatus = 0, Aktiv = true, SalärData = { new SalärDataItem { SortKey = 5001, Value = 6000 } } }
        };

        [Fact]
        public void Import_WritesTheEmployees_AndMarksOnlyValidIbans()
        {
            var service = ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON)
                .Options(new ImporterOptions { ImportType = "test", ImportSource = "tester" });

            // The two account numbers differ only in their last digit. Both employees must import,
            // but only the first account is expected to get the IBAN flag 1.
            service.Import(new List<ImportExportDataItem> { Employee("1", "CH9300762011623852957"), Employee("2", "CH9300762011623852958") }, out var errors);

            Assert.Empty(errors);
            Assert.True(service.ImportStatus["1"] && service.ImportStatus["2"]);
            // A new Session on the data layer reads what the import stored, not objects cached in
            // the default session.
            var session = new Session(XpoDefault.DataLayer);
            var persons = session.Query<sal_mitarbeiter>().ToList().ToDictionary(x => x.PersNr);
            var auszahlungen = session.Query<sal_mitarbeiterauszahlung>().ToList();
            Assert.Equal(1, auszahlungen.Single(x => x.kontonr == "CH9300762011623852957").Iban);
            Assert.Equal(0, auszahlungen.Single(x => x.kontonr == "CH9300762011623852958").Iban);
            var stelle = session.Query<sal_xxmitarbeiterstelle>().ToList().Single(x => x.fk_mitarbeiter.key_mitarbeiter == persons["1"].key_mitarbeiter);
            // The 21 weekly hours come from the sal_bur record: 42 hours × 50 percent pensum.
            Assert.Equal((new DateTime(2024, 1, 1), 50.0, 21.0), (stelle.Stelle_Eintritt, stelle.Stelle_Pensum, stelle.Wochenstunden));
            Assert.Equal(6000, session.Query<sal_mitarbeitersalaer>().ToList().Single(x => x.key.FK_MaStelle == stelle.Key_MaStelle && x.key.Sortkey == 5001).Wert);
            // Both employees give the same place, and only one sal_ortschaften row is expected, so
            // the place is stored once.
            Assert.Equal("Bern", session.Query<sal_ortschaften>().ToList().Single().ort);
            // One child for each of the two employees.
            Assert.Equal(2, session.Query<sal_mitarbeiterkinder>().Count());
            // The ImportType set in the options appears in the single log entry written for the
            // import call.
            Assert.Equal("test", session.Query<sal_importlog>().ToList().Single().Typ);
        }

        [Fact]
        public void Export_OfImportedEmployees_WritesTheirData()
        {
            // The errors are discarded here. The Single calls below fail if the employee was not
            // written.
            ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON).Import(new List<ImportExportDataItem> { Employee("7", "CH9300762011623852957") }, out _);
            var session = new Session(XpoDefault.DataLayer);
            var m = session.Query<sal_mitarbeiter>().ToList().Single();
            var stelle = session.Query<sal_xxmitarbeiterstelle>().ToList().Single();
            var file = Path.Combine(_dir, "export.json");

            // The export is driven by PersBrowserStruct rows that carry the employee key and the
            // position key, not by the import items.
            ImpExpServiceProvider.GetPersonenDataExportService(Format.JSON).Export(new WriterOptions { File = file },
                new List<PersBrowserStruct> { new PersBrowserStruct { key_mitarbeiter = m.key_mitarbeiter, PersNr = "7", Name = m.Name, Vorname = "Anna", FK_Stelle_Key = stelle.Key_MaStelle } },
                out var errors);
            // Reading the exported file back with the import service checks that what the export
            // writes can be imported again.
            var read = ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON).ReadData(new ReaderOptions { File = file }, out _);

            Assert.Empty(errors);
            var item = Assert.Single(read);
            Assert.Equal(("7", "Muster7"), (item.Person.PersNr, item.Person.Name));
            // The address comes back as Lohnblattadresse, the address that was marked as the
            // payslip address on import.
            Assert.Equal(("3011", "Bern"), (item.Person.Lohnblattadresse.Plz, item.Person.Lohnblattadresse.Ortschaft));
            Assert.Equal("CH9300762011623852957", item.Person.Auszahlungen.Single().Konto.KontoNr);
            Assert.Equal("Tim", item.Person.Kinder.Single().Vorname);
            Assert.Equal(6000, item.Stelle.SalärData.Single(x => x.SortKey == 5001).Value);
        }

        [Fact]
        public void Vorerfassung_CsvFile_IsImportedIntoTheSalaryRun()
        {
            ImpExpServiceProvider.GetPersonenDataImportService(Format.JSON).Import(new List<ImportExportDataItem> { Employee("5", "CH9300762011623852957") }, out _);
            var session = XpoDefault.Session;
            // Wage type 1010 with units and rate enabled, and its rate given as the expression "2
            // * 50".
            new sal_lohnarten(session) { key = new LohnartenKey(1010, 1), Loa_Nr = "1010", bezeichnung0 = "Monatslohn", b_einheitenable = 1, b_ansatzenable = 1, ansatz = "2 * 50" }.Save();
            var file = Path.Combine(_dir, "vox.csv");
            // A header plus two rows: one for the imported employee 5, with two units and an empty
            // rate, and one for employee 9, who does not exist.
            File.WriteAllLines(file, new[] { "Mitarbeiter;Lohnart;Einheit;Ansatz", "5;1010;2;", "9;1010;1;10" }, Encoding.UTF8);
            var service = ImpExpServiceProvider.GetVorerfassungImportService();

            var items = service.ReadData(new ReaderOptions { File = file, CsvDelimiter = ";" }, out var readErrors);
            // Only the rows of employee 5 are passed to Import.
            service.Import(items.Where(x => x.MitarbeiterPersNr == "5").ToList(), 0, out var importErrors);

            // Employee 9 is not in the database, so reading already reports exactly one error,
            // with this message.
            Assert.Equal("Pers.-Nr. nicht gefunden", Assert.Single(readErrors).Error);
            Assert.Empty(importErrors);
            var vox = new Session(XpoDefault.DataLayer).Query<sal_vorerfassung>().ToList().Single();
            // The row's empty rate is filled from the wage type: the expression 2 * 50 gives 100.
            // The description also comes from the wage type.
            Assert.Equal((1010, 2.0, 100.0, "Monatslohn"), (vox.fk_lohnart, vox.einheit, vox.ansatz, vox.Bezeichnung));
            // the import is logged for the import log list (menu Import > logs)
            Assert.Contains(new SM2.BIZ.Dao.ImportLogDao().GetModels(), x => x.Filename == file);
        }
    }
}
