/*
 * Describes the CostCenterMethod table as a link between two cost centers with a percentage; both
 * link columns join TzCostCenterFilter.costcenterID. The Frn enum reaches cost center columns
 * through costCenterChildFID only, so every value it looks up describes the child, never the
 * master.
 */
namespace IxtaVik
{
    /// <summary>
    /// Set of CostCenterMethod table sql fields names
    /// see link "CostCenterMethod Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.CostCenterMethod)]
    public enum TzCostCenterMethodFilter
    {
        [TzDescription("CostCenter Method unique identifier", TzRequieredState.optional)]
        [TzField("costCenterMethodID", TzFieldType.Integer1m)]
        costCenterMethodID,

        /// <summary>
        /// Master and child carry identical attribute sets and differ only in SQL name and
        /// description.
        /// </summary>
        [TzDescription("Link to master CostCenter", TzRequieredState.requiered)]
        [TzField("costCenterMasterFID", TzFieldType.Integer1m)]
        [TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        [TzExportField(TzExportFieldKind.AlwaysExportable)]
        costCenterMasterFID,

        [TzDescription("Link to child CostCenter", TzRequieredState.requiered)]
        [TzField("costCenterChildFID", TzFieldType.Integer1m)]
        [TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField]
        [TzExportField(TzExportFieldKind.AlwaysExportable)]
        costCenterChildFID,

        /// <summary>
        /// Typed Decimal0, the only column here that is not an Integer1m link or identifier.
        /// </summary>
        [TzDescription("Method percentage", TzRequieredState.requiered)]
        [TzField("percentage", TzFieldType.Decimal0)]
        percentage
    }

    /// <summary>
    /// Set of CostCenterMethod table sql filter fields names.
    /// see link "CostCenterMethod Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.CostCenterMethod, true)]
    public enum TzCostCenterMethodFrnFilter
    {
        /// <summary>
        /// Value 0; the first TzReference string names the target column rather than the member, so
        /// costCenterChildName uses "name" and costCenterChildCode uses "code".
        /// </summary>
        [TzReference("clientFID", TzCostCenterMethodFilter.costCenterChildFID, TzCostCenterFilter.clientFID)]
        clientFID = 0,

        [TzReference("name", TzCostCenterMethodFilter.costCenterChildFID, TzCostCenterFilter.name)]
        costCenterChildName,

        [TzReference("code", TzCostCenterMethodFilter.costCenterChildFID, TzCostCenterFilter.code)]
        costCenterChildCode,

        [TzReference("comment", TzCostCenterMethodFilter.costCenterChildFID, TzCostCenterFilter.comment)]
        costCenterChildComment,
    }
}
