/*
 * Builds a month-by-month withholding-tax overview of one employee for one year. Get loads the
 * employee's code history, the wage-type definitions, the year's result rows and the corrections
 * of that year's runs, then walks the twelve months. A month with no applicable history row, or
 * one whose FK_qst is not positive, gets an EmptyModelEntry. Otherwise the month's rows are
 * grouped by canton, and Entry builds one entry for the holding row's canton and a KQ entry for
 * each other canton. Holding picks the history row that applies to a run or date, and CantonOf
 * turns it into a canton name. Entry derives days, wages, deduction and rate through Sum, Last,
 * Has, AnsatzOf and, failing a booked rate, TarifAnsatz; Get carries the running day totals from
 * month to month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using NLog;
using Payroll.QstTarifService.API.Service;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Qst2021.API;
using SM2.BIZ.Validation;

namespace SM2.BIZ.Qst2021.Impl
{
    /// <summary>
    /// The monthly QST overview of an employee: for each month of the year the code history row that held
    /// (sal_mitarbQstCodeHist), the QST wage types the month's runs calculated (sal_jahr with the QstLohnarten keys and
    /// the wage types' TypJahresAuswertung/QSTTyp), the corrections booked in the month (sal_mitarbQstKorr) and, in the
    /// yearly model, the equalisations per tariff code. A month in which the employee was not QST liable is an
    /// <see cref="EmptyModelEntry"/>; runs of a further canton in a month give a further entry (ModelType.KQ).
    /// </summary>
    public class QstModelService : IQstModelService
    {
        /// <summary>
        /// Used only by TarifAnsatz, to log a failed tariff lookup.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Holds the errors of the last Get call: it is cleared at the start of each call, so
        /// callers must read it before calling again.
        /// </summary>
        public List<IValidationError> Errors { get; } = new List<IValidationError>();

        public IQstModel Get(PersStruct person)
        {
            // The year comes from Lohnlauf's settlement date, and the default XPO session is used.
            return Get(person.Key_mitarbeiter, Lohnlauf.GetAbrechnungsDatum().Year, XpoDefault.Session);
        }

        public IQstModel Get(int mitarbeiter, int year, Session session)
        {
            Errors.Clear();
            var start = new DateTime(year, 1, 1);
            var history = MitarbQstCodeHistDao.Data(mitarbeiter, session);
            // GroupBy before ToDictionary keeps the first definition of a duplicated key, which
            // stops ToDictionary from throwing.
            var lohnarten = session.GetObjects<sal_lohnarten>().GroupBy(x => x.key).ToDictionary(x => x.Key, x => x.First());
            // The range is half-open, from 1 January up to but not including 1 January of the next
            // year, so no row of the following year slips in.
            var results = session.GetObjects<sal_jahr>(CriteriaOperator.Parse("[FK_Pers.key_mitarbeiter] = ? And [datum] >= ? And [datum] < ?",
                mitarbeiter, start, start.AddYears(1))).ToList();
            // A correction counts for the year of its run's settlement date. A correction without
            // a run yields null, which never equals the year, so it is dropped; later code can
            // therefore read fk_lohnlauf without a null check.
            var corrections = MitarbQSTKorrektur.Data(mitarbeiter, session).Where(x => x.fk_lohnlauf?.abrechnungsdatum.Year == year).ToList();

            var model = new QstModel { Year = year };
            // These running totals cover the regular and empty entries only.
            int svKum = 0, qstKum = 0;
            // Stays null until some month reports effective work days, so a year without them ends
            // with null rather than 0.
            double? effKum = null;
            // Runs exactly twelve times, from 1 January until AddMonths moves into the next year.
            for (var date = start; date.Year == year; date = date.AddMonths(1))
            {
                var next = date.AddMonths(1);
                var monthRows = results.Where(x => x.datum >= date && x.datum < next).ToList();
                // No run is given, so this is the latest history row whose run settled on or
                // before the month's last tick.
                var holding = Holding(history, null, next.AddTicks(-1));
                // The month is not liable, but its SV days still go into svKum, so later
                // cumulative values include them.
                if (holding == null || holding.FK_qst <= 0)
                {
                    var sv = (int)Math.Round(Sum(monthRows, QstLohnarten.SVTAGE));
                    svKum += sv;
                    model.Data.Add(new EmptyModelEntry { Date = date, SvTage = sv, SvTageKumuliert = svKum });
                    continue;
                }

                // Check only records errors; the month is built all the same.
                Check(holding, date);
                var canton = CantonOf(holding);
                // Each row takes the canton of its own run's history row, or of the month's
                // holding row when the run has none.
                var byCanton = monthRows.GroupBy(x => CantonOf(Holding(history, x.FK_LohnLauf, x.datum) ?? holding)).ToList();
                // Only the group whose canton matches the holding row is used. If the month has no
                // such rows, the entry is built from an empty list and becomes NichtBerechnet.
                var regular = Entry(date, ModelType.Regulär, byCanton.FirstOrDefault(x => x.Key == canton)?.ToList() ?? new List<sal_jahr>(), holding, history, lohnarten, session);
                // Corrections go only on the regular entry: those whose run settled within the
                // month, ordered by key.
                regular.Corrections = corrections.Where(x => x.fk_lohnlauf.abrechnungsdatum >= date && x.fk_lohnlauf.abrechnungsdatum < next)
                                                 .OrderBy(x => x.Key_mitarbQst).Select(x => (IQstCorrection)new QstCorrection(x)).ToList();
                // KQ entries are never added to these totals.
                svKum += regular.SvTage;
                qstKum += regular.QstTage;
                if (regular.ArbeitsTageEffektiv.HasValue)
                {
                    effKum = (effKum ?? 0) + regular.ArbeitsTageEffektiv;
                }
                regular.SvTageKumuliert = svKum;
                regular.QstTageKumuliert = qstKum;
                regular.ArbeitsTageEffKum = effKum;
                model.Data.Add(regular);

                foreach (var further in byCanton.Where(x => x.Key != canton))
                {
                    var rows = further.ToList();
                    // The code row of another canton comes from the run of that group's last row,
                    // or from the holding row if that run has none.
                    var code = Holding(history, rows.Last().FK_LohnLauf, rows.Last().datum) ?? holding;
                    var entry = Entry(date, ModelType.KQ, rows, code, history, lohnarten, session);
                    // A KQ entry's cumulative QST and effective days are just its own values,
                    // while its SV cumulation repeats the regular running total.
                    entry.QstTageKumuliert = entry.QstTage;
                    entry.SvTageKumuliert = svKum;
                    entry.ArbeitsTageEffKum = entry.ArbeitsTageEffektiv;
                    model.Data.Add(entry);
                }
            }

            return model;
        }

        /// <summary>The code history row that held in the run (its own row), else the latest row of a run up to the date.</summary>
        private static sal_mitarbQstCodeHist Holding(List<sal_mitarbQstCodeHist> history, int? run, DateTime date)
        {
            // A row belonging exactly to the given run wins. Only when there is none, or run is
            // null, is the latest row by settlement date up to the date taken, with ties going to
            // the highest key. Rows without a run are never picked by the second branch.
            return history.FirstOrDefault(x => run.HasValue && x.fk_lohnlauf?.key_Lohnlauf == run)
                   ?? history.Where(x => x.fk_lohnlauf != null && x.fk_lohnlauf.abrechnungsdatum <= date)
                             .OrderByDescending(x => x.fk_lohnlauf.abrechnungsdatum).ThenByDescending(x => x.Key_mitarbQst).FirstOrDefault();
        }

        private static string CantonOf(sal_mitarbQstCodeHist row)
        {
            // A defined Canton enum value of fk_kanton takes precedence. Otherwise the trimmed
            // canton of the QST place is used, or an empty string when that is missing, which
            // Check reports.
            if (row.fk_kanton.HasValue && Enum.IsDefined(typeof(Canton), row.fk_kanton.Value))
            {
                return ((Canton)row.fk_kanton.Value).ToString();
            }
            return row.fk_qstort?.kt?.Trim() ?? string.Empty;
        }

        private void Check(sal_mitarbQstCodeHist row, DateTime date)
        {
            // Trimming removes the stray space left when the surname or first name is missing.
            var person = $"{row.FK_Mitarbeiter?.Name} {row.FK_Mitarbeiter?.Vorname}".Trim();
            // A missing tariff code or canton adds an error for the month and year, but does not
            // stop the entry.
            if (string.IsNullOrWhiteSpace(row.QstCode))
            {
                Errors.Add(new ValidationError(ErrorType.Error, person, $"Kein QST-Tarifcode für {date:MM.yyyy}", "QST"));
            }
            if (string.IsNullOrEmpty(CantonOf(row)))
            {
                Errors.Add(new ValidationError(ErrorType.Error, person, $"Kein QST-Kanton für {date:MM.yyyy}", "QST"));
            }
        }

        private QstModelEntry Entry(DateTime date, ModelType type, List<sal_jahr> rows, sal_mitarbQstCodeHist code, List<sal_mitarbQstCodeHist> history,
                                    Dictionary<LohnartenKey, sal_lohnarten> lohnarten, Session session)
        {
            // The year-model entry type is chosen when any of the rows carries the
            // SB_Lohn_Jahresmodell wage type.
            var yearly = rows.Any(x => x.FK_Lohnart == (int)QstLohnarten.SB_Lohn_Jahresmodell);
            var entry = yearly ? new QstModelEntryYear() : new QstModelEntry();
            // The lookup key is the wage type plus the company. A row without a definition gives
            // null, so ByTyp and ByQstTyp skip it.
            sal_lohnarten Loa(sal_jahr x) => lohnarten.TryGetValue(new LohnartenKey(x.FK_Lohnart, x.FK_Firma), out var l) ? l : null;
            double ByTyp(TypJahresAuswertung typ) => rows.Where(x => Loa(x)?.TypJahresAuswertung == (int)typ).Sum(x => x.Betrag);
            double ByQstTyp(QSTTyp typ) => rows.Where(x => Loa(x)?.QSTTyp == (int)typ).Sum(x => x.Betrag);

            entry.Date = date;
            entry.ModelType = type;
            entry.Berechnungen = rows;
            // A liable month without any result rows is marked NichtBerechnet.
            entry.DataType = rows.Count > 0 ? DataType.Berechnet : DataType.NichtBerechnet;
            entry.NachzahlungDataType = IsNachzahlung(rows, date, session) ? NachzahlungDataType.Nachzahlung : NachzahlungDataType.Keine;
            entry.Canton = CantonOf(code);
            entry.QstCode = code.QstCode?.Trim();
            // Set when the history row flags secondary employment or the last run booked a
            // non-zero ANDERE_BESCH.
            entry.AndereBeschäftigung = code.Nebenerwerb || Last(rows, QstLohnarten.ANDERE_BESCH) != 0;
            // Last rather than Sum, because a grade booked by several runs must not add up.
            entry.Beschäftigungsgrad = Last(rows, QstLohnarten.BESCHGRAD);
            entry.BeschäftigungsgradAndere = Last(rows, QstLohnarten.BESCHGRAD_ANDERE);
            // Summed over all the month's runs and rounded with .NET's default to-even rounding,
            // so 2.5 days becomes 2 and 3.5 becomes 4.
            entry.SvTage = (int)Math.Round(Sum(rows, QstLohnarten.SVTAGE));
            entry.QstTage = (int)Math.Round(Sum(rows, QstLohnarten.QST_TAGE));
            // If any row carries the CH-days wage type, its sum is used even when it is 0; only
            // without such a row does CHTage from the history apply.
            entry.QstTageCH = Has(rows, QstLohnarten.QST_ARBEITSTAGE_CH) ? (int)Math.Round(Sum(rows, QstLohnarten.QST_ARBEITSTAGE_CH)) : code.CHTage;
            // Null when no row carries effective days, so Get leaves effKum unchanged for this
            // month.
            entry.ArbeitsTageEffektiv = Has(rows, QstLohnarten.QST_ARBEITSTAGE_EFF) ? Sum(rows, QstLohnarten.QST_ARBEITSTAGE_EFF) : (double?)null;
            entry.Periodisch = ByQstTyp(QSTTyp.Periodisch);
            entry.Aperiodisch = ByQstTyp(QSTTyp.Aperiodisch);
            entry.BruttoLohn = entry.Periodisch + entry.Aperiodisch;
            // Wage types typed QST_Lohn take precedence; the QSTLohn wage type is used only when
            // no row has that type.
            entry.QstLohn = rows.Any(x => Loa(x)?.TypJahresAuswertung == (int)TypJahresAuswertung.QST_Lohn)
                ? ByTyp(TypJahresAuswertung.QST_Lohn) : Sum(rows, QstLohnarten.QSTLohn);
            // the deduction is booked as a negative amount
            entry.QstBetrag = -ByTyp(TypJahresAuswertung.QST_Beitrag);
            entry.SbLohn = Sum(rows, QstLohnarten.QSTSBLOHN);
            // A rate booked by the runs wins. The tariff is asked only when there are rows, so a
            // month without results gets a null rate.
            entry.Ansatz = AnsatzOf(rows) ?? (rows.Count > 0 ? TarifAnsatz(date.Year, entry.QstCode, entry.Canton, entry.QstLohn) : null);

            if (entry is QstModelEntryYear year)
            {
                // Equalisation rows are grouped per run, and each run's sum is keyed by that run's
                // tariff code, or an empty string if it has none. Runs with the same code add up:
                // for example, 100 and -30 under code A give one mapping of A with 70. A later
                // run's rate replaces the earlier one unless the later run booked none.
                foreach (var run in rows.Where(x => x.FK_Lohnart == (int)QstLohnarten.QST_Ausgleich).GroupBy(x => x.FK_LohnLauf))
                {
                    var runCode = (Holding(history, run.Key, run.First().datum) ?? code).QstCode?.Trim() ?? string.Empty;
                    // The rate is taken from all rows of this run, not only its equalisation rows.
                    var ansatz = AnsatzOf(rows.Where(x => x.FK_LohnLauf == run.Key).ToList());
                    year.AusgleichMappings[runCode] = year.AusgleichMappings.TryGetValue(runCode, out var earlier)
                        ? new QstAusgleich(runCode, earlier.Ausgleich + run.Sum(x => x.Betrag), ansatz ?? earlier.QstAnsatz)
                        : new QstAusgleich(runCode, run.Sum(x => x.Betrag), ansatz);
                }
            }
            return entry;
        }

        /// <summary>All the month's results belong to positions that had ended before the month: a back payment.</summary>
        private static bool IsNachzahlung(List<sal_jahr> rows, DateTime date, Session session)
        {
            if (rows.Count == 0)
            {
                return false;
            }
            // True only if every distinct position exists and its exit date lies before the first
            // of the month; a single position that is still active or not found makes it false.
            return rows.Select(x => x.FK_PersStelle).Distinct().All(key =>
            {
                var stelle = session.GetObjectByKey<sal_xxmitarbeiterstelle>(key);
                return stelle?.Stelle_Austritt != null && stelle.Stelle_Austritt.Value < date;
            });
        }

        /// <summary>The rate of the month's last run: QST_ANSATZ_PERC as a percentage, QST_ANSATZ_SFR as a fixed amount.</summary>
        private static IQstAnsatz AnsatzOf(List<sal_jahr> rows)
        {
            // The rate booked last (by date, then key) wins, and its wage type decides percentage
            // or fixed amount.
            var rate = rows.Where(x => x.FK_Lohnart == (int)QstLohnarten.QST_ANSATZ_PERC || x.FK_Lohnart == (int)QstLohnarten.QST_ANSATZ_SFR)
                           .OrderBy(x => x.datum).ThenBy(x => x.Key_Jahr).LastOrDefault();
            if (rate == null)
            {
                return null;
            }
            return new QstAnsatz(rate.FK_Lohnart == (int)QstLohnarten.QST_ANSATZ_PERC ? QstAnsatzType.Prozentsatz : QstAnsatzType.Fixbetrag, rate.Betrag);
        }

        /// <summary>The tariff's rate for the code, canton and QST wage (008's tariffs) where the runs booked none.</summary>
        private static IQstAnsatz TarifAnsatz(int year, string code, string canton, double qstLohn)
        {
            // Without a code or canton no lookup is made.
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(canton))
            {
                return null;
            }
            try
            {
                // The service is resolved on each call. A false result or a null tariff both mean
                // no rate.
                if (!ioc.Bootstrapper.GetInstance<IQstTarifService>().TryGetQstTarif(year, code, canton, qstLohn, out var tarif) || tarif == null)
                {
                    return null;
                }
                // A fixed amount is used only when the percentage is not positive and the fixed
                // amount is. For example, Steuerpr 0 with Steuerfr 50 gives Fixbetrag 50, while
                // both at 0 give Prozentsatz 0.
                return tarif.Steuerpr > 0 || tarif.Steuerfr <= 0 ? new QstAnsatz(QstAnsatzType.Prozentsatz, tarif.Steuerpr) : new QstAnsatz(QstAnsatzType.Fixbetrag, tarif.Steuerfr);
            }
            catch (Exception e)
            {
                // Any failure, including resolving the service, is logged as a warning and treated
                // as no rate.
                Logger.Warn(e, "No withholding-tax tariff for {0} {1} {2}", canton, code, year);
                return null;
            }
        }

        /// <summary>
        /// True even when the matching rows sum to 0.
        /// </summary>
        private static bool Has(List<sal_jahr> rows, QstLohnarten loa) => rows.Any(x => x.FK_Lohnart == (int)loa);

        /// <summary>
        /// Returns 0 when no row carries the wage type.
        /// </summary>
        private static double Sum(List<sal_jahr> rows, QstLohnarten loa) => rows.Where(x => x.FK_Lohnart == (int)loa).Sum(x => x.Betrag);

        /// <summary>The value of the month's last run (grades and flags are not added up over runs).</summary>
        private static double Last(List<sal_jahr> rows, QstLohnarten loa) =>
            rows.Where(x => x.FK_Lohnart == (int)loa).OrderBy(x => x.datum).ThenBy(x => x.Key_Jahr).LastOrDefault()?.Betrag ?? 0;
    }

    public class QstModel : IQstModel
    {
        public int Year { get; set; }
        /// <summary>
        /// Filled in month order, each month's regular entry before its KQ entries.
        /// </summary>
        public List<IQstModelEntry> Data { get; } = new List<IQstModelEntry>();
    }

    public class QstModelEntry : IQstModelEntry
    {
        public DateTime Date { get; set; }
        public ModelType ModelType { get; set; }
        public DataType DataType { get; set; }
        public NachzahlungDataType NachzahlungDataType { get; set; }
        public List<sal_jahr> Berechnungen { get; set; } = new List<sal_jahr>();
        public string Canton { get; set; }
        public string QstCode { get; set; }
        public double Beschäftigungsgrad { get; set; }
        public bool AndereBeschäftigung { get; set; }
        public double BeschäftigungsgradAndere { get; set; }
        public int SvTage { get; set; }
        public int? SvTageKumuliert { get; set; }
        public int QstTage { get; set; }
        public int? QstTageKumuliert { get; set; }
        public int? QstTageCH { get; set; }
        public double? ArbeitsTageEffektiv { get; set; }
        public double? ArbeitsTageEffKum { get; set; }
        public double BruttoLohn { get; set; }
        public IQstAnsatz Ansatz { get; set; }
        public List<IQstCorrection> Corrections { get; set; } = new List<IQstCorrection>();
        public double QstLohn { get; set; }
        public double QstBetrag { get; set; }
        public double Periodisch { get; set; }
        public double Aperiodisch { get; set; }
        public double SbLohn { get; set; }

        public double GetQSTLohn() => QstLohn;
        public double GetQSTBetrag() => QstBetrag;
        public double GetQSTLohnPeriodisch() => Periodisch;
        public double GetQSTLohnAperiodisch() => Aperiodisch;
        public double GetQstSBLohn() => SbLohn;
    }

    public class QstModelEntryYear : QstModelEntry, IQstModelEntryYear
    {
        /// <summary>
        /// Keyed by trimmed tariff code, with one equalisation per code.
        /// </summary>
        public Dictionary<string, IQstAusgleich> AusgleichMappings { get; } = new Dictionary<string, IQstAusgleich>();
    }

    /// <summary>A month in which the employee was not QST liable: only the month and the SV days.</summary>
    public class EmptyModelEntry : QstModelEntry
    {
    }

    public class QstAnsatz : IQstAnsatz
    {
        public QstAnsatz(QstAnsatzType type, double ansatz)
        {
            Type = type;
            Ansatz = ansatz;
        }

        public QstAnsatzType Type { get; }
        public double Ansatz { get; }
    }

    public class QstAusgleich : IQstAusgleich
    {
        public QstAusgleich(string qstCode, double ausgleich, IQstAnsatz ansatz)
        {
            QstCode = qstCode;
            Ausgleich = ausgleich;
            QstAnsatz = ansatz;
        }

        public string QstCode { get; }
        public double Ausgleich { get; }
        public IQstAnsatz QstAnsatz { get; }
    }

    /// <summary>A correction row (sal_mitarbQstKorr) as the overview shows it.</summary>
    public class QstCorrection : IQstCorrection
    {
        public QstCorrection(sal_mitarbQstKorr row)
        {
            Id = row.Key_mitarbQst;
            // A null KorrekturTyp maps to the enum value 0.
            Typ = (QSTKorrekturTyp)(row.KorrekturTyp ?? 0);
            OldCode = row.QSTCodeOld;
            NewCode = row.QSTCode;
            OldLohn = row.QSTLohnOld;
            NewLohn = row.QSTLohnNew;
            NewAnsatz = row.QSTPsatzNew;
            OldAbzug = row.QSTAbzugOld;
            NewAbzug = row.QSTAbzugNew;
        }

        public int Id { get; }
        public QSTKorrekturTyp Typ { get; }
        public string OldCode { get; }
        public string NewCode { get; }
        public double OldLohn { get; }
        public double NewLohn { get; }
        public double NewAnsatz { get; }
        public double OldAbzug { get; }
        public double NewAbzug { get; }
        /// <summary>
        /// Positive when the new deduction is higher: an old deduction of 120 and a new one of 150
        /// give 30.
        /// </summary>
        public double Betrag => NewAbzug - OldAbzug;
    }
}
