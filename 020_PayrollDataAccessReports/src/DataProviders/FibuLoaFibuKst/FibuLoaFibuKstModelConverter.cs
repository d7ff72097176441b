/*
 * Collapses FibuLoaFibuKstModel rows into one AggregatedLoaFibuKstModel per distinct combination
 * of salary code key, the four Soll and Haben numbers and Vorzeichen, and sorts the result by
 * salary code key. Amounts are summed over the group, while year totals and display texts come
 * from the group's first row. A difference compares those totals with detail sums taken over every
 * row that shares the salary code.
 */
using Commons;
using System.Collections.Generic;
using System.Linq;
using Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst.Model;

namespace Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst
{
    public class FibuLoaFibuKstModelConverter
    {
        public List<AggregatedLoaFibuKstModel> Get(List<FibuLoaFibuKstModel> source)
        {
            // Null or empty input yields a new empty list rather than null, so callers can iterate
            // the result directly.
            if (source.IsNullOrEmpty())
            {
                return new List<AggregatedLoaFibuKstModel>();
            }

            var result = source.GroupBy(x => new
            {
                x.SalCodeKey,
                x.FibuSollNo,
                x.FibuHabenNo,
                x.KstSollNo,
                x.KstHabenNo,
                x.Vorzeichen
            })
            .Select(g =>
            {
                // Summen pro Lohnart
                var firstItem = g.ToList().FirstOrDefault();
                if (firstItem == null)
                    return new AggregatedLoaFibuKstModel();

                // Filters the whole source by salary code only, not by the full group key, so
                // every group with the same salary code gets the same detail sums and difference.
                var gesamtDetails = source.Where(x => x.SalCodeKey == g.Key.SalCodeKey).ToList();

                var detailsPlus = gesamtDetails.Sum(x => x.DetailPlus);
                var detailsMinus = gesamtDetails.Sum(x => x.DetailMinus);

                // Example: year totals 100 and -40 with details of 70 plus and 10 minus give 60 -
                // (70 - 10) = 0.
                var delta = firstItem.AmountYearTotalPositiv + firstItem.AmountYearTotalNegativ - (detailsPlus - detailsMinus);

                // Doubles within 0.001 of zero count as zero, so rounding noise does not show as a
                // difference.
                if (System.Math.Abs(delta) < 0.001)
                    delta = 0;

                return new AggregatedLoaFibuKstModel
                {
                    SalCodeKey = firstItem.SalCodeKey,
                    FibuSollNo = firstItem.FibuSollNo,
                    FibuHabenNo = firstItem.FibuHabenNo,
                    KstSollNo = firstItem.KstSollNo,
                    KstHabenNo = firstItem.KstHabenNo,
                    Vorzeichen = firstItem.Vorzeichen,

                    SalCode = RenderText(firstItem.SalCodeKey, firstItem.SalCode),
                    FibuSoll = RenderText(firstItem.FibuSollNo, firstItem.FibuSoll),
                    FibuHaben = RenderText(firstItem.FibuHabenNo, firstItem.FibuHaben),
                    KstSoll = RenderText(firstItem.KstSollNo, firstItem.KstSoll),
                    KstHaben = RenderText(firstItem.KstHabenNo, firstItem.KstHaben),

                    BetragSoll = g.ToList().Where(x => x.FibuSollKey > 0).Sum(x => x.AmountAcc),
                    BetragHaben = g.ToList().Where(x => x.FibuHabenKey > 0).Sum(x => x.AmountAcc),

                    AmountYearPositiv = g.ToList().Sum(x => x.AmountYearPositiv),
                    AmountYearNegativ = g.ToList().Sum(x => x.AmountYearNegativ),

                    AmountYearTotalPositiv = firstItem.AmountYearTotalPositiv,
                    AmountYearTotalNegativ = firstItem.AmountYearTotalNegativ,

                    IsTotalAmount0 = firstItem.AmountYearTotalPositiv == 0 && firstItem.AmountYearTotalNegativ == 0,

                    Details = firstItem.Details,

                    Accounted = System.Convert.ToBoolean(firstItem.SalCodeAccounted),

                    TotalBetragFibuSaldo = detailsPlus - detailsMinus,
                    Difference = delta,
                };
            })
            .OrderBy(x => x.SalCodeKey)
            .ToList();

            return result;
        }

        /// <summary>
        /// Joins the text forms of both inputs with ", " and skips null or empty ones; 12 and
        /// "Gehalt" give "12, Gehalt", and two nulls give an empty string.
        /// </summary>
        private string RenderText(object input1, object input2)
        {
            string text1 = input1?.ToString() ?? string.Empty;
            string text2 = input2?.ToString() ?? string.Empty;

            List<string> liste = new List<string>();

            if (text1.IsNotNullOrEmpty())
            {
                liste.Add(text1);
            }
            if (text2.IsNotNullOrEmpty())
            {
                liste.Add(text2);
            }

            return string.Join(", ", liste);
        }
    }
}
