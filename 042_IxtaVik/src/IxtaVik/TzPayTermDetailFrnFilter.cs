/*
 * Adds PayTermDetail members that reach across the payTermFID link: each TzReference pairs the
 * detail's payTermFID with a member of TzPayTermFilter or TzPayTermFrnFilter, and TzSetupTable
 * takes a second true argument as on the other Frn enums.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PayTermDetail, true)]
	public enum TzPayTermDetailFrnFilter
	{
		[TzReference("clientFID", TzPayTermDetailFilter.payTermFID, TzPayTermFilter.clientFID)]
		clientFID,

		[TzReference("code", TzPayTermDetailFilter.payTermFID, TzPayTermFilter.code)]
		[TzDescription("Code of payterm to which detail is linked", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalization(9500, "code")]
		code,

		[TzReference("isDefaultDebtor", TzPayTermDetailFilter.payTermFID, TzPayTermFrnFilter.isDefaultDebtor)]
		isDefaultDebtor,

		[TzReference("isDefaultCreditor", TzPayTermDetailFilter.payTermFID, TzPayTermFrnFilter.isDefaultCreditor)]
		isDefaultCreditor,
	}
}
