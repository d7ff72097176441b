/*
 * Describes the columns of TzTable.InterestRate. Each rate row hangs on an interest through
 * interestFID, which joins TzInterestFilter.interestID and is marked always exportable. A row
 * carries debit and credit rates and a required fromDate. Every member except interestRateID is
 * marked TzCoincedenceField. The values 0 to 4 are written out, so moving lines does not change
 * them.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.InterestRate)]
	public enum TzInterestRateFilter
	{
		[TzDescription("InterestRate unique identifier", TzRequieredState.optional)]
		[TzField("interestRateID", TzFieldType.Integer1m)]
		interestRateID = 0,

		[TzDescription("Link to Interest", TzRequieredState.requiered)]
		[TzField("interestFID", TzFieldType.Integer1m)]
		[TzJoin(TzInterestFilter.interestID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField]
		[TzExportField(TzExportFieldKind.AlwaysExportable)]
		interestFID = 1,

		[TzDescription("Debit Interest Rate", TzRequieredState.optional)]
		[TzField("debitInterest", TzFieldType.Decimal0)][TzCoincedenceField]
		debitInterest = 2,

		[TzDescription("Credit Interest Rate", TzRequieredState.optional)]
		[TzField("creditInterest", TzFieldType.Decimal0)][TzCoincedenceField]
		creditInterest = 3,

		[TzDescription("InterestRate date from", TzRequieredState.requiered)]
		[TzField("fromDate", TzFieldType.Date)][TzCoincedenceField]
		fromDate = 4,

	}
}
