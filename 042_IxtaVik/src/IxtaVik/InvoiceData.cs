/*
 * Invoice state with localized labels, and a byte status whose bit values combine, e.g.
 * INVALID_PARTY_NUM|INVALID_REFERENCE_NUM = 17.
 */
namespace IxtaVik
{
	public enum TzInvoiceState
	{
		[TzLocalization( 537400, "Not Processed" )]
		NotProcessed,
		[TzLocalization( 537401, "Processed" )]
		Processed,
		[TzLocalization( 537402, "Paid" )]
		Paid
	}

	public enum TzInvoiceStatus : byte
	{
		OK = 0,
		INVALID_PARTY_NUM = 1,
		INVALID_INVOICE_NUM = 2,
		INVALID_FREE_PARTY_NUM = 4,
		INVALID_FREE_INVOICE_NUM = 8,
		INVALID_REFERENCE_NUM = 16,
		INVALID = 0xFF
	}
}
