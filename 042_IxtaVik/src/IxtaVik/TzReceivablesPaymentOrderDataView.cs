/*
 * Lists the columns of a receivables payment-order view. TzItem binds each member to
 * TzPaymentOrderFilter, except userName, invoiceCount, totalAmount and isPending, which bind to
 * TzPaymentOrderFrnFilter. paymentOrderID and orderType carry no criteria attribute, while
 * isPending has a criterion but no TzSelectField.
 */
namespace IxtaVik
{
  // Predefined fields metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  public enum TzReceivablesPaymentOrderDataView
  {
    [TzItem(TzPaymentOrderFilter.paymentOrderID)]
    [TzSelectField(true)]
    paymentOrderID,


    /// <summary>
    /// sendDate and creationDate both take TzDateTimeJockerCriteria, and sendDate's TzSelectField
    /// has no index.
    /// </summary>
    [TzItem(TzPaymentOrderFilter.sendDate)]
    [TzSelectField(false)]
    [TzOrderField]
    [TzDateTimeJockerCriteria]
    sendDate,


    [TzItem(TzPaymentOrderFilter.orderNum)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    orderNum,


    [TzItem(TzPaymentOrderFilter.state)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    state,

    [TzItem(TzPaymentOrderFrnFilter.userName)]
    [TzSelectField(true, 8)]
    [TzOrderField]
    [TzTextCriteria(TzFilterDependentType.Client)]
    userName,

    [TzItem(TzPaymentOrderFilter.orderType)]
    [TzSelectField(true, true)]
    [TzOrderField]
    orderType,


    [TzItem(TzPaymentOrderFilter.text)]
    [TzSelectField(true, 4)]
    [TzOrderField]
    [TzTextCriteria(TzFilterDependentType.Client)]
    text,


    [TzItem(TzPaymentOrderFrnFilter.invoiceCount)]
    [TzSelectField(true, 5)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    invoiceCount,


    [TzItem(TzPaymentOrderFrnFilter.totalAmount)]
    [TzSelectField(true, 6)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    totalAmount,

    /// <summary>
    /// isPending is the only member here with neither TzSelectField nor TzOrderField.
    /// </summary>
    [TzItem(TzPaymentOrderFrnFilter.isPending)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    isPending,

    [TzItem(TzPaymentOrderFilter.bankMessage)]
    [TzSelectField(true, 7)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    bankMessage,

    [TzItem(TzPaymentOrderFilter.creationDate)]
    [TzSelectField(true, 8)]
    [TzOrderField]
    [TzDateTimeJockerCriteria]
    creationDate

  };
}
