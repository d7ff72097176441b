/*
 * Payment transaction kinds; starting at None = -1 makes All 0, Manual 1, PELNERIX 2 and
 * PaymentRun 3.
 */
namespace IxtaVik
{
	public enum TzPaymentTransactionType
	{
		None = -1,
		All,
		Manual,
		PELNERIX,
		PaymentRun,
	}
}
