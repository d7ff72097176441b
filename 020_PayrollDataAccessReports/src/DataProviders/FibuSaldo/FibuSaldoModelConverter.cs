/*
 * Groups FibuSaldoModel rows by FibuKey and builds one AggregatedFibuSaldo per group, in order of
 * each key's first appearance. When source.IsNullOrEmpty() holds, a new empty list is returned
 * instead.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.FibuSaldo.Model;

namespace Payroll.DataAccess.Reports.DataProviders.FibuSaldo
{
    public class FibuSaldoModelConverter
    {
        public List<AggregatedFibuSaldo> Get(List<FibuSaldoModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<AggregatedFibuSaldo>();
            }

            return source
                  .GroupBy(x => x.FibuKey).ToList()
                  .Select(item => new AggregatedFibuSaldo(item.ToList())).ToList();
        }
    }
}
