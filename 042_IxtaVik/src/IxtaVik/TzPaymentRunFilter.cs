/*
 * Columns of a payment run row. Its key joins the transaction key, and payment entries elsewhere
 * reach run and transaction fields through paymentID. Bank details come through bankAccountFID.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentRun)]
	public enum TzPaymentRunFilter
	{
		/// <summary>
		/// Both joins in this table pass no remove constraint, unlike the joins in the payment
		/// order tables.
		/// </summary>
		[TzDescription("PaymentRun unique identifier(same as payment and transaction)", TzRequieredState.requiered)]
		[TzField("paymentRunID", TzFieldType.Guid)]
		[TzJoin(TzTransactionFilter.transactionID)]
		[TzExportField(TzExportFieldKind.AlwaysExportable)]
		paymentRunID,

		[TzDescription("Link to internal Bank Account", TzRequieredState.requiered)]
		[TzField("bankAccountFID", TzFieldType.Integer1m)]
		[TzJoin(TzBankAccountFilter.bankAccountID)]
		bankAccountFID,

		[TzDescription("Date, on which Payment Run was proposed", TzRequieredState.requiered)]
		[TzField("valueDate", TzFieldType.Date)]
		valueDate,

		/// <summary>
		/// The three flags use TzFieldType.False and are optional, while both dates are marked
		/// required.
		/// </summary>
		[TzDescription("Shows was Payment Run printed(true = 1)", TzRequieredState.optional)]
		[TzField("isPrinted", TzFieldType.False)]
		isPrinted,

		[TzDescription("Shows whether Payment Run was sent (true = 1", TzRequieredState.optional)]
		[TzField("isSent", TzFieldType.False)]
		isSent,

		[TzDescription("Shows whether Payment Run was included to DTA/EZAG or LSV file", TzRequieredState.optional)]
		[TzField("isInFile", TzFieldType.False)]
		isInFile,

		[TzDescription("Date, on which Payment Run was sent", TzRequieredState.requiered)]
		[TzField("sentDate", TzFieldType.Date)]
		sentDate,
	}
}
