/*
 * Placeholders for payment run text, numbered from 1 so the digit in $1 to $6 matches each
 * member's value. numberOfPostings names its field by the string postingNumber rather than by a
 * filter member. docNum shares its number with the docNum entry in TzPaymentJokers.
 */
namespace IxtaVik
{
	// enum "available fields
	public enum TzPaymentRunJokers
	{
		[TzFieldJoker(530200, "$1", "Party Short Name", TzInvoiceFrnFilter.partyShortName)]
		partyShortName = 1,
		[TzFieldJoker(530201, "$2", "Invoice#", TzInvoiceFilter.invoiceNum)]
		invoiceNum,
		[TzFieldJoker(530004, "$3", "Free#", TzInvoiceFilter.freeInvoiceNum)]
		invoiceFreeNum,
		[TzFieldJoker(530006, "$4", "Count of invoices", "postingNumber")]
		numberOfPostings,
		[TzFieldJoker(530202, "$5", "Party Name", TzInvoiceFrnFilter.partyName)]
		partyName,
		[TzFieldJoker(530008, "$6", "Doc-No", TzInvoiceFrnFilter.docNum)]
		docNum,
	}
}
