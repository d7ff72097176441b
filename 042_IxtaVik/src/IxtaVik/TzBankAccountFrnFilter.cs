/*
 * Declares the columns the BankAccount table gets from other tables or from criteria, not its own
 * fields. Most members carry a TzReference with three parts: the column name, a foreign-key member
 * of TzBankAccountFilter (bankFID, bankAccountTypeFID, accountFID or bankConnectionSettingsFID),
 * and the target member in another table's filter enum. Five members instead carry a TzField bound
 * to a TzCriteriaFilter member. TzSetupTable passes true as its second argument here, as every Frn
 * enum in these files does, while the plain filter enums leave it out.
 */
namespace IxtaVik
{
    /// <summary>
    /// <span class="color_text">
    ///Table [BankAccount] for vTLink Filter
    ///</span>   
    /// </summary>
    [TzSetupTable(TzTable.BankAccount, true)]
    public enum TzBankAccountFrnFilter
    {
        #region Fields (27)

        /// <summary>
        /// bankCode through bankSWIFT all go through bankFID, and only bankCode and bankName also
        /// carry TzValidationField and a description.
        /// </summary>
        [TzReference("bankCode", TzBankAccountFilter.bankFID, TzBankFilter.code)]
        [TzDescription("Code of linked bank", TzRequieredState.optional)]
        [TzValidationField()]
        bankCode,

        [TzReference("bankName", TzBankAccountFilter.bankFID, TzBankFilter.name)]
        [TzDescription("Name of linked bank", TzRequieredState.optional)]
        [TzValidationField()]
        bankName,

        [TzReference("bankAddress", TzBankAccountFilter.bankFID, TzBankFilter.address)]
        bankAddress,

        [TzReference("bankCity", TzBankAccountFilter.bankFID, TzBankFilter.city)]
        bankCity,

        [TzReference("bankZipCode", TzBankAccountFilter.bankFID, TzBankFilter.zipCode)]
        bankZipCode,

        /// <summary>
        /// This column takes two hops: TzBankFrnFilter.countryCode is itself a reference through
        /// TzBankFilter.countryFID to TzCountryFilter.code, so the value comes from BankAccount,
        /// then Bank, then Country.
        /// </summary>
        [TzReference("bankCountryCode", TzBankAccountFilter.bankFID, TzBankFrnFilter.countryCode)]
        bankCountryCode,

        [TzReference("bankPostAddress",  TzBankAccountFilter.bankFID, TzBankFilter.postAddress)]
        bankPostAddress,

        [TzReference("bankSWIFT",  TzBankAccountFilter.bankFID, TzBankFilter.swift )]
        bankSWIFT,

        /// <summary>
        /// bankAccountType and bankAccountTypeName both go through bankAccountTypeFID but end at
        /// different targets: this one at locName of TzBankAccountTypeFrnFilter, which is a TzField
        /// bound to a criteria member, and the next at the name field of TzBankAccountTypeFilter.
        /// </summary>
        [TzReference("bankAccountType",  TzBankAccountFilter.bankAccountTypeFID, TzBankAccountTypeFrnFilter.locName)]
        bankAccountType,

        [TzReference("bankAccountTypeName", TzBankAccountFilter.bankAccountTypeFID, TzBankAccountTypeFilter.name)]
        [TzValidationField()]
        bankAccountTypeName,

        [TzReference("accountCode",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.code)]
        [TzValidationField()]
        [TzDescription("Code of linked account", TzRequieredState.optional)]
        accountCode,

        [TzReference("accountName",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.name)]
        accountName,

        /// <summary>
        /// Unlike its neighbours, currencyFID targets the plain TzAccountFilter rather than
        /// TzAccountFrnFilter.
        /// </summary>
        [TzReference("currencyFID",  TzBankAccountFilter.accountFID, TzAccountFilter.currencyFID)]
        currencyFID,

        [TzReference("currencyCode",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.currencyCode)]
        currencyCode,

        [TzReference("currencyRate",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.currencyRate)]
        currencyRate,

        [TzReference("currencyUnit",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.currencyUnit)]
        currencyUnit,

        [TzReference("accountBalance",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.balance)]
        accountBalance,

        [TzReference("accountBalanceFC",  TzBankAccountFilter.accountFID, TzAccountFrnFilter.balanceFC)]
        accountBalanceFC,

        [TzReference("isKCAccount", TzBankAccountFilter.accountFID, TzAccountFrnFilter.isKCAccount)]
        isKCAccount,

        /// <summary>
        /// defBankAccountFID and isDefault are not references; each is a TzField of type
        /// TzFieldType.False bound to a TzCriteriaFilter member, and disposable, paymentRun and
        /// available follow the same pattern with TzFieldType.Decimal0.
        /// </summary>
        [TzField("defBankAccountFID", TzFieldType.False, TzCriteriaFilter.defBankAccountFID)]
        defBankAccountFID,

        [TzField("isDefault", TzFieldType.False, TzCriteriaFilter.isDefaultBankAccount)]
        isDefault,

        [TzReference("noAccBalance", TzBankAccountFilter.accountFID, TzAccountFrnFilter.noAccBalance)]
        noAccBalance,

        [TzField("disposable", TzFieldType.Decimal0, TzCriteriaFilter.bankAccount_Disposable)]
        disposable,

        [TzField("paymentRun", TzFieldType.Decimal0, TzCriteriaFilter.bankAccount_PaymentRun)]
        paymentRun,

        [TzField("available", TzFieldType.Decimal0, TzCriteriaFilter.bankAccount_Available)]
        available,

        /// <summary>
        /// The target field, settings in TzBankConnectionSettingsFilter, is marked EncryptedField
        /// with clientFID as its argument.
        /// </summary>
        [TzReference("bcSettings",  TzBankAccountFilter.bankConnectionSettingsFID, TzBankConnectionSettingsFilter.settings)]
        [TzDescription("Bank connection settings", TzRequieredState.optional)]
        bcSettings,

        [TzReference("bcName",  TzBankAccountFilter.bankConnectionSettingsFID, TzBankConnectionSettingsFilter.name)]
        [TzDescription("Bank connection settings name", TzRequieredState.optional)]
        bcName,

        #endregion Fields
    }
}
