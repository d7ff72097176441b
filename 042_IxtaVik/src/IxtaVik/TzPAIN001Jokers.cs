/*
 * Defines the tokens $1 to $8, where member value n goes with token $n. Each token has a
 * localization ID from 530300 to 530307, a default label and the invoice field it refers to.
 * ourCustomerNum and partyName come from the Frn filter, and the rest come from the invoice table
 * filter.
 */
using Obbenix.Utilities;

namespace IxtaVik {
	public enum TzPAIN001Jokers {
		[TzFieldJoker(530300, "$1", "Invoice Date", TzInvoiceFilter.invoiceDate)] invoiceDate = 1,
		[TzFieldJoker(530301, "$2", "Our Customer#", TzInvoiceFrnFilter.ourCustomerNum)] ourCustomerNum = 2,
		[TzFieldJoker(530302, "$3", "Invoice Text", TzInvoiceFilter.text)] invoiceText = 3,
		[TzFieldJoker(530303, "$4", "Supplier Invoice#", TzInvoiceFilter.freeInvoiceNum)] supplierInvoiceNum = 4,
		[TzFieldJoker(530304, "$5", "Invoice#", TzInvoiceFilter.invoiceNum)] invoiceNum = 5,
		[TzFieldJoker(530305, "$6", "Payslip Code", TzInvoiceFilter.payslipCode)] payslipCode = 6,
		[TzFieldJoker(530306, "$7", "Party Name", TzInvoiceFrnFilter.partyName)] partyName = 7,
		[TzFieldJoker(530307, "$8", "Remarks", TzInvoiceFilter.remarks)] remarks = 8,
	}
}
