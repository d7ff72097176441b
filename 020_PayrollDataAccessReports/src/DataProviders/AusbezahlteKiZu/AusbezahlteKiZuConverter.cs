/*
 * Collapses AusbezahlteKiZu rows to one row per employee by summing Amount and copying the other
 * fields from the first row of each group. It then orders the result by EmplChildBonusState and
 * EmplNo.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu
{
    public class AusbezahlteKiZuConverter
    {
        public List<AusbezahlteKiZuModel> Get(List<AusbezahlteKiZuModel> source)
        {
            // Null or empty input yields a new empty list rather than null, so callers can always
            // iterate the result.
            if (source.IsNullOrEmpty())
            {
                return new List<AusbezahlteKiZuModel>();
            }

            // Groups on EmplKey alone, so one employee's rows from different payroll runs merge.
            // For example, rows with Amount 100 and 50 for key 7 become one row with 150, and that
            // row takes ParRunKey and ParRunDate from whichever row came first in the source.
            // FirstOrDefault cannot return null here, because every group holds at least one row.
            var result = source.GroupBy(x => new { x.EmplKey })
                .Select(g => new AusbezahlteKiZuModel()
                {
                    Amount = g.ToList().Sum(x => x.Amount),
                    EmplKey = g.ToList().FirstOrDefault().EmplKey,
                    EmplNo = g.ToList().FirstOrDefault().EmplNo,
                    EmplName = g.ToList().FirstOrDefault().EmplName,
                    EmplFirstName = g.ToList().FirstOrDefault().EmplFirstName,
                    EmplEntranceDate = g.ToList().FirstOrDefault().EmplEntranceDate,
                    EmplLeaveDate = g.ToList().FirstOrDefault().EmplLeaveDate,
                    ParRunKey = g.ToList().FirstOrDefault().ParRunKey,
                    ParRunDate = g.ToList().FirstOrDefault().ParRunDate,
                    FK_Firma = g.ToList().FirstOrDefault().FK_Firma,
                    AHVNr = g.ToList().FirstOrDefault().AHVNr,
                    SozVersNr = g.ToList().FirstOrDefault().SozVersNr,
                    EmplChildBonusState = g.ToList().FirstOrDefault().EmplChildBonusState,
                    ClientCaption = g.ToList().FirstOrDefault().ClientCaption,
                    ClientStreet = g.ToList().FirstOrDefault().ClientStreet,
                    ClientZip = g.ToList().FirstOrDefault().ClientZip,
                    ClientCity = g.ToList().FirstOrDefault().ClientCity
                })
                .OrderBy(x => x.EmplChildBonusState).ThenBy(x => x.EmplNo)
                .ToList();

            return result;
        }
    }
}
