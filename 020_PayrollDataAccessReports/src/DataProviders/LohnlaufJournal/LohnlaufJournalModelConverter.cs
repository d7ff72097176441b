/*
 * Turns flat journal rows into one Employee per distinct EmplKey, and each Employee is built from
 * all of that key's rows.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal.Model;

namespace Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal
{
    public class LohnlaufJournalModelConverter
    {
        public List<Employee> Get(List<LohnlaufJournalModel> source)
        {
            // Null and empty input both give an empty list rather than null.
            if (source.IsNullOrEmpty())
            {
                return new List<Employee>();
            }

            var dict = source.GroupBy(x => x.EmplKey).ToDictionary(x => x.Key, y => y.ToList());
            var collection = new List<Employee>(dict.Count);
            collection.AddRange(dict.Select(item => new Employee(item.Value)));
            return collection;
        }
    }
}
