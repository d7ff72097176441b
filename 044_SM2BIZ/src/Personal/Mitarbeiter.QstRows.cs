using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using Payroll.Model.Impl;

namespace SM2.BIZ
{
    // QST row sources of the ELM declaration (003 BrireLioDataProvider filters them per employee to report).
    // Employee states: Key_MaHist* = sal_mitarbeiter_h.key_h of the employee's state in a payroll run
    // (the run of the row, and for Stellvertreter the latest state before that run's month).
    public partial class Mitarbeiter
    {
        /// <summary>QST corrections (sal_mitarbQstKorr) with the employee states of the correcting run.</summary>
        public List<QstKorrekturRow> GetTaxAtSourceCorrections()
        {
            var mc = new ModelConverter();
            using (var s = new Session())
            {
                var states = QstStates(s);
                return new XPQuery<sal_mitarbQstKorr>(s).ToList().Where(k => k.fk_lohnlauf != null && k.FK_Mitarbeiter != null).Select(k => new QstKorrekturRow
                {
                    Id = k.Key_mitarbQst,
                    EmployeeId = k.FK_Mitarbeiter.key_mitarbeiter,
                    TaxAtSourceCode = new BaseValueChange<string> { OldValue = k.QSTCodeOld, NewValue = k.QSTCode },
                    ChildrenCount = new BaseValueChange<int> { OldValue = k.KinderOld ?? 0, NewValue = k.KinderNew ?? 0 },
                    Percentage = new BaseValueChange<decimal> { OldValue = (decimal)k.QSTPsatzOld, NewValue = (decimal)k.QSTPsatzNew },
                    Income = new BaseValueChange<decimal> { OldValue = (decimal)k.QSTLohnOld, NewValue = (decimal)k.QSTLohnNew },
                    Deduction = new BaseValueChange<decimal> { OldValue = (decimal)k.QSTAbzugOld, NewValue = (decimal)k.QSTAbzugNew },
                    SalaryCycle = mc.Convert(k.fk_lohnlauf),
                    ConcernsSalaryCycle = k.fk_betrifftlohnlauf != null ? mc.Convert(k.fk_betrifftlohnlauf) : null,
                    Canton = k.fk_kanton.HasValue ? (Canton?)k.fk_kanton.Value : null,
                    VonKSTV = k.VonKSTV,
                    Settled = k.Abgerechnet,
                    Type = k.KorrekturTyp.HasValue ? (QSTKorrekturTyp?)k.KorrekturTyp.Value : null,
                    QstSalaryType = k.QSTLohnTyp.HasValue ? (QSTTyp)k.QSTLohnTyp.Value : QSTTyp.None,
                    Korrekturmonat = k.fk_lohnlauf.abrechnungsdatum,
                    Haupt = StateIn(states, k.FK_Mitarbeiter.key_mitarbeiter, k.fk_lohnlauf.abrechnungsdatum),
                    Stellvertreter = StateBefore(states, k.FK_Mitarbeiter.key_mitarbeiter, k.fk_lohnlauf.abrechnungsdatum),
                }).ToList();
            }
        }

        /// <summary>The employee states of all payroll runs (sal_mitarbeiter_h), with the span of the run's month.</summary>
        public List<EmployeeHistoryRow> GetEmployeeHistory()
        {
            var mc = new ModelConverter();
            using (var s = new Session())
            {
                return new XPQuery<sal_mitarbeiter_h>(s).ToList().Where(h => h.fk_lohnlauf != null).Select(h =>
                {
                    var d = h.fk_lohnlauf.abrechnungsdatum;
                    var ma = s.GetObjectByKey<sal_mitarbeiter>(h.FK_mitarbeiter);
                    return new EmployeeHistoryRow
                    {
                        Key_MaHistId = h.key_h,
                        Eingabedatum = new Range<DateTime>(new DateTime(d.Year, d.Month, 1), new DateTime(d.Year, d.Month, 1).AddMonths(1).AddDays(-1)),
                        SalaryCycle = mc.Convert(h.fk_lohnlauf),
                        Employee = ma != null ? mc.Convert(ma) : null,
                    };
                }).ToList();
            }
        }

        /// <summary>QST mutations (sal_mitarbQstELM) with the employee state of their run.</summary>
        public List<QstMutationRow> GetTaxAtSourceChanges()
        {
            var mc = new ModelConverter();
            using (var s = new Session())
            {
                var states = QstStates(s);
                return new XPQuery<sal_mitarbQstELM>(s).ToList().Where(m => m.fk_lohnlauf != null && m.FK_Mitarbeiter != null).Select(m =>
                {
                    Canton kanton;
                    var row = new QstMutationRow
                    {
                        Id = m.Key_mitarbQst,
                        EmployeeId = m.FK_Mitarbeiter.key_mitarbeiter,
                        SalaryCycle = mc.Convert(m.fk_lohnlauf),
                        Reason = m.Grund.HasValue ? (QSTMutationsGrund)m.Grund.Value : default(QSTMutationsGrund),
                        Type = m.Typ.HasValue ? (QSTMutationTyp)m.Typ.Value : default(QSTMutationTyp),
                        ValidFrom = m.Gueltig_ab ?? m.fk_lohnlauf.abrechnungsdatum,
                        Sent = m.Gesendet,
                        Canton = Enum.TryParse(m.Kanton ?? "", true, out kanton) ? (Canton?)kanton : null,
                        Key_MaHist = StateIn(states, m.FK_Mitarbeiter.key_mitarbeiter, m.fk_lohnlauf.abrechnungsdatum),
                        Datum = EndOfMonth(m.fk_lohnlauf.abrechnungsdatum),
                    };
                    return row;
                }).ToList();
            }
        }

