namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BankAccountTypeFrnFilter] for vTLink Filter.
    ///</span>   
    /// </summary>
	[TzSetupTable(TzTable.BankAccountType, true)]
    public enum TzBankAccountTypeFrnFilter
    {
        [TzField("locName", TzFieldType.String, TzCriteriaFilter.bankAccountTypeName)]
        locName
    }
}
