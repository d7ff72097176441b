namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BankAccountType] for vTLink Filter.
    ///</span>   
    ///</summary>
    [TzSetupTable(TzTable.BankAccountType)]
    public enum TzBankAccountTypeFilter
    {
        #region Fields (2) 

        [TzField("bankAccountTypeID", TzFieldType.Integer1m)]
        bankAccountTypeID,

        [TzField("name", TzFieldType.String, 1, 30)]
        [TzCoincedenceField()]
        name,

        #endregion Fields 
    }
}
