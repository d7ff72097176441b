/*
 * Lists the columns of a recurrent-posting view, binding each member through TzItem to
 * TzRecurrentPostingFilter or TzRecurrentPostingFrnFilter. The Frn members reach the recurrent
 * transaction, account and cost-center tables through the references declared in that enum.
 * Several TzOrderField attributes name recurrentTransactionFID and postingIndex in addition to
 * their own field. Because those attributes refer to members of this same enum, renaming or
 * removing such a member stops them compiling.
 */
namespace IxtaVik
{
  // Predefined fields metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!

  public enum TzRecurrentPostingDataView
  {
    [TzItem(TzRecurrentPostingFilter.recurrentPostingID)]
    [TzSelectField(true)]
    recurrentPostingID,


    [TzItem(TzRecurrentPostingFilter.recurrentTransactionFID)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    recurrentTransactionFID,


    /// <summary>
    /// costCenterFID is the only member here that uses TzLinkCriteria, and it has no TzSelectField.
    /// </summary>
    [TzItem(TzRecurrentPostingFilter.costCenterFID)]
    [TzLinkCriteria(TzFilterDependentType.Client)]
    costCenterFID,


    [TzItem(TzRecurrentPostingFrnFilter.currencyFID)]
    [TzSelectField(true)]
    currencyFID,

    /// <summary>
    /// amount has a criterion but no TzSelectField, whereas debitAmount and creditAmount carry
    /// both.
    /// </summary>
    [TzItem(TzRecurrentPostingFilter.amount)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    amount,


    [TzItem(TzRecurrentPostingFilter.isDebit)]
    [TzSelectField(true)]
    isDebit,


    [TzItem(TzRecurrentPostingFilter.postingIndex)]
    [TzSelectField(true)]
    [TzOrderField]
    postingIndex,

    /// <summary>
    /// dateFrom, dateUntil and dateValue pass the filter member recurrentTransactionFID and the
    /// view member postingIndex to TzOrderField.
    /// </summary>
    [TzItem(TzRecurrentPostingFrnFilter.dateFrom)]
    [TzSelectField(true, 0)]
    [TzDateTimeJockerCriteria]
    [TzOrderField(TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentPostingDataView.postingIndex)]
    dateFrom,

    [TzItem(TzRecurrentPostingFrnFilter.dateUntil)]
    [TzSelectField(true, 1)]
    [TzDateTimeJockerCriteria]
    [TzOrderField(TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentPostingDataView.postingIndex)]
    dateUntil,

    [TzItem(TzRecurrentPostingFrnFilter.dateValue)]
    [TzSelectField(true, 2)]
    [TzDateTimeJockerCriteria]
    [TzOrderField(TzRecurrentPostingFilter.recurrentTransactionFID, TzRecurrentPostingDataView.postingIndex)]
    dateValue,

    /// <summary>
    /// docType is the only TzTextCriteria here with a second argument, true.
    /// </summary>
    [TzItem(TzRecurrentPostingFrnFilter.docType)]
    [TzSelectField(true, 5)]
    [TzTextCriteria(TzFilterDependentType.Client, true)]
    [TzOrderField]
    docType,

    [TzItem(TzRecurrentPostingFrnFilter.accountCode)]
    [TzSelectField(true, 6)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    accountCode,

    [TzItem(TzRecurrentPostingFrnFilter.contraAccount)]
    [TzSelectField(true, 7)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    contraAccount,

    [TzItem(TzRecurrentPostingFrnFilter.costCenterCode)]
    [TzSelectField(false, 8)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    costCenterCode,

    [TzItem(TzRecurrentPostingFilter.text)]
    [TzSelectField(true, 9)]
    [TzTextCriteria(TzFilterDependentType.Client)]
    [TzOrderField]
    text,

    [TzItem(TzRecurrentPostingFrnFilter.currencyCode)]
    [TzSelectField(false, 10)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    currencyCode,

    [TzItem(TzRecurrentPostingFrnFilter.debitAmount)]
    [TzSelectField(true, 11)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    debitAmount,

    [TzItem(TzRecurrentPostingFrnFilter.creditAmount)]
    [TzSelectField(true, 12)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    creditAmount,


    [TzItem(TzRecurrentPostingFilter.exchangeRate)]
    [TzSelectField(false, 13)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    exchangeRate,

    [TzItem(TzRecurrentPostingFilter.fcAmount)]
    [TzSelectField(false, 14)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    fcAmount,

    [TzItem(TzRecurrentPostingFilter.freeCode)]
    [TzSelectField(false, 15)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    freeCode,

    /// <summary>
    /// userName, modifyDate, deferralAccountCode and accrualAccountCode use the four-argument
    /// TzOrderField form with two false flags. They name the same pair the other way round: the
    /// view member recurrentTransactionFID and the filter member postingIndex.
    /// </summary>
    [TzItem(TzRecurrentPostingFrnFilter.userName)]
    [TzSelectField(false, 16)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField(false, false, TzRecurrentPostingDataView.recurrentTransactionFID, TzRecurrentPostingFilter.postingIndex)]
    userName,


    [TzItem(TzRecurrentPostingFrnFilter.modifyDate)]
    [TzSelectField(false, 17)]
    [TzDateTimeJockerCriteria]
    [TzOrderField(false, false, TzRecurrentPostingDataView.recurrentTransactionFID, TzRecurrentPostingFilter.postingIndex)]
    modifyDate,

    /// <summary>
    /// Indices 0 to 17 are each used once, but not in declaration order. deferralAccountCode and
    /// accrualAccountCode take 3 and 4, between dateValue (2) and docType (5), though they are
    /// declared near the end.
    /// </summary>
    [TzItem(TzRecurrentPostingFrnFilter.deferralAccountCode)]
    [TzSelectField(true, 3)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField(false, false, TzRecurrentPostingDataView.recurrentTransactionFID, TzRecurrentPostingFilter.postingIndex)]
    deferralAccountCode,

    [TzItem(TzRecurrentPostingFrnFilter.accrualAccountCode)]
    [TzSelectField(true, 4)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField(false, false, TzRecurrentPostingDataView.recurrentTransactionFID, TzRecurrentPostingFilter.postingIndex)]
    accrualAccountCode,

    /// <summary>
    /// postingTypeFID is selected without an index and has neither a criterion nor ordering.
    /// </summary>
    [TzItem(TzRecurrentPostingFilter.postingTypeFID)]
    [TzSelectField(true)]
    postingTypeFID
  };
}
