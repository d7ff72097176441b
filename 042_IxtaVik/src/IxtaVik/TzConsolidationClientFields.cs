using System;
namespace IxtaVik
{
    /// <summary>
    /// Set of ConsolidationClient table sql fields names
    /// see link "ConsolidationClient Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.ConsolidationClient)]
    public enum TzConsolidationClientFilter
    {
        [TzDescription("ConsolidationClient unique identifier", TzRequieredState.requiered)]
        [TzField("consolidationClientID", TzFieldType.Integer1m)]
        consolidationClientID,

        /// <summary>
        /// GUID of master (consolidation) Client.
        /// </summary>
        [TzDescription("Link to master (consolidation) client", TzRequieredState.requiered)]
        [TzField("masterClientGUID", TzFieldType.Guid)]
        [TzJoin(TzClientFilter.GUID, TzRemoveConstraint.Auto)]
        masterClientGUID,

        /// <summary>
        /// GUID of child (consolidated) Client.
        /// </summary>
        [TzDescription("Link to child (consolidated) client", TzRequieredState.requiered)]
        [TzField("childClientGUID", TzFieldType.Guid)]
        [TzJoin(TzClientFilter.GUID, "Child", TzRemoveConstraint.Auto)]
        childClientGUID
    }

    /// <summary>
    /// Set of ConsolidationClient table sql filter fields names.
    /// see link "ConsolidationClient Sql Table Structure" for details.
    /// </summary>
    [TzSetupTable(TzTable.ConsolidationClient, true)]
    public enum TzConsolidationClientFrnFilter
    {
        /// <summary>
        /// Name of master (consolidation) Client.
        /// </summary>
        [TzReference("masterClientName", TzConsolidationClientFilter.masterClientGUID, TzClientFilter.name)]
        masterClientName,

        /// <summary>
        /// Name of child (consolidated) Client.
        /// </summary>
        [TzReference("childClientName", TzConsolidationClientFilter.childClientGUID, TzClientFilter.name)]
        childClientName,

        [TzReference("childClientCode", TzConsolidationClientFilter.childClientGUID, TzClientFilter.code)]
        childClientCode,

        [TzReference("childClientCountryCode", TzConsolidationClientFilter.childClientGUID, TzClientFrnFilter.countryCode)]
        childClientCountryCode,

        [TzReference("childClientCountryZip", TzConsolidationClientFilter.childClientGUID, TzClientFilter.zip)]
        childClientCountryZip,

        [TzReference("childClientCountryCity", TzConsolidationClientFilter.childClientGUID, TzClientFilter.city)]
        childClientCountryCity,

        [TzReference("childClientCountryStreet", TzConsolidationClientFilter.childClientGUID, TzClientFilter.street)]
        childClientCountryStreet,

        [TzField("isWithError", TzFieldType.True, false)]
        isWithError
    }
}
