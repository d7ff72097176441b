/*
 * Describes the PayTerm table: each member maps a column name and field type to a description and
 * a required state. clientFID joins to TzClientFilter.clientID and, like code, carries
 * TzCoincedenceField.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PayTerm)]
	public enum TzPayTermFilter
	{
		// key
		[TzDescription("PayTerm unique identifier", TzRequieredState.requiered)]
		[TzField("payTermID", TzFieldType.Integer1m)]
		payTermID,
		
		// foreign tables links
		[TzDescription("Link to Client", TzRequieredState.optional)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		clientFID,

		/// <summary>
		/// The length pair 1, 8 here, against 0, 40 on description, lines up with the required
		/// state here and the optional state on description.
		/// </summary>
		[TzDescription("PayTerm code", TzRequieredState.requiered)]
		[TzField("code", TzFieldType.String, 1, 8)]
		[TzCoincedenceField]
		[TzLocalization(9500, "code")]
		code,
		
		[TzDescription("PayTerm description", TzRequieredState.optional)]
		[TzField("description", TzFieldType.String, 0, 40)]
		[TzLocalization(9501, "description")]
		description,

		[TzDescription("PayTerm Due Days, set due date of invoice by adding this value to invoice date", TzRequieredState.requiered)]
		[TzField("dueDays", TzFieldType.Integer0)]
		[TzLocalization(9502, "due days")]
		dueDays,
	}
}
