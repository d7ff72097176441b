/*
 * Describes the Payment table: each member maps a column to a field type with a description and a
 * required state. paymentID is a Guid whose TzJoin names both TzTransactionFilter.transactionID
 * and TzPaymentRunFilter.paymentRunID, while accountFID, personRoleFID and partyFID each join to a
 * single ID.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.Payment)]
	public enum TzPaymentFilter
	{
		// key
		[TzDescription("Payment unique identifier (same as transaction)", TzRequieredState.requiered)]
		[TzField("paymentID", TzFieldType.Guid)]
		[TzJoin(TzTransactionFilter.transactionID, TzPaymentRunFilter.paymentRunID)]
		[TzExportField(TzExportFieldKind.AlwaysExportable)]
		paymentID,
		
		// foreign table link (account)
		[TzDescription("Link to account", TzRequieredState.requiered)]
		[TzField("accountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID)]
		accountFID,

		// foreign table link (personRole)
		[TzDescription("Show type of payment (1 = Debtor (Sales), 2 = Creditor (Purchase))", TzRequieredState.requiered)]
		[TzField("personRoleFID", TzFieldType.Integer1m)]
		[TzJoin(TzPersonRoleFilter.personRoleID)]
		personRoleFID,

		// foreign table (party) link
		[TzDescription("Link to party, in case of payment run = -1", TzRequieredState.both)]
		[TzField("partyFID", TzFieldType.Integer1m)]
		[TzJoin(TzPartyFilter.partyID)]
		partyFID,

		// foreign table (paymentTransactionType) link
		[TzDescription("Type of payment (1 = Manual, 2 = PELNERIX, 2 = Payment Run", TzRequieredState.requiered)]
		[TzField("paymentTransactionTypeFID", TzFieldType.Integer1m)]
		paymentTransactionTypeFID,

		/// <summary>
		/// text is the only member marked TzAnonymizedField, and its 0, 255 pair lines up with its
		/// optional state.
		/// </summary>
		[TzDescription("Payment text", TzRequieredState.optional)]
		[TzField("text", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		text,

		[TzDescription("Payment amount", TzRequieredState.requiered)]
		[TzField("amount", TzFieldType.Decimal0)]
		amount,

		[TzDescription("Payment amount in foreign currency", TzRequieredState.requiered)]
		[TzField("fcAmount", TzFieldType.Decimal0)]
		fcAmount,

		/// <summary>
		/// paymentRate uses Decimal1 where amount and fcAmount use Decimal0, and it is one of two
		/// members, with partyFID, whose required state is both.
		/// </summary>
		[TzDescription("Payment exchange rate", TzRequieredState.both)]
		[TzField("paymentRate", TzFieldType.Decimal1)]
		paymentRate,
	}
}
