/*
 * Declares the derived fields of the recurrent-posting table, marked by the true second argument
 * of TzSetupTable. Most members are TzReference entries that follow a key column of
 * TzRecurrentPostingFilter, such as recurrentTransactionFID or accountFID, to a field of the
 * joined table. debitAmount and creditAmount are instead TzField entries tied to members of
 * TzCriteriaFilter.
 */
using System;

namespace IxtaVik
{
  // Predefined filter metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  /// <summary>
  /// Enum for recurrent posting table
  /// </summary>
  [TzSetupTable(TzTable.RecurrentPosting, true)]
  public enum TzRecurrentPostingFrnFilter
  {
    //=======================================================================
    // NOTE: All fields from this filter      
    // must have entry into RecurrentPostingFilter table with same autority !!!
    //=======================================================================

    [TzReference("clientFID", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.clientFID)]
    clientFID,

    /// <summary>
    /// Follows recurrentTransactionFID, which the posting filter joins to
    /// TzRecurrentTransactionFilter.recurrentTransactionID, to that transaction's dateValue.
    /// dateFrom, dateUntil, docType and modifyDate take the same path.
    /// </summary>
    [TzReference("dateValue", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.dateValue)]
    dateValue,

    [TzReference("dateFrom", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.dateFrom)]
    dateFrom,

    [TzReference("dateUntil", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.dateUntil)]
    dateUntil,

    [TzReference("docType", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.docType)]
    [TzLocalizationAttribute(34600, "Doc. type")]
    docType,

    [TzReference("modifyDate", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFilter.modifyDate)]
    modifyDate,

    /// <summary>
    /// This takes two hops, because the transaction's userName is itself a reference from its
    /// userFID to TzUserAccountFilter.name.
    /// </summary>
    [TzReference("userName", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFrnFilter.userName)]
    [TzDescription("Name of linked user", TzRequieredState.optional)]
    [TzLocalizationAttribute(34620, "user name")]
    userName,

    //Not requiered
    [TzReference("costCenterCode", TzRecurrentPostingFilter.costCenterFID, TzCostCenterFilter.code)]
    costCenterCode,

    /// <summary>
    /// currencyFID, currencyCode, accountCode, accountName and currencyUnit all follow accountFID
    /// into the account filters.
    /// </summary>
    [TzReference("currencyFID", TzRecurrentPostingFilter.accountFID, TzAccountFilter.currencyFID)]
    currencyFID,

    [TzReference("currencyCode", TzRecurrentPostingFilter.accountFID, TzAccountFrnFilter.currencyCode)]
    currencyCode,

    [TzReference("accountCode", TzRecurrentPostingFilter.accountFID, TzAccountFrnFilter.code)]
    [TzDescription("Code of linked account", TzRequieredState.optional)]
    [TzValidationField]
    accountCode,

    [TzReference("accountName", TzRecurrentPostingFilter.accountFID, TzAccountFrnFilter.name)]
    accountName,

    /// <summary>
    /// The SQL IsNull wrapper yields 'Div.' when the looked-up contra-account code is null.
    /// </summary>
    [TzReference("contraAccount", "IsNull(<?>, 'Div.')", TzRecurrentPostingFilter.contraAccountFID, TzAccountFrnFilter.code)]
    contraAccount,

    [TzReference("currencyUnit", TzRecurrentPostingFilter.accountFID, TzAccountFrnFilter.currencyUnit)]
    currencyUnit,

    [TzField("debitAmount", TzFieldType.Decimal1, TzCriteriaFilter.recurrentDebitAmount)]
    debitAmount,

    [TzField("creditAmount", TzFieldType.Decimal1, TzCriteriaFilter.recurrentCreditAmount)]
    creditAmount,

    /// <summary>
    /// Reaches the account code through the transaction, whose own reference wraps it in
    /// IsNull(&lt;?&gt;, ''), so a posting whose transaction has no deferral account gets an empty
    /// string. accrualAccountCode works the same way.
    /// </summary>
    [TzReference("deferralAccountCode", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFrnFilter.deferralAccountCode)]
    deferralAccountCode,

    [TzReference("accrualAccountCode", TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentTransactionFrnFilter.accrualAccountCode)]
    accrualAccountCode,
  }
}
