/*
 * Holds one row of cost bookings per Kst and SalCode with separate double Soll and Haben totals,
 * the SalCodeKey and the two Kst numbers.
 */
namespace Payroll.DataAccess.Reports.DataProviders.FibuKst.Model
{
	/// <summary>
	/// Aggregiert die Kostarten-Buchungen nach KST-Loa
	/// </summary>
	public class AggregatedFibuKostenProKstLoa
	{
		public string Kst { get; set; }
		public string KstBezeichnung { get; set; }
		public string SalCode { get; set; }
		public double BetragSoll { get; set; }
		public double BetragHaben { get; set; }
		public int SalCodeKey { get; set; }
		public string KstSollNo { get; set; }
		public string KstHabenNo { get; set; }
		public override string ToString()
		{

			// Kst, SalCodeKey and both Kst numbers are left out of this text.
			return string.Format("AggregatedFibuKostenProKstLoa[{0},{1},{2},{3}]", this.KstBezeichnung, this.SalCode, this.BetragSoll, this.BetragHaben);
		}
	}
}
