/*
 * Builds one calculated salary month per test in the shared client database and runs the
 * account-assignment workflow on it through RWManager and the related DAOs. The constructor seeds
 * two employees once, creates a new run whose month comes from a static counter, makes it the only
 * active run and calculates it with Loer. KontierbarerMonat then adds the standard chart of
 * accounts, two cost centres with a 60/40 split on the first position, and the wage-type
 * assignments. Tests that talk to the accounting program start a FibuServer on a free port over a
 * JSON data file from FibuDaten, whose options row points the program at it.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons;
using SM2.BIZ.Fibu;
using DevExpress.Xpo;
using SM2.BIZ.Model;
using Xunit;

namespace SM2.BIZ.Tests.Accounting
{
    // Account assignment (Kontierung) of a month calculated by the salary calculation (Loer): the chart of accounts and
    // cost centres of the run, the wage-type assignment table, the assignment run over the calculated salary positions
    // (sal_jahr), its checks, the posting to the accounting program and the ReWe export.
    public class KontierungTests : IClassFixture<ClientDatabase>
    {
        /// <summary>
        /// Static so it survives xUnit creating a new instance for every test; each constructor
        /// increments it before use, so it must stay within 1 to 12 as a month number.
        /// </summary>
        private static int _monat;
        private readonly ClientDatabase _db;
        /// <summary>
        /// _ll is this test's run; _stelle1 and _stelle2 are the two lowest position keys, the
        /// first split across two cost centres and the second posted whole.
        /// </summary>
        private readonly int _ll, _stelle1, _stelle2;

        public KontierungTests(ClientDatabase db)
        {
            _db = db;
            // the client's standard wage types (monthly 1000, gross 5000, AHV 5100, ALV 5200, net 6500) and AHV table
            if (!XpoDefault.Session.Query<sal_xxmitarbeiterstelle>().ToList().Any())
            {
                Mitarbeiter("A1", 6000);
                Mitarbeiter("B2", 5000);
            }
            // Taking the first two positions by key relies on A1 and B2 being the first positions
            // inserted into this database.
            var stellen = XpoDefault.Session.Query<sal_xxmitarbeiterstelle>().ToList().OrderBy(x => x.Key_MaStelle).ToList();
            _stelle1 = stellen[0].Key_MaStelle;
            _stelle2 = stellen[1].Key_MaStelle;

            // Every test calculates a month of its own (January, February, ... 2026) with both employees.
            var lohnlauf = new Lohnlauf();
            // The date is the last day of month ++_monat: the first of that month plus one month
            // minus one day, e.g. counter 2 gives the last day of February.
            _ll = lohnlauf.AddSalaryCycle(lohnlauf.CreateLL(new DateTime(2026, ++_monat, 1).AddMonths(1).AddDays(-1)));
            // Marks only the new run as active and sets every run's posting date (fibudatum) to
            // its settlement date.
            db.Execute("UPDATE sal_firmaLohnlaeufe SET aktiv = CASE WHEN key_Lohnlauf = @l THEN 1 ELSE 0 END, fibudatum = abrechnungsdatum", new SqlParameter("@l", _ll));
            // Drops XPO's cached objects so later queries see the rows changed by raw SQL.
            XpoDefault.Session.DropIdentityMap();
            // One browser row per position, carrying the employee key and the position key for the
            // calculation.
            var personen = stellen.Select(x => new Payroll.Model.PersBrowserStruct { key_mitarbeiter = x.fk_mitarbeiter.key_mitarbeiter, FK_Stelle_Key = x.Key_MaStelle }).ToList();
            // BerechneLohnLaufUI returns true on success; it fills the run's salary positions in
            // sal_jahr that assignment later reads.
            Assert.True(new Loer().BerechneLohnLaufUI(personen, _ll));
        }

        /// <summary>
        /// Inserts an employee (PersNr also used as name), one active position at 100 % and the
        /// monthly salary under sort key 5001; keys are read back with MAX.
        /// </summary>
        private void Mitarbeiter(string persNr, double monatslohn)
        {
            _db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname) VALUES (1, @p, @p, 'Test')", new SqlParameter("@p", persNr));
            var ma = Convert.ToInt32(_db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            _db.Execute("INSERT INTO sal_xxmitarbeiterstelle (fk_mitarbeiter, Stelle_Aktiv, Stelle_Eintritt, Stelle_Pensum) VALUES (@m, 1, '2020-01-01', 100)", new SqlParameter("@m", ma));
            var stelle = Convert.ToInt32(_db.Execute("SELECT MAX(Key_MaStelle) FROM sal_xxmitarbeiterstelle"));
            _db.Execute("INSERT INTO sal_mitarbeitersalaer (FK_MaStelle, Sortkey, Wert) VALUES (@s, 5001, @w)", new SqlParameter("@s", stelle), new SqlParameter("@w", monatslohn));
            // Clears the identity map so the constructor's XPO query finds the new positions.
            XpoDefault.Session.DropIdentityMap();
        }

        /// <summary>
        /// Looks up an account of this run's chart by number; Single throws when the number is
        /// missing, so this works only after the chart is imported.
        /// </summary>
        private int Konto(string nr) => new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == nr).key_konto;

        // The calculated month with the standard chart of accounts, two cost centres (the first position split 60/40 on
        // them) and the wage types assigned: salary to expense / clearing, deductions to social security / clearing,
        // payout clearing / bank; the gross salary (a sum) is not assigned.
        private sal_fibuconfigbasis KontierbarerMonat(out int verkauf, out int lager)
        {
            var config = new FibuConfigBasis().GetByLL(_ll);
            // Imports the standard chart into this run; every account number looked up below, 5800
            // included, must exist in it.
            new FibuKonto().ImportStandardKontoplan(_ll);
            var kst = new Kostenstelle();
            // The second cost centre takes the key after the first; both rows are saved with
            // explicit keys for this run.
            verkauf = kst.GetUniqueKey();
            lager = verkauf + 1;
            foreach (var (key, nr) in new[] { (verkauf, "100"), (lager, "200") })
                new sal_kostenstellen(XpoDefault.Session) { key = new sal_kostenstellen.KstKey { key_kst = key, fk_lohnlauf = _ll }, kstnr = nr, endstufe = 1 }.Save();
            var verteilung = new KstVerteilung();
            // The first share is the home cost centre (IsStammkst), and both shares are new rows
            // that together make 100 %.
            verteilung.Save(null, new KostenVerteilungModel { LohnlaufId = _ll, StelleId = _stelle1, KostenstelleId = verkauf, Prozent = 60, IsStammkst = true, isNew = true });
            verteilung.Save(null, new KostenVerteilungModel { LohnlaufId = _ll, StelleId = _stelle1, KostenstelleId = lager, Prozent = 40, isNew = true });
            // The clearing account is 2200, which every assigned wage type also uses on one side,
            // so its balance nets to zero after a complete run.
            config.fk_lohndurchlaufkto = Konto("2200");
            config.Save();
            var loas = new FibuConfigLoa();
            // The fourth argument is the debit account and the fifth the credit account: wage type
            // 1000 posts expense 5000 against 2200, and the net 6500 posts 2200 against the bank
            // 1020. Gross 5000 gets no entry, so it is never posted.
            loas.Save(config.key_config, 1000, 1, Konto("5000"), Konto("2200"), 0, 0);
            loas.Save(config.key_config, 5100, 1, Konto("2270"), Konto("2200"), 0, 0);
            loas.Save(config.key_config, 5200, 1, Konto("2270"), Konto("2200"), 0, 0);
            loas.Save(config.key_config, 6500, 1, Konto("2200"), Konto("1020"), 0, 0);
            return config;
        }

        [Fact]
        public void KontierungslaufVerteiltDenBerechnetenMonatAufKontenUndKostenstellenUndGleichtDasDurchlaufkontoAus()
        {
            var config = KontierbarerMonat(out var verkauf, out var lager);
            var rw = new RWManager();
            // All four pre-run checks must pass; each check's name is used as the failure message.
            foreach (RWWizardPruefung p in new[] { RWWizardPruefung.VerfuegbarkeitKontierung, RWWizardPruefung.KonteinharltVorhanden, RWWizardPruefung.KontierungenDefiniert, RWWizardPruefung.AuszahlungsKontoImHaben })
                Assert.True(rw.IsKontierungPossible(config.key_config, _ll, p), p.ToString());

            // StartLaufUI returns the assignment errors; an empty list means every calculated
            // salary position found its accounts.
            var fehler = rw.StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm);

            Assert.Empty(fehler);
            var buchungen = new JahrFibu().Data(config.key_config);
            // The salary of the first position (6000) on the expense account is split 3600 / 2400 onto the two cost centres.
            var lohn1 = buchungen.Where(x => x.FK_PersStelle == _stelle1 && x.FK_Lohnart == 1000).OrderBy(x => x.FK_KstSoll).ToList();
            // 6000 split 60/40 gives 3600 on the first cost centre and 2400 on the second, ordered
            // by debit cost centre key.
            Assert.Equal(new[] { 3600.0, 2400.0 }, lohn1.Select(x => x.Betrag));
            Assert.DoesNotContain(buchungen, x => x.FK_Lohnart == 5000);
            Assert.Equal(new[] { verkauf, lager }, lohn1.Select(x => x.FK_KstSoll));
            // Cost centres are set on the debit side only; the credit cost centre stays 0.
            Assert.All(lohn1, x => Assert.Equal(0, x.FK_KstHaben));
            // The clearing account over the run must balance to 0 within six decimal places.
            Assert.Equal(0, RWManager.IstDurchlaufKontoAusgelichen(_ll, Konto("2200")), 6);
            Assert.True(new JahrFibu().HatFibuDaten(config.key_config));
            Assert.True(new FibuConfigBasis().IstLLKontiert(_ll));
            // Once assigned, the run's configuration is no longer listed by
            // GetFibuRelevanteLohnlaeufe(2).
            Assert.DoesNotContain(new FibuConfigBasis().GetFibuRelevanteLohnlaeufe(2), x => x.key_config == config.key_config);

            // Fixing locks the assignment run, so starting it again throws
            // InvalidOperationException.
            rw.FixiereKontierungslauf(null, config.key_config, -1, 1);
            Assert.True(new JahrFibu().IstFixiert(config.key_config));
            Assert.Throws<InvalidOperationException>(() => rw.StartLaufUI(config.key_config, DateTime.Today, null, null, Lohnlauf.LohnlaufTyp.Perm));
        }
    
        [Fact]
        public void KontierungslaufNimmtDieKontierungDerStelleVorUndMeldetFehlendeKonten()
        {
            var config = KontierbarerMonat(out _, out _);
            // the second position's salary goes to other personnel expenses; ALV points at an account that is not in the chart
            new FibuConfigStelle().Save(config.key_config, _stelle2, 1000, Konto("5800"), null, 0);
            new FibuConfigLoa().Save(config.key_config, 5200, 1, 999999, Konto("2200"), 0, 0);
            var rw = new RWManager();
            // The broken ALV assignment already makes the check fail before the run.
            Assert.False(rw.IsKontierungPossible(config.key_config, _ll, RWWizardPruefung.KontierungenDefiniert));

            var fehler = rw.StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm);

            // One error per position, both for wage type 5200; the run still posts the other wage
            // types.
            Assert.Equal(new[] { _stelle1, _stelle2 }, fehler.Select(x => x.FK_PersStelle).OrderBy(x => x));
            Assert.All(fehler, x => Assert.Equal(5200, x.FK_Loa));
            var buchungen = new JahrFibu().Data(config.key_config);
            Assert.DoesNotContain(buchungen, x => x.FK_Lohnart == 5200);
            var lohn2 = Assert.Single(buchungen, x => x.FK_PersStelle == _stelle2 && x.FK_Lohnart == 1000);
            // B2's salary of 5000 posts from 5800 against 2200.
            Assert.Equal((Konto("5800"), Konto("2200"), 5000.0), (lohn2.FK_FibuSoll, lohn2.FK_FibuHaben, lohn2.Betrag));
            // The first position keeps the wage type's expense account 5000 on all its split rows.
            Assert.All(buchungen.Where(x => x.FK_PersStelle == _stelle1 && x.FK_Lohnart == 1000), x => Assert.Equal(Konto("5000"), x.FK_FibuSoll));
        }

        [Fact]
        public void KostenverteilungEinerStelleHatEineStammkostenstelleUndErsetztEineGeaenderteKombination()
        {
            KontierbarerMonat(out var verkauf, out var lager);
            var dao = new KstVerteilung();
            var anteile = dao.DataModel(_ll, _stelle1);
            // Shares come back in saving order: the first cost centre is the home one and the
            // second is not.
            Assert.Equal(new[] { (verkauf, true), (lager, false) }, anteile.Select(x => (x.KostenstelleId, x.IsStammkst)));
            // The last argument of Exists is the cost unit, 0 on the shares as saved.
            Assert.True(dao.Exists(_ll, _stelle1, lager, 0));

            // the second share becomes the home cost centre: the first is no longer
            var zweiter = anteile[1];
            // Save takes the old and the new model; setting IsStammkst on the second share clears
            // it on the first, so exactly one home cost centre remains.
            dao.Save(new KostenVerteilungModel(zweiter), new KostenVerteilungModel(zweiter) { IsStammkst = true });
            Assert.Equal(new[] { lager }, dao.DataModel(_ll, _stelle1).Where(x => x.IsStammkst).Select(x => x.KostenstelleId));

            // moving the first share onto a cost unit replaces its row instead of adding one
            var erster = dao.DataModel(_ll, _stelle1).Single(x => x.KostenstelleId == verkauf);
            // A new cost unit changes the row's key combination, so Save replaces the old row
            // instead of adding one.
            dao.Save(new KostenVerteilungModel(erster), new KostenVerteilungModel(erster) { KostenträgerId = 9 });
            Assert.False(dao.Exists(_ll, _stelle1, verkauf, 0));
            // The first cost centre now has cost unit 9 and keeps 60 %; the second is unchanged
            // with 0 and 40 %.
            Assert.Equal(new[] { (verkauf, 9, 60.0), (lager, 0, 40.0) },
                dao.DataModel(_ll, _stelle1).OrderBy(x => x.KostenstelleId).Select(x => (x.KostenstelleId, x.KostenträgerId, x.Prozent)));
        }

        // The accounting program stand-in's data (one client, fiscal year 2026 with a number range and the accounts) and
        // the options that reach it as online service on a free port.
        private string FibuDaten(Guid mandant, out int nr)
        {
            // A new temp directory holds fibu.json, which the server reads and updates, so tests
            // can read posted documents back from the file.
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fibu_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "fibu.json"), new Newtonsoft.Json.Linq.JObject
            {
                ["Users"] = Newtonsoft.Json.Linq.JArray.FromObject(new[] { new { Login = "lohn", Password = "geheim" } }),
                ["Clients"] = Newtonsoft.Json.Linq.JArray.FromObject(new[] { new { ID = 1, GUID = mandant, Name = "Muster AG", FiscalYears = new[] { new
                {
                    // Number range ID 7 matches ObbenixNumKreisID in the options and the range
                    // passed when posting.
                    Year = 2026, NumRanges = new[] { new { ID = 7, Name = "Lohnbuchungen" } },
                    Accounts = new[] { "1020", "2200", "2270", "5000" }.Select(a => new { ID = int.Parse(a), Number = a, Name = "Konto " + a, Parent = (string)null }),
                    CostCenters = new[] { new { ID = 1, Number = "100", Name = "Verkauf", Parent = (string)null } }
                } } } })
            }.ToString());
            // A free loopback port is found by binding to port 0 and then released for the server.
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            nr = ((System.Net.IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
            // The options table is emptied first so exactly one options row points at this server,
            // with connection type 1 and the client's GUID in PelriDorD.
            _db.Execute("DELETE FROM sal_optionen");
            _db.Execute("INSERT INTO sal_optionen (ObbenixAktiv, ObbenixConnType, ObbenixIP, ObbenixLogin, ObbenixPW, ObbenixNumKreisID, ObbenixBelegGrp, PelriDorD) " +
                        "VALUES (1, 1, @ip, 'lohn', 'geheim', 7, 'LO', @guid)", new SqlParameter("@ip", $"http://127.0.0.1:{nr}"), new SqlParameter("@guid", mandant));
            return dir;
        }

        [Fact]
        public void KontenplanUndKostenstellenKommenAusDerFinanzbuchhaltung()
        {
            var dir = FibuDaten(Guid.NewGuid(), out var nr);
            using (var fibu = new FibuServer.FibuServer(nr, dir))
            {
                fibu.Start();
                Exception fehler = null;
                var jahrFehlt = 0;
                // FibuKontoImport reports a missing fiscal year through the first callback,
                // passing the year, and exceptions through the second; jahrFehlt stays 0 when the
                // year exists.
                new FibuGateway().FibuKontoImport(j => jahrFehlt = j, ex => fehler = ex, _ll, null);
                // Cost centres are imported through the service that the current options produce.
                Fibu.FibuServiceProvider.GetFibuService(new Optionen().DataStru()).KostenStelleImport(Lohnlauf.GetAktuellerLohnlauf(_ll));

                Assert.Null(fehler);
                Assert.Equal(0, jahrFehlt);
                // The run's chart now holds exactly the four accounts of the data file, in this
                // order.
                Assert.Equal(new[] { "1020", "2200", "2270", "5000" }, new FibuKonto().DataList(_ll).Select(x => x.fibukontonr));
                Assert.Equal(5000, new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == "5000").ObbenixID);
                Assert.Equal("Verkauf", new Kostenstelle().Data(_ll, true).Single().bezeichnung0);
                Assert.Equal(new[] { 7 }, new FibuGateway().GetNumRangesInFiscalYear(j => jahrFehlt = j).Select(x => x.ID));

                // A run of a year the accounting program has no fiscal year for is reported, not imported.
                var spaeter = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2027-01-31', 0)"));
                new FibuGateway().FibuKontoImport(j => jahrFehlt = j, ex => fehler = ex, spaeter, null);
                // The missing year 2027 is reported and no accounts are stored for that run.
                Assert.Equal(2027, jahrFehlt);
                Assert.Empty(new FibuKonto().DataList(spaeter));
            }
        }

        // The check at the program's start (029 FibuSchnittstelleChecker, shown in the status bar): off, the client of the
        // options found after the GUID migration took the only client's GUID, a client that is not there, no connection.
        [Fact]
        public void SchnittstellenpruefungBeimStartFindetDenMandantenUndMeldetFehler()
        {
            var mandant = Guid.NewGuid();
            var dir = FibuDaten(mandant, out var nr);
            // Connection type COM_Client with no client GUID in the options sets up the GUID
            // migration case.
            _db.Execute("UPDATE sal_optionen SET ObbenixConnType = @t, PelriDorD = NULL", new SqlParameter("@t", (int)Optionen.FibuVerbindungTyp.COM_Client));
            // Each check first drops the identity map so it reads the options as changed by SQL.
            Func<(Types.FibuStatus, string)> pruefen = () => { XpoDefault.Session.DropIdentityMap(); return new CommonsUI.FibuSchnittstelleChecker().CheckFibuSchnittstelleAndDoGuidMigration(); };
            using (var fibu = new FibuServer.FibuServer(nr, dir))
            {
                fibu.Start();

                // With a single client in the data file, the check reports ActiveCOM and writes
                // that client's GUID into the options.
                Assert.Equal(Types.FibuStatus.ActiveCOM, pruefen().Item1);
                Assert.Equal(mandant, new Optionen().DataStru().PelriDorD);

                _db.Execute("UPDATE sal_optionen SET PelriDorD = @g", new SqlParameter("@g", Guid.NewGuid()));
                // A GUID the program does not know gives ColumnNotFound.
                Assert.Equal(Types.FibuStatus.ColumnNotFound, pruefen().Item1);

                _db.Execute("UPDATE sal_optionen SET ObbenixAktiv = 0");
                // With the interface switched off the result is Hide; it is switched on again for
                // the last check.
                Assert.Equal(Types.FibuStatus.Hide, pruefen().Item1);
                _db.Execute("UPDATE sal_optionen SET ObbenixAktiv = 1");
            }
            // Outside the using block the server is disposed, the connection fails and the check
            // reports ProcessError.
            Assert.Equal(Types.FibuStatus.ProcessError, pruefen().Item1);
        }

        [Fact]
        public void VerbuchenSchicktDenKontierungslaufAlsAusgeglichenenBelegAnDieFinanzbuchhaltung()
        {
            var config = KontierbarerMonat(out _, out _);
            var rw = new RWManager();
            Assert.Empty(rw.StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm));

            var mandant = Guid.NewGuid();
            var dir = FibuDaten(mandant, out var nr);
            using (var fibu = new FibuServer.FibuServer(nr, dir))
            {
                fibu.Start();
                // Posts the run as one document in number range 7 with document group "LO".
                rw.VerbucheInObbenix(_ll, 7, "LO", null);
                rw.FixiereKontierungslauf(null, config.key_config, -1, 1);

                // Reads the data file back; Single requires the client to hold exactly one
                // document.
                var beleg = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "fibu.json")))["Clients"][0]["Documents"].Single();
                var zeilen = beleg["Lines"].ToList();
                Assert.Equal(7, (int)beleg["NumRangeID"]);
                // Salaries 11000 on the expense account; the clearing account gets the AHV/ALV deductions (reversed: 318 + 66
                // + 265 + 55 = 704) and the payouts (5616 + 4680 = 10296) in debit and the salaries in credit.
                Assert.Equal(22000m, zeilen.Where(z => (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]));
                // 11000 is the clearing account's debit: 704 + 10296. Together with the 11000
                // salaries on 5000 it makes the 22000 debit total.
                Assert.Equal(11000m, zeilen.Where(z => (string)z["Account"] == "2200" && (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]));
                // The document balances: the debit total equals the credit total.
                Assert.Equal(zeilen.Where(z => (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]), zeilen.Where(z => (string)z["Side"] == "H").Sum(z => (decimal)z["Amount"]));
                Assert.Equal(10296m, zeilen.Where(z => (string)z["Account"] == "1020").Sum(z => (decimal)z["Amount"]));
                // The posted document's key is stored on the configuration; deleting afterwards
                // empties the client's document list.
                Assert.NotNull(new FibuConfigBasis().Data(config.key_config).ObbenixBelegKey);

                rw.DeleteBelegObbenix(_ll);
                Assert.Empty(Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "fibu.json")))["Clients"][0]["Documents"]);
            }
        }

        [Fact]
        public void ReWeExportLiestDieBuchungenDesKontierungslaufsMitKontenUndKostenstellen()
        {
            var config = KontierbarerMonat(out var verkauf, out _);
            // The text "Lohn Januar" given here comes back as AccDescription in the export.
            new RWManager().StartLaufUI(config.key_config, new DateTime(2026, 1, 31), "Lohn Januar", null, Lohnlauf.LohnlaufTyp.Perm);
            // the VAT code of the salary's assignment, on the credit side (the assignment names no debit side)
            var zuordnung = new FibuConfigLoa().Data(config.key_config, 1000);
            // The VAT code is set on the assignment after the run, yet the export shows it, so the
            // export reads the code from the assignment when it runs.
            zuordnung.MWSTCodeKey = Mwst.UpdateOrInsert("UN81", "Normalsatz", 8.1).Key_mwst;
            zuordnung.Save();

            var rows = new ReWeExportData().GetReWeExportData(_ll);

            // A1's salary on cost centre 100 is 60 % of 6000.
            var lohn = rows.Single(x => x.EmplNo == "A1" && x.SalCodeKey == 1000 && x.KstSollNo == "100");
            Assert.Equal(3600, lohn.Amount);
            Assert.Equal(("5000", "2200", "A1", "Monatslohn", "Lohn Januar"), (lohn.FibuSollNo, lohn.FibuHabenNo, lohn.EmplName, lohn.SalCodeCaptionDE, lohn.AccDescription));
            Assert.Equal(("UN81", 8.1, null), (lohn.MwstCodeHaben, lohn.MwstSatzHaben, lohn.MwstCodeSoll));
            // The rows sum to 20592 = 11000 salaries + 10296 payouts − 704, so the deductions
            // enter with a negative sign.
            Assert.Equal(11000 + 10296 - 704, rows.Sum(x => x.Amount), 2);
            // Grouping by wage type and accounts (the export page's option) keeps the total.
            var gruppe = new SM2.BIZ.Model.FibuDataExportModel(rows.Where(x => x.SalCodeKey == 1000).ToList());
            Assert.Equal(11000, gruppe.Amount);
        }

        [Fact]
        public void VerbuchterKontierungslaufIstImReWeExportFixiert()
        {
            var config = KontierbarerMonat(out _, out _);
            var rw = new RWManager();
            rw.StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm);
            // the export read before the posting: its bookings stay in the program's session
            Assert.All(new ReWeExportData().GetReWeExportData(_ll), x => Assert.False(x.AccFixed));

            rw.FixiereKontierungslauf(null, config.key_config, -1, 1);

            var rows = new ReWeExportData().GetReWeExportData(_ll);
            Assert.NotEmpty(rows);
            // After fixing, the same export marks every row as fixed.
            Assert.All(rows, x => Assert.True(x.AccFixed));
        }

        [Fact]
        public void KontierungslaufOhneTextBenenntDieBuchungenNachDemBuchungstextDerOptionen()
        {
            var config = KontierbarerMonat(out _, out _);
            var optionen = new SM2.BIZ.Dao.ConfigDao();
            // The expected text shows what each placeholder yields: {$4} the wage type number,
            // {$3} its caption, {$2} the month and {$1} the year.
            optionen.SetValue(ConfigKeys.FaBookingTextKey, "{$4} {$3} {$2}/{$1}");
            try
            {
                // as the accounting page starts it: no text of its own
                new RWManager().StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm);

                var monat = Lohnlauf.Data(_ll).abrechnungsdatum;
                var lohn = new JahrFibu().Data(config.key_config).Where(x => x.FK_Lohnart == 1000).ToList();
                Assert.NotEmpty(lohn);
                // For the run's month the text is "1000 Monatslohn" followed by the two-digit
                // month, a slash and the four-digit year.
                Assert.All(lohn, x => Assert.Equal($"1000 Monatslohn {monat:MM}/{monat:yyyy}", x.Buchungstext));
            }
            finally
            {
                // Reset in finally so the other tests, which share the client database, run
                // without a booking-text template.
                optionen.SetValue(ConfigKeys.FaBookingTextKey, null);
            }
        }

        [Fact]
        public void FibuExportCytarel50MachtAusDenBuchungenBelegeMitSollHabenUndKostenstellenzeilen()
        {
            var config = KontierbarerMonat(out _, out _);
            new RWManager().StartLaufUI(config.key_config, new DateTime(2026, 1, 31), "Lohn Januar", null, Lohnlauf.LohnlaufTyp.Perm);
            // The run's posting date, set to its settlement date in the constructor; every export
            // line must carry it.
            var monatsende = Convert.ToDateTime(_db.Execute("SELECT fibudatum FROM sal_firmaLohnlaeufe WHERE key_Lohnlauf = @l", new SqlParameter("@l", _ll)));

            // what the export page (Cytarel50ExportForm) reads and converts for the run
            var provider = new Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.FibuCytarel50ExportModelDataProvider(
                Reports.SalaryRunData.Connections(_db), new Payroll.DataAccess.DaoV2.ReportsLabelDaoV2(), new Payroll.DataAccess.DaoV2.ConfigDaoV2());
            // AddParameters sets run and language; the task is waited on synchronously and the
            // tuple's second item is ignored.
            var (daten, _) = provider.AddParameters(_ll, Language.DE).GetDataAsync().GetAwaiter().GetResult();
            var zeilen = new Payroll.DataAccess.Reports.DataProviders.FibuCytarel50.FibuCytarel50ExportModelConverter().Get(daten.ToList());

            // every document has its debit and its credit line for the same amount; the total is the run's total
            Assert.Equal(11000 + 10296 - 704, zeilen.Where(x => x.Type == "S" && x.BType == 0).Sum(x => x.ValNt), 2);
            Assert.Equal(11000 + 10296 - 704, zeilen.Where(x => x.Type == "H" && x.BType == 0).Sum(x => x.ValNt), 2);
            Assert.All(zeilen, x => Assert.Equal(monatsende, x.Date));
            // the salary on cost centre 100 (60 % of A1's 6000): salary expense to the clearing account, with its cost line
            var soll = Assert.Single(zeilen, x => x.Type == "S" && x.BType == 0 && x.AccID == "5000" && x.ValNt == 3600);
            Assert.Equal(("2200", 2.0), (soll.CAcc, soll.CIdx));
            // BType 1 is the cost line of the same document: cost centre 100 in AccID and the
            // expense account as contra.
            var kst = Assert.Single(zeilen, x => x.BlgNr == soll.BlgNr && x.BType == 1);
            Assert.Equal(("100", "5000", 3600.0), (kst.AccID, kst.CAcc, kst.ValNt));
            // The credit line of the same document posts 2200 with 5000 as contra.
            var haben = Assert.Single(zeilen, x => x.BlgNr == soll.BlgNr && x.Type == "H" && x.BType == 0);
            Assert.Equal(("2200", "5000"), (haben.AccID, haben.CAcc));
        }

        [Fact]
        public void EinNeuerLohnlaufUebernimmtKontenplanKostenstellenUndLohnartKontierungDesVorigen()
        {
            var config = KontierbarerMonat(out var verkauf, out _);
            // a further run the day after this test's run (before the client's planned run of the next month)
            var monat = Convert.ToDateTime(_db.Execute("SELECT abrechnungsdatum FROM sal_firmaLohnlaeufe WHERE key_Lohnlauf = @l", new SqlParameter("@l", _ll))).AddDays(1);
            var februar = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, fibudatum, aktiv, Bezeichnung0) " +
                                                     "OUTPUT INSERTED.key_Lohnlauf VALUES (@d, @d, 0, 'Nachzahlung')", new SqlParameter("@d", monat)));

            // GetData(-1) returns a configuration of the new run's own, separate from this run's.
            var neu = new FibuConfigBasis().GetData(-1).Single(x => x.LohnlaufId == februar);

            Assert.NotEqual(config.key_config, neu.key_config);
            Assert.Equal(1, neu.Art);
            // Chart, cost centre, the four wage-type assignments and the clearing account are all
            // taken over from the previous run.
            Assert.Equal(new FibuKonto().DataList(_ll).Select(x => x.fibukontonr), new FibuKonto().DataList(februar).Select(x => x.fibukontonr));
            Assert.NotNull(new Kostenstelle().ByKey(februar, verkauf));
            Assert.Equal(4, new FibuConfigLoa().Data(neu.key_config).Count());
            Assert.Equal(config.fk_lohndurchlaufkto, new FibuConfigBasis().Data(neu.key_config).fk_lohndurchlaufkto);

            // A change of the chart of the earlier run reaches the later run while that one is not assigned.
            var konto = new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == "5000");
            konto.Bezeichnung0 = "Löhne Verwaltung";
            new FibuKonto().Save(_ll, konto);
            // AufAlleUebertragen passes the earlier run's chart on to later runs; the new run, not
            // yet assigned, takes the changed name.
            FibuKonto.AufAlleUebertragen(_ll);
            Assert.Equal("Löhne Verwaltung", new FibuKonto().ByPK(konto.key_konto, februar).bezeichnung0);
        }
    }
}
