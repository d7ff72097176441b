/*
 * Adds to Budget the columns reached through its fiscalYearFID, plus isDefault, which is bound to
 * a criteria member.
 */
namespace IxtaVik
{
	/// <summary>
	/// <span class="color_text">
	///Table [Budget_frn] for vTLink Filter.
	///</span>   
	/// </summary>
	[TzSetupTable(TzTable.Budget, true)]
	public enum TzBudgetFrnFilter
	{
		/// <summary>
		/// clientFID is taken through fiscalYearFID from TzFiscalYearFilter.clientFID, and
		/// TzBudgetPeriodFrnFilter.clientFID in turn references this member.
		/// </summary>
		[TzReference("clientFID", TzBudgetFilter.fiscalYearFID, TzFiscalYearFilter.clientFID)]
		clientFID,

		/// <summary>
		/// isDefault is not a reference but a TzField bound to TzCriteriaFilter.isDefaultBudget.
		/// </summary>
		[TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultBudget)]
		isDefault,

    	[TzReference("fiscalYearName", TzBudgetFilter.fiscalYearFID, TzFiscalYearFilter.name)]
		[TzDescription("Name of fiscal year in which budget presents", TzRequieredState.optional)]
		[TzValidationField()]
		fiscalYearName,

		[TzReference("fiscalYearDateFrom", TzBudgetFilter.fiscalYearFID, TzFiscalYearFilter.dateFrom)]
		fiscalYearDateFrom,

		[TzReference("fiscalYearDateUntil", TzBudgetFilter.fiscalYearFID, TzFiscalYearFilter.dateUntil)]
        fiscalYearDateUntil
    }
}
