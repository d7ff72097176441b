namespace IxtaVik;


public enum TzStandingOrderDataView
{
	/// <summary>
	/// Unique identifier of the standing order.
	/// </summary>
	[TzItem(TzStandingOrderFilter.standingOrderID)]
	[TzSelectField(true)]
	standingOrderID,

    /// <summary>
    /// The date from when the standing order is / was active.<br />
    /// </summary>
    [TzItem(TzStandingOrderFilter.startDate)]
    [TzSelectField(true, 0)]
    [TzCriteriaField(TzFilterDependentType.Client)]
	[TzOrderField]
	startDate,

	/// <summary>
	/// The name of the standing order.
	/// </summary>
	[TzItem(TzStandingOrderFilter.name)]
	[TzSelectField(true, 1)]
	[TzTextCriteria(TzFilterDependentType.Client)]
	[TzOrderField]
	name,

	/// <summary>
	/// The amount of the standing order.
	/// </summary>
	[TzItem(TzStandingOrderFilter.amount)]
	[TzSelectField(true, 2)]
	[TzCriteriaField(TzFilterDependentType.Client)]
	[TzOrderField]
	amount,

	/// <summary>
	/// Defines if the transaction type: Credit (false) or Debt (true).
	/// </summary>
	[TzItem(TzStandingOrderFilter.isDebit)]
	[TzSelectField(true, 3)]
	[TzCriteriaField(TzFilterDependentType.Client)]
	[TzOrderField]
	isDebit,

    /// <summary>
    /// The recursion of the period type.<br />
    /// Ex: if the <see cref="periodicity"/> is set to <see cref="TzStandingOrderPeriod.Weekly"/>
    /// and <see cref="recurrence"/> is set to 3, then the standing order has a three weekly period.
    /// </summary>
    [TzItem(TzStandingOrderFilter.recurrence)]
    [TzSelectField(true, 4)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    recurrence,

    /// <summary>
    /// The standing-order period, see: <see cref="TzStandingOrderPeriod"/>.
    /// </summary>
    [TzItem(TzStandingOrderFilter.periodicity)]
    [TzSelectField(true, 5)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    [TzOrderField]
    periodicity
}