        /// <summary>
        /// The QST children (sal_mitarbeiterkinder with a QST entitlement) with the employee states of the months their
        /// entitlement begins and ends (qst_von/qst_bis).
        /// </summary>
        public List<QstKindRow> MaKinderInYearMonth()
        {
            using (var s = new Session())
            {
                var states = QstStates(s);
                return new XPQuery<sal_mitarbeiterkinder>(s).ToList().Where(k => k.key.fk_mitarbeiter != null && (k.qst ?? 0) > 0).Select(k =>
                {
                    var ma = k.key.fk_mitarbeiter.key_mitarbeiter;
                    var von = k.qst_von ?? k.gebdatum;
                    return new QstKindRow
                    {
                        Id = k.key.kindnr,
                        EmployeeId = ma,
                        LastName = k.name,
                        FirstName = k.vorname,
                        BirthDate = k.gebdatum,
                        ChildAllowanceTill = k.kz_bis,
                        TasFrom = k.qst_von,
                        TasTill = k.qst_bis,
                        Anspruchsbeginn = von,
                        Key_MaHist_FamZul_Beginn = StateIn(states, ma, von) ?? StateBefore(states, ma, EndOfMonth(von).AddDays(1)),
                        Key_MaHist_FamZul_Ende = k.qst_bis.HasValue ? StateIn(states, ma, k.qst_bis.Value) : null,
                    };
                }).ToList();
            }
        }

        private static Dictionary<int, List<sal_mitarbeiter_h>> QstStates(Session s)
        {
            return new XPQuery<sal_mitarbeiter_h>(s).ToList().Where(h => h.fk_lohnlauf != null).GroupBy(h => h.FK_mitarbeiter)
                .ToDictionary(g => g.Key, g => g.OrderBy(h => h.fk_lohnlauf.abrechnungsdatum).ThenBy(h => h.key_h).ToList());
        }

        private static DateTime EndOfMonth(DateTime d) => new DateTime(d.Year, d.Month, 1).AddMonths(1).AddDays(-1);

        /// <summary>Key of the employee's latest state in a run of the month of <paramref name="date"/>.</summary>
        private static int? StateIn(Dictionary<int, List<sal_mitarbeiter_h>> states, int ma, DateTime date)
        {
            if (!states.TryGetValue(ma, out var list)) return null;
            return list.LastOrDefault(h => h.fk_lohnlauf.abrechnungsdatum.Year == date.Year && h.fk_lohnlauf.abrechnungsdatum.Month == date.Month)?.key_h;
        }

        /// <summary>Key of the employee's latest state before the month of <paramref name="date"/>.</summary>
        private static int? StateBefore(Dictionary<int, List<sal_mitarbeiter_h>> states, int ma, DateTime date)
        {
            if (!states.TryGetValue(ma, out var list)) return null;
            var first = new DateTime(date.Year, date.Month, 1);
            return list.LastOrDefault(h => h.fk_lohnlauf.abrechnungsdatum < first)?.key_h;
        }
    }

    /// <summary>A QST correction with the employee states it belongs to (Haupt: state of the correcting run; Stellvertreter: the state before).</summary>
    public class QstKorrekturRow : TaxAtSourceCorrection
    {
        public int? Haupt { get; set; }
        public int? Stellvertreter { get; set; }
        public DateTime Korrekturmonat { get; set; }
    }

    /// <summary>An employee state of a payroll run with the span (month) it was entered for.</summary>
    public class EmployeeHistoryRow : EmployeeHistory
    {
        public int Key_MaHistId { get; set; }
        public IRange<DateTime> Eingabedatum { get; set; }
    }

    /// <summary>A QST mutation with the employee state of its run; Datum = last day of the run's month.</summary>
    public class QstMutationRow : TaxAtSourceMutation
    {
        public int? Key_MaHist { get; set; }
        public DateTime Datum { get; set; }
    }

    /// <summary>A QST child with the employee states of the months its QST entitlement begins and ends.</summary>
    public class QstKindRow : EmployeeChild
    {
        public int? Key_MaHist_FamZul_Beginn { get; set; }
        public int? Key_MaHist_FamZul_Ende { get; set; }
        public DateTime Anspruchsbeginn { get; set; }
    }

    public static class QstRangeExtensions
    {
        /// <summary>Both spans share at least one day.</summary>
        public static bool Overlaps(this IRange<DateTime> a, IRange<DateTime> b)
        {
            return a != null && b != null && a.Start <= b.End && b.Start <= a.End;
        }
    }
}
