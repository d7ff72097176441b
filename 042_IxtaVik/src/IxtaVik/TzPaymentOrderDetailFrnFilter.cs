/*
 * Derived fields of a payment order detail. Order values come through paymentOrderFID, and date
 * and bank values come through paymentRunFID, which points at payment rows.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderDetail, true)]
	public enum TzPaymentOrderDetailFrnFilter
	{
		/// <summary>
		/// orderType, fiscalYearFID, creationDate and orderNum are order columns. clientFID needs
		/// one more hop in TzPaymentOrderFrnFilter, from the order's fiscal year.
		/// </summary>
		[TzReference("orderType", TzPaymentOrderDetailFilter.paymentOrderFID, TzPaymentOrderFilter.orderType)]
		orderType,

		[TzReference("clientFID", TzPaymentOrderDetailFilter.paymentOrderFID, TzPaymentOrderFrnFilter.clientFID)]
		clientFID,

		[TzReference("fiscalYearFID", TzPaymentOrderDetailFilter.paymentOrderFID, TzPaymentOrderFilter.fiscalYearFID)]
		fiscalYearFID,

		[TzReference("creationDate", TzPaymentOrderDetailFilter.paymentOrderFID, TzPaymentOrderFilter.creationDate)]
		creationDate,

		[TzReference("orderNum", TzPaymentOrderDetailFilter.paymentOrderFID, TzPaymentOrderFilter.orderNum)]
		orderNum,

		/// <summary>
		/// These continue through TzPaymentFrnFilter. valueDate ends at a payment run column, and
		/// bankConnectionSettingsFID ends at a bank account column.
		/// </summary>
		[TzReference("docDate", TzPaymentOrderDetailFilter.paymentRunFID, TzPaymentFrnFilter.docDate)]
		docDate,

		[TzReference("valueDate", TzPaymentOrderDetailFilter.paymentRunFID, TzPaymentFrnFilter.valueDate)]
		valueDate,

		[TzReference("bankConnectionSettingsFID", TzPaymentOrderDetailFilter.paymentRunFID, TzPaymentFrnFilter.bankConnectionSettingsFID)]
		bankConnectionSettingsFID,
	}
}
