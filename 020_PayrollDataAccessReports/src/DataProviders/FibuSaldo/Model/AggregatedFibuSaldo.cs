/*
 * Sums a list of FibuSaldoModel rows into Soll (SHTyp "S") and Haben (SHTyp "H") amounts and their
 * difference, taking FibuNo and Fibu from the first row.
 */
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuSaldo.Model
{
    public class AggregatedFibuSaldo
    {
        public AggregatedFibuSaldo(List<FibuSaldoModel> source)
        {
            FibuNo = source.FirstOrDefault()?.FibuNo;
            Fibu = source.FirstOrDefault()?.Fibu;
            Soll = source.Where(x => x.SHTyp == "S").Sum(x => x.Amount);
            Haben = source.Where(x => x.SHTyp == "H").Sum(x => x.Amount);
            // Example: Soll 500 and Haben 200 give Total 300, and an empty list gives null texts
            // and zeros.
            Total = Soll - Haben;
        }

        public string FibuNo { get; private set; }
        public string Fibu { get; private set; }
        public double Soll { get; private set; }
        public double Haben { get; private set; }
        public double Total { get; private set; }
    }
}
