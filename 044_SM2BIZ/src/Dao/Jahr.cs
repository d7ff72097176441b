using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Berechnungsresultate (sal_jahr): ob und was für Lohnläufe, Personen, Stellen und Lohnarten berechnet ist,
    /// fixiert ist, und Löschen von Berechnungen.
    /// </summary>
    public class Jahr
    {
        private static Session Session => XpoDefault.Session;

        private static int Count(string where, params object[] values)
        {
            var names = values.Select((v, i) => "p" + i).ToArray();
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE " + where, names, values));
        }

        /// <summary>Ob der Lohnlauf Berechnungen hat.</summary>
        public static bool HatBerechnungsdaten(int lohnlauf) => Count("FK_LohnLauf = @p0", lohnlauf) > 0;

        /// <summary>Ob es ab dem Datum (Monatsanfang) Berechnungen gibt.</summary>
        public bool HatBerechnungsdaten(DateTime ab) => Count("datum >= @p0", ab) > 0;

        /// <summary>Ob die Person Berechnungen hat.</summary>
        public static bool HatPersonJahresDaten(int person) => Count("FK_Pers = @p0", person) > 0;

        /// <summary>Ob die Stelle Berechnungen hat (optional nur in einem Jahr).</summary>
        public static bool HatStelleJahresDaten(int stelle, int jahr = -1)
        {
            return jahr == -1
                ? Count("FK_PersStelle = @p0", stelle) > 0
                : Count("FK_PersStelle = @p0 AND datum >= @p1 AND datum < @p2", stelle, new DateTime(jahr, 1, 1), new DateTime(jahr + 1, 1, 1)) > 0;
        }

        /// <summary>Ob die Lohnart in Berechnungen vorkommt (optional einer Person).</summary>
        public static bool IstLoaInVerwendung(int lohnart, int? person)
        {
            return person == null ? Count("FK_Lohnart = @p0", lohnart) > 0 : Count("FK_Lohnart = @p0 AND FK_Pers = @p1", lohnart, person.Value) > 0;
        }

        /// <summary>Ob zwischen den Daten (inklusive) Berechnungen liegen.</summary>
        public static bool HasCalculationBetween(DateTime von, DateTime bis) => Count("datum >= @p0 AND datum <= @p1", von.Date, bis.Date.AddDays(1).AddSeconds(-1)) > 0;

        /// <summary>Ob der aktuelle Lohnlauf Berechnungen hat.</summary>
        public bool HasCurrentCalculations() => HatBerechnungsdaten(Lohnlauf.AktuellerKey);

        /// <summary>Ob die Person ab dem Datum Berechnungen hat.</summary>
        public bool HasCalculations(int person, DateTime ab) => Count("FK_Pers = @p0 AND datum >= @p1", person, ab.Date) > 0;

        /// <summary>Ob die Person Berechnungen hat.</summary>
        public bool HatBerechnungen(int person) => HatPersonJahresDaten(person);

        /// <summary>Ob im Monat des Datums (für die Person, wenn angegeben) Berechnungen bestehen.</summary>
        public bool HatBerechnungsdatenInMonth(DateTime datum, int? person)
        {
            var von = new DateTime(datum.Year, datum.Month, 1);
            return person == null
                ? Count("datum >= @p0 AND datum < @p1", von, von.AddMonths(1)) > 0
                : Count("datum >= @p0 AND datum < @p1 AND FK_Pers = @p2", von, von.AddMonths(1), person.Value) > 0;
        }

        /// <summary>Ob die Person im Jahr des aktuellen Lohnlaufs noch keine Berechnung in einem früheren Lohnlauf hat.</summary>
        public bool IsFirstPaymentThisYear(int person)
        {
            var datum = Lohnlauf.GetAbrechnungsDatum();
            return Count("FK_Pers = @p0 AND datum >= @p1 AND FK_LohnLauf <> @p2", person, new DateTime(datum.Year, 1, 1), Lohnlauf.AktuellerKey) == 0;
        }

        /// <summary>Ob die Person im Monat der Pensionierung keine Berechnung hat.</summary>
        public bool HasNoPaymentsInPensionMonth(int person, DateTime? pension)
        {
            return pension == null || !HatBerechnungsdatenInMonth(pension.Value, person);
        }

        /// <summary>Ob der Lohnlauf fixiert ist (seine Resultate fixiert oder ein Fixdatum gesetzt).</summary>
        public bool IstFixiert(int lohnlauf)
        {
            var ll = Lohnlauf.DataClass(lohnlauf);
            return (ll != null && ll.fixdatum.Year > 1900) || Count("FK_LohnLauf = @p0 AND Fixiert = '1'", lohnlauf) > 0;
        }

        /// <summary>Die Personen mit Resultaten BVG- oder PK-pflichtiger Lohnarten (b_pflichtbvg, b_pflichtpk) im Jahr.</summary>
        public IEnumerable<int> GetBvgRelevanteMitarbeiter(int jahr)
        {
            var von = new DateTime(jahr, 1, 1);
            var rows = Session.ExecuteQuery("SELECT DISTINCT j.FK_Pers FROM sal_jahr j INNER JOIN sal_lohnarten l ON l.Key_Lohnart = j.FK_Lohnart "
                + "WHERE j.datum >= @p0 AND j.datum < @p1 AND (l.b_pflichtbvg = 1 OR l.b_pflichtpk = 1)",
                new[] { "p0", "p1" }, new object[] { von, von.AddYears(1) }).ResultSet[0].Rows;
            return rows.Where(r => r.Values[0] != null && !(r.Values[0] is DBNull)).Select(r => Convert.ToInt32(r.Values[0])).ToList();
        }

        /// <summary>Die Berechnungen des Lohnlaufs.</summary>
        public List<sal_jahr> GetLLBerechnungen(int lohnlauf)
        {
            return Session.Query<sal_jahr>().Where(x => x.FK_LohnLauf == lohnlauf).ToList();
        }

        /// <summary>Die Berechnungen der Person in einem Jahr für die Lohnarten.</summary>
        public List<sal_jahr> GetBerechnungen(Session session, int person, int jahr, List<int> lohnarten)
        {
            var von = new DateTime(jahr, 1, 1);
            var bis = von.AddYears(1);
            return (session ?? Session).Query<sal_jahr>()
                .Where(x => x.FK_Pers.key_mitarbeiter == person && x.datum >= von && x.datum < bis).ToList()
                .Where(x => lohnarten.Contains(x.FK_Lohnart)).ToList();
        }

        /// <summary>Die berechneten Lohnläufe, der neueste zuerst.</summary>
        public List<sal_firmaLohnlaeufe> GetBerechneteLLDesc()
        {
            var keys = new HashSet<int>();
            foreach (var row in Session.ExecuteQuery("SELECT DISTINCT FK_LohnLauf FROM sal_jahr WHERE FK_LohnLauf IS NOT NULL").ResultSet[0].Rows)
                keys.Add(Convert.ToInt32(row.Values[0]));
            return new Lohnlauf().AllData().Where(x => keys.Contains(x.key_Lohnlauf)).Reverse().ToList();
        }

        /// <summary>Ob nach dem Lohnlauf schon Lohnläufe berechnet sind.</summary>
        public bool HatNachfolgendeBerechnungen(sal_firmaLohnlaeufe ll)
        {
            return ll != null && GetBerechneteLLDesc().Any(x => x.abrechnungsdatum > ll.abrechnungsdatum);
        }

        /// <summary>
        /// Löscht die nicht fixierten Berechnungen des aktuellen Lohnlaufs einer Stelle (oder, bei stelle -1, einer Person);
        /// <paramref name="mitFixierten"/>: auch fixierte.
        /// </summary>
        public int Delete(int stelle, int person, bool mitFixierten = false)
        {
            var where = stelle != -1 ? "FK_PersStelle = @p1" : "FK_Pers = @p1";
            var sql = "DELETE FROM sal_jahr WHERE FK_LohnLauf = @p0 AND " + where + (mitFixierten ? string.Empty : " AND Fixiert <> '1'");
            var n = Session.ExecuteNonQuery(sql, new[] { "p0", "p1" }, new object[] { Lohnlauf.AktuellerKey, stelle != -1 ? stelle : person });
            Session.DropIdentityMap();
            LoerCache.DeleteAllCache();
            return n;
        }
    }
}
