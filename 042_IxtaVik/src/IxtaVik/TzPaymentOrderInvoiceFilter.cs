/*
 * Rows linking an invoice to a payment order transaction. Both keys are joins and coincidence
 * fields, with Auto toward the transaction and Abort toward the invoice.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderInvoice)]
	public enum TzPaymentOrderInvoiceFilter
	{
		[TzField("paymentOrderInvoiceID", TzFieldType.Guid)]
		paymentOrderInvoiceID,

		[TzField("paymentOrderTransactionFID", TzFieldType.Guid)]
		[TzJoin(TzPaymentOrderTransactionFilter.paymentOrderTransactionID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		paymentOrderTransactionFID,

		[TzField("invoiceFID", TzFieldType.Guid)]
		[TzJoin(TzInvoiceFilter.invoiceID, TzRemoveConstraint.Abort)]
		[TzCoincedenceField]
		invoiceFID,
	}
}
