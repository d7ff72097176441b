/*
 * Placeholders for payment text. Each attribute pairs a number, a token from $1 to $5, a label and
 * an invoice filter field, and values start at 1 so each token's digit matches its member's value.
 */
namespace IxtaVik
{
	// // enum "available fields
	public enum TzPaymentJokers
	{
		[TzFieldJoker(530100, "$1", "Party Short Name", TzInvoiceFrnFilter.partyShortName)]
		partyShortName = 1,
		[TzFieldJoker(530101, "$2", "Invoice#", TzInvoiceFilter.invoiceNum)]
		invoiceNum,
		[TzFieldJoker(530102, "$3", "Party Name", TzInvoiceFrnFilter.partyName)]
		partyName,
		[TzFieldJoker(530103, "$4", "Free Invoice#", TzInvoiceFilter.freeInvoiceNum)]
		freeInvoiceNum,
		[TzFieldJoker(530008, "$5", "Doc-No", TzInvoiceFrnFilter.docNum)]
		docNum,
	}
}
