namespace IxtaVik
{
    /// <summary>
    /// Define datagrid representation view fields of Country entity.
    /// </summary>
    public enum TzCountryDataView
    {
        /// <summary>
        /// Unique country identifier.
        /// </summary>
        [TzItem(TzCountryFilter.countryID)]
        [TzSelectField(true)]
        countryID=0,

        /// <summary>
        /// Link to Client.
        /// </summary>
        [TzItem(TzCountryFilter.clientFID)]
        clientFID,
        
        /// <summary>
        /// Country code.
        /// </summary>
        [TzItem(TzCountryFilter.code)]
        [TzSelectField(true, 0 )]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        code,

        /// <summary>
        /// Country name.
        /// </summary>
        [TzItem(TzCountryFilter.name)]
        [TzSelectField(true, 1)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        name,

        /// <summary>
        /// Whether country is default for client.
        /// </summary>
        [TzItem(TzCountryFrnFilter.isDefault)]
        [TzSelectField(true, 2)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField]
        isDefault
    }
}
