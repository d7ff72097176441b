namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">Bank account column default value</span>
    ///</summary>
    public enum TzBankAccountType
    {
        None = 0,
        [TzLocalization(531807, "BankAccount")]
        BankAccount,
        [TzLocalization(531809, "PostalAccount")]
        PostalAccount,
        [TzLocalization(531808, "GLAccount")]
        GLAccount
    }
}
