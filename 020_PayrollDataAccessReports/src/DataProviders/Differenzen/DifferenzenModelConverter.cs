/*
 * Groups DifferenzenModel records by EmplKey and builds one Employee per key from that key's
 * records. Null or empty input returns an empty list rather than throwing.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Differenzen.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.Differenzen
{
    public class DifferenzenModelConverter
    {
        public List<Employee> Get(List<DifferenzenModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<Employee>();
            }

            // Each dictionary value holds every record of one EmplKey, so input keys 7, 3, 7 give
            // two entries: 3 with one record and 7 with two.
            var temp = source.GroupBy(x => x.EmplKey).OrderBy(x=>x.Key).ToDictionary(x => x.Key, y => y.ToList());

            var result = new List<Employee>(temp.Count);
            result.AddRange(temp.Select(item => new Employee(item.Value)));
            return result;
        }
    }
}
