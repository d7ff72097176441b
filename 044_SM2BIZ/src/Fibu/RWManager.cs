/*
 * Runs the Kontierungslauf: turns the computed wage lines of a Lohnlauf (sal_jahr) into
 * debit/credit bookings (sal_jahrfibu), one per cost-centre share. It also checks whether a run
 * may start, fixes, deletes and marks runs as exported, and clears or copies chart data between
 * charts and Lohnläufe. StartLaufUI reads the chart, its wage-type and position rules, and the
 * accounts, cost centres and distribution of the Lohnlauf into lookups. It writes all bookings in
 * one UnitOfWork and commits only when not stopped. The static _stop flag links Stop to the
 * running loop, and Fortschritt routes progress to the caller's callback or to ProgressChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using NLog;
using Payroll.EmailService.Enums;
using Payroll.EmailService.TemplateEngine;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Fortschritt eines Kontierungslaufs: Anzahl Schritte, aktueller Schritt, Text.</summary>
    public delegate void RwProgressHandler(int max, int pos, string progressText);

    /// <summary>
    /// Der Kontierungslauf (Rechnungswesen): verteilt die berechneten Lohnarten eines Lohnlaufs (sal_jahr) nach dem
    /// Kontenplan des Lohnlaufs auf Soll- und Habenkonten, Kostenstellen und Sichten (Buchungen in sal_jahrfibu),
    /// prüft das Lohndurchlaufkonto, fixiert (verbucht) und löscht Kontierungsläufe und kopiert Kontenpläne.
    /// </summary>
    public partial class RWManager
    {
        /// <summary>
        /// Writes one info line per run, with chart, Lohnlauf and date.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static and volatile, so a Stop from another thread or another RWManager instance is seen
        /// by the loop in StartLaufUI at its next row; StartLaufUI resets it when it starts.
        /// </summary>
        private static volatile bool _stop;

        /// <summary>Meldet den Fortschritt der Läufe, die ohne eigene Fortschrittsanzeige gestartet werden.</summary>
        public event RwProgressHandler ProgressChanged;

        /// <summary>Bricht den laufenden Kontierungslauf nach der aktuellen Position ab.</summary>
        public static void Stop() => _stop = true;

        private Action<int, int, string> Fortschritt(Action<int, int, string> progress)
        {
            // The callback takes (pos, max, text) but the event takes (max, pos, text), and the
            // lambda swaps them. With no callback and no subscriber, reports are dropped.
            return progress ?? ((pos, max, text) => ProgressChanged?.Invoke(max, pos, text));
        }

        #region Kontierungslauf

        /// <summary>Startet den Kontierungslauf mit der Fortschrittsanzeige über <see cref="ProgressChanged"/>.</summary>
        public List<RwError> StartLaufUI(int keyConfig, DateTime fibuDatum, string buchungstext, Lohnlauf.LohnlaufTyp typ)
            => StartLaufUI(keyConfig, fibuDatum, buchungstext, null, typ);

        /// <summary>
        /// Kontiert den Lohnlauf des Kontenplans neu: die bisherigen Buchungen werden ersetzt. Jede berechnete Lohnart
        /// einer Stelle, die im Kontenplan kontiert wird, gibt je Kostenstellen-Anteil der Stelle (oder fix auf die
        /// Kostenstelle der Lohnart) eine Buchung von Soll- an Habenkonto; die Anteile werden auf die Rundung des
        /// Kontenplans gerundet, der Rest geht auf den letzten Anteil. Gibt die Fehler zurück (fehlende Konten).
        /// </summary>
        public List<RwError> StartLaufUI(int keyConfig, DateTime fibuDatum, string buchungstext, Action<int, int, string> progress, Lohnlauf.LohnlaufTyp typ)
        {
            // Cleared first so that a Stop left over from an earlier run does not abort this one
            // at once.
            _stop = false;
            var report = Fortschritt(progress);
            var fehler = new List<RwError>();
            // All new bookings are created in this unit of work and reach the database only at
            // CommitChanges at the end.
            using (var uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                var config = uow.GetObjectByKey<sal_fibuconfigbasis>(keyConfig)
                             ?? throw new InvalidOperationException($"Kontenplan {keyConfig} nicht gefunden");
                // A fixed (posted) run cannot be recomputed; it must be unfixed or deleted first.
                if (config.fixiert == 1)
                    throw new InvalidOperationException($"Der Kontierungslauf von '{config.GetBezeichnung()}' ist schon verbucht");
                var ll = config.fk_lohnlauf.key_Lohnlauf;
                Logger.Info($"Kontierungslauf {typ}: Kontenplan {keyConfig}, Lohnlauf {ll}, Datum {fibuDatum:dd.MM.yyyy}");

                // Old bookings of the chart are removed so that a rerun replaces them instead of
                // adding to them.
                uow.ExecuteNonQuery("DELETE FROM sal_jahrfibu WHERE FK_Config = @p0", null, new object[] { keyConfig });

                // Only wage types with kontierung 1 are booked; ToDictionary throws if a wage type
                // is listed twice.
                var loas = FibuConfigLoa.Alle(uow, keyConfig).Where(x => x.kontierung == 1).ToDictionary(x => x.key.fk_loa);
                // Per position and wage type, an exception rule that can override the accounts and
                // the cost centre.
                var stellen = new FibuConfigStelle().Data(keyConfig, uow).ToDictionary(x => (x.key.fk_stelle, x.key.fk_loa));
                var konten = FibuKonto.Konten(uow, ll).ToDictionary(x => x.key.key_konto);
                // Keys of the cost centres of this Lohnlauf, used below to reject distributions
                // that point to other cost centres.
                var kostenstellen = Kostenstelle.Alle(uow, ll).Select(x => x.key.key_kst).ToHashSet();
                // Cost shares of each position in this Lohnlauf, grouped by position; the percents
                // act as relative weights, see summeProzent.
                var verteilungen = uow.ExecuteQuery(
                        "SELECT fk_stelle, fk_kst, fk_kostentraeger, prozent FROM sal_kstverteilung WHERE fk_lohnlauf = @p0", null, new object[] { ll })
                    .ResultSet[0].Rows.Select(r => (stelle: Convert.ToInt32(r.Values[0]), kst: Convert.ToInt32(r.Values[1]), traeger: Convert.ToInt32(r.Values[2]), prozent: Convert.ToDouble(r.Values[3])))
                    .GroupBy(x => x.stelle).ToDictionary(g => g.Key, g => g.ToList());
                var lohnarten = LohnartNamen(uow);
                var personen = PersonenNamen(uow);
                // Rounding step for the shares; a value of 0 or less falls back to 0.01.
                var rundung = config.RundungGenauigkeit > 0 ? config.RundungGenauigkeit : 0.01;
                // ohne Text des Aufrufers: der Buchungstext der Optionen (FiBu) mit seinen Platzhaltern, je Lohnart
                var vorlage = string.IsNullOrWhiteSpace(buchungstext) ? new Dao.ConfigDao().GetValue(ConfigKeys.FaBookingTextKey) : null;
                var texte = new Dictionary<int, string>();
                var lauf = Lohnlauf.Data(ll);
                // Text fills the template once per wage type and caches the result in texte; it is
                // only called when vorlage has content.
                string Text(int loa) => texte.TryGetValue(loa, out var t) ? t : texte[loa] = new TemplateServiceProvider().Get(TemplateType.Html).Parse(vorlage,
                    new FibuExportModelDataModel { CurrentLanguage = CultureInfoProvider.GetCurrent().Language, Lohnart = new Lohnart().DataStru(loa), Lohnlauf = lauf }.Replacements(),
                    CultureInfoProvider.GetCurrent().CI);

                // Nonzero lines of the Lohnlauf, ordered by position and wage type, so progress
                // moves through one person's lines at a time.
                var zeilen = uow.ExecuteQuery(
                        "SELECT Key_Jahr, FK_Pers, FK_Firma, FK_PersStelle, FK_Lohnart, Betrag FROM sal_jahr WHERE FK_LohnLauf = @p0 AND Betrag <> 0 ORDER BY FK_PersStelle, FK_Lohnart",
                        null, new object[] { ll })
                    .ResultSet[0].Rows.Select(r => r.Values).ToList();

                // Checked before each row, so a Stop ends the loop after the current row.
                for (var i = 0; i < zeilen.Count && !_stop; i++)
                {
                    var z = zeilen[i];
                    int keyJahr = Convert.ToInt32(z[0]), pers = Convert.ToInt32(z[1]), firma = Convert.ToInt32(z[2]), stelle = Convert.ToInt32(z[3]), loa = Convert.ToInt32(z[4]);
                    var betrag = Convert.ToDouble(z[5]);
                    // Reported before the skip checks, so every row counts toward progress,
                    // whether it is booked or not.
                    report(i + 1, zeilen.Count, $"{Name(personen, pers)} - {Name(lohnarten, loa)}");
                    // Wage types without kontierung are skipped without an error.
                    if (!loas.TryGetValue(loa, out var kontierung))
                        continue;

                    RwError Fehler(string text) => new RwError
                    {
                        FK_Config = keyConfig, FK_Lohnlauf = ll, FK_PersStelle = stelle, FK_Loa = loa,
                        Mitarbeiter = Name(personen, pers), Lohnart = $"{loa} {Name(lohnarten, loa)}", Error = text
                    };

                    // An exception replaces each account on its own: if the exception names only a
                    // debit account, the credit account still comes from the wage-type rule.
                    stellen.TryGetValue((stelle, loa), out var ausnahme);
                    var soll = ausnahme?.fk_fibusoll ?? kontierung.fk_fibusoll;
                    var haben = ausnahme?.fk_fibuhaben ?? kontierung.fk_fibuhaben;
                    // Each failed check records one error and skips the row, so a row gives at
                    // most one error and then no bookings.
                    if (soll == null && haben == null)
                    {
                        fehler.Add(Fehler("Für die Lohnart sind weder Soll- noch Habenkonto erfasst"));
                        continue;
                    }
                    // Both accounts must exist in the chart of this Lohnlauf; otherwise the row is
                    // reported and not booked.
                    if (soll != null && !konten.ContainsKey(soll.Value))
                    {
                        fehler.Add(Fehler($"Das Sollkonto ({soll}) fehlt im Kontenplan des Lohnlaufs"));
                        continue;
                    }
                    if (haben != null && !konten.ContainsKey(haben.Value))
                    {
                        fehler.Add(Fehler($"Das Habenkonto ({haben}) fehlt im Kontenplan des Lohnlaufs"));
                        continue;
                    }
                    var sollKonto = soll == null ? null : konten[soll.Value];
                    var habenKonto = haben == null ? null : konten[haben.Value];

                    // A cost centre in the exception wins. Otherwise verteil_typ 1 fixes the wage
                    // type to fix_auf_kst, and 0 means the position's distribution is used.
                    var fixKst = ausnahme != null && ausnahme.fk_kst > 0 ? ausnahme.fk_kst : kontierung.verteil_typ == 1 ? kontierung.fix_auf_kst : 0;
                    List<(int kst, int traeger, double prozent)> anteile;
                    // A fixed cost centre gives one share of 100. Otherwise the distribution rows
                    // are used if their percents sum above 0, else one share with no cost centre.
                    if (fixKst > 0)
                        anteile = new List<(int, int, double)> { (fixKst, 0, 100) };
                    else if (verteilungen.TryGetValue(stelle, out var v) && v.Sum(x => x.prozent) > 0)
                        anteile = v.Select(x => (x.kst, x.traeger, x.prozent)).ToList();
                    else
                        anteile = new List<(int, int, double)> { (0, 0, 100) };
                    // Cost centres are checked only when one of the accounts carries them; a share
                    // key of 0 means no cost centre and passes.
                    if ((sollKonto?.kstaktiv == 1 || habenKonto?.kstaktiv == 1) && anteile.Any(x => x.kst > 0 && !kostenstellen.Contains(x.kst)))
                    {
                        fehler.Add(Fehler("Eine Kostenstelle der Verteilung fehlt im Lohnlauf"));
                        continue;
                    }

                    // Shares are weights, so percents of 60 and 60 split the amount like 50 and
                    // 50.
                    var summeProzent = anteile.Sum(x => x.prozent);
                    var verteilt = 0.0;
                    for (var a = 0; a < anteile.Count; a++)
                    {
                        var anteil = anteile[a];
                        // All shares but the last are rounded to the chart's step (half to even,
                        // the Math.Round default), and the last takes the rest, so the parts add
                        // up to the amount. Example: 100.00 in three equal shares with step 0.05
                        // gives 100/3/0.05 = 666.67, rounded 667, times 0.05 = 33.35; again 33.35;
                        // last 100 - 66.70 = 33.30.
                        var teil = a == anteile.Count - 1
                            ? Math.Round(betrag - verteilt, 10)
                            : Math.Round(Math.Round(betrag * anteil.prozent / summeProzent / rundung) * rundung, 10);
                        verteilt += teil;
                        // Zero parts are not stored; they add nothing to verteilt.
                        if (teil == 0)
                            continue;
                        // The cost centre is set only on a side whose account has kstaktiv, and
                        // the Kostenträger goes to Sicht3 when either account has s3aktiv. Prozent
                        // is normalized to 100, e.g. weight 1 of 3 gives 33.33. The text is the
                        // caller's text, else the wage-type name if the template is empty, else
                        // the filled template.
                        new sal_jahrfibu(uow)
                        {
                            FK_Config = keyConfig, FK_LohnLauf = ll, FK_Firma = firma, FK_Pers = pers, FK_PersStelle = stelle,
                            FK_Lohnart = loa, FK_Jahr = keyJahr,
                            FK_FibuSoll = soll ?? 0, FK_FibuHaben = haben ?? 0,
                            FK_KstSoll = sollKonto?.kstaktiv == 1 ? anteil.kst : 0,
                            FK_KstHaben = habenKonto?.kstaktiv == 1 ? anteil.kst : 0,
                            FK_Sicht3 = sollKonto?.s3aktiv == 1 || habenKonto?.s3aktiv == 1 ? anteil.traeger : 0,
                            Prozent = anteil.prozent * 100 / summeProzent,
                            Betrag = teil,
                            Datum = fibuDatum,
                            Buchungstext = !string.IsNullOrWhiteSpace(buchungstext) ? buchungstext : string.IsNullOrWhiteSpace(vorlage) ? Name(lohnarten, loa) : Text(loa)
                        }.Save();
                    }
                }
                // On a stop the unit of work is rolled back and one error without a position
                // reports the abort; otherwise all new bookings are committed.
                if (_stop)
                {
                    uow.RollbackTransaction();
                    fehler.Add(new RwError { FK_Config = keyConfig, FK_Lohnlauf = ll, Error = "Der Kontierungslauf wurde abgebrochen" });
                }
                else
                {
                    uow.CommitChanges();
                }
            }
            // The errors go to RwError.Merke for the chart in every case, even when the list is
            // empty.
            RwError.Merke(keyConfig, fehler);
            return fehler;
        }

        private static Dictionary<int, string> LohnartNamen(Session s)
        {
            // Duplicate wage-type keys keep the first name; names are trimmed.
            return s.ExecuteQuery("SELECT Key_Lohnart, bezeichnung0 FROM sal_lohnarten").ResultSet[0].Rows
                .GroupBy(r => Convert.ToInt32(r.Values[0])).ToDictionary(g => g.Key, g => (g.First().Values[1] as string).SecureTrim());
        }

        private static Dictionary<int, string> PersonenNamen(Session s)
        {
            // The label is PersNr, Name and Vorname joined by spaces and trimmed.
            return s.ExecuteQuery("SELECT key_mitarbeiter, PersNr, Name, Vorname FROM sal_mitarbeiter").ResultSet[0].Rows
                .ToDictionary(r => Convert.ToInt32(r.Values[0]),
                    r => $"{(r.Values[1] as string).SecureTrim()} {(r.Values[2] as string).SecureTrim()} {(r.Values[3] as string).SecureTrim()}".Trim());
        }

        /// <summary>
        /// An unknown key shows as the number itself, so messages still have a label.
        /// </summary>
        private static string Name(Dictionary<int, string> namen, int key) => namen.TryGetValue(key, out var n) ? n : key.ToString();

        #endregion

        #region Prüfungen

        /// <summary>Ob der Lohnlauf des Kontenplans die Prüfung vor dem Kontierungslauf besteht.</summary>
        public bool IsKontierungPossible(int keyConfig, int lohnlauf, RWWizardPruefung pruefung)
        {
            var s = XpoDefault.Session;
            // With no Lohnlauf or an unknown chart, every check fails.
            if (lohnlauf <= 0 || s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig) == null)
                return false;
            var loas = FibuConfigLoa.Alle(s, keyConfig).Where(x => x.kontierung == 1).ToList();
            switch (pruefung)
            {
                case RWWizardPruefung.VerfuegbarkeitKontierung:
                    // Counts all lines of the Lohnlauf, including zero amounts.
                    return Convert.ToInt32(s.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0", null, new object[] { lohnlauf })) > 0;
                case RWWizardPruefung.KonteinharltVorhanden:
                    // True once at least one wage type of the chart is marked for booking.
                    return loas.Any();
                case RWWizardPruefung.KontierungenDefiniert:
                {
                    var konten = FibuKonto.Konten(s, lohnlauf).Select(x => x.key.key_konto).ToHashSet();
                    var berechnet = BerechneteLohnarten(s, lohnlauf);
                    // Only wage types with a nonzero amount in this Lohnlauf are checked. Each
                    // needs at least one account, and every account it names must be in the chart
                    // of the Lohnlauf. With nothing to check, the result is true.
                    return loas.Where(x => berechnet.Contains(x.key.fk_loa))
                        .All(x => (x.fk_fibusoll == null || konten.Contains(x.fk_fibusoll.Value))
                                  && (x.fk_fibuhaben == null || konten.Contains(x.fk_fibuhaben.Value))
                                  && (x.fk_fibusoll != null || x.fk_fibuhaben != null));
                }
                case RWWizardPruefung.AuszahlungsKontoImHaben:
                {
                    var auszahlung = AuszahlungsLohnarten(s);
                    // False when no payout wage type exists; otherwise each one needs a booked
                    // rule with a credit account.
                    return auszahlung.Any() && auszahlung.All(loa => loas.Any(x => x.key.fk_loa == loa && x.fk_fibuhaben != null));
                }
                case RWWizardPruefung.DuchlaufAufNull:
                {
                    var konto = FibuConfigBasis.GetDurchlaufsKontoKey(lohnlauf);
                    // A key of -1 fails the check; otherwise the account balance may differ from 0
                    // by at most 0.1.
                    return konto != -1 && Math.Abs(IstDurchlaufKontoAusgelichen(lohnlauf, konto)) <= 0.1;
                }
                default:
                    return false;
            }
        }

        private static HashSet<int> BerechneteLohnarten(Session s, int lohnlauf)
        {
            // Uses the same filter as the booking loop: nonzero amounts only.
            return s.ExecuteQuery("SELECT DISTINCT FK_Lohnart FROM sal_jahr WHERE FK_LohnLauf = @p0 AND Betrag <> 0", null, new object[] { lohnlauf })
                .ResultSet[0].Rows.Select(r => Convert.ToInt32(r.Values[0])).ToHashSet();
        }

        /// <summary>Die Lohnarten der Auszahlung (Nettoauszahlung: b_netto).</summary>
        private static List<int> AuszahlungsLohnarten(Session s)
        {
            // Wage types with deleted 1 are left out; NULL counts as not deleted.
            return s.ExecuteQuery("SELECT Key_Lohnart FROM sal_lohnarten WHERE b_netto = 1 AND (deleted IS NULL OR deleted = 0)")
                .ResultSet[0].Rows.Select(r => Convert.ToInt32(r.Values[0])).ToList();
        }

        /// <summary>
        /// Der Saldo des Lohndurchlaufkontos im Kontierungslauf des Lohnlaufs (Soll minus Haben); 0 heisst ausgeglichen.
        /// </summary>
        public static double IstDurchlaufKontoAusgelichen(int lohnlauf, int keyKonto)
        {
            // The chart is found through the Lohnlauf; without one, 0 is returned, which reads as
            // balanced.
            var config = FibuConfigBasis.ConfigOf(null, lohnlauf);
            if (config == null)
                return 0;
            var buchungen = new JahrFibu().Data(config.key_config);
            // Debit minus credit on the account, e.g. 1000.00 debit and 999.95 credit give 0.05;
            // rounding to 6 digits drops binary noise.
            var saldo = buchungen.Where(x => x.FK_FibuSoll == keyKonto).Sum(x => x.Betrag) - buchungen.Where(x => x.FK_FibuHaben == keyKonto).Sum(x => x.Betrag);
            return Math.Round(saldo, 6);
        }

        /// <summary>
        /// Ob der Saldo <paramref name="differenz"/> des Lohndurchlaufkontos grösser ist, als die Rundung der Buchungen auf
        /// dem Konto erklären kann (Rundung des Kontenplans je Buchung); <paramref name="warnWert"/> ist der Saldo.
        /// </summary>
        public static bool IsDifferenceGreaterAsPayementAccount(int lohnlauf, int keyKonto, double differenz, out double warnWert)
        {
            // warnWert is just the input handed back.
            warnWert = differenz;
            var config = FibuConfigBasis.ConfigOf(null, lohnlauf);
            if (config == null)
                return false;
            var rundung = config.RundungGenauigkeit > 0 ? config.RundungGenauigkeit : 0.01;
            var anzahl = new JahrFibu().Data(config.key_config).Count(x => x.FK_FibuSoll == keyKonto || x.FK_FibuHaben == keyKonto);
            // Each booking on the account can be off by one step, so the limit is step times their
            // count, at least one step. For example, 12 bookings at 0.01 allow 0.12, so a
            // difference of 0.10 gives false.
            return Math.Abs(differenz) > rundung * Math.Max(anzahl, 1);
        }

        /// <summary>Ob in den Kontenplan kopiert werden darf: nur solange er nicht kontiert ist.</summary>
        public bool IsKontierungKopierenPossible(int keyConfig, int lohnlauf)
        {
            // Copying into a chart is allowed only for a Lohnlauf key above 0 and while the chart
            // has no bookings.
            return lohnlauf > 0 && !new JahrFibu().HatFibuDaten(keyConfig);
        }

        #endregion

        #region Fixieren, Löschen, Export

        /// <summary>
        /// Without a callback, progress goes to ProgressChanged.
        /// </summary>
        public void FixiereKontierungslauf(int keyConfig, int lohnlauf, int fixiert) => FixiereKontierungslauf(null, keyConfig, lohnlauf, fixiert);

        /// <summary>Fixiert (1) den Kontierungslauf des Kontenplans oder hebt die Fixierung auf (0).</summary>
        public void FixiereKontierungslauf(Action<int, int, string> progress, int keyConfig, int lohnlauf, int fixiert)
        {
            var s = XpoDefault.Session;
            var config = s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig) ?? throw new InvalidOperationException($"Kontenplan {keyConfig} nicht gefunden");
            // Only fixing needs bookings; unfixing (0) is allowed on an empty run.
            if (fixiert == 1 && !new JahrFibu().HatFibuDaten(keyConfig))
                throw new InvalidOperationException($"Der Lohnlauf von '{config.GetBezeichnung()}' ist noch nicht kontiert");
            Fortschritt(progress)(1, 2, "Fixieren");
            // The flag on the bookings is set by SQL, which does not touch objects the session
            // already holds; that is why they are reloaded below.
            s.ExecuteNonQuery("UPDATE sal_jahrfibu SET Fixiert = @p0 WHERE FK_Config = @p1", null, new object[] { fixiert, keyConfig });
            // die Buchungen, die die Session schon hält (Verbuchen, Export), lesen den fixierten Stand neu
            s.GetObjects(s.GetClassInfo<sal_jahrfibu>(), DevExpress.Data.Filtering.CriteriaOperator.Parse("[FK_Config] = ?", keyConfig), null, 0, false, true);
            // The chart's flag follows the bookings; StartLaufUI refuses charts with fixiert 1.
            config.fixiert = fixiert;
            config.Save();
            Fortschritt(progress)(2, 2, "Fixieren");
        }

        public void DeleteKontierungslauf(int keyConfig, int lohnlauf) => DeleteKontierungslauf(null, keyConfig);

        /// <summary>Löscht die Buchungen des Kontierungslaufs des Kontenplans (auch einen fixierten) und setzt Fixierung und Export zurück.</summary>
        public void DeleteKontierungslauf(Action<int, int, string> progress, int keyConfig)
        {
            var s = XpoDefault.Session;
            Fortschritt(progress)(1, 2, "Löschen");
            // The bookings are removed even when the run is fixed or exported; no check is made.
            s.ExecuteNonQuery("DELETE FROM sal_jahrfibu WHERE FK_Config = @p0", null, new object[] { keyConfig });
            var config = s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig);
            // The flags are reset only if the chart exists; the bookings are gone either way.
            if (config != null)
            {
                config.fixiert = 0;
                config.exportiert = 0;
                config.exportdatum = null;
                config.Save();
            }
            Fortschritt(progress)(2, 2, "Löschen");
        }

        /// <summary>Markiert den Kontierungslauf als exportiert (1) oder nimmt die Markierung zurück (0).</summary>
        public void ExportiereKontierungslauf(int keyConfig, int lohnlauf, int exportiert)
        {
            var s = XpoDefault.Session;
            var config = s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig);
            // For an unknown chart nothing is changed, not even the bookings.
            if (config == null)
                return;
            s.ExecuteNonQuery("UPDATE sal_jahrfibu SET Exportiert = @p0 WHERE FK_Config = @p1", null, new object[] { exportiert, keyConfig });
            config.exportiert = exportiert;
            // The export date is set on marking and cleared on unmarking.
            config.exportdatum = exportiert == 1 ? DateTime.Now : (DateTime?)null;
            config.Save();
        }

        #endregion

        #region Kontenpläne kopieren

        /// <summary>Ob der Kontenplan (oder sein Lohnlauf) Daten der Art hat.</summary>
        public bool HatDaten(int keyConfig, int lohnlauf, RWKontierungsArten art)
        {
            var s = XpoDefault.Session;
            switch (art)
            {
                // Chart settings count as present once a pass-through account is set.
                case RWKontierungsArten.KONTENPLAN: return s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig)?.fk_lohndurchlaufkto != null;
                case RWKontierungsArten.KIPKtoLoa: return FibuConfigLoa.Alle(s, keyConfig).Any();
                case RWKontierungsArten.KIPKtoIndiv: return new FibuConfigOrganisation().HatDaten(keyConfig);
                case RWKontierungsArten.KIPKostenstelle: return new FibuConfigStelle().HatDaten(keyConfig);
                case RWKontierungsArten.KA: return FibuKonto.Konten(s, lohnlauf).Any();
                case RWKontierungsArten.KIP: return Kostenstelle.Alle(s, lohnlauf).Any();
                // Sicht 3 and Sicht 4 share one table and are told apart by sichtweise.
                case RWKontierungsArten.KIPKonto: return KstSichten.Alle(s, lohnlauf).Any(x => x.sichtweise == (int)Sichten.sicht3);
                case RWKontierungsArten.KIPIndiv: return KstSichten.Alle(s, lohnlauf).Any(x => x.sichtweise == (int)Sichten.sicht4);
                case RWKontierungsArten.KIPKst:
                    return Convert.ToInt32(s.ExecuteScalar("SELECT COUNT(*) FROM sal_kstverteilung WHERE fk_lohnlauf = @p0", null, new object[] { lohnlauf })) > 0;
                // Either position rules or organisation rules count as present.
                case RWKontierungsArten.KIPBuchKreis: return new FibuConfigStelle().HatDaten(keyConfig) || new FibuConfigOrganisation().HatDaten(keyConfig);
                default: return false;
            }
        }

        /// <summary>Löscht die Daten der Art im Kontenplan (oder seinem Lohnlauf).</summary>
        public void DeleteKontierungsDaten(int keyConfig, int lohnlauf, RWKontierungsArten art, Session session)
        {
            var s = session ?? XpoDefault.Session;
            switch (art)
            {
                case RWKontierungsArten.KONTENPLAN:
                    var config = s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig);
                    // Clears the accounts and the view switches; rounding and the other settings
                    // stay.
                    if (config != null) { config.fk_lohndurchlaufkto = null; config.fk_minusnettokto = null; config.sicht3_aktiv = 0; config.sicht4_aktiv = 0; config.Save(); }
                    break;
                case RWKontierungsArten.KIPKtoLoa: s.Delete(FibuConfigLoa.Alle(s, keyConfig)); break;
                case RWKontierungsArten.KIPKtoIndiv: s.Delete(new FibuConfigOrganisation().Data(keyConfig, s)); break;
                case RWKontierungsArten.KIPKostenstelle: s.Delete(new FibuConfigStelle().Data(keyConfig, s)); break;
                case RWKontierungsArten.KA: s.Delete(FibuKonto.Konten(s, lohnlauf)); break;
                case RWKontierungsArten.KIP: s.Delete(Kostenstelle.Alle(s, lohnlauf)); break;
                case RWKontierungsArten.KIPKonto: s.Delete(KstSichten.Alle(s, lohnlauf).Where(x => x.sichtweise == (int)Sichten.sicht3).ToList()); break;
                case RWKontierungsArten.KIPIndiv: s.Delete(KstSichten.Alle(s, lohnlauf).Where(x => x.sichtweise == (int)Sichten.sicht4).ToList()); break;
                case RWKontierungsArten.KIPKst:
                    // The distribution rows of the whole Lohnlauf are deleted by SQL.
                    s.ExecuteNonQuery("DELETE FROM sal_kstverteilung WHERE fk_lohnlauf = @p0", null, new object[] { lohnlauf });
                    break;
                case RWKontierungsArten.KIPBuchKreis:
                    s.Delete(new FibuConfigStelle().Data(keyConfig, s));
                    s.Delete(new FibuConfigOrganisation().Data(keyConfig, s));
                    break;
            }
        }

        /// <summary>
        /// Kopiert die Daten der Art vom Kontenplan <paramref name="vonConfig"/> (Lohnlauf <paramref name="vonLL"/>) auf den
        /// Kontenplan <paramref name="nachConfig"/> (Lohnlauf <paramref name="nachLL"/>); die Daten des Ziels werden ersetzt.
        /// </summary>
        public void KopiereKontierungsDaten(int vonConfig, int nachConfig, int vonLL, int nachLL, bool einstellungen, RWKontierungsArten art, Session session)
        {
            var s = session ?? XpoDefault.Session;
            // Nothing is copied into a chart that already has bookings, whatever the kind.
            if (new JahrFibu().HatFibuDaten(nachConfig, s))
                throw new InvalidOperationException("Der Ziel-Kontenplan ist schon kontiert");
            switch (art)
            {
                case RWKontierungsArten.KONTENPLAN:
                    // Chart settings are copied only when einstellungen is set.
                    if (!einstellungen)
                        break;
                    var von = s.GetObjectByKey<sal_fibuconfigbasis>(vonConfig);
                    var nach = s.GetObjectByKey<sal_fibuconfigbasis>(nachConfig);
                    if (von == null || nach == null)
                        break;
                    nach.fk_lohndurchlaufkto = von.fk_lohndurchlaufkto;
                    nach.fk_minusnettokto = von.fk_minusnettokto;
                    nach.RundungGenauigkeit = von.RundungGenauigkeit;
                    nach.sicht3_aktiv = von.sicht3_aktiv;
                    nach.sicht4_aktiv = von.sicht4_aktiv;
                    nach.stammkst_zwingend = von.stammkst_zwingend;
                    nach.kstverteilung_100 = von.kstverteilung_100;
                    nach.Save();
                    break;
                case RWKontierungsArten.KIPKtoLoa: FibuConfigLoa.Copy(s, vonConfig, nachConfig); break;
                case RWKontierungsArten.KIPKtoIndiv: FibuConfigOrganisation.Copy(s, vonConfig, nachConfig); break;
                case RWKontierungsArten.KIPKostenstelle: FibuConfigStelle.Copy(s, vonConfig, nachConfig); break;
                case RWKontierungsArten.KA: FibuKonto.Copy(s, vonLL, nachLL); break;
                case RWKontierungsArten.KIP: Kostenstelle.Copy(s, vonLL, nachLL); break;
                // Both kinds call KstSichten.Copy, which replaces all view elements of the target
                // Lohnlauf, Sicht 3 and Sicht 4 alike.
                case RWKontierungsArten.KIPKonto:
                case RWKontierungsArten.KIPIndiv:
                    KstSichten.Copy(s, vonLL, nachLL);
                    break;
                case RWKontierungsArten.KIPKst:
                    // The target rows are deleted first, then the source rows are inserted under
                    // the target Lohnlauf with their percents and main-cost-centre flag.
                    s.ExecuteNonQuery("DELETE FROM sal_kstverteilung WHERE fk_lohnlauf = @p0", null, new object[] { nachLL });
                    s.ExecuteNonQuery("INSERT INTO sal_kstverteilung (fk_lohnlauf, fk_stelle, fk_kst, fk_kostentraeger, stammkst, prozent) " +
                                      "SELECT @p0, fk_stelle, fk_kst, fk_kostentraeger, stammkst, prozent FROM sal_kstverteilung WHERE fk_lohnlauf = @p1",
                        null, new object[] { nachLL, vonLL });
                    break;
                case RWKontierungsArten.KIPBuchKreis:
                    // Both rule sets are copied, matching what HatDaten and DeleteKontierungsDaten
                    // treat as this kind.
                    FibuConfigStelle.Copy(s, vonConfig, nachConfig);
                    FibuConfigOrganisation.Copy(s, vonConfig, nachConfig);
                    break;
            }
        }

        #endregion
    }
}
