using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using Payroll.Model;
using SM2.BIZ.Dao;
using SM2.BIZ.Parser;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Lohnerstellung: berechnet für jede aktive Stelle des Lohnlaufs die Lohnarten in der Reihenfolge ihrer Nummer.
    /// Je Lohnart: die Vorerfassungen der Stelle (Einheit/Ansatz, leer = Formel) oder - ohne Vorerfassung und wenn die
    /// Lohnart nicht nur vorgegeben wird (b_vorgabe) - die Formeln für Einheit und Ansatz (leere Formel = 1); Betrag =
    /// Einheit × Ansatz, gerundet nach rundung/aufabrundungsdelta (RoundingService), ein Abzug (b_abzug) negativ. Eine
    /// Lohnart ohne Formeln ist eine Summe: ihr Betrag ist, was andere Lohnarten über fk_aufrechloa aufrechnen. Die
    /// pflichtigen Beträge (b_pflichtahv, b_pflichtalv, ...) bilden die Basen F_AHV(), F_ALV(), ... Die Resultate stehen
    /// in sal_jahr (ausser Beträgen 0; Hilfslohnarten auch, die Auswertungen blenden sie aus), Fehler in sal_lohnlauferrors.
    /// </summary>
    public partial class Loer
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public delegate void ProgressHandler(int max, int pos);

        /// <summary>Fortschritt innerhalb einer Stelle (Lohnarten).</summary>
        public event ProgressHandler ProgressChanged;

        /// <summary>Fortschritt über alle Personen.</summary>
        public event ProgressHandler ProgressChangedAll;

        /// <summary>Vor der Berechnung einer Person der Liste.</summary>
        public event Action<PersBrowserStruct> ProgressPersBrowserStartCalc;

        /// <summary>Nach der Berechnung einer Person der Liste.</summary>
        public event Action<PersBrowserStruct> ProgressPersBrowserEndCalc;

        /// <summary>Ein Wert einer Lohnart in der laufenden Berechnung.</summary>
        public class Wert
        {
            public double Einheit { get; set; }
            public double Ansatz { get; set; }
            public double Betrag { get; set; }
        }

        private volatile bool _stop;
        private bool _allowQstOverride;
        private readonly IParser _parser = new Parser.Parser();
        private readonly LohnLaufErrorDao _errorDao = new LohnLaufErrorDao();

        private sal_firmaLohnlaeufe _ll;
        private sal_xxmitarbeiterstelle _stelle;
        private Dictionary<int, Wert> _werte = new Dictionary<int, Wert>();
        private Dictionary<int, double> _aufgerechnet = new Dictionary<int, double>();
        private Dictionary<string, double> _basen = new Dictionary<string, double>();
        private Dictionary<int, double> _salaer = new Dictionary<int, double>();
        private Dictionary<int, List<int>> _indivBasen;
        private List<sal_vorerfassung> _vorerfassungen = new List<sal_vorerfassung>();
        private sal_vorerfassung _aktuelleVorerfassung;

        private static Session Session => XpoDefault.Session;

        /// <summary>Abrechnungsdatum des Lohnlaufs, für den gerechnet wird.</summary>
        public DateTime Datum => _ll?.abrechnungsdatum ?? Lohnlauf.GetAbrechnungsDatum();

        /// <summary>Die Stelle, für die gerechnet wird.</summary>
        public sal_xxmitarbeiterstelle Stelle => _stelle ?? (StellenKey > 0 ? Session.GetObjectByKey<sal_xxmitarbeiterstelle>(StellenKey) : null);

        /// <summary>Die Person, für die gerechnet wird.</summary>
        public sal_mitarbeiter Person => Stelle?.fk_mitarbeiter ?? (PersKey > 0 ? Session.GetObjectByKey<sal_mitarbeiter>(PersKey) : null);

        /// <summary>Die Werte der schon berechneten Lohnarten der Stelle.</summary>
        public IReadOnlyDictionary<int, Wert> Werte => _werte;

        /// <summary>Ob die Lohnarten mit QST-Typ trotz Vorerfassung neu gerechnet werden dürfen.</summary>
        public void AllowQstOverride(bool allow) => _allowQstOverride = allow;

        /// <summary>Bricht eine laufende Berechnung nach der aktuellen Person ab.</summary>
        public void Stop() => _stop = true;

        /// <summary>
        /// Berechnet die Personen der Liste im Lohnlauf <paramref name="lohnlauf"/> (-1: im aktuellen). Gibt false zurück,
        /// wenn eine Berechnung einen Fehler hatte.
        /// </summary>
        public bool BerechneLohnLaufUI(IList<PersBrowserStruct> personen, int lohnlauf)
        {
            _stop = false;
            var ok = true;
            var i = 0;
            foreach (var person in personen)
            {
                if (_stop)
                    break;
                ProgressChangedAll?.Invoke(personen.Count, i++);
                ProgressPersBrowserStartCalc?.Invoke(person);
                var stellen = Session.Query<sal_xxmitarbeiterstelle>().ToList()
                    .Where(s => s.fk_mitarbeiter?.key_mitarbeiter == person.key_mitarbeiter
                                && (person.FK_Stelle_Key == null || person.FK_Stelle_Key == s.Key_MaStelle)).ToList();
                foreach (var stelle in stellen)
                    ok &= Berechne(stelle.Key_MaStelle, person.key_mitarbeiter, lohnlauf) == BerechnungErrors.Ok;
                ProgressPersBrowserEndCalc?.Invoke(person);
            }
            ProgressChangedAll?.Invoke(personen.Count, personen.Count);
            return ok;
        }

        /// <summary>Vor der Berechnung einer Person des Jahreslohnlaufs.</summary>
        public event Action<Model.PersStruct> ProgressPersonChanged;

        /// <summary>
        /// Berechnet die Stellen der Liste im Lohnlauf <paramref name="lohnlauf"/> (z.B. dem des Jahresabschlusses) und gibt
        /// für jede ihre Fehler dieses Lohnlaufs zurück, eine Stelle ohne Fehler als Eintrag mit dem Ergebnis ihrer Berechnung.
        /// </summary>
        public List<LohnLaufErrorDao.LohnlaufError> BerechneJahresLohnlauf(sal_firmaLohnlaeufe lohnlauf, List<Model.StellPersKey> stellen)
        {
            _stop = false;
            var resultat = new List<LohnLaufErrorDao.LohnlaufError>();
            var i = 0;
            foreach (var item in stellen)
            {
                if (_stop)
                    break;
                ProgressChangedAll?.Invoke(stellen.Count, i++);
                ProgressPersonChanged?.Invoke(Mitarbeiter.Data(item.PersKey));
                var ergebnis = Berechne(item.StellKey, item.PersKey, lohnlauf.key_Lohnlauf);
                var fehler = _errorDao.DataAll(lohnlauf.key_Lohnlauf)
                    .Where(x => x.FkPersStelle?.Key_MaStelle == item.StellKey && x.FkPers?.key_mitarbeiter == item.PersKey)
                    .Select(x => new LohnLaufErrorDao.LohnlaufError(x)).ToList();
                resultat.AddRange(fehler.Any() ? fehler : new List<LohnLaufErrorDao.LohnlaufError>
                {
                    new LohnLaufErrorDao.LohnlaufError
                    {
                        FkLohnlauf = Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf.key_Lohnlauf),
                        FkPers = Session.GetObjectByKey<sal_mitarbeiter>(item.PersKey),
                        FkPersStelle = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(item.StellKey),
                        ErrorTyp = (int)ergebnis
                    }
                });
            }
            ProgressChangedAll?.Invoke(stellen.Count, stellen.Count);
            return resultat;
        }

        /// <summary>Berechnet eine Stelle im aktuellen Lohnlauf.</summary>
        public BerechnungErrors Berechne(int stellenKey, int persKey) => Berechne(stellenKey, persKey, -1);

        /// <summary>
        /// Berechnet eine Stelle im Lohnlauf <paramref name="lohnlauf"/> (-1: im aktuellen): löscht ihre nicht fixierten
        /// Resultate und Fehler dieses Lohnlaufs und schreibt die neuen. Eine Stelle mit fixierten Resultaten, eine nicht
        /// (mehr) aktive oder gesperrte Stelle wird nicht berechnet; der Grund steht in sal_lohnlauferrors.
        /// </summary>
        public BerechnungErrors Berechne(int stellenKey, int persKey, int lohnlauf)
        {
            SetPersStellenKey(persKey, stellenKey);
            _ll = lohnlauf == -1 ? Lohnlauf.AktuellerLL : Lohnlauf.DataClass(lohnlauf);
            _stelle = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stellenKey);
            if (_ll == null || _stelle == null)
                return BerechnungErrors.Unspecified;
            var llKey = _ll.key_Lohnlauf;
            Session.ExecuteNonQuery("DELETE FROM sal_lohnlauferrors WHERE fk_lohnlauf = @p0 AND fk_persstelle = @p1",
                new[] { "p0", "p1" }, new object[] { llKey, stellenKey });

            var fehler = Pruefe(_stelle, _ll);
            if (fehler != BerechnungErrors.Ok)
            {
                _errorDao.Add(llKey, _stelle, fehler, null);
                return fehler;
            }

            Session.ExecuteNonQuery("DELETE FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_PersStelle = @p1",
                new[] { "p0", "p1" }, new object[] { llKey, stellenKey });
            // die Versicherungszuordnungen gelöschter Resultate (auch früher gelöschter Lohnläufe)
            Session.ExecuteNonQuery("DELETE FROM sal_jahrberkoord WHERE fk_jahr NOT IN (SELECT Key_Jahr FROM sal_jahr)");
            Session.DropIdentityMap();
            _stelle = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(stellenKey);
            _ll = Session.GetObjectByKey<sal_firmaLohnlaeufe>(llKey);

            LadeStelle();
            var lohnarten = new Lohnart().Data(true).Where(x => x.b_nichtrechnen != 1 && x.loastatus != 0).ToList();
            if (_ll.FK_lohnlauf_template is int template)
            {
                // Speziallohnlauf: nur die Lohnarten der Vorlage
                var vorlage = new HashSet<int>(new Dao.SpezLohnlaufLohnartMappingDao().GetMappings(Session, template).Select(x => x.FKLohnart));
                lohnarten = lohnarten.Where(x => vorlage.Contains(x.key.Key_Lohnart)).ToList();
            }
            var zeilen = new List<sal_jahr>();
            var syntaxFehler = new List<string>();
            var pos = 0;
            foreach (var loa in lohnarten)
            {
                ProgressChanged?.Invoke(lohnarten.Count, pos++);
                foreach (var (einheit, ansatz, vorerfassung) in Zeilenwerte(loa, syntaxFehler))
                {
                    var betrag = RoundingService.Round(einheit * ansatz, loa.rundung, loa.aufabrundungsdelta) ?? 0;
                    if (loa.b_abzug == 1 && betrag > 0)
                        betrag = -betrag;
                    Merke(loa, einheit, ansatz, betrag);
                    if (betrag == 0 && loa.b_immersichtbar != 1)
                        continue;
                    zeilen.Add(Zeile(loa, einheit, ansatz, betrag, vorerfassung));
                }
            }
            ProgressChanged?.Invoke(lohnarten.Count, lohnarten.Count);

            if (syntaxFehler.Any())
            {
                _errorDao.Add(llKey, _stelle, BerechnungErrors.Lohnart_Syntax_Error, string.Join("; ", syntaxFehler));
                return BerechnungErrors.Lohnart_Syntax_Error;
            }
            Session.BeginTransaction();
            foreach (var zeile in zeilen)
                zeile.Save();
            _ll.berechnet_am = DateTime.Now;
            _ll.berechnet_von = SessionManager.Current?.LoggedInUser?.Loginname;
            _ll.Save();
            Session.CommitTransaction();
            // nach dem Commit (erst dann haben die Resultate ihre Schlüssel): die Versicherungszuordnungen (sal_jahrberkoord)
            new Service.JahrBerKoordRestorer { Lohnlauf = llKey, MitarbeiterKeys = new List<int> { Person?.key_mitarbeiter ?? 0 } }.Restore();
            if (!zeilen.Any())
                _errorDao.Add(llKey, _stelle, BerechnungErrors.Berechnung_0, null);
            QstFehlerSchreiben(llKey);
            LoerCache.DeleteStelleCache(stellenKey);
            return BerechnungErrors.Ok;
        }

        /// <summary>Ob die Stelle im Lohnlauf gerechnet werden darf: aktiv, nicht gesperrt, im Monat angestellt, nicht fixiert.</summary>
        private BerechnungErrors Pruefe(sal_xxmitarbeiterstelle stelle, sal_firmaLohnlaeufe ll)
        {
            var monatsanfang = new DateTime(ll.abrechnungsdatum.Year, ll.abrechnungsdatum.Month, 1);
            var monatsende = monatsanfang.AddMonths(1).AddDays(-1);
            if (ll.gesperrt == 1)
                return BerechnungErrors.Lohnabrechnung_Gesperrt;
            if (ll.fixdatum.Year > 1900)
                return BerechnungErrors.Fixierte_Berechnung_in_LL;
            if (stelle.gesperrt == 1 || stelle.Stelle_Aktiv == 0)
                return BerechnungErrors.Stelle_Gesperrt_Inaktiv;
            if (stelle.Stelle_Eintritt == null || stelle.Stelle_Eintritt.Value.Date > monatsende)
                return stelle.Stelle_Eintritt == null ? BerechnungErrors.Keine_Stelle_Noch_Nicht_Eingetreten : BerechnungErrors.Stelleneintritt_Zukunft;
            if (stelle.Stelle_Austritt != null && stelle.Stelle_Austritt.Value.Date < monatsanfang && !HatVorerfassung(stelle, ll))
                return BerechnungErrors.Ausgetreten;
            if (Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_PersStelle = @p1 AND Fixiert = '1'",
                    new[] { "p0", "p1" }, new object[] { ll.key_Lohnlauf, stelle.Key_MaStelle })) > 0)
                return BerechnungErrors.Fixierte_Berechnung_in_LL;
            return BerechnungErrors.Ok;
        }

        private static bool HatVorerfassung(sal_xxmitarbeiterstelle stelle, sal_firmaLohnlaeufe ll)
        {
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_vorerfassung WHERE FK_LohnLauf = @p0 AND fk_mastelle = @p1",
                new[] { "p0", "p1" }, new object[] { ll.key_Lohnlauf, stelle.Key_MaStelle })) > 0;
        }

        private void LadeStelle()
        {
            _werte = new Dictionary<int, Wert>();
            _aufgerechnet = new Dictionary<int, double>();
            _basen = new Dictionary<string, double>();
            _lohncodes = null;
            _qstGeladen = false;
            _qstFehler.Clear();
            _indivBasen ??= new LohnartIndivBasen().BasenByLohnarten();
            _salaer = SalaerDerStelle(StellenKey);
            _vorerfassungen = Session.Query<sal_vorerfassung>().ToList()
                .Where(x => x.FK_LohnLauf?.key_Lohnlauf == _ll.key_Lohnlauf && x.fk_mastelle?.Key_MaStelle == StellenKey)
                .Where(x => (x.gueltig_von == null || x.gueltig_von.Value.Date <= Datum.Date)
                            && (x.gueltig_bis == null || x.gueltig_bis.Value.Date >= new DateTime(Datum.Year, Datum.Month, 1)))
                .ToList();
        }

        /// <summary>Einheit, Ansatz (und die Vorerfassung) je Zeile der Lohnart; keine Zeile, wenn sie nicht vorkommt.</summary>
        private IEnumerable<(double, double, sal_vorerfassung)> Zeilenwerte(sal_lohnarten loa, List<string> fehler)
        {
            var key = loa.key.Key_Lohnart;
            var vorerfasst = _vorerfassungen.Where(x => x.fk_lohnart == key).ToList();
            var hatFormel = !string.IsNullOrWhiteSpace(loa.einheit) || !string.IsNullOrWhiteSpace(loa.ansatz);
            // ohne Vorerfassung: nur Lohnarten, die immer aktiv sind und deren Lohncode-Bedingungen für die Stelle gelten
            if (!vorerfasst.Any() && (loa.loastatus == 1 || !Gueltig(loa, fehler)))
                yield break;
            if (vorerfasst.Any() && !(_allowQstOverride && loa.QSTTyp != null))
            {
                foreach (var v in vorerfasst)
                {
                    _aktuelleVorerfassung = v;
                    var einheit = v.einheit ?? (v.einheitnull == 1 ? 0 : Formel(loa, loa.einheit, fehler));
                    var ansatz = v.ansatz ?? (v.ansatznull == 1 ? 0 : Formel(loa, loa.ansatz, fehler));
                    _aktuelleVorerfassung = null;
                    yield return (einheit, ansatz, v);
                }
                yield break;
            }
            if (!hatFormel)
            {
                if (_aufgerechnet.TryGetValue(key, out var summe))
                    yield return (summe, 1, null);
                yield break;
            }
            if (loa.b_vorgabe == 1)
                yield break;
            yield return (Formel(loa, loa.einheit, fehler), Formel(loa, loa.ansatz, fehler), null);
        }

        private double Formel(sal_lohnarten loa, string formel, List<string> fehler)
        {
            if (string.IsNullOrWhiteSpace(formel))
                return 1;
            var wert = _parser.TryGetValue(formel, this, out var error);
            if (error != null)
                fehler.Add($"{loa.key.Key_Lohnart}: {error}");
            return wert;
        }

        private void Merke(sal_lohnarten loa, double einheit, double ansatz, double betrag)
        {
            var key = loa.key.Key_Lohnart;
            if (!_werte.TryGetValue(key, out var wert))
                _werte[key] = wert = new Wert();
            wert.Einheit += einheit;
            wert.Ansatz = ansatz;
            wert.Betrag += betrag;
            if (loa.fk_aufrechloa is int ziel && ziel != key)
                _aufgerechnet[ziel] = (_aufgerechnet.TryGetValue(ziel, out var s) ? s : 0) + betrag;
            // die individuellen Basen der Lohnart rechnen ihren Betrag ebenfalls auf
            if (_indivBasen.TryGetValue(key, out var basen))
                foreach (var basis in basen.Where(b => b != key && b != loa.fk_aufrechloa))
                    _aufgerechnet[basis] = (_aufgerechnet.TryGetValue(basis, out var b) ? b : 0) + betrag;
            if (loa.b_abzug == 1)
                return;
            void Add(string basis, int? pflicht)
            {
                if (pflicht == 1)
                    _basen[basis] = Basis(basis) + betrag;
            }
            Add("AHV", loa.b_pflichtahv);
            Add("ALV", loa.b_pflichtalv);
            Add("SUVA", loa.b_pflichtsuva);
            Add("UVGZ", loa.b_pflichtuvgz);
            Add("STEUER", loa.b_pflichtsteuer);
            Add("KTG", loa.b_pflichtktg);
            Add("KK", loa.b_pflichtkk);
            Add("BVG", loa.b_pflichtbvg);
            Add("PK", loa.b_pflichtpk);
        }

        private sal_jahr Zeile(sal_lohnarten loa, double einheit, double ansatz, double betrag, sal_vorerfassung vorerfassung)
        {
            return new sal_jahr(Session)
            {
                FK_Pers = _stelle.fk_mitarbeiter,
                FK_Firma = loa.key.FK_Firma,
                FK_PersStelle = _stelle.Key_MaStelle,
                FK_Lohnart = loa.key.Key_Lohnart,
                Einheit = einheit,
                Ansatz = ansatz,
                Betrag = betrag,
                datum = _ll.abrechnungsdatum,
                Fixiert = "0",
                FK_LohnLauf = _ll.key_Lohnlauf,
                berechnetamEff = DateTime.Now,
                fk_vorerfassung = vorerfassung?.key_vorerfassung ?? 0,
                loblaeinheit = einheit * (loa.loblaeinheitfaktor == 0 ? 1 : loa.loblaeinheitfaktor),
                loblaansatz = ansatz * (loa.loblaansatzfaktor == 0 ? 1 : loa.loblaansatzfaktor),
                faktor = 1
            };
        }

        /// <summary>Die bisher aufgelaufene pflichtige Summe (AHV, ALV, SUVA, UVGZ, STEUER, KTG, KK, BVG, PK).</summary>
        public double Basis(string name) => _basen.TryGetValue(name, out var v) ? v : 0;

        private static Dictionary<int, double> SalaerDerStelle(int stellenKey) =>
            Session.Query<sal_mitarbeitersalaer>().ToList().Where(x => x.key.FK_MaStelle == stellenKey)
                .GroupBy(x => x.key.Sortkey).ToDictionary(g => g.Key, g => g.First().Wert);

        /// <summary>Der Salärwert der Stelle (sal_mitarbeitersalaer; Nummern unter 5000 zählen ab 5000).</summary>
        public double Salaer(int nummer)
        {
            if (nummer < 5000)
                nummer += 5000;
            return _salaer.TryGetValue(nummer, out var v) ? v : 0;
        }

        /// <summary>Die vorerfasste Einheit/Ansatz/Betrag der Lohnart, die gerade aus einer Vorerfassung gerechnet wird.</summary>
        public sal_vorerfassung AktuelleVorerfassung => _aktuelleVorerfassung;

        /// <summary>Die Summe der bis heute (Lohnläufe bis zu diesem) berechneten Beträge einer Lohnart im Jahr.</summary>
        public double JahresSumme(int lohnart, bool nurStelle, int vonMonat = 1, int bisMonat = 12, bool ohneAktuellen = false)
        {
            var von = new DateTime(Datum.Year, Math.Max(1, vonMonat), 1);
            var bis = new DateTime(Datum.Year, Math.Min(12, bisMonat), 1).AddMonths(1);
            var sql = "SELECT SUM(Betrag) FROM sal_jahr WHERE FK_Lohnart = @p0 AND datum >= @p1 AND datum < @p2 AND "
                      + (nurStelle ? "FK_PersStelle = @p3" : "FK_Pers = @p3") + " AND FK_LohnLauf <> @p4";
            var summe = Session.ExecuteScalar(sql, new[] { "p0", "p1", "p2", "p3", "p4" },
                new object[] { lohnart, von, bis, nurStelle ? StellenKey : PersKey, _ll?.key_Lohnlauf ?? -1 });
            var total = summe == null || summe is DBNull ? 0 : Convert.ToDouble(summe);
            if (!ohneAktuellen && _werte.TryGetValue(lohnart, out var w))
                total += w.Betrag;
            return total;
        }

        /// <summary>
        /// Die Zeile der AHV/ALV-Tabelle (sal_dynahv) zum Abrechnungsdatum für die Zeilennummer: die Tabelle der neusten
        /// gültigen Historie, die Zeilen des AHV-Codes der Person (sonst alle), nicht archiviert.
        /// </summary>
        public sal_dynahv AhvTabellenZeile(int zeile)
        {
            var hist = Session.Query<sal_versicherungenHist>().ToList().Where(h => h.Von.Date <= Datum.Date)
                .OrderByDescending(h => h.Von).Select(h => h.key_versicherungshist).ToList();
            var zeilen = Session.Query<sal_dynahv>().ToList().Where(z => !z.Archived && z.fk_versichhist != null && hist.Contains(z.fk_versichhist.key_versicherungshist)).ToList();
            var neuste = hist.FirstOrDefault(h => zeilen.Any(z => z.fk_versichhist.key_versicherungshist == h));
            var code = AhvCode();
            var kandidaten = zeilen.Where(z => z.fk_versichhist.key_versicherungshist == neuste).ToList();
            if (code != null && kandidaten.Any(z => z.Code == code))
                kandidaten = kandidaten.Where(z => z.Code == code).ToList();
            return kandidaten.OrderBy(z => z.Zeile).Skip(zeile - 1).FirstOrDefault();
        }

        private string AhvCode()
        {
            var person = Person;
            if (person == null)
                return null;
            var rows = Session.ExecuteQuery("SELECT m.VersCode FROM sal_LohncodeMAHistMapping m INNER JOIN sal_lohncodeHist h ON h.key_lohncodeHist = m.fk_lchist "
                + "INNER JOIN sal_dynahv d ON d.Code = m.VersCode WHERE h.fk_mitarbeiter = @p0 AND h.Von <= @p1 AND (h.Bis IS NULL OR h.Bis >= @p1) ORDER BY h.Von DESC",
                new[] { "p0", "p1" }, new object[] { person.key_mitarbeiter, Datum }).ResultSet[0].Rows;
            return rows.Length == 0 ? null : rows[0].Values[0]?.ToString();
        }

        /// <summary>Ob die Person eine Frau ist (Anrede mit Geschlecht w/f).</summary>
        public bool IstFrau
        {
            get
            {
                var g = Person?.FK_Anrede?.geschlecht?.Trim().ToLowerInvariant();
                return g == "w" || g == "f";
            }
        }
    }
}
