/*
 * Derived fields of a payment order transaction, all reached through paymentOrderDetailFID.
 * paymentOrderFID, paymentRunFID and paymentNum are detail columns, reached in one step. The
 * others go on through TzPaymentOrderDetailFrnFilter to the order.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderTransaction, true)]
	public enum TzPaymentOrderTransactionFrnFilter
	{
		[TzReference("paymentOrderFID", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFilter.paymentOrderFID)]
		paymentOrderFID,

		[TzReference("paymentRunFID", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFilter.paymentRunFID)]
		paymentRunFID,

		[TzReference("paymentNum", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFilter.paymentNum)]
		paymentNum,

		/// <summary>
		/// clientFID travels furthest: through the detail, then the order, then the fiscal year.
		/// TzPaymentOrderInvoiceFrnFilter names these members, so keep them in place.
		/// </summary>
		[TzReference("clientFID", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFrnFilter.clientFID)]
		clientFID,

		[TzReference("fiscalYearFID", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFrnFilter.fiscalYearFID)]
		fiscalYearFID,

		[TzReference("creationDate", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFrnFilter.creationDate)]
		creationDate,

		[TzReference("orderNum", TzPaymentOrderTransactionFilter.paymentOrderDetailFID, TzPaymentOrderDetailFrnFilter.orderNum)]
		orderNum,
	}
}
