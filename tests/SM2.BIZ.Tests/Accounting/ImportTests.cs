/*
 * Runs the bank and municipality imports end to end against the master database. The constructor
 * starts a local HTTP server (BankMasterServer) on a free port, hands it one temp file to serve
 * and points both configuration URLs at it. Each test writes the content it needs into that file,
 * runs the same call sequence as the import screen through ImportBanks or ImportOrte, and reads
 * the tables back through fresh XPO sessions. Both URLs serve the same file, so each test writes
 * only the format of the endpoint it calls. Dispose stops the server and deletes the temp
 * directory.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DevExpress.Xpo;
using MunicipalityService;
using SM2.BIZ.Model;
using SM2.BIZ.Model.API;
using SM2.BIZ.Tests.Core;
using Xunit;

namespace SM2.BIZ.Tests.Accounting
{
    // The imports of the lookup tables as the import screens run them: banks from the bank master data service (its
    // stand-in stubs/BankMasterServer serving a file made by the test, at the address of the master database's
    // parameter Bankenstamm_URL) and places from the municipalities list (a CSV file at the parameter Municipalities_URL,
    // served by the same stand-in). A faulty file is reported and leaves the tables as they were.
    public class ImportTests : IClassFixture<MasterDatabase>, IDisposable
    {
        private readonly MasterDatabase _master;
        /// <summary>
        /// A unique directory per test instance, so tests never see each other's served file.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "accimport_" + Guid.NewGuid().ToString("N"));
        private readonly BankMasterServer.BankMasterServer _server;
        private readonly string _file;

        public ImportTests(MasterDatabase master)
        {
            _master = master;
            Directory.CreateDirectory(_dir);
            _file = Path.Combine(_dir, "served");
            // Binding to port 0 lets the operating system pick a free port; the listener is
            // stopped right away so the server can bind that port itself.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            _server = new BankMasterServer.BankMasterServer(port, _file);
            _server.Start();
            // Both parameters are set on every construction because the URLs carry the port of
            // this instance's server.
            SetParam(ParamConfig.Bankenstamm_URL_Key, $"http://127.0.0.1:{port}/bankmaster");
            SetParam(ParamConfig.Municipalities_URL_Key, $"http://127.0.0.1:{port}/municipalities.csv");
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Updates an existing adm_config row. Asserting exactly one affected row makes a missing
        /// key fail the test instead of leaving the previous URL in place.
        /// </summary>
        private void SetParam(string key, string value)
        {
            using (var connection = new SqlConnection(_master.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand("UPDATE adm_config SET [Value] = @value WHERE [Key] = @key", connection);
                command.Parameters.AddWithValue("@value", value);
                command.Parameters.AddWithValue("@key", key);
                Assert.Equal(1, command.ExecuteNonQuery());
            }
        }

        /// <summary>
        /// Builds one BankMaster JSON entry. iid is written unquoted, so a string argument must
        /// bring its own quotes; the faulty-file test uses this to produce a non-numeric iid.
        /// sicIid is the iid followed by "00", e.g. 762 gives "76200", which the first test expects
        /// in sicnummer.
        /// </summary>
        private static string Bank(object iid, string name, string town, string bic) =>
            $"{{ \"entryType\": \"BankMaster\", \"group\": \"04\", \"iid\": {iid}, \"validOn\": \"2026-12-01\", \"sicIid\": \"{iid}00\", " +
            $"\"iidType\": \"HEADQUARTERS\", \"bankOrInstitutionName\": \"{name}\", \"streetName\": \"Bahnhofplatz\", \"buildingNumber\": \"3\", " +
            $"\"postCode\": \"3011\", \"townName\": \"{town}\", \"country\": \"CH\", \"bic\": \"{bic}\", \"sicParticipation\": true, \"euroSicParticipation\": false }}";

        // What XtraFormBankImport does on a click: health check, fetch, keep the banks, hand them to the clearing store.
        private static int ImportBanks()
        {
            var service = ioc.Bootstrapper.GetInstance<IBankMasterService>();
            // The health check runs before the fetch; when the service answers with an error it
            // throws here, as the faulty-file test shows.
            service.HeadHealthCheckForGetAsync().GetAwaiter().GetResult();
            var response = service.GetBankmasterAsync().GetAwaiter().GetResult();
            // Only BankMaster entries are kept and converted to models; entries of other types
            // such as QrIid are dropped here, which is why iid 30762 never reaches the table.
            var models = response.Entries.OfType<BankMasterDataService.BankMaster>().Select(x => (IBankenstammModel)new BankenstammModel(x)).ToList();
            var steps = 0;
            // The progress callback's second argument is the position reached. The last one is
            // returned, so two banks give 2.
            new Clearing().UpdateOrInsert(models, (count, position) => steps = position);
            return steps;
        }

        /// <summary>
        /// Each call uses a new session on the default data layer, so the query reads the database
        /// rather than objects cached in an older session.
        /// </summary>
        private static List<sal_bankenstamm> Banken() => new Session(XpoDefault.DataLayer).Query<sal_bankenstamm>().ToList();

        [Fact]
        public void BankenstammKommtVomDienstNeueBankenWerdenAngelegtBestehendeNachgefuehrt()
        {
            // An existing row with bc number 762 and an old name, which the import must update
            // rather than duplicate.
            _master.Client.Execute("INSERT INTO sal_bankenstamm (bcnummer, Bank_Institut, ort) VALUES ('762', 'Alte Kantonalbank', 'Bern')");
            File.WriteAllText(_file, "{ \"validOn\": \"2026-12-01\", \"entries\": [" +
                                     Bank(762, "Berner Kantonalbank AG", "Bern", "KBBECH22XXX") + ", " +
                                     Bank(9000, "PostFinance AG", "Bern", "POFICHBEXXX") + ", " +
                                     "{ \"entryType\": \"QrIid\", \"group\": \"30\", \"iid\": 30762, \"validOn\": \"2026-12-01\" } ] }");

            // Two BankMaster entries: 762 is updated and 9000 is inserted.
            Assert.Equal(2, ImportBanks());

            var banken = Banken();
            var kb = Assert.Single(banken, x => x.bcnummer == "762");
            // The JSON booleans arrive as strings: sicParticipation true becomes "1" and
            // euroSicParticipation false becomes "0".
            Assert.Equal(("Berner Kantonalbank AG", "Bahnhofplatz", "3", "3011", "KBBECH22XXX", "CH", "76200", "1", "0"),
                (kb.Bank_Institut, kb.Postadresse, kb.BuildingNumber, kb.plz, kb.Swift, kb.ISOCode, kb.sicnummer, kb.sicteilnahme, kb.eurosicteilnahme));
            Assert.Equal("PostFinance AG", Assert.Single(banken, x => x.bcnummer == "9000").Bank_Institut);
            Assert.DoesNotContain(banken, x => x.bcnummer == "30762");

            // a second import of the same file changes nothing
            ImportBanks();
            // An unchanged count shows that a re-import matches banks by bc number and updates
            // them.
            Assert.Equal(banken.Count, Banken().Count);
        }

        [Fact]
        public void FehlerhafteBankenstammDateiWirdGemeldetUndNichtsImportiert()
        {
            var vorher = Banken().Count;
            // The first entry is valid; the second has a quoted, non-numeric iid, which makes the
            // import throw.
            File.WriteAllText(_file, "{ \"validOn\": \"2026-12-01\", \"entries\": [" +
                                     Bank(8390, "Alternative Bank Schweiz AG", "Olten", "ABSOCH22XXX") + ", " +
                                     Bank("\"keine Nummer\"", "Falsche Bank", "Nirgends", "XXXXCHXXXXX") + " ] }");

            Assert.ThrowsAny<Exception>(() => ImportBanks());
            // The count is unchanged and the valid 8390 is absent as well, so an error in one
            // entry keeps every entry of the file out.
            Assert.Equal(vorher, Banken().Count);
            Assert.DoesNotContain(Banken(), x => x.bcnummer == "8390");

            // the service without its file answers with an error: the health check reports it
            File.Delete(_file);
            // Once the served file is deleted, the health check itself throws.
            Assert.ThrowsAny<Exception>(() => ioc.Bootstrapper.GetInstance<IBankMasterService>().HeadHealthCheckForGetAsync().GetAwaiter().GetResult());
        }

        // What XtraFormPLZImport does: the municipalities list from the parameter's address, then PLZOrt.UpdateOrInsert.
        private static int ImportOrte()
        {
            // The URL is read from the parameter at call time, so it is the one the constructor
            // set for this server.
            var url = new ParamConfig().GetParam(ParamConfig.Municipalities_URL_Key);
            var list = MunicipalityServiceProvider.MunicipalityServiceRemote(url).Get();
            var steps = 0;
            // The callback receives a count and the last value is returned: three CSV rows give 3.
            new PLZOrt().UpdateOrInsert(list, count => steps = count);
            return steps;
        }

        private static List<sal_ortschaften> Orte() => new Session(XpoDefault.DataLayer).Query<sal_ortschaften>().ToList();

        [Fact]
        public void GemeindeverzeichnisFuehrtDieOrtschaftenNach()
        {
            // An existing row for 3011 whose municipality name "Bern alt" must be replaced by the
            // name from the file.
            _master.Client.Execute("INSERT INTO sal_ortschaften (plz, ort, kt, land, GDENr, gemeinde) VALUES ('3011', 'Bern', 'BE', 'CH', 351, 'Bern alt')");
            // Columns: place name, postcode, municipality name, BFS number and canton; the BFS
            // number ends up in GDENr.
            File.WriteAllText(_file, "Ortschaftsname,PLZ,Gemeindename,BFS-Nr,Kantonskürzel\n" +
                                     "Bern,3011,Bern,351,BE\n" +
                                     "Olten,4600,Olten,2581,SO\n" +
                                     "Lugano,6900,Lugano,5192,TI\n");

            Assert.Equal(3, ImportOrte());

            var orte = Orte();
            var bern = Assert.Single(orte, x => x.plz == "3011");
            Assert.Equal(("Bern", "BE", 351), (bern.gemeinde, bern.kt, bern.GDENr));
            var olten = Assert.Single(orte, x => x.plz == "4600");
            // land is "CH" although the CSV has no country column, so the import supplies it.
            Assert.Equal(("Olten", "SO", "CH", 2581), (olten.ort, olten.kt, olten.land, olten.GDENr));
            Assert.Single(orte, x => x.plz == "6900" && x.kt == "TI");
        }

        [Fact]
        public void FehlerhaftesGemeindeverzeichnisWirdGemeldetUndNichtsImportiert()
        {
            var vorher = Orte().Count;
            // The first row is valid; the second row has a postcode that is not a number.
            File.WriteAllText(_file, "Ortschaftsname,PLZ,Gemeindename,BFS-Nr,Kantonskürzel\n" +
                                     "Chur,7000,Chur,3901,GR\n" +
                                     "Irgendwo,keine PLZ,Irgendwo,0,XX\n");

            Assert.ThrowsAny<Exception>(() => ImportOrte());
            // Chur from the valid first row is missing too, so the whole file is rejected.
            Assert.Equal(vorher, Orte().Count);
            Assert.DoesNotContain(Orte(), x => x.plz == "7000");
        }
    }
}
