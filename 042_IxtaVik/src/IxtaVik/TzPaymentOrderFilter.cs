/*
 * Columns of the payment order row: its key, links to fiscal year and user, two dates, number,
 * type, state and free text. TzCoincedenceField marks fiscal year, both dates, orderNum, orderType
 * and state. The key, the user link and the text columns do not have it.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentOrder)]
	public enum TzPaymentOrderFilter
	{
		[TzField("paymentOrderID", TzFieldType.Guid)]
		paymentOrderID,

		[TzField("fiscalYearFID", TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		fiscalYearFID,

		[TzField("userFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Auto)]
		userFID,

		/// <summary>
		/// Both date columns name themselves in TzXmlDateOffsetReplaceField. sendDate uses
		/// SqlDateMin, whereas creationDate uses DateTime.
		/// </summary>
		[TzField("creationDate", TzFieldType.DateTime)]
		[TzCoincedenceField]
		[TzXmlDateOffsetReplaceField(TzPaymentOrderFilter.creationDate)]
		creationDate,

		[TzField("sendDate", TzFieldType.SqlDateMin)]
		[TzCoincedenceField]
		[TzXmlDateOffsetReplaceField(TzPaymentOrderFilter.sendDate)]
		sendDate,

		[TzField("orderNum", TzFieldType.Integer1)]
		[TzCoincedenceField]
		orderNum,

		[TzField("orderType", TzFieldType.Integer1m)]
		[TzCoincedenceField]
		orderType,

		[TzField("state", TzFieldType.Integer1m)]
		[TzCoincedenceField]
		state,

		/// <summary>
		/// All three text columns carry TzAnonymizedField. orderSettings gives no numbers after its
		/// type, unlike text and bankMessage.
		/// </summary>
		[TzDescription("Payment order text", TzRequieredState.optional)]
		[TzField("text", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		text,

		[TzField("orderSettings", TzFieldType.String)]
		[TzAnonymizedField]
		orderSettings,

		[TzDescription("Mesasge from bank", TzRequieredState.optional)]
		[TzField("bankMessage", TzFieldType.String, 0, 255)]
		[TzAnonymizedField]
		bankMessage,
	}
}
