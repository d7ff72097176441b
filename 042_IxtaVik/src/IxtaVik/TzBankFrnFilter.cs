namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [Bank_frn] for vTLink Filter
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.Bank, true)]
    public enum TzBankFrnFilter
    {
        #region Fields (1) 

        [TzReference("countryCode", TzBankFilter.countryFID, TzCountryFilter.code)]
        [TzDescription("Code of linked country", TzRequieredState.optional)]
        countryCode,
        #endregion Fields
    }
}
