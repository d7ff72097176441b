/*
 * Describes the columns of the Balance table as two attribute-tagged enums. TzBalanceFilter lists
 * the stored columns, with fiscalYearFID and accountFID joined to the fiscal-year and account
 * filters. TzBalanceFrnFilter lists values reached through those two keys, plus two decimal
 * fields, balance and balanceFC, that carry no reference.
 */
namespace IxtaVik
{
    #region Filters

    #region TzBalanceFilter

    [TzSetupTable(TzTable.Balance)]
    public enum TzBalanceFilter
    {
        [TzField("balanceID", TzFieldType.Integer1m)]
        balanceID = 0,

        /// <summary>
        /// fiscalYearFID and accountFID both carry TzCoincedenceField, and every reference member
        /// of TzBalanceFrnFilter reaches another table through one of these two keys.
        /// </summary>
        [TzField("fiscalYearFID", TzFieldType.Integer1m)]
        [TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]        
        fiscalYearFID = 1,

        [TzField("accountFID", TzFieldType.Integer1m)]
        [TzJoin(TzAccountFilter.accountID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]        
        accountFID = 2,

        [TzField("amountDebit", TzFieldType.Decimal0)]
        amountDebit = 3,

        [TzField("amountCredit", TzFieldType.Decimal0)]
        amountCredit = 4,

        [TzField("resultCFDebitAmount", TzFieldType.Decimal0)]
        resultCFDebitAmount = 5,

        [TzField("resultCFCreditAmount", TzFieldType.Decimal0)]
        resultCFCreditAmount = 6,

        [TzField("amountDebitFC", TzFieldType.Decimal0)]
        amountDebitFC = 7,

        [TzField("amountCreditFC", TzFieldType.Decimal0)]
        amountCreditFC = 8,

        [TzField("numDebit", TzFieldType.Integer0)]
        numDebit = 9,
        
        [TzField("numCredit", TzFieldType.Integer0)]
        numCredit = 10,

    }

    #endregion

    #region TzBalanceFrnFilter

    [TzSetupTable(TzTable.Balance, true)]
    public enum TzBalanceFrnFilter
    {
        [TzReference("clientFID", TzBalanceFilter.fiscalYearFID, TzFiscalYearFilter.clientFID)]
        clientFID = 0,

        [TzReference("accTypeFID", TzBalanceFilter.accountFID, TzAccountFilter.accTypeFID)]
        accTypeFID = 1,

        /// <summary>
        /// This takes two hops: accountFID leads to TzAccountFrnFilter.accAreaFID, which is itself
        /// a reference through the account's coaTreeViewFID to TzCOATreeViewFilter.accAreaFID.
        /// </summary>
        [TzReference("accAreaFID", TzBalanceFilter.accountFID, TzAccountFrnFilter.accAreaFID)]
        accAreaFID = 2,

        [TzReference("accCode", TzBalanceFilter.accountFID, TzAccountFrnFilter.code)]
        accCode = 3,

        [TzReference("accName", TzBalanceFilter.accountFID, TzAccountFrnFilter.name)]
        accName = 4,

        [TzReference("fyDateFrom", TzBalanceFilter.fiscalYearFID, TzFiscalYearFilter.dateFrom)]
        fyDateFrom = 5,

        /// <summary>
        /// Unlike the members above, balance and balanceFC are plain fields that pass false as the
        /// third argument, rather than references through a key.
        /// </summary>
        [TzField("balance", TzFieldType.Decimal0, false)]
        balance = 6,

        [TzField("balanceFC", TzFieldType.Decimal0, false)]
        balanceFC = 7, 
    }

    #endregion

    #endregion
}
