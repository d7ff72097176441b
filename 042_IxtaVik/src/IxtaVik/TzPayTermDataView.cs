using System.ServiceModel;

namespace IxtaVik
{
	/// <summary>
	/// Describes payment terms for accounts receivable
	/// </summary>
	public enum TzPayTermDataView
	{
		//for export buttons
		[TzSelectField(true), TzItem(TzPayTermFilter.payTermID)]
		payTermID,
		//for select criteria		
		[TzSelectField(true, 0), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPayTermFilter.code), TzOrderField]
		code,
		//for select criteria
		//for text search criteria
		[TzSelectField(true, 1), TzTextCriteria(TzFilterDependentType.Client),
		TzItem(TzPayTermFilter.description), TzOrderField]
		description,
		//for boxes
		[TzSelectField(true, 2), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPayTermFilter.dueDays), TzOrderField]
		dueDays,
		[TzSelectField(true, 3), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPayTermFrnFilter.isDefaultDebtor), TzOrderField]
		isDefaultDebtor,
		[TzSelectField(true, 4), TzCriteriaField(TzFilterDependentType.Client),
		TzItem(TzPayTermFrnFilter.isDefaultCreditor), TzOrderField]
		isDefaultCreditor
	}
}
