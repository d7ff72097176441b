/*
 * Declares the Budget table: an id, a required fiscal-year link, a name and a comment.
 */
namespace IxtaVik
{
	/// <summary>
	/// <span class="color_text">
	///Table [Budget] for vTLink Filter.
	///</span>   
	/// </summary>
	[TzSetupTable(TzTable.Budget)]
	public enum TzBudgetFilter
	{
		#region Fields (4) 
		
		[TzDescription("Budget unique identifier", TzRequieredState.requiered)]
		[TzField("budgetID", TzFieldType.Integer1m)]
		budgetID,
		
		/// <summary>
		/// fiscalYearFID is the only field here with TzExportField, marked AutoExportable, and
		/// together with name it forms the TzCoincedenceField pair.
		/// </summary>
		[TzDescription("Link to fiscal year", TzRequieredState.requiered)]
		[TzField("fiscalYearFID", TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField()]
        [TzExportField(TzExportFieldKind.AutoExportable)]
        fiscalYearFID,
		
		/// <summary>
		/// name takes the bounds 1 and 24, against 0 and 64 for comment.
		/// </summary>
		[TzDescription("Name of budget", TzRequieredState.optional)]
		[TzField("name", TzFieldType.String, 1, 24)]
		[TzCoincedenceField()]
		name,
		
		[TzDescription("Commentary to budget", TzRequieredState.optional)]
		[TzField("comment", TzFieldType.String, 0, 64)]
		comment,
		
		#endregion Fields 
	}
}
