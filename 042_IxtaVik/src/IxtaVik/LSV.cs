/*
 * Holds LSV transaction codes, whose values equal the numbers in their names, along with payment
 * types and placeholder jokers over invoice fields.
 */
namespace IxtaVik
{
	public enum TzLSVTransactionType
	{
		TA875 = 875,
		TA890 = 890
	}

	public enum TzLSVPPaymentType
	{
		PELNERIX,
		IPI
	}

	public enum TzLSVJokers
	{
		[TzFieldJoker( 530500, "$1", "Invoice Date", TzInvoiceFilter.invoiceDate )]
		invoiceDate = 1,

		/// <summary>
		/// From here the placeholder number runs one ahead of the enum value ($3 for 2, up to $8
		/// for 7), and no member uses $2.
		/// </summary>
		[TzFieldJoker( 530501, "$3", "Invoice Text", TzInvoiceFilter.text )]
		invoiceText = 2,

		[TzFieldJoker( 530502, "$4", "Supplier Invoice#", TzInvoiceFilter.freeInvoiceNum )]
		supplierInvoiceNum = 3,

		[TzFieldJoker( 530503, "$5", "Invoice#", TzInvoiceFilter.invoiceNum )]
		invoiceNum = 4,

		[TzFieldJoker( 530504, "$6", "Payslip Code", TzInvoiceFilter.payslipCode )]
		payslipCode = 5,

		[TzFieldJoker( 530505, "$7", "Party Name", TzInvoiceFrnFilter.partyName )]
		partyName = 6,

		[TzFieldJoker( 530307, "$8", "Remarks", TzInvoiceFilter.remarks)]
		remarks = 7
	}
}
