/*
 * Derived fields of a payment order invoice, all reached through paymentOrderTransactionFID. Most
 * forward to the same name in TzPaymentOrderTransactionFrnFilter, which forwards again. For
 * example, clientFID goes from invoice to transaction, then to detail, then to order, and ends at
 * the fiscal year row's clientFID.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderInvoice, true)]
	public enum TzPaymentOrderInvoiceFrnFilter
	{

		[TzReference("paymentOrderFID", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.paymentOrderFID)]
		paymentOrderFID,

		[TzReference("paymentRunFID", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.paymentRunFID)]
		paymentRunFID,

		[TzReference("clientFID", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.clientFID)]
		clientFID,

		[TzReference("fiscalYearFID", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.fiscalYearFID)]
		fiscalYearFID,

		[TzReference("creationDate", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.creationDate)]
		creationDate,

		[TzReference("orderNum", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.orderNum)]
		orderNum,

		[TzReference("paymentNum", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFrnFilter.paymentNum)]
		paymentNum,

		/// <summary>
		/// Unlike the others, this reads the transaction's own column in a single hop.
		/// </summary>
		[TzReference("transcationNum", TzPaymentOrderInvoiceFilter.paymentOrderTransactionFID, TzPaymentOrderTransactionFilter.transactionNum)]
		transactionNum,
	}
}
