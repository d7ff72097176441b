/*
 * Columns of a payment order transaction row, the level between detail rows and invoice rows. It
 * holds its detail link, a transaction number, a state and the bank's message.
 */
using System;
using System.Linq;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrderTransaction)]
	public enum TzPaymentOrderTransactionFilter
	{
		[TzField("paymentOrderTransactionID", TzFieldType.Guid)]
		paymentOrderTransactionID,

		/// <summary>
		/// Uses the Auto constraint and coincidence marking, as the invoice's link up to this table
		/// does.
		/// </summary>
		[TzField("paymentOrderDetailFID", TzFieldType.Guid)]
		[TzJoin(TzPaymentOrderDetailFilter.paymentOrderDetailID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		paymentOrderDetailFID,

		[TzField("transactionNum", TzFieldType.Integer1)]
		transactionNum,

		[TzField("state", TzFieldType.Integer1m)]
		state,

		[TzDescription("Message from bank", TzRequieredState.optional)]
		[TzField("bankMessage", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		bankMessage,
	}
}
