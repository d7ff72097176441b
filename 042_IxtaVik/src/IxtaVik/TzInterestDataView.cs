/*
 * Maps each view member by TzItem to the TzInterestFilter member of the same name; only name
 * carries text-criteria and ordering attributes.
 */
namespace IxtaVik
{
    public enum TzInterestDataView
    {
		[TzItem(TzInterestFilter.interestID)]
		[TzSelectField(true)]
		interestID = 0,

		[TzItem(TzInterestFilter.name)]
		[TzSelectField(true, 0)][TzTextCriteria(TzFilterDependentType.Client)][TzOrderField]
		name = 1
    }
}
