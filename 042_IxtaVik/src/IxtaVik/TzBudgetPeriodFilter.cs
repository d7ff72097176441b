/*
 * Declares the BudgetPeriod table: each row links an account, a cost center and a budget to a
 * period date and an amount.
 */
namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BudgetPeriod] for vTLink Filter.
    ///</span>   
    /// </summary>
	[TzSetupTable(TzTable.BudgetPeriod)]
	public enum TzBudgetPeriodFilter
	{
		#region Fields (6)

		/// <summary>
		/// budgetPeriodID is described as optional, unlike bankID and budgetID, which are described
		/// as requiered.
		/// </summary>
		[TzDescription("Budget period unique identifier", TzRequieredState.optional)]
		[TzField("budgetPeriodID", TzFieldType.Integer1m)]
		budgetPeriodID,
		
		[TzDescription("Link to account", TzRequieredState.requiered)]
		[TzField("accountFID", TzFieldType.Integer1m)]
		[TzJoin(TzAccountFilter.accountID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField()]
		accountFID,
		
		[TzDescription("Link to Cost Center", TzRequieredState.requiered)]
		[TzField("costCenterFID", TzFieldType.Integer1m)]
		[TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField()]
		costCenterFID,
		
		/// <summary>
		/// budgetFID is marked AlwaysExportable, while Budget's fiscalYearFID is AutoExportable.
		/// </summary>
		[TzDescription("Link to budget which contains this period", TzRequieredState.requiered)]
		[TzField("budgetFID", TzFieldType.Integer1m)]
		[TzJoin(TzBudgetFilter.budgetID, TzRemoveConstraint.Auto)]
		[TzCoincedenceField()]
        [TzExportField(TzExportFieldKind.AlwaysExportable)]
        budgetFID,
		
		/// <summary>
		/// periodDate's TzXmlDateReplaceField names periodDate itself. Together with accountFID,
		/// costCenterFID and budgetFID it makes up the four TzCoincedenceField members, which
		/// leaves amount and the id outside that set.
		/// </summary>
		[TzDescription("Period end date (one month)", TzRequieredState.requiered)]
		[TzField("periodDate", TzFieldType.Date)]
		[TzCoincedenceField()]
		[TzXmlDateReplaceField(TzBudgetPeriodFilter.periodDate)]
		periodDate,
		
		[TzDescription("Period amount", TzRequieredState.requiered)]
		[TzField("amount", TzFieldType.Decimal0)]
		amount,
		
		#endregion Fields 
	}
}
