/*
 * Collapses detail rows into one aggregated row per distinct combination of FibuSollNo,
 * FibuHabenNo, KstSollNo and KstHabenNo, adding up Amount within each combination. Rows where both
 * account numbers are null or empty are dropped before grouping. Every field other than Amount is
 * copied from the first row of its group. A null or empty input yields a new empty list, so
 * callers never receive null from this method.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailmitKST_S3S4.Model;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetailmitKST_S3S4
{
    public class FibuDetailMitKstModelConverter
    {
        /// <summary>
        /// The anonymous-type key compares the four numbers by value, so rows with equal strings
        /// land in one group even if their other fields differ. For example, rows with amounts 100
        /// and -40 under the same four numbers become one row with Amount 60.
        /// </summary>
        public List<AggregatedFibuDetailMitKSTModel> Get(List<FibuDetailmitKST_S3S4_Model> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<AggregatedFibuDetailMitKSTModel>();
            }

            // A row survives the filter if at least one side carries an account number. So a row
            // with only a Haben account is kept and grouped under its null or empty Soll number.
            return source
                .Where(x => x.FibuSollNo.IsNotNullOrEmpty() || x.FibuHabenNo.IsNotNullOrEmpty())
                .GroupBy(x => new { x.FibuSollNo, x.FibuHabenNo, x.KstSollNo, x.KstHabenNo })
                .Select(g =>
                {
                    var firstItem = g.ToList().FirstOrDefault();

                    if (firstItem == null)
                    {
                        return new AggregatedFibuDetailMitKSTModel();
                    }

                    // View3 and View4 numbers, values and active flags are not part of the key. If
                    // the rows of a group differ there, only the first row's values appear in the
                    // result.
                    return new AggregatedFibuDetailMitKSTModel
                    {
                        Amount = g.ToList().Sum(x => x.Amount),
                        FibuSollKey = firstItem.FibuSollKey,
                        FibuHabenKey = firstItem.FibuHabenKey,
                        KstSollKey = firstItem.KstSollKey,
                        KstHabenKey = firstItem.KstHabenKey,
                        FibuSollNo = firstItem.FibuSollNo,
                        FibuSoll = firstItem.FibuSoll,
                        FibuHabenNo = firstItem.FibuHabenNo,
                        FibuHaben = firstItem.FibuHaben,
                        KstSollNo = firstItem.KstSollNo,
                        KstSoll = firstItem.KstSoll,
                        KstHabenNo = firstItem.KstHabenNo,
                        KstHaben = firstItem.KstHaben,
                        View3HabenKey = firstItem.View3HabenKey,
                        View3HabenNo = firstItem.View3HabenNo,
                        View3Haben = firstItem.View3Haben,
                        View3SollKey = firstItem.View3SollKey,
                        View3SollNo = firstItem.View3SollNo,
                        View3Soll = firstItem.View3Soll,
                        View4HabenKey = firstItem.View4HabenKey,
                        View4HabenNo = firstItem.View4HabenNo,
                        View4Haben = firstItem.View4Haben,
                        View4SollKey = firstItem.View4SollKey,
                        View4SollNo = firstItem.View4SollNo,
                        View4Soll = firstItem.View4Soll,
                        View3SollValue = firstItem.View3SollValue,
                        View3HabenValue = firstItem.View3HabenValue,
                        View4SollValue = firstItem.View4SollValue,
                        View4HabenValue = firstItem.View4HabenValue,
                        SHFaktor = firstItem.SHFaktor,
                        FibuSollView3Active = firstItem.FibuSollView3Active,
                        FibuSollView4Active = firstItem.FibuSollView4Active,
                        FibuHabenView3Active = firstItem.FibuHabenView3Active,
                        FibuHabenView4Active = firstItem.FibuHabenView4Active
                    };
                }).ToList();
        }
    }
}
