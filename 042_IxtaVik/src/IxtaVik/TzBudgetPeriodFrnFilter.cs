/*
 * Exposes on BudgetPeriod the columns of its budget, fiscal year, account and cost center, each
 * reached through budgetFID, accountFID or costCenterFID.
 */
namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BudgetPeriod_frn] for vTLink Filter.
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.BudgetPeriod, true)]
    public enum TzBudgetPeriodFrnFilter
    {
        #region Fields

        /// <summary>
        /// This column goes three tables deep: TzBudgetFrnFilter.clientFID is itself taken through
        /// TzBudgetFilter.fiscalYearFID from TzFiscalYearFilter.clientFID, so the client comes from
        /// BudgetPeriod, then Budget, then FiscalYear.
        /// </summary>
        [TzReference("clientFID", TzBudgetPeriodFilter.budgetFID, TzBudgetFrnFilter.clientFID)]
        clientFID,

        [TzReference("fiscalYearFID", TzBudgetPeriodFilter.budgetFID, TzBudgetFilter.fiscalYearFID)]
        fiscalYearFID,

        [TzReference("budgetName", TzBudgetPeriodFilter.budgetFID, TzBudgetFilter.name)]
        [TzDescription("Name of budget", TzRequieredState.optional)]
        [TzValidationField()]
        budgetName,

        /// <summary>
        /// fiscalYearName likewise goes through budgetFID to TzBudgetFrnFilter.fiscalYearName, then
        /// through fiscalYearFID to TzFiscalYearFilter.name.
        /// </summary>
        [TzReference("fiscalYearName", TzBudgetPeriodFilter.budgetFID, TzBudgetFrnFilter.fiscalYearName)]
        [TzDescription("Name of fiscal year in which budget period presents", TzRequieredState.optional)]
        [TzValidationField()]
        fiscalYearName,

        [TzReference("accountCode", TzBudgetPeriodFilter.accountFID, TzAccountFrnFilter.code)]
        [TzDescription("Code of linked account", TzRequieredState.optional)]
        [TzValidationField()]
        accountCode,

        [TzReference("accountName", TzBudgetPeriodFilter.accountFID, TzAccountFrnFilter.name)]
        accountName,

        /// <summary>
        /// accTypeFID targets the plain TzAccountFilter, whereas the other account columns target
        /// TzAccountFrnFilter.
        /// </summary>
        [TzReference("accTypeFID", TzBudgetPeriodFilter.accountFID, TzAccountFilter.accTypeFID)]
        accTypeFID,

        [TzReference("isCredit", TzBudgetPeriodFilter.accountFID, TzAccountFrnFilter.isCredit)]
        isCredit,

        [TzReference("costCenterCode", TzBudgetPeriodFilter.costCenterFID, TzCostCenterFilter.code)]
        [TzDescription("Code of linked costCenter", TzRequieredState.optional)]
        [TzValidationField()]
        costCenterCode,

        [TzReference("costCenterName", TzBudgetPeriodFilter.costCenterFID, TzCostCenterFilter.name)]
        costCenterName,

        /// <summary>
        /// isDefaultBudget ends at TzBudgetFrnFilter.isDefault, which is a TzField bound to a
        /// TzCriteriaFilter member rather than another reference.
        /// </summary>
        [TzReference("isDefaultBudget", TzBudgetPeriodFilter.budgetFID, TzBudgetFrnFilter.isDefault)]
        isDefaultBudget,

        /// <summary>
        /// fiscalYearDateFrom reaches TzFiscalYearFilter.dateFrom through
        /// TzBudgetFrnFilter.fiscalYearDateFrom.
        /// </summary>
        [TzReference("fiscalYearDateFrom", TzBudgetPeriodFilter.budgetFID, TzBudgetFrnFilter.fiscalYearDateFrom)]
        fiscalYearDateFrom,

        #endregion Fields
    }
}
