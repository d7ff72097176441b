/*
 * Covers the employee file readers and writers without a database. WriteFile builds
 * semicolon-separated employee files with the full column header, and the CSV reader turns them
 * into ImportExportDataItem objects or validation errors. CSV and JSON exports are read back by
 * the matching reader. The constructor opens a session for a test login. Each test instance has
 * its own temporary folder, which Dispose deletes. The last test writes the empty pre-entered data
 * template and checks its header.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ImportExportService.API.Definitions;
using ImportExportService.API.Model;
using ImportExportService.API.Service;
using SessionManager = SM2.BIZ.SessionManager;
using SM2.BIZ.Model.Xml;
using Xunit;

namespace ImportExportService.Tests
{
    // Reading and writing employee files (no database: the import's lookups load only when data is imported).
    public class FileImportExportTests : IDisposable
    {
        /// <summary>
        /// A new folder per instance, and xUnit creates one instance per test, so tests never share
        /// files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "impexp_" + Guid.NewGuid().ToString("N"));

        public FileImportExportTests()
        {
            Directory.CreateDirectory(_dir);
            SessionManager.NewSession("tests", new Credentials { PayrollLogin = "tester" });
        }

        public void Dispose() => Directory.Delete(_dir, true);

        // The columns of the employee file, in the order the export writes them.
        private static readonly string[] Columns = ("PersNr;Name;Vorname;AHVNr;Kürzel;Anrede;E-Mail-Privat;E-Mail-Betrieb;GebDatum;Telefon;Nationalitaet;" +
            "Zivilstand;Korrespondenzsprache;Muttersprache;ZivilStandGueltigAb;Mobile;Heimatort;HeimatortPlz;Konkubinat;Konfession;Alleinerziehend;" +
            "FAK_Kanton;Strasse;HausNr;Ort;PLZ;Zusatz;Auszahlungs_Gutschrift;Auszahlung_Dta;Auszahlung_KontoArt;Auszahlung_Art;Auszahlung_Betrag;" +
            "Konto_Clearing;Konto_BCNummer;Konto_Nr;Stelle_Eintritt;Stelle_Austritt;Stelle_Wochenstunden;Stelle_Lektionen;Stelle_Pensum;" +
            "Stelle_Lohnstatus;Stelle_Aktiv;Stelle_Gesperrt").Split(';');

        // An employee file with one row per dictionary (column name -> value; the other columns empty, Alleinerziehend False).
        private string WriteFile(params Dictionary<string, string>[] rows)
        {
            // Every call writes the same pers.csv, so only the file from the last call remains.
            var file = Path.Combine(_dir, "pers.csv");
            // Each row lists one value for every header column, in header order. A missing key
            // gives an empty field, except Alleinerziehend, which gets False. For example,
            // {PersNr=18} becomes 18 followed only by empty fields and False in the
            // Alleinerziehend position.
            var lines = new[] { string.Join(";", Columns) }
                .Concat(rows.Select(r => string.Join(";", Columns.Select(c => r.TryGetValue(c, out var v) ? v : c == "Alleinerziehend" ? "False" : ""))));
            // Encoding.UTF8 writes a byte order mark before the header and keeps the umlaut in the
            // Kürzel column.
            File.WriteAllLines(file, lines, Encoding.UTF8);
            return file;
        }

        [Fact]
        public void Csv_EmployeeFile_IsReadIntoTheModel()
        {
            var file = WriteFile(new Dictionary<string, string>
            {
                ["PersNr"] = "17", ["Name"] = "Muster", ["Vorname"] = "Anna", ["GebDatum"] = "1980-05-20", ["Strasse"] = "Bahnhofstrasse",
                ["HausNr"] = "12a", ["Ort"] = "Bern", ["PLZ"] = "3011", ["Auszahlung_KontoArt"] = "2", ["Konto_Nr"] = "CH9300762011623852957",
                ["Stelle_Pensum"] = "80", ["Stelle_Lohnstatus"] = "0"
            });

            var items = ImpExpServiceProvider.GetPersonenDataImportService(Format.CSV)
                .ReadData(new ReaderOptions { File = file, CsvDelimiter = ";" }, out var errors);

            Assert.Empty(errors);
            var item = Assert.Single(items);
            Assert.Equal("17", item.Person.PersNr);
            Assert.Equal("Muster", item.Person.Name);
            Assert.Equal(new DateTime(1980, 5, 20), item.Person.Geburtsdatum);
            var adresse = Assert.Single(item.Person.Adressen);
            // The address columns of a CSV row become a single address, marked as the payslip
            // address.
            Assert.Equal(("Bahnhofstrasse", "12a", "3011", "Bern", true), (adresse.Strasse, adresse.HouseNr, adresse.Plz, adresse.Ortschaft, adresse.IsLohnblattadresse));
            Assert.Equal("CH9300762011623852957", item.Person.Auszahlungen.Single().Konto.KontoNr);
            Assert.Equal(80.0, item.Stelle.Pensum);
            // Stelle_Aktiv is empty in the file, yet Aktiv reads as true.
            Assert.True(item.Stelle.Aktiv);
        }

        [Fact]
        public void Csv_RowWithoutPersNrOrName_IsReportedByTheValidator()
        {
            // The first row lacks PersNr. The second has PersNr 18 but no Name.
            var file = WriteFile(new Dictionary<string, string> { ["Name"] = "Muster" }, new Dictionary<string, string> { ["PersNr"] = "18", ["Vorname"] = "Beat" });

            ImpExpServiceProvider.GetPersonenDataImportService(Format.CSV)
                .ReadData(new ReaderOptions { File = file, CsvDelimiter = ";" }, out var errors);

            // One error per row. The second row's error carries its PersNr as Source.
            Assert.Equal(2, errors.Count);
            Assert.Contains(errors, e => e.Error == "Pers.-Nr. fehlt");
            Assert.Contains(errors, e => e.Error == "Name fehlt" && e.Source == "18");
        }

        [Theory]
        [InlineData(Format.CSV)]
        [InlineData(Format.JSON)]
        public void Export_WritesAFileThatTheImportReadsBack(Format format)
        {
            // The extension is the enum name, for example export.CSV or export.JSON.
            var file = Path.Combine(_dir, "export." + format);
            var data = new List<ImportExportDataItem>
            {
                new ImportExportDataItem
                {
                    Person = new Person
                    {
                        PersNr = "21", Name = "Keller", Vorname = "Carla", Zivilstand = 2,
                        Adressen = { new Adresse { IsLohnblattadresse = true, Strasse = "Seeweg", HouseNr = "3", Plz = "8001", Ortschaft = "Zürich" } },
                        Auszahlungen =
                        {
                            new Auszahlung { KontoArt = 2, Betrag = 500, Konto = new Konto { KontoNr = "CH9300762011623852957" } },
                            new Auszahlung { KontoArt = 2, Konto = new Konto { KontoNr = "CH5604835012345678009", BcNummer = "4835" } }
                        }
                    },
                    Stelle = new Stelle { Eintritt = new DateTime(2024, 2, 1), Pensum = 60, Lohnstatus = 0, Aktiv = false }
                }
            };

            ImpExpServiceProvider.GetPersonenDataExportService(format)
                .Export(new WriterOptions { File = file, CsvDelimiter = ";" }, data, out var writeErrors);
            var read = ImpExpServiceProvider.GetPersonenDataImportService(format)
                .ReadData(new ReaderOptions { File = file, CsvDelimiter = ";" }, out var readErrors);

            Assert.Empty(writeErrors);
            Assert.Empty(readErrors);
            var item = Assert.Single(read);
            Assert.Equal(("21", "Keller", "Carla", 2), (item.Person.PersNr, item.Person.Name, item.Person.Vorname, item.Person.Zivilstand));
            Assert.Equal(("Seeweg", "8001", "Zürich"), (item.Person.Lohnblattadresse.Strasse, item.Person.Lohnblattadresse.Plz, item.Person.Lohnblattadresse.Ortschaft));
            // a CSV row holds one payout: the one that takes the rest of the salary
            var rest = item.Person.Auszahlungen.Last();
            // Last() works whether one payout or both come back, since the rest payout is expected
            // last either way.
            Assert.Equal(("CH5604835012345678009", "4835"), (rest.Konto.KontoNr, rest.Konto.BcNummer));
            // Aktiv false must survive the round trip, as must the entry date and the pensum.
            Assert.Equal((new DateTime(2024, 2, 1), 60.0, false), (item.Stelle.Eintritt, item.Stelle.Pensum, item.Stelle.Aktiv));
        }
        [Fact]
        public void PreEnteredDataTemplate_HasTheImportsColumns()
        {
            var file = Path.Combine(_dir, "vorerfassung.csv");
            // Writing an empty list must produce only the header line. The third argument is
            // passed as null.
            ImpExpServiceProvider.GetVorerfassungWriter().Write(new List<Vorerfassung>(), new WriterOptions { File = file }, null, out var errors);

            Assert.Empty(errors);
            // TrimStart drops the byte order mark that a UTF-8 writer can put before the header,
            // so only the column names are compared.
            Assert.Equal("Mitarbeiter-Name;Mitarbeiter;Lohnart-Bezeichnung;Lohnart;Zusatzzeile;Einheit;Ansatz;gueltig_von;gueltig_bis;vortragen_bis;"
                         + "einheitnull;ansatznull;Kostenstelle;FibuHaben;FibuSoll;FibuFreiText", File.ReadAllLines(file).Single().TrimStart('\uFEFF'));
        }
    }
}
