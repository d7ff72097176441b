namespace IxtaVik
{
    /// <summary>
    /// Set of CounterDetail table sql fields names
    /// see link "CounterDetail Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.CounterDetail)]
    public enum TzCounterDetailFilter
    {
        [TzDescription("Counter Detail unique identifier", TzRequieredState.optional)]
        [TzField("counterDetID", TzFieldType.Integer1m)]
        counterDetID,

        [TzDescription("Link to counter(COATreeView item)", TzRequieredState.requiered)]
        [TzField("counterFID", TzFieldType.Integer1m)]
        [TzJoin(TzCOATreeViewFilter.coaTreeViewID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        counterFID,

        /// <summary>
        /// Link to COATreeView item which included to counter calculation
        /// </summary>
        [TzDescription("Link to COATreeView item which included to counter calculation", TzRequieredState.requiered)]
        [TzField("coaTreeViewFID", TzFieldType.Integer1m)]
        [TzJoin(TzCOATreeViewFilter.coaTreeViewID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        coaTreeViewFID,

        [TzDescription("Sign with which item will be added to counter (true or 1 - plus, false or 0 - minus )", TzRequieredState.requiered)]
        [TzField("state", TzFieldType.False)]
        state
    }

    /// <summary>
    /// Set of CounterDetail table sql filter fields names.
    /// see link "CounterDetail Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.CounterDetail, true)]
    public enum TzCounterDetailFrnFilter
    {
        /// <summary>
        /// Link to Client.
        /// </summary>
        [TzReference("clientFID", TzCounterDetailFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.clientFID)]
        clientFID = 0,

        [TzReference("coaFID", TzCounterDetailFilter.coaTreeViewFID, TzCOATreeViewFilter.coaFID)]
        coaFID = 1,

        [TzReference("type", TzCounterDetailFilter.coaTreeViewFID, TzCOATreeViewFilter.type)]
        type = 2,
    }
}
