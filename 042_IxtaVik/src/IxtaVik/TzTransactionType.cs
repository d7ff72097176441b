/*
 * Transaction kinds coded 1 to 4, matching transactionTypeFID's description, with None as 0.
 */
namespace IxtaVik
{
	public enum TzTransactionType
	{
		None = 0,
		Simple = 1,
		Compound = 2,
		Invoice = 3,
		Payment = 4,
	};
}
