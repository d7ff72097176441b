namespace IxtaVik;


[TzSetupTable(TzTable.StandingOrder)]
public enum TzStandingOrderFilter
{
    /// <summary>
    /// Unique identifier of the standing order.
    /// </summary>
    [TzField("standingOrderID", TzFieldType.Integer1m)]
    standingOrderID,


    /// <summary>
    /// To map the <see cref="TzClientFilter.clientID"/>.
    /// </summary>
    [TzField("clientFID", TzFieldType.Integer1m)]
    [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
    [TzCoincedenceField]
    clientFID,


    /// <summary>
    /// The date from when the standing order is / was active.<br />
    /// </summary>
    [TzField("startDate", TzFieldType.Date)]
    startDate,


    /// <summary>
    /// The standing-order period, see: <see cref="TzStandingOrderPeriod"/>.
    /// </summary>
    [TzField("periodicity", TzFieldType.Integer1)]
    periodicity,


    /// <summary>
    /// Defines if the transaction type: Credit (false) or Debt (true).
    /// </summary>
    [TzField("isDebit", TzFieldType.True)]
    isDebit,


    /// <summary>
    /// The amount of the standing order.
    /// </summary>
    [TzField("amount", TzFieldType.Decimal0)]
    amount,


    /// <summary>
    /// The recursion of the period type.<br />
    /// Ex: if the <see cref="periodicity"/> is set to <see cref="TzStandingOrderPeriod.Weekly"/>
    /// and <see cref="recurrence"/> is set to 3, then the standing order has a three weekly period.
    /// </summary>
    [TzField("recurrence", TzFieldType.Integer1)]
    recurrence,


    /// <summary>
    /// The name of the standing order.
    /// </summary>
    [TzField("name", TzFieldType.String)]
    [TzLocalization(510138, "name")]
    [TzCoincedenceField]
    name
}
