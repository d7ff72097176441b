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
    // Account assignment (Kontierung) of a calculated month: the chart of accounts and cost centres of the run, the
    // wage-type assignment table, the assignment run over the calculated salary positions (sal_jahr) and its checks.
    public class KontierungTests : IClassFixture<ClientDatabase>
    {
        private readonly ClientDatabase _db;
        private readonly int _ll;

        public KontierungTests(ClientDatabase db)
        {
            _db = db;
            db.Execute("UPDATE sal_firmaLohnlaeufe SET aktiv = 0");
            _ll = Convert.ToInt32(db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, fibudatum, aktiv, Bezeichnung0, kuerzel0) " +
                                             "OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-01-31', '2026-01-31', 1, 'Januar', 'JAN')"));
            db.Execute("DELETE FROM sal_lohnarten");
            db.Execute("INSERT INTO sal_lohnarten (Key_Lohnart, FK_Firma, Loa_Nr, bezeichnung0, b_netto) VALUES (1000, 1, '1000', 'Monatslohn', 0), (5010, 1, '5010', 'AHV', 0), (6500, 1, '6500', 'Auszahlung', 1)");
        }

        private void Berechnet(int pers, int stelle, int loa, double betrag) =>
            _db.Execute("INSERT INTO sal_jahr (FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Betrag, FK_LohnLauf) VALUES (@a, 1, @b, @c, @d, @e)",
                new SqlParameter("@a", pers), new SqlParameter("@b", stelle), new SqlParameter("@c", loa), new SqlParameter("@d", betrag), new SqlParameter("@e", _ll));

        private int Konto(string nr) => new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == nr).key_konto;

        // A calculated month of two employees with the chart of accounts, cost centres and wage-type assignment set up.
        private sal_fibuconfigbasis KontierbarerMonat(out int verkauf, out int lager)
        {
            // Two employees calculated: 5000 / 4000 salary, AHV deduction, net payout.
            Berechnet(1, 11, 1000, 5000); Berechnet(1, 11, 5010, -265); Berechnet(1, 11, 6500, 4735);
            Berechnet(2, 12, 1000, 4000); Berechnet(2, 12, 5010, -212); Berechnet(2, 12, 6500, 3788);

            var config = new FibuConfigBasis().GetByLL(_ll);
            new FibuKonto().ImportStandardKontoplan(_ll);
            var kst = new Kostenstelle();
            verkauf = kst.GetUniqueKey();
            lager = verkauf + 1;
            foreach (var (key, nr) in new[] { (verkauf, "100"), (lager, "200") })
                new sal_kostenstellen(XpoDefault.Session) { key = new sal_kostenstellen.KstKey { key_kst = key, fk_lohnlauf = _ll }, kstnr = nr, endstufe = 1 }.Save();
            // Employee 1's position is split 60/40 on two cost centres; employee 2 has no distribution.
            _db.Execute($"INSERT INTO sal_kstverteilung (fk_lohnlauf, fk_stelle, fk_kst, stammkst, prozent) VALUES ({_ll}, 11, {verkauf}, 1, 60), ({_ll}, 11, {lager}, 0, 40)");
            config.fk_lohndurchlaufkto = Konto("2200");
            config.Save();
            var loas = new FibuConfigLoa();
            loas.Save(config.key_config, 1000, 1, Konto("5000"), Konto("2200"), 0, 0);
            loas.Save(config.key_config, 5010, 1, Konto("2270"), Konto("2200"), 0, 0);
            loas.Save(config.key_config, 6500, 1, Konto("2200"), Konto("1020"), 0, 0);
            return config;
        }

        [Fact]
        public void KontierungslaufVerteiltDenBerechnetenMonatAufKontenUndKostenstellenUndGleichtDasDurchlaufkontoAus()
        {
            var config = KontierbarerMonat(out var verkauf, out var lager);
            var rw = new RWManager();
            foreach (RWWizardPruefung p in new[] { RWWizardPruefung.VerfuegbarkeitKontierung, RWWizardPruefung.KonteinharltVorhanden, RWWizardPruefung.KontierungenDefiniert, RWWizardPruefung.AuszahlungsKontoImHaben })
                Assert.True(rw.IsKontierungPossible(config.key_config, _ll, p), p.ToString());

            var fehler = rw.StartLaufUI(config.key_config, new DateTime(2026, 1, 31), string.Empty, null, Lohnlauf.LohnlaufTyp.Perm);

            Assert.Empty(fehler);
            var buchungen = new JahrFibu().Data(config.key_config);
            // Salary of employee 1 on the expense account is split 3000 / 2000 onto the two cost centres.
            var lohn1 = buchungen.Where(x => x.FK_PersStelle == 11 && x.FK_Lohnart == 1000).OrderBy(x => x.FK_KstSoll).ToList();
            Assert.Equal(new[] { 3000.0, 2000.0 }, lohn1.Select(x => x.Betrag));
            Assert.Equal(new[] { verkauf, lager }, lohn1.Select(x => x.FK_KstSoll));
            Assert.All(lohn1, x => Assert.Equal(0, x.FK_KstHaben));
            Assert.Equal(0, RWManager.IstDurchlaufKontoAusgelichen(_ll, Konto("2200")), 6);
            Assert.True(new JahrFibu().HatFibuDaten(config.key_config));
            Assert.True(new FibuConfigBasis().IstLLKontiert(_ll));
            Assert.DoesNotContain(new FibuConfigBasis().GetFibuRelevanteLohnlaeufe(2), x => x.key_config == config.key_config);

            rw.FixiereKontierungslauf(null, config.key_config, -1, 1);
            Assert.True(new JahrFibu().IstFixiert(config.key_config));
            Assert.Throws<InvalidOperationException>(() => rw.StartLaufUI(config.key_config, DateTime.Today, null, null, Lohnlauf.LohnlaufTyp.Perm));
        }
    
        // The accounting program stand-in's data (one client, fiscal year 2026 with a number range and the accounts) and
        // the options that reach it as online service on a free port.
        private string FibuDaten(Guid mandant, out int nr)
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fibu_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "fibu.json"), new Newtonsoft.Json.Linq.JObject
            {
                ["Users"] = Newtonsoft.Json.Linq.JArray.FromObject(new[] { new { Login = "lohn", Password = "geheim" } }),
                ["Clients"] = Newtonsoft.Json.Linq.JArray.FromObject(new[] { new { ID = 1, GUID = mandant, Name = "Muster AG", FiscalYears = new[] { new
                {
                    Year = 2026, NumRanges = new[] { new { ID = 7, Name = "Lohnbuchungen" } },
                    Accounts = new[] { "1020", "2200", "2270", "5000" }.Select(a => new { ID = int.Parse(a), Number = a, Name = "Konto " + a, Parent = (string)null }),
                    CostCenters = new[] { new { ID = 1, Number = "100", Name = "Verkauf", Parent = (string)null } }
                } } } })
            }.ToString());
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            nr = ((System.Net.IPEndPoint)port.LocalEndpoint).Port;
            port.Stop();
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
                new FibuGateway().FibuKontoImport(j => jahrFehlt = j, ex => fehler = ex, _ll, null);
                Fibu.FibuServiceProvider.GetFibuService(new Optionen().DataStru()).KostenStelleImport(Lohnlauf.GetAktuellerLohnlauf(_ll));

                Assert.Null(fehler);
                Assert.Equal(0, jahrFehlt);
                Assert.Equal(new[] { "1020", "2200", "2270", "5000" }, new FibuKonto().DataList(_ll).Select(x => x.fibukontonr));
                Assert.Equal(5000, new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == "5000").ObbenixID);
                Assert.Equal("Verkauf", new Kostenstelle().Data(_ll, true).Single().bezeichnung0);
                Assert.Equal(new[] { 7 }, new FibuGateway().GetNumRangesInFiscalYear(j => jahrFehlt = j).Select(x => x.ID));

                // A run of a year the accounting program has no fiscal year for is reported, not imported.
                var spaeter = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, aktiv) OUTPUT INSERTED.key_Lohnlauf VALUES ('2027-01-31', 0)"));
                new FibuGateway().FibuKontoImport(j => jahrFehlt = j, ex => fehler = ex, spaeter, null);
                Assert.Equal(2027, jahrFehlt);
                Assert.Empty(new FibuKonto().DataList(spaeter));
            }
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
                rw.VerbucheInObbenix(_ll, 7, "LO", null);
                rw.FixiereKontierungslauf(null, config.key_config, -1, 1);

                var beleg = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "fibu.json")))["Clients"][0]["Documents"].Single();
                var zeilen = beleg["Lines"].ToList();
                Assert.Equal(7, (int)beleg["NumRangeID"]);
                // Salaries 9000 on the expense account; the clearing account gets the AHV deductions (reversed, 477) and the
                // payouts (8523) in debit and the salaries in credit.
                Assert.Equal(18000m, zeilen.Where(z => (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]));
                Assert.Equal(9000m, zeilen.Where(z => (string)z["Account"] == "2200" && (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]));
                Assert.Equal(zeilen.Where(z => (string)z["Side"] == "S").Sum(z => (decimal)z["Amount"]), zeilen.Where(z => (string)z["Side"] == "H").Sum(z => (decimal)z["Amount"]));
                Assert.Equal(8523m, zeilen.Where(z => (string)z["Account"] == "1020").Sum(z => (decimal)z["Amount"]));
                Assert.NotNull(new FibuConfigBasis().Data(config.key_config).ObbenixBelegKey);

                rw.DeleteBelegObbenix(_ll);
                Assert.Empty(Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "fibu.json")))["Clients"][0]["Documents"]);
            }
        }

        [Fact]
        public void ReWeExportLiestDieBuchungenDesKontierungslaufsMitKontenUndKostenstellen()
        {
            var config = KontierbarerMonat(out var verkauf, out _);
            _db.Execute("INSERT INTO sal_mitarbeiter (FK_Firma, PersNr, Name, Vorname) VALUES (1, '7', 'Muster', 'Anna')");
            var pers = Convert.ToInt32(_db.Execute("SELECT MAX(key_mitarbeiter) FROM sal_mitarbeiter"));
            _db.Execute($"UPDATE sal_jahr SET FK_Pers = {pers} WHERE FK_PersStelle = 11 AND FK_LohnLauf = {_ll}");
            new RWManager().StartLaufUI(config.key_config, new DateTime(2026, 1, 31), "Lohn Januar", null, Lohnlauf.LohnlaufTyp.Perm);

            var rows = new ReWeExportData().GetReWeExportData(_ll);

            var lohn = rows.Single(x => x.EmplKey == pers && x.SalCodeKey == 1000 && x.KstSollNo == "100");
            Assert.Equal(3000, lohn.Amount);
            Assert.Equal(("5000", "2200", "Muster", "Monatslohn", "Lohn Januar"), (lohn.FibuSollNo, lohn.FibuHabenNo, lohn.EmplName, lohn.SalCodeCaptionDE, lohn.AccDescription));
            Assert.Equal(9000 + 8523 - 477, rows.Sum(x => x.Amount), 2);
            // Grouping by wage type and accounts (the export page's option) keeps the total.
            var gruppe = new SM2.BIZ.Model.FibuDataExportModel(rows.Where(x => x.SalCodeKey == 1000).ToList());
            Assert.Equal(9000, gruppe.Amount);
        }

        [Fact]
        public void EinNeuerLohnlaufUebernimmtKontenplanKostenstellenUndLohnartKontierungDesVorigen()
        {
            var config = KontierbarerMonat(out var verkauf, out _);
            var februar = Convert.ToInt32(_db.Execute("INSERT INTO sal_firmaLohnlaeufe (abrechnungsdatum, fibudatum, aktiv, Bezeichnung0) " +
                                                     "OUTPUT INSERTED.key_Lohnlauf VALUES ('2026-02-28', '2026-02-28', 0, 'Februar')"));

            var neu = new FibuConfigBasis().GetData(-1).Single(x => x.LohnlaufId == februar);

            Assert.NotEqual(config.key_config, neu.key_config);
            Assert.Equal(1, neu.Art);
            Assert.Equal(new FibuKonto().DataList(_ll).Select(x => x.fibukontonr), new FibuKonto().DataList(februar).Select(x => x.fibukontonr));
            Assert.NotNull(new Kostenstelle().ByKey(februar, verkauf));
            Assert.Equal(3, new FibuConfigLoa().Data(neu.key_config).Count());
            Assert.Equal(config.fk_lohndurchlaufkto, new FibuConfigBasis().Data(neu.key_config).fk_lohndurchlaufkto);

            // A change of the chart of the earlier run reaches the later run while that one is not assigned.
            var konto = new FibuKonto().DataList(_ll).Single(x => x.fibukontonr == "5000");
            konto.Bezeichnung0 = "Löhne Verwaltung";
            new FibuKonto().Save(_ll, konto);
            FibuKonto.AufAlleUebertragen(_ll);
            Assert.Equal("Löhne Verwaltung", new FibuKonto().ByPK(konto.key_konto, februar).bezeichnung0);
        }
    }
}
