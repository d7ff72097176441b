/*
 * Provides the data and the write steps for batch changes over many employees at once. Each Get
 * method builds one display row per person returned by AllePersonenData(true). The row is filled
 * with the wage-code period valid at the current payroll run's billing date and one mapping entry,
 * or with the family allowance fund, or with the BUR assignment of the current position. The
 * matching Execute, Update or Set method takes the chosen rows back and writes the change for each
 * employee. It reports the total through maxCount and each step through notifyProgress. All
 * queries and saves use the default XPO session, and labels come in four languages taken from
 * Bezeichnung0 to Bezeichnung3.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Ein aktiver Mitarbeiter mit seinem aktuellen Lohncode-Zeitraum (der am Abrechnungsdatum des aktuellen Lohnlaufs gilt)
    /// und der Versicherungszuordnung einer Art in diesem Zeitraum: eine Zeile der globalen Mutationen.
    /// </summary>
    public class MitarbeiterMitLc
    {
        public int KeyMitarbeiter { get; set; }
        public string PersNr { get; set; }
        public string Kuerzel { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Geschlecht { get; set; }
        public DateTime? Gebdatum { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string LohncodeDE { get; set; }
        public string LohncodeFR { get; set; }
        public string LohncodeIT { get; set; }
        public string LohncodeEN { get; set; }
        public string AbteilungDE { get; set; }
        public string AbteilungFR { get; set; }
        public string AbteilungIT { get; set; }
        public string AbteilungEN { get; set; }
        /// <summary>
        /// Stays 0 when the employee has no period at the reference date. ExecuteMutation then
        /// falls back to the period valid at the mutation date.
        /// </summary>
        public int LohncodeHistoryKey { get; set; }
        public DateTime? LohncodeHistoryVon { get; set; }
        /// <summary>Gesetzt, wenn der aktuelle Zeitraum schon beendet ist (ein späterer folgt): dann ist keine Mutation möglich.</summary>
        public DateTime? LohncodeHistoryBis { get; set; }
        /// <summary>
        /// This and the following fields stay null when there is no period or no mapping entry of
        /// the requested kind.
        /// </summary>
        public int? key_versicherung { get; set; }
        public string VersicherungDE { get; set; }
        public string VersicherungFR { get; set; }
        public string VersicherungIT { get; set; }
        public string VersicherungEN { get; set; }
        public string VersicherungCode { get; set; }
        /// <summary>Die Abzugsart (Lohncode) der Zuordnung.</summary>
        public string LohncodeVersDE { get; set; }
        public string LohncodeVersFR { get; set; }
        public string LohncodeVersIT { get; set; }
        public string LohncodeVersEN { get; set; }
        /// <summary>
        /// The Abzugsart properties are aliases that read and write the LohncodeVers fields, so
        /// both names show the same value.
        /// </summary>
        public string AbzugsartDE { get => LohncodeVersDE; set => LohncodeVersDE = value; }
        public string AbzugsartFR { get => LohncodeVersFR; set => LohncodeVersFR = value; }
        public string AbzugsartIT { get => LohncodeVersIT; set => LohncodeVersIT = value; }
        public string AbzugsartEN { get => LohncodeVersEN; set => LohncodeVersEN = value; }
        /// <summary>Der UVG-Betriebsteil der Zuordnung.</summary>
        public string BetriebsteilDE { get; set; }
        public string BetriebsteilFR { get; set; }
        public string BetriebsteilIT { get; set; }
        public string BetriebsteilEN { get; set; }
        /// <summary>Die Personengruppe (Zeile der Firmenversicherung) der Zuordnung bzw. der BVG/PK-Plan.</summary>
        public string PG { get; set; }
        /// <summary>
        /// Filled from the mapping entry's pension plan. Null when the entry has none.
        /// </summary>
        public string BvgPKCode { get; set; }
        public string BvgPKBezeichnungDE { get; set; }
        public string BvgPKBezeichnungFR { get; set; }
        public string BvgPKBezeichnungIT { get; set; }
        public string BvgPKBezeichnungEN { get; set; }

        /// <summary>
        /// Also used as the progress text during the mutations.
        /// </summary>
        public override string ToString() => $"{PersNr.SecureTrim()} {Name.SecureTrim()}, {Vorname.SecureTrim()}";
    }

    /// <summary>Ein aktiver Mitarbeiter mit seiner Familienausgleichskasse (globale FAK-Mutation).</summary>
    public class MitarbeiterFak
    {
        public int KeyMitarbeiter { get; set; }
        public string PersNr { get; set; }
        public string Kuerzel { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string LohncodeDE { get; set; }
        public string LohncodeFR { get; set; }
        public string LohncodeIT { get; set; }
        public string LohncodeEN { get; set; }
        public string AbteilungDE { get; set; }
        public string AbteilungFR { get; set; }
        public string AbteilungIT { get; set; }
        public string AbteilungEN { get; set; }
        /// <summary>
        /// The fund key; null when the employee has no fund or was not found by ByPKs.
        /// </summary>
        public int? FkFak { get; set; }
        /// <summary>Die Familienausgleichskasse (Kanton) des Mitarbeiters.</summary>
        public string FAKCanton { get; set; }
    }

    /// <summary>Eine Auszahlung eines Mitarbeiters (oder ein Mitarbeiter ohne Auszahlung) für die Firmenkonto-Mutation.</summary>
    public class MitarbeiterMitAuszahlung
    {
        public int KeyMitarbeiter { get; set; }
        /// <summary>Die Auszahlungs-Id; null für einen Mitarbeiter ohne Auszahlung.</summary>
        public int? KeyAuszahlung { get; set; }
        public string PersNr { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
    }

    /// <summary>Ein aktiver Mitarbeiter mit dem BUR-Betrieb seiner aktuellen Stelle (neueste Zuordnung in sal_burstelle).</summary>
    public class MitarbeiterMitBur
    {
        public int KeyMitarbeiter { get; set; }
        /// <summary>
        /// The key of the current position, taken from the person data or from the current-position
        /// lookup. Null when the employee has neither.
        /// </summary>
        public int? KeyStelle { get; set; }
        public string PersNr { get; set; }
        public string Kuerzel { get; set; }
        public string Name { get; set; }
        public string Vorname { get; set; }
        public string Geschlecht { get; set; }
        public DateTime? Gebdatum { get; set; }
        public string Ort { get; set; }
        public string Plz { get; set; }
        public string LohncodeDE { get; set; }
        public string LohncodeFR { get; set; }
        public string LohncodeIT { get; set; }
        public string LohncodeEN { get; set; }
        public string AbteilungDE { get; set; }
        public string AbteilungFR { get; set; }
        public string AbteilungIT { get; set; }
        public string AbteilungEN { get; set; }
        public string BurNr { get; set; }
        public string BurName { get; set; }
        /// <summary>Ab wann die Stelle dem Betrieb zugeordnet ist.</summary>
        public DateTime? BurStelleVon { get; set; }

        public override string ToString() => $"{PersNr.SecureTrim()} {Name.SecureTrim()}, {Vorname.SecureTrim()}";
    }

    /// <summary>
    /// Die globalen Mutationen: eine Änderung (Versicherungszuordnung, FAK, Firmenkonto, BUR-Betrieb, Lohncodes der
    /// Stelle) für alle gewählten Mitarbeiter auf einmal.
    /// </summary>
    public class GlobalMutationenDao
    {
        /// <summary>
        /// Every access returns XpoDefault.Session, so all reads and saves of this class share one
        /// session.
        /// </summary>
        private static Session Session => XpoDefault.Session;
        private readonly Mitarbeiter _mitarbeiterDao = new Mitarbeiter();
        private readonly LohncodeHistory _lohncodeHistoryDao = new LohncodeHistory();
        private readonly LohncodeMAHistMappingDao _mappingDao = new LohncodeMAHistMappingDao();
        private readonly MitarbeiterStelle _stelleDao = new MitarbeiterStelle();

        public List<MitarbeiterMitLc> GetAhvMitarbeiter() => MitarbeiterMitLc(LohncodePerson.AHV);

        public List<MitarbeiterMitLc> GetPKMitarbeiter() => MitarbeiterMitLc(LohncodePerson.PK);

        public List<MitarbeiterMitLc> GetUvgMitarbeiter() => MitarbeiterMitLc(LohncodePerson.Lohncode_UVG);

        /// <summary>
        /// The BVG and UVGZ/KTG lists take the kind from the caller, since several kinds of each
        /// exist.
        /// </summary>
        public List<MitarbeiterMitLc> GetBvgMitarbeiter(LohncodePerson lohncode) => MitarbeiterMitLc(lohncode);

        public List<MitarbeiterMitLc> GetUvgzKtgMitarbeiter(LohncodePerson lohncode) => MitarbeiterMitLc(lohncode);

        /// <summary>Die aktiven Mitarbeiter (ohne Vorlagen) mit ihrem aktuellen Lohncode-Zeitraum und der Zuordnung der Art.</summary>
        private List<MitarbeiterMitLc> MitarbeiterMitLc(LohncodePerson art)
        {
            // The reference date is the billing date of the current payroll run, or today when
            // there is none.
            var datum = Lohnlauf.AktuellerLL?.abrechnungsdatum ?? DateTime.Today;
            var result = new List<MitarbeiterMitLc>();
            foreach (var p in _mitarbeiterDao.AllePersonenData(true))
            {
                // The row is added even without a period or mapping. Its period key is then 0 and
                // its insurance fields are null.
                var row = new MitarbeiterMitLc
                {
                    KeyMitarbeiter = p.key_mitarbeiter, PersNr = p.PersNr, Kuerzel = p.Kuerzel, Name = p.Name, Vorname = p.Vorname, Geschlecht = p.Geschlecht,
                    Gebdatum = p.GebDatum, Ort = p.Ort, Plz = p.PLZ, LohncodeDE = p.LohncodeDE, LohncodeFR = p.LohncodeFR, LohncodeIT = p.LohncodeIT,
                    LohncodeEN = p.LohncodeEN, AbteilungDE = p.AbteilungDE, AbteilungFR = p.AbteilungFR, AbteilungIT = p.AbteilungIT, AbteilungEN = p.AbteilungEN
                };
                var hist = LohncodeHistory.GetActualData(p.key_mitarbeiter, datum);
                if (hist != null)
                {
                    row.LohncodeHistoryKey = hist.key_lohncodeHist;
                    row.LohncodeHistoryVon = hist.Von;
                    row.LohncodeHistoryBis = hist.Bis;
                    // Only the first mapping entry of the requested kind is shown. Any further
                    // entries of that kind are ignored.
                    var entry = _mappingDao.Load(Session, hist.key_lohncodeHist).FindByVersCtrl(art).FirstOrDefault();
                    if (entry != null)
                        FillZuordnung(row, entry);
                }
                result.Add(row);
            }
            return result;
        }

        /// <summary>
        /// Copies the labels of the entry's insurance, wage code, UVG part, person group and
        /// pension plan into the row. Each part is null-tolerant, so a missing reference leaves
        /// only its own fields null.
        /// </summary>
        private static void FillZuordnung(MitarbeiterMitLc row, LohncodeHistMappingModelEntry entry)
        {
            var v = entry.FkVersicherung;
            row.key_versicherung = v?.key_versicherung;
            row.VersicherungDE = v?.Bezeichnung0;
            row.VersicherungFR = v?.Bezeichnung1;
            row.VersicherungIT = v?.Bezeichnung2;
            row.VersicherungEN = v?.Bezeichnung3;
            row.VersicherungCode = entry.VersCode;
            if (entry.LohnCodeKey.HasValue)
            {
                // The wage-code label is found by listing the codes of the key's kind and matching
                // the code number. If no code matches, the labels stay null.
                var lc = new LohncodesDao().Data((LohncodePerson)entry.LohnCodeKey.Value.fk_lohncode).FirstOrDefault(x => x.lohncodenr == entry.LohnCodeKey.Value.lohncodenr);
                row.LohncodeVersDE = lc?.Bezeichnung0;
                row.LohncodeVersFR = lc?.Bezeichnung1;
                row.LohncodeVersIT = lc?.Bezeichnung2;
                row.LohncodeVersEN = lc?.Bezeichnung3;
            }
            row.BetriebsteilDE = entry.FkDynSUVA?.Bezeichnung0;
            row.BetriebsteilFR = entry.FkDynSUVA?.Bezeichnung1;
            row.BetriebsteilIT = entry.FkDynSUVA?.Bezeichnung2;
            row.BetriebsteilEN = entry.FkDynSUVA?.Bezeichnung3;
            row.PG = entry.FkFirmaVers?.PG;
            row.BvgPKCode = entry.Pk?.Code;
            row.BvgPKBezeichnungDE = entry.Pk?.Bezeichnung0;
            row.BvgPKBezeichnungFR = entry.Pk?.Bezeichnung1;
            row.BvgPKBezeichnungIT = entry.Pk?.Bezeichnung2;
            row.BvgPKBezeichnungEN = entry.Pk?.Bezeichnung3;
        }

        /// <summary>
        /// Setzt die Zuordnung <paramref name="entry"/> für jeden gewählten Mitarbeiter ab dem Monat von <paramref name="von"/>:
        /// beginnt der aktuelle Lohncode-Zeitraum in diesem Monat, wird er geändert; sonst beginnt ein neuer Zeitraum, der
        /// die übrigen Zuordnungen des bisherigen übernimmt. Mitarbeiter, deren aktueller Zeitraum schon beendet ist, bleiben unverändert.
        /// </summary>
        public void ExecuteMutation(List<MitarbeiterMitLc> mitarbeiter, DateTime von, IdMappingContainerEntry entry, Action<int?, string> notifyProgress, Action<int> maxCount)
        {
            // With no entry, nothing is done and maxCount is not called.
            if (entry == null)
                return;
            maxCount?.Invoke(mitarbeiter.Count);
            var nr = 0;
            foreach (var m in mitarbeiter)
            {
                notifyProgress?.Invoke(++nr, m.ToString());
                // The period is found by the key shown in the list. When that key is 0 or no
                // longer exists, the period valid at the mutation date is used.
                var hist = Session.GetObjectByKey<sal_lohncodeHist>(m.LohncodeHistoryKey)
                           ?? LohncodeHistory.GetActualData(m.KeyMitarbeiter, von);
                // Only open-ended periods are changed. A period with an end date is skipped.
                if (hist != null && hist.Bis != null)
                    continue;
                // Example: mutation date 17 March and current period from 1 January gives a new
                // period from 1 March. If the current period starts on 1 March, it is reused. The
                // chosen entry is then saved into that period.
                var target = ZeitraumAb(m.KeyMitarbeiter, hist, von.FirstDayOfMonth());
                _mappingDao.SaveEntry(Session, target.key_lohncodeHist, entry);
            }
        }

        /// <summary>Der Lohncode-Zeitraum, der am Monatsersten beginnt: der bestehende oder ein neuer nach dem aktuellen.</summary>
        private sal_lohncodeHist ZeitraumAb(int keyMitarbeiter, sal_lohncodeHist aktuell, DateTime monat)
        {
            // A period starting in or after the month is reused. Otherwise, or without any period,
            // a new one starting on the month's first day is created.
            if (aktuell != null && aktuell.Von.FirstDayOfMonth() >= monat)
                return aktuell;
            var neu = new sal_lohncodeHist(Session) { fk_mitarbeiter = _mitarbeiterDao.ByPK(keyMitarbeiter), Von = monat };
            _lohncodeHistoryDao.SaveAndUpdate(neu);
            // CopyFromVersich runs on the saved new period before the caller's SaveEntry, so the
            // chosen entry is written after it.
            LohncodeHistory.CopyFromVersich(neu);
            return neu;
        }

        /// <summary>Die aktiven Mitarbeiter mit ihrer Familienausgleichskasse.</summary>
        public List<MitarbeiterFak> GetFAKMitarbeiter()
        {
            var personen = _mitarbeiterDao.AllePersonenData(true);
            // The fund of every employee is loaded in one ByPKs call and looked up by key.
            // Employees missing there get null fund fields.
            var fak = _mitarbeiterDao.ByPKs(personen.Select(x => x.key_mitarbeiter)).ToDictionary(x => x.key_mitarbeiter, x => x.FK_FAK);
            return personen.Select(p => new MitarbeiterFak
            {
                KeyMitarbeiter = p.key_mitarbeiter, PersNr = p.PersNr, Kuerzel = p.Kuerzel, Name = p.Name, Vorname = p.Vorname, Ort = p.Ort, Plz = p.PLZ,
                LohncodeDE = p.LohncodeDE, LohncodeFR = p.LohncodeFR, LohncodeIT = p.LohncodeIT, LohncodeEN = p.LohncodeEN,
                AbteilungDE = p.AbteilungDE, AbteilungFR = p.AbteilungFR, AbteilungIT = p.AbteilungIT, AbteilungEN = p.AbteilungEN,
                FkFak = fak.TryGetValue(p.key_mitarbeiter, out var f) ? f?.key_familienak : null,
                FAKCanton = fak.TryGetValue(p.key_mitarbeiter, out var f2) ? f2?.bezeichnung.SecureTrim() : null
            }).ToList();
        }

        /// <summary>Setzt die Familienausgleichskasse der gewählten Mitarbeiter.</summary>
        public void UpdateFak(List<MitarbeiterFak> mitarbeiter, int fakKey, Action<int?, string> notifyProgress, Action<int> maxCount)
        {
            // The fund is loaded once for all employees. A key that the session cannot find yields
            // null, and that null is written to every chosen employee.
            var fak = Session.GetObjectByKey<sal_familienak>(fakKey);
            maxCount?.Invoke(mitarbeiter.Count);
            var nr = 0;
            foreach (var m in mitarbeiter)
            {
                notifyProgress?.Invoke(++nr, $"{m.PersNr.SecureTrim()} {m.Name.SecureTrim()}, {m.Vorname.SecureTrim()}");
                var row = _mitarbeiterDao.ByPK(m.KeyMitarbeiter);
                // Employees that no longer exist are skipped but still counted in the progress.
                if (row == null)
                    continue;
                row.FK_FAK = fak;
                // The change is stamped with the time and the logged-in user.
                row.ModifiziertAm = DateTime.Now;
                row.ModifiziertVon = SessionManager.Current?.LoggedInUser.Loginname;
                row.Save();
            }
        }

        /// <summary>
        /// Weist die gewählten Auszahlungen dem Firmenkonto zu; ein Mitarbeiter ohne Auszahlung bekommt eine erste Auszahlung
        /// (Priorität 1) über dieses Konto.
        /// </summary>
        public void UpdateCompanyAccount(List<MitarbeiterMitAuszahlung> auszahlungen, FirmakontoStruct konto, Action<int?, string> notifyProgress, Action<int> maxCount)
        {
            // Without an account, nothing is done and maxCount is not called.
            if (konto == null)
                return;
            maxCount?.Invoke(auszahlungen.Count);
            var nr = 0;
            foreach (var a in auszahlungen)
            {
                notifyProgress?.Invoke(++nr, $"{a.PersNr} {a.Name}, {a.Vorname}");
                var mitarbeiter = _mitarbeiterDao.ByPK(a.KeyMitarbeiter);
                if (mitarbeiter == null)
                    continue;
                // A row without a payout id starts with id 0 and is not looked up. The branch
                // below gives it a real id.
                var key = new MitarbeiterauszahlungKey { fk_mitarbeiter = mitarbeiter, auszahlungsid = a.KeyAuszahlung ?? 0 };
                var row = a.KeyAuszahlung.HasValue ? Session.GetObjectByKey<sal_mitarbeiterauszahlung>(key) : null;
                if (row == null)
                {
                    // The new id is one more than the employee's highest payout id, or 0 when
                    // there is none. Example: ids 1, 2 and 5 give 6. The new payout gets priority
                    // 1 and dta_art 1.
                    var ids = Session.Query<sal_mitarbeiterauszahlung>().ToList().Where(x => x.key.fk_mitarbeiter?.key_mitarbeiter == a.KeyMitarbeiter).Select(x => x.key.auszahlungsid).ToList();
                    key.auszahlungsid = ids.Count == 0 ? 0 : ids.Max() + 1;
                    row = new sal_mitarbeiterauszahlung(Session)
                    {
                        key = key, prioritaet = 1, dta_art = 1, insertdate = DateTime.Now,
                        insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName
                    };
                }
                // Only the company account is set. Every other field of an existing payout is left
                // as it was.
                row.fk_firmakontonr = konto.kontoid;
                row.Save();
            }
        }

        /// <summary>Die aktiven Mitarbeiter mit dem BUR-Betrieb ihrer aktuellen Stelle.</summary>
        public List<MitarbeiterMitBur> GetBurMitarbeiter()
        {
            // All BUR assignments are loaded, and those without a position are dropped. For each
            // position, only the one with the latest Von is kept. Example: assignments from 1
            // January and 1 July give the July one.
            var zuordnungen = Session.Query<sal_burstelle>().ToList().Where(x => x.fk_Stelle_Key != null)
                .GroupBy(x => x.fk_Stelle_Key.Key_MaStelle).ToDictionary(g => g.Key, g => g.OrderByDescending(x => x.Von).First());
            return _mitarbeiterDao.AllePersonenData(true).Select(p =>
            {
                var stelle = p.FK_Stelle_Key ?? _stelleDao.GetAktuelleStelle(p.key_mitarbeiter)?.Key_MaStelle;
                // Without a position or an assignment, the BUR fields of the row stay null.
                var bur = stelle.HasValue && zuordnungen.TryGetValue(stelle.Value, out var z) ? z : null;
                return new MitarbeiterMitBur
                {
                    KeyMitarbeiter = p.key_mitarbeiter, KeyStelle = stelle, PersNr = p.PersNr, Kuerzel = p.Kuerzel, Name = p.Name, Vorname = p.Vorname,
                    Geschlecht = p.Geschlecht, Gebdatum = p.GebDatum, Ort = p.Ort, Plz = p.PLZ,
                    LohncodeDE = p.LohncodeDE, LohncodeFR = p.LohncodeFR, LohncodeIT = p.LohncodeIT, LohncodeEN = p.LohncodeEN,
                    AbteilungDE = p.AbteilungDE, AbteilungFR = p.AbteilungFR, AbteilungIT = p.AbteilungIT, AbteilungEN = p.AbteilungEN,
                    BurNr = bur?.fk_bur?.Nr, BurName = bur?.fk_bur?.Name, BurStelleVon = bur?.Von
                };
            }).ToList();
        }

        /// <summary>
        /// Ordnet die aktuelle Stelle jedes gewählten Mitarbeiters ab dem Monat von <paramref name="von"/> dem Betrieb
        /// <paramref name="bur"/> zu (eine Zuordnung in sal_burstelle; eine am selben Tag beginnende wird ersetzt).
        /// </summary>
        public void ExecuteBurMutation(List<MitarbeiterMitBur> mitarbeiter, DateTime von, Burstruct bur, Action<int?, string> notifyProgress, Action<int> maxCount)
        {
            // When no BUR was given or the session cannot find it, nothing is done.
            var betrieb = bur == null ? null : Session.GetObjectByKey<sal_bur>(bur.BUR_ID);
            if (betrieb == null)
                return;
            // Every assignment starts on the first day of the month of the mutation date.
            var ab = von.FirstDayOfMonth();
            maxCount?.Invoke(mitarbeiter.Count);
            var nr = 0;
            foreach (var m in mitarbeiter)
            {
                notifyProgress?.Invoke(++nr, m.ToString());
                // The position key from the list is preferred. Otherwise the current position is
                // looked up again.
                var stelle = m.KeyStelle.HasValue ? _stelleDao.ByPk(m.KeyStelle.Value) : _stelleDao.GetAktuelleStelle(m.KeyMitarbeiter);
                if (stelle == null)
                    continue;
                // An assignment of this position starting exactly on that first day is updated in
                // place; otherwise a new one is added. Assignments on other dates are left
                // unchanged.
                var row = Session.Query<sal_burstelle>().ToList().FirstOrDefault(x => x.fk_Stelle_Key?.Key_MaStelle == stelle.Key_MaStelle && x.Von == ab)
                          ?? new sal_burstelle(Session) { fk_Stelle_Key = stelle, Von = ab };
                row.fk_bur = betrieb;
                row.Save();
            }
        }

        /// <summary>
        /// Setzt für die aktuelle Stelle jedes gewählten Mitarbeiters die Anzahl Lohnzahlungen (wenn gewählt) und die
        /// gewählten Reserve-Lohncodes (Wert und Gültigkeit; Wert -1 = nicht ändern).
        /// </summary>
        public void SetStelleLohncodes(List<PersBrowserStruct> mitarbeiter, int? anzahlLohnzahlungen, List<ReserveLohncode> lohncodes, Action<int?, string> notifyProgress, Action<int> maxCount)
        {
            maxCount?.Invoke(mitarbeiter.Count);
            var nr = 0;
            var resLohncodeDao = new MitarbeiterResLohncode();
            foreach (var p in mitarbeiter)
            {
                notifyProgress?.Invoke(++nr, p.ToString());
                var stelle = p.FK_Stelle_Key.HasValue ? _stelleDao.ByPk(p.FK_Stelle_Key.Value) : _stelleDao.GetAktuelleStelle(p.key_mitarbeiter);
                if (stelle == null)
                    continue;
                // A null or negative count leaves the number of payments unchanged. A count of 0
                // is written.
                if (anzahlLohnzahlungen.HasValue && anzahlLohnzahlungen.Value >= 0)
                {
                    stelle.FK_AnzLohnzahlungen = anzahlLohnzahlungen;
                    stelle.Save();
                }
                // Codes with a negative value are skipped, and a null list sets none. Each
                // remaining code is written for the position with its From/To validity.
                foreach (var lc in (lohncodes ?? new List<ReserveLohncode>()).Where(x => x.ResLohncodeWert >= 0))
                    resLohncodeDao.SetWert(stelle.Key_MaStelle, lc.ResLohncodeNr, lc.ResLohncodeWert, lc.From, lc.To);
            }
        }
    }
}

namespace SM2.BIZ.Model
{
    /// <summary>Ein Reserve-Lohncode mit einem Wert und seiner Gültigkeit, wie ihn die globale Mutation der Stellen-Lohncodes setzt.</summary>
    public class ReserveLohncode
    {
        public int ResLohncodeNr { get; set; }
        public string Bezeichnung { get; set; }
        /// <summary>Der gewählte Wert (Code Wert + 1); -1 = keiner gewählt.</summary>
        public int ResLohncodeWert { get; set; }
        /// <summary>
        /// From and To are passed as the validity of the value when it is written for the position.
        /// </summary>
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }
}
