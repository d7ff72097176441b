/*
 * Adds two interest-rate values reached through interestFID: the interest's client and its name.
 * Only name carries a description and is marked as a validation field.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.InterestRate,true)]
    public enum TzInterestRateFrnFilter
	{
		[TzReference("clientFID", TzInterestRateFilter.interestFID, TzInterestFilter.clientFID)]
		clientFID = 0,

		[TzReference("name", TzInterestRateFilter.interestFID ,TzInterestFilter.name)]
		[TzDescription("Name of interest to which interest rate is linked", TzRequieredState.optional)]
		[TzValidationField]
		name = 1,
	}
}
