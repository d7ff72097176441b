/*
 * Defines the columns of a pay type list. Each member points through TzItem at a TzPayTypeFilter
 * or TzPayTypeFrnFilter member and adds select, criteria and order attributes. payTypeID and
 * personRoleFID are selected with no position number and no criteria, while the other six carry
 * positions 0 to 5 in declaration order.
 */
using System.ServiceModel;

namespace IxtaVik
{
	public enum TzPayTypeDataView
	{
		[TzItem(TzPayTypeFilter.payTypeID)]
		[TzSelectField(true)]
		payTypeID,

		[TzItem(TzPayTypeFilter.personRoleFID)]
		[TzSelectField(true)]
		personRoleFID,

		[TzItem(TzPayTypeFrnFilter.locName)]
		[TzSelectField(true, 0)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		locName,

		[TzItem(TzPayTypeFrnFilter.isDefaultDebit)]
		[TzSelectField(true, 1)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		isDefaultDebit,

		[TzItem(TzPayTypeFrnFilter.isDefaultCredit)]
		[TzSelectField(true, 2)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		isDefaultCredit,

		[TzItem(TzPayTypeFrnFilter.usedIn)]
		[TzSelectField(true, 3)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		usedIn,

		[TzItem(TzPayTypeFilter.isManual)]
		[TzSelectField(true, 4)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField] 
		isManual,

		[TzItem(TzPayTypeFilter.name)]
		[TzSelectField(true, 5)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		name,
	}
}
