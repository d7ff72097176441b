/*
 * Joker kinds are numbered 1 to 9; none has the value 0.
 */
namespace IxtaVik
{
	public enum TzJokerType
	{
		Invoice = 1,
		Payment = 2,
		PaymentRun = 3,
		PELNERIX = 4,
		DTA = 5,
		EZAG = 6,
		LSV = 7,
		PrePayment = 8,
		Pain001 = 9
	}
}
