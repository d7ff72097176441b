/*
 * Columns of a payment order detail row, which ties one payment order to one payment through two
 * keys.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderDetail)]
	public enum TzPaymentOrderDetailFilter
	{
		[TzField("paymentOrderDetailID", TzFieldType.Guid)]
		paymentOrderDetailID,

		[TzField("paymentOrderFID", TzFieldType.Guid)]
		[TzJoin(TzPaymentOrderFilter.paymentOrderID, TzRemoveConstraint.Auto)]
		paymentOrderFID,

		/// <summary>
		/// Joins the payment table rather than the payment run table, and uses Abort where the
		/// order link uses Auto.
		/// </summary>
		[TzField("paymentRunFID", TzFieldType.Guid)]
		[TzJoin(TzPaymentFilter.paymentID, TzRemoveConstraint.Abort)]
		paymentRunFID,

		[TzField("paymentNum", TzFieldType.Integer1)]
		paymentNum,

		[TzField("state", TzFieldType.Integer1m)]
		state,

		[TzDescription("Mesasge from bank", TzRequieredState.optional)]
		[TzField("bankMessage", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		bankMessage,
	}
}
