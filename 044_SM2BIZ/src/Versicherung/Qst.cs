using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using NLog;
using Payroll.QstTarifService.API.Service;

namespace SM2.BIZ
{
    /// <summary>Withholding tax (Quellensteuer) facts of an employee.</summary>
    public static class Qst
    {
        /// <summary>
        /// The number of the employee's children that count for the withholding-tax code (sal_mitarbeiterkinder.qst set)
        /// at the settlement date of the current run (qst_von/qst_bis, open ends count).
        /// </summary>
        public static int GetAnzahlQSTPflichtigeKinder(int keyMitarbeiter)
        {
            return GetAnzahlQSTPflichtigeKinder(keyMitarbeiter, Lohnlauf.Abrechnungsdatum);
        }

        public static int GetAnzahlQSTPflichtigeKinder(int keyMitarbeiter, DateTime datum)
        {
            var count = XpoDefault.Session.ExecuteScalar(
                "SELECT COUNT(*) FROM sal_mitarbeiterkinder WHERE fk_mitarbeiter = @ma AND ISNULL(qst, 0) <> 0 " +
                "AND (qst_von IS NULL OR qst_von <= @d) AND (qst_bis IS NULL OR qst_bis >= @d)",
                new[] { "ma", "d" }, new object[] { keyMitarbeiter, datum.Date });
            return Convert.ToInt32(count);
        }
    }

    /// <summary>The withholding-tax codes (tariffs) a place's canton offers, from the tariff service (master DB).</summary>
    public class QstTabelle
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>The tariff codes of the canton of the place (sal_ortschaften key) for the year of the current run; empty when unknown.</summary>
        public List<string> DataList(int plzort)
        {
            return DataList(plzort, Lohnlauf.Abrechnungsdatum.Year);
        }

        public List<string> DataList(int plzort, int year)
        {
            var kanton = PLZOrt.Data(plzort)?.kt.SecureTrim();
            if (string.IsNullOrEmpty(kanton))
            {
                return new List<string>();
            }
            try
            {
                return (ioc.Bootstrapper.GetInstance<IQstTarifService>().GetTarifCodesByKanton(year, kanton) ?? new List<string>())
                    .Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().OrderBy(x => x).ToList();
            }
            catch (Exception e)
            {
                Logger.Warn(e, "No withholding-tax codes for canton {0} {1}", kanton, year);
                return new List<string>();
            }
        }
    }

    /// <summary>The cantons with withholding-tax employees.</summary>
    public class QstKantonenDao
    {
        /// <summary>The canton keys (Commons.CantonShort) of the withholding-tax records of the runs settled in the period, sorted.</summary>
        public List<int> GetQstRelevantCantons(IRange<DateTime> period)
        {
            var data = XpoDefault.Session.ExecuteQuery(
                "SELECT DISTINCT h.fk_kanton FROM sal_mitarbQstCodeHist h INNER JOIN sal_firmaLohnlaeufe l ON l.key_Lohnlauf = h.fk_lohnlauf " +
                "WHERE h.fk_kanton > 0 AND l.abrechnungsdatum >= @s AND l.abrechnungsdatum <= @e",
                new[] { "s", "e" }, new object[] { period.Start.Date, period.End.Date.AddDays(1).AddTicks(-1) });
            return data.ResultSet[0].Rows.Select(r => Convert.ToInt32(r.Values[0])).OrderBy(x => x).ToList();
        }
    }
}
