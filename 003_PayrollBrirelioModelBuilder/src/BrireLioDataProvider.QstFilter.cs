using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model.API;
using Payroll.Model.Impl;
using SM2.BIZ;

namespace Payroll.Brirelio.ModelBuilder
{
    /// <summary>
    /// One QST-relevant employment of an employee to report, as the QST row filters of the data provider read it:
    /// hs = key (sal_mitarbeiter_h.key_h) of the employee's state in the reported month's run ("Haupt"),
    /// sv = key of the state it replaces (latest state before the reported month, "Stellvertreter"),
    /// Qst_Nummer = QST wage code of that state (sal_mitarbeiter_h.fk_qst; > 0 = liable to tax at source).
    /// </summary>
    public class QstMeldeMitarbeiter
    {
        public int Key_Mitarbeiter { get; set; }
        public int Key_MaStelle { get; set; }
        public int? hs { get; set; }
        public int? sv { get; set; }
        public DateTime? Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
        public int? Qst_Nummer { get; set; }
    }

    /// <summary>A QST code state (sal_mitarbQstCodeHist of a run) with the span it holds: from its run's month until the next state of the employee.</summary>
    public class QstCodeHistRow : EmployeeTaxAtSourceHistory
    {
        public QstCodeHistRow(IEmployeeTaxAtSourceHistory source) : base(source) { }
        public int Key_Mitarbeiter { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime? GueltigBis { get; set; }
    }

    /// <summary>An employment state (sal_xxmitarbeiterstelle_h of a run) with its entry and exit.</summary>
    public class EmploymentHistoryRow : EmploymentHistory
    {
        public int Key_MaStelle { get; set; }
        public DateTime Eintritt { get; set; }
        public DateTime? Austritt { get; set; }
    }

    public static class QstMeldeMitarbeiterRangeExtensions
    {
        /// <summary>The date as local time (dates of the client database are local; a UTC value is converted).</summary>
        public static DateTime LocalDateTime(this DateTime d)
        {
            return d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : DateTime.SpecifyKind(d, DateTimeKind.Local);
        }

        /// <summary>The last day of the span the employee is reported for: the exit date when it falls into the span, else the span's end.</summary>
        public static DateTime DateUntilWhichEndsSpan(this IRange<DateTime> range, QstMeldeMitarbeiter ma)
        {
            if (ma != null && ma.Austritt.HasValue && ma.Austritt.Value >= range.Start && ma.Austritt.Value <= range.End)
                return ma.Austritt.Value;
            return range.End;
        }
    }

    public partial class BrireLioDataProvider
    {
        private List<QstMeldeMitarbeiter> _qstMeldeMitarbeiter;

        /// <summary>
        /// For each employee to report (key = employee id) the rows the filter accepts for one of the employee's
        /// QST-relevant employments, converted to the model. start/end = the employment's reporting span in the month.
        /// </summary>
        private Dictionary<int, List<ITaxAtSourceCorrection>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, ITaxAtSourceCorrection> convert)
            => FilterQstRows(rows, filter, convert);

        private Dictionary<int, List<IEmployeeHistory>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, IEmployeeHistory> convert)
            => FilterQstRows(rows, filter, convert);

