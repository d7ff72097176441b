/*
 * Describes the PayTermDetail table: each member ties a column name and field type to a
 * description and a required state, and payTermFID joins each detail to TzPayTermFilter.payTermID
 * with TzRemoveConstraint.Auto.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PayTermDetail)]
	public enum TzPayTermDetailFilter
	{
		// key
		[TzDescription("PayTermDetail unique identifier", TzRequieredState.requiered)]
		[TzField("payTermDetailID", TzFieldType.Integer1m)]
		payTermDetailID,

		// foreign table link (payTerm)
		[TzDescription("Link to payTerm", TzRequieredState.requiered)]
		[TzField("payTermFID", TzFieldType.Integer1m)]
		[TzJoin(TzPayTermFilter.payTermID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		[TzExportField(TzExportFieldKind.AlwaysExportable)]
		payTermFID,

		// native fields
		[TzDescription("PayTermDetail discount, percentage", TzRequieredState.optional)]
		[TzField("discount", TzFieldType.Decimal0)]
		[TzCoincedenceField]
		[TzLocalization(9801, "discount")]
		discount,

		/// <summary>
		/// withinDays is required, while discount, declared just above, is optional.
		/// </summary>
		[TzDescription("Number of days within discount is valid", TzRequieredState.requiered)]
		[TzField("withinDays", TzFieldType.Integer0)]
		[TzCoincedenceField]
		[TzLocalization(9800, "within days")]
		withinDays,
	}
}
