/*
 * Sums journal amounts into one row per distinct pair of debit and credit account numbers,
 * ignoring cost centres. Rows with neither number set are dropped first. Each group's Amount is
 * the sum of its members. The names and SHFaktor are copied from the group's first row.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuDetail;
using Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST.Model;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST
{
    public class FibuDetailOhneKstConverter
    {
        public List<AggregatedFibuDetailohneKSTModel> Get(List<FibuDetailohneKSTModel> source)
        {
            // When the source counts as empty, callers get an empty list rather than null.
            if (source.IsNullOrEmpty())
                return new List<AggregatedFibuDetailohneKSTModel>();

            // For example, the rows S100/H200 at 10.5, S100/H200 at 4.5 and S100 with no credit
            // number at 3 give two results: 15 for S100/H200 and 3 for S100 alone.
            return source
                .Where(x => x.FibuSollNo.IsNotNullOrEmpty() || x.FibuHabenNo.IsNotNullOrEmpty())
                .GroupBy(x => new
                {
                    x.FibuSollNo,
                    x.FibuHabenNo
                })
                .Select(g =>
                {
                    // If rows in one group differ in FibuSoll, FibuHaben or SHFaktor, only the
                    // first row's values survive.
                    FibuDetailohneKSTModel jEntry = g
                        .ToList()
                        .FirstOrDefault();

                    if (jEntry == null)
                        return new AggregatedFibuDetailohneKSTModel();

                    return new AggregatedFibuDetailohneKSTModel
                    {
                        Amount = g.ToList().Sum(x => x.Amount),
                        FibuHabenNo = jEntry.FibuHabenNo,
                        FibuSollNo = jEntry.FibuSollNo,
                        FibuSoll = jEntry.FibuSoll,
                        FibuHaben = jEntry.FibuHaben,
                        SHFaktor = jEntry.SHFaktor
                    };
                })
                .ToList();
        }
    }
}
