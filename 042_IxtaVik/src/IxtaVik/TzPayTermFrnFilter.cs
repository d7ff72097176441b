/*
 * Lists PayTerm fields declared with TzFieldType.False, each paired with a TzCriteriaFilter value.
 * TzPayTermDetailFrnFilter reads isDefaultDebtor and isDefaultCreditor from here through the
 * payTermFID link.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.PayTerm, true)]
	public enum TzPayTermFrnFilter
	{
		[TzField("defDebtorPayTermFID", TzFieldType.False,
			TzCriteriaFilter.defDebtorPayTermFID)]
		defDebtorPayTermFID,

		[TzField("isDefaultDebtor", TzFieldType.False,
			TzCriteriaFilter.isDebtorDefaultPayTerm)]
		isDefaultDebtor,

		[TzField("defCreditorPayTermFID", TzFieldType.False,
			TzCriteriaFilter.defCreditorPayTermFID)]
		defCreditorPayTermFID,

		[TzField("isDefaultCreditor", TzFieldType.False,
			TzCriteriaFilter.isCreditorDefaultPayTerm)]
		isDefaultCreditor,
	}
}