        private Dictionary<int, List<IEmploymentHistory>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, IEmploymentHistory> convert)
            => FilterQstRows(rows, filter, convert);

        private Dictionary<int, List<IEmployeeTaxAtSourceHistory>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, IEmployeeTaxAtSourceHistory> convert)
            => FilterQstRows(rows, filter, convert);

        private Dictionary<int, List<ITaxAtSourceMutation>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, ITaxAtSourceMutation> convert)
            => FilterQstRows(rows, filter, convert);

        private Dictionary<int, List<IEmployeeChild>> GetFilteredQSTData<TRow>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, IEmployeeChild> convert)
            => FilterQstRows(rows, filter, convert);

        /// <summary>The QST code states of all employees up to <paramref name="to"/>, each with the span it holds.</summary>
        private List<QstCodeHistRow> QstCodeHistRows(DateTime to)
        {
            var result = new List<QstCodeHistRow>();
            foreach (var g in _mitarbQstCodeHistDao.GetInRange(DateTime.MinValue, to).Where(h => h.FK_Mitarbeiter != null && h.fk_lohnlauf != null)
                .GroupBy(h => h.FK_Mitarbeiter.key_mitarbeiter))
            {
                var list = g.OrderBy(h => h.fk_lohnlauf.abrechnungsdatum).ThenBy(h => h.Key_mitarbQst).ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    var d = list[i].fk_lohnlauf.abrechnungsdatum;
                    var von = new DateTime(d.Year, d.Month, 1);
                    DateTime? bis = null;
                    if (i + 1 < list.Count)
                    {
                        var n = list[i + 1].fk_lohnlauf.abrechnungsdatum;
                        bis = new DateTime(n.Year, n.Month, 1).AddDays(-1);
                        if (bis < von) continue; // a later state of the same month replaces this one
                    }
                    result.Add(new QstCodeHistRow(_modelConverter.Convert(list[i])) { Key_Mitarbeiter = g.Key, GueltigVon = von, GueltigBis = bis });
                }
            }
            return result;
        }

        /// <summary>The employment states of the runs in the span, with entry and exit as stored in the run.</summary>
        private List<EmploymentHistoryRow> EmploymentHistoryRows(DateTime from, DateTime to)
        {
            using (var s = new Session())
            {
                return _mitarbeiterStelleHistoryDao.GetInRange(from, to).Select(h =>
                {
                    var stelle = s.GetObjectByKey<sal_xxmitarbeiterstelle>(h.Key_MaStelle);
                    return new EmploymentHistoryRow
                    {
                        Key_MaStelle = h.Key_MaStelle,
                        Eintritt = h.Eintritt,
                        Austritt = h.Austritt,
                        SalaryCycle = h.fk_lohnlauf != null ? _modelConverter.Convert(h.fk_lohnlauf) : null,
                        Employment = stelle != null ? _modelConverter.Convert(stelle) : null,
                    };
                }).ToList();
            }
        }

        private Dictionary<int, List<TModel>> FilterQstRows<TRow, TModel>(IEnumerable<TRow> rows,
            Func<TRow, QstMeldeMitarbeiter, DateTime, DateTime, bool> filter, Func<TRow, TModel> convert)
        {
            var list = (rows ?? Enumerable.Empty<TRow>()).ToList();
            var result = new Dictionary<int, List<TModel>>();
            foreach (var ma in QstMeldeMitarbeiterListe())
            {
                var start = ma.Eintritt.HasValue && ma.Eintritt.Value > InputParams.Date.Start ? ma.Eintritt.Value : InputParams.Date.Start;
                var end = new Range<DateTime>(InputParams.Date.Start, InputParams.Date.End.EndOfMonth()).DateUntilWhichEndsSpan(ma);
                if (!result.TryGetValue(ma.Key_Mitarbeiter, out var models))
                    result[ma.Key_Mitarbeiter] = models = new List<TModel>();
                foreach (var row in list)
                {
                    if (filter(row, ma, start, end))
                    {
                        var model = convert(row);
                        if (!models.Contains(model))
                            models.Add(model);
                    }
                }
            }
            return result;
        }

        /// <summary>The QST number (QST wage code of the state) was used in the span: the employee was liable to tax at source.</summary>
        private bool HasUsedInDateQSTNumber(int? qstNummer, DateTime from, DateTime to)
        {
            return qstNummer.HasValue && qstNummer.Value > 0 && from <= to;
        }

        /// <summary>
        /// The employee's tax at source is already reported through another of his employments in the span
        /// (one mutation per employee, reported on the first QST-relevant employment).
        /// </summary>
        private bool HasUseInDateAssoc(QstMeldeMitarbeiter ma, DateTime from, DateTime to)
        {
            return QstMeldeMitarbeiterListe().Any(o => o.Key_Mitarbeiter == ma.Key_Mitarbeiter && o.Key_MaStelle < ma.Key_MaStelle
                && HasUsedInDateQSTNumber(o.Qst_Nummer, from, to)
                && (!o.Eintritt.HasValue || o.Eintritt.Value <= to) && (!o.Austritt.HasValue || o.Austritt.Value >= from));
        }

        /// <summary>The employments of the employees to report that run in the reported month, with their employee states.</summary>
        private List<QstMeldeMitarbeiter> QstMeldeMitarbeiterListe()
        {
            if (_qstMeldeMitarbeiter != null)
                return _qstMeldeMitarbeiter;
            var monthStart = new DateTime(InputParams.Date.Start.Year, InputParams.Date.Start.Month, 1);
            var monthEnd = InputParams.Date.End.EndOfMonth();
            var ids = new HashSet<int>(MitarbeiterZuMelden(InputParams.Date).Select(e => e.Id));
            var result = new List<QstMeldeMitarbeiter>();
            using (var s = new Session())
            {
                var states = new XPQuery<sal_mitarbeiter_h>(s).ToList().Where(h => ids.Contains(h.FK_mitarbeiter) && h.fk_lohnlauf != null)
                    .GroupBy(h => h.FK_mitarbeiter).ToDictionary(g => g.Key, g => g.OrderBy(h => h.fk_lohnlauf.abrechnungsdatum).ThenBy(h => h.key_h).ToList());
                foreach (var st in new XPQuery<sal_xxmitarbeiterstelle>(s).ToList())
                {
                    var maId = st.fk_mitarbeiter?.key_mitarbeiter ?? 0;
                    if (!ids.Contains(maId))
                        continue;
                    if ((st.Stelle_Eintritt.HasValue && st.Stelle_Eintritt.Value > monthEnd) || (st.Stelle_Austritt.HasValue && st.Stelle_Austritt.Value < monthStart))
                        continue;
                    states.TryGetValue(maId, out var hist);
                    hist = hist ?? new List<sal_mitarbeiter_h>();
                    var haupt = hist.LastOrDefault(h => h.fk_lohnlauf.abrechnungsdatum >= monthStart && h.fk_lohnlauf.abrechnungsdatum <= monthEnd);
                    var vertreter = hist.LastOrDefault(h => h.fk_lohnlauf.abrechnungsdatum < monthStart);
                    result.Add(new QstMeldeMitarbeiter
                    {
                        Key_Mitarbeiter = maId,
                        Key_MaStelle = st.Key_MaStelle,
                        hs = haupt?.key_h,
                        sv = vertreter?.key_h,
                        Eintritt = st.Stelle_Eintritt,
                        Austritt = st.Stelle_Austritt.HasValue && st.Stelle_Austritt.Value <= monthEnd ? st.Stelle_Austritt : null,
                        Qst_Nummer = (haupt ?? vertreter)?.fk_qst,
                    });
                }
            }
            return _qstMeldeMitarbeiter = result;
        }
    }
}
