/*
 * Carries a summary row with captions and numbers for the salary code, the Fibu and Kst Soll and
 * Haben sides, Soll and Haben amounts, year totals, a saldo, a difference and flags. All members
 * are plain settable properties, and ToString is the only logic.
 */
namespace Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst.Model
{
    public class AggregatedLoaFibuKstModel
    {
        public string SalCode { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHaben { get; set; }
        public string KstSoll { get; set; }
        public string KstHaben { get; set; }
        public double BetragSoll { get; set; }
        public double BetragHaben { get; set; }
        public int SalCodeKey { get; set; }
        public string FibuSollNo { get; set; }
        public string FibuHabenNo { get; set; }
        public string KstSollNo { get; set; }
        public string KstHabenNo { get; set; }
        public string Vorzeichen { get; set; }
        public bool IsTotalAmount0 { get; set; }
        public string Details { get; set; }
        public double AmountYearPositiv { get; set; }
        public double AmountYearNegativ { get; set; }
        public double TotalBetragFibuSaldo { get; set; }
        public double Difference { get; set; }
        public double AmountYearTotalPositiv { get; set; }
        public double AmountYearTotalNegativ { get; set; }
        public bool Accounted { get; set; }

        /// <summary>
        /// Prints only the five captions and the two amounts, in the order SalCode, FibuSoll,
        /// FibuHaben, KstSoll, KstHaben, BetragSoll, BetragHaben. A null caption prints as nothing
        /// between commas, and keys, numbers other than the two Betrag values, and flags are left
        /// out.
        /// </summary>
        public override string ToString()
        {
            return $"AggregatedLoaFibuKstModel[{SalCode},{FibuSoll},{FibuHaben},{KstSoll},{KstHaben},{BetragSoll},{BetragHaben}]";
        }

    }
}
