/*
 * Sums one column of sal_jahr rows through Dapper and returns the total as a double. JahresGesLohn
 * builds a date window from abrechnungsdatum, jahr and lVorjahr. It then appends SQL clauses in
 * this order: the summed column, the lohnlauftyp filter through the join, FK_Pers or
 * FK_PersStelle, an optional Fixiert filter, FK_Lohnart, and finally either one FK_LohnLauf or the
 * date window. The aggregate is converted to a double and, when mitKfmRundung is set, passed
 * through RoundingService.Round.
 */
using Commons.Service;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.DaoV2
{
    public class LoerDaoV2
    {
        /// <summary>
        /// liest den Jahreslohn aus der Datenbank
        /// </summary>
        /// <param name="StellenKey"></param>
        /// <param name="PersKey"></param>
        /// <param name="abrechnungsdatum"></param>
        /// <param name="lohnlaufTyp"></param>
        /// <param name="lLoa"></param>
        /// <param name="vonMonat"></param>
        /// <param name="bisMonat"></param>
        /// <param name="lWiedereintritt"></param>
        /// <param name="bPers"></param>
        /// <param name="lVorjahr"></param>
        /// <param name="bNurfixierte"></param>
        /// <param name="bNurEinheit"></param>
        /// <param name="jahr"></param>
        /// <param name="mitKfmRundung"></param>
        /// <param name="bisDatumNichtBeachten"></param>
        /// <param name="lohnLauf"></param>
        /// <param name="bNurAnsatz"></param>
        /// <returns></returns>
        public double JahresGesLohn(IDbConnection connection, int StellenKey, int PersKey, DateTime abrechnungsdatum, int lohnlaufTyp, int lLoa, int vonMonat = 1, int bisMonat = 12,
                                                        int lWiedereintritt = -1, bool bPers = true, int lVorjahr = 0, bool bNurfixierte = true, bool bNurEinheit = false, int jahr = -1
                                                        , bool mitKfmRundung = false, bool bisDatumNichtBeachten = false, int lohnLauf = -1, bool bNurAnsatz = false)
        {
            var mitarbEintritt = DateTime.MinValue;
            var mitarbAustritt = DateTime.MinValue;

            bool allesIgnorieren = false;

            // The -1 is recorded before the clamp below turns vonMonat into 1. The window
            // therefore still starts in month 1, while the block guarded by allesIgnorieren is
            // skipped.
            if (vonMonat == -1)
            {
                allesIgnorieren = true;
            }

            double summe = 0;

            // The clamp turns vonMonat 0 into 1 and bisMonat 13 into 12. A vonMonat above 12 or a
            // bisMonat below 1 passes the clamp unchanged and makes the DateTime constructors
            // below throw ArgumentOutOfRangeException.
            vonMonat = Math.Max(1, vonMonat);
            bisMonat = Math.Min(12, bisMonat);

            int y = abrechnungsdatum.Year;

            // An explicit jahr replaces the year of abrechnungsdatum, and lVorjahr 1 then steps
            // back one year. With abrechnungsdatum in year Y and jahr -1 the result is Y-1; with
            // jahr J it is J-1.
            if (jahr != -1)
                y = jahr;

            if (lVorjahr == 1)
                --y;

            var von = new DateTime(y, vonMonat, 1);
            // The window ends on the last day of the month, taken from DaysInMonth. For example,
            // vonMonat 4 and bisMonat 6 span day 1 of month 4 to day 30 of month 6.
            var bis = new DateTime(y, bisMonat, DateTime.DaysInMonth(y, bisMonat));

            if (allesIgnorieren == false)
            {
                if (lVorjahr == 0 && lohnLauf == -1)
                {
                    if (bPers == false
                        || (bPers == true && lWiedereintritt > -1))
                    {
                        if (mitarbEintritt != DateTime.MinValue)
                        {
                            if (von < mitarbEintritt)
                                von = mitarbEintritt;
                        }

                        if (mitarbAustritt != DateTime.MinValue)
                        {
                            if (bis > mitarbAustritt)
                                bis = mitarbAustritt;
                        }
                    }
                }
            }

            // Datumsfix wegen 31.03. führt abfrage analog 02.04.
            
            if (von.Day == 31)
                von = von.AddDays(-1);
            
            // SET DATEFORMAT ymd makes SQL Server read the date literals appended below in
            // year-month-day order.
            string query = "SET DATEFORMAT ymd \n ";


            string dtmvon = SQLDateHelper.SQLDate(von, true);
            string dtmbis = SQLDateHelper.SQLDate(bis, true);

            // When both bNurEinheit and bNurAnsatz are set, bNurEinheit wins; when neither is set,
            // Betrag is summed.
            if (bNurEinheit)
            {
                query += "SELECT SUM(sal_jahr.Einheit) AS Expr1 ";
            }
            else if (bNurAnsatz)
            {
                query += "SELECT SUM(sal_jahr.Ansatz) AS Expr1 ";
            }
            else
            {
                query += "SELECT SUM(sal_jahr.Betrag) AS Expr1 ";
            }

            query += "FROM sal_jahr ";
            query += "INNER JOIN sal_firmaLohnlaeufe ON key_lohnlauf = FK_Lohnlauf ";
            query += "WHERE sal_firmaLohnlaeufe.lohnlauftyp = @lohnlaufTyp AND";

            if (bPers)
            {
                query += " sal_jahr.FK_Pers = @PersKey";
            }
            else
            {
                query += " sal_jahr.FK_PersStelle = @StellenKey";
            }

            if (bNurfixierte)
            {
                query += " AND Fixiert = '1'";
            }

            query += " AND sal_jahr.FK_Lohnart = @lLoa";

            // A given lohnLauf filters on that run and ignores the dates. Otherwise any lVorjahr
            // other than -1 applies the window, dropping its upper bound when
            // bisDatumNichtBeachten is set. With lVorjahr -1 and no run, rows from all dates are
            // summed.
            if (lohnLauf != -1)
            {
                query += " AND sal_jahr.FK_LohnLauf = @lohnLauf";
            }
            else if (lVorjahr != -1)
            {
                query = query + " AND sal_jahr.datum >= " + dtmvon;

                if (bisDatumNichtBeachten == false)
                    query = query + " AND sal_jahr.datum <= " + dtmbis;
            }

            var queryParam = new
            {
                lohnlaufTyp,
                PersKey,
                StellenKey,
                lLoa,
                lohnLauf
            };

            var result = connection.Query<dynamic>(query, queryParam);

            // With no rows the total stays 0. In both return paths a null from
            // RoundingService.Round also becomes 0.
            if (result == null || !result.Any())
            {
                if (mitKfmRundung == true)
                {
                    return RoundingService.Round(summe, 2, 0.05).GetValueOrDefault(0);
                }
                return summe;
            }

            foreach (var rs in result)
            {
                summe += (double)Convert.ToDouble(rs.Expr1, System.Globalization.CultureInfo.InvariantCulture);
            }

            if (mitKfmRundung == true)
            {
                return RoundingService.Round(summe, 2, 0.05).GetValueOrDefault(0);
            }

            return summe;
        }
    }
}
