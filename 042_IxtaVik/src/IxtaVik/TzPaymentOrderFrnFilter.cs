/*
 * Derived fields of a payment order. clientFID comes from the fiscal year row and userName from
 * the user account; the rest are plain fields.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrder, true)]
	public enum TzPaymentOrderFrnFilter
	{
		[TzReference("clientFID", TzPaymentOrderFilter.fiscalYearFID, TzFiscalYearFilter.clientFID)]
		clientFID,

		[TzReference("userName", TzPaymentOrderFilter.userFID, TzUserAccountFilter.name)]
		userName,

		/// <summary>
		/// These three are tied to TzCriteriaFilter entries for payment orders. The last two take a
		/// false third argument instead.
		/// </summary>
		[TzField("invoiceCount", TzFieldType.Integer0, TzCriteriaFilter.paymentOrder_InvoiceCount)]
		invoiceCount,

		[TzField("totalAmount", TzFieldType.Decimal0, TzCriteriaFilter.paymentOrder_totalAmount)]
		totalAmount,

		[TzField("isPending", TzFieldType.Decimal0, TzCriteriaFilter.paymentOrder_isPending)]
		isPending,

		[TzField("bankConnectionSettingsFID", TzFieldType.Integer1m, false)]
		bankConnectionSettingsFID,

		[TzField("orderString", TzFieldType.StringNoTrim, false)]
		orderString,
	}
}
