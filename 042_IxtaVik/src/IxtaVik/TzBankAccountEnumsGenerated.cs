/*
 * Describes the BankAccount table and a list view over it. TzBankAccountFilter holds the stored
 * columns and joins the client, account, bank, connection settings and bank account type filters.
 * TzBankAccountDataView picks members from it and from TzBankAccountFrnFilter through TzItem, and
 * marks each with select, criteria and order attributes.
 */
using System;

namespace IxtaVik
{
    #region TzBankAccountDataView

    /// <summary>
    /// Members 0 to 4 are ids. bankAccountID, accountFID, bankAccountTypeFID and bankFID take
    /// TzSelectField(true) with no order number, while clientFID has no attribute besides TzItem.
    /// </summary>
    public enum TzBankAccountDataView
    {
        [TzItem(TzBankAccountFilter.bankAccountID)]
        [TzSelectField(true)]
        bankAccountID = 0,

        [TzItem(TzBankAccountFilter.clientFID)]
        clientFID = 1,

        [TzItem(TzBankAccountFilter.accountFID)]
        [TzSelectField(true)]
        accountFID = 2,

        [TzItem(TzBankAccountFilter.bankAccountTypeFID)]
        [TzSelectField(true)]
        bankAccountTypeFID = 3,

        [TzItem(TzBankAccountFilter.bankFID)]
        [TzSelectField(true)]
        bankFID = 4,

        /// <summary>
        /// The hex second argument of TzSelectField runs from 0x0 to 0xA but not in declaration
        /// order: pelnerixPartyNum, declared after isInactive, carries 0x6, between iban at 0x5 and
        /// creditLine at 0x7.
        /// </summary>
        [TzItem(TzBankAccountFilter.name)]
        [TzSelectField(true, 0x0)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        name = 5,

        [TzItem(TzBankAccountFrnFilter.currencyCode)]
        [TzSelectField(true, 0x1)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        currencyCode = 6,

        [TzItem(TzBankAccountFrnFilter.accountCode)]
        [TzSelectField(true, 0x2)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        accountCode = 7,

        [TzItem(TzBankAccountFilter.accountNum)]
        [TzSelectField(true, 0x3)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        accountNum = 8,

        [TzItem(TzBankAccountFrnFilter.bankCode)]
        [TzSelectField(true, 0x4)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        bankCode = 9,

        [TzItem(TzBankAccountFilter.iban)]
        [TzSelectField(true, 0x5)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        iban = 10,

        [TzItem(TzBankAccountFilter.creditLine)]
        [TzSelectField(true, 0x7)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        creditLine = 11,

        [TzItem(TzBankAccountFrnFilter.bankAccountType)]
        [TzSelectField(true, 0x8)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        bankAccountType = 12,

        [TzItem(TzBankAccountFrnFilter.isDefault)]
        [TzSelectField(true, 0x9)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        isDefault = 13,

        [TzItem(TzBankAccountFilter.isInactive)]
        [TzSelectField(true, 0xA)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        isInactive = 14,

        /// <summary>
        /// pelnerixPartyNum has enum value 15 but select number 0x6, so the enum value and the
        /// select number have to be read separately.
        /// </summary>
        [TzItem(TzBankAccountFilter.pelnerixPartyNum)]
        [TzSelectField(true, 0x6)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        pelnerixPartyNum = 15,

        /// <summary>
        /// From here on, TzSelectField takes false as its first argument, except bcName with true,
        /// true. disposable, paymentRun and available pass false alone, and the rest add true.
        /// </summary>
        [TzItem(TzBankAccountFrnFilter.accountBalance)]
        [TzSelectField(false, true)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        accountBalance = 16,

        [TzItem(TzBankAccountFrnFilter.disposable)]
        [TzSelectField(false)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        disposable = 17,

        [TzItem(TzBankAccountFrnFilter.paymentRun)]
        [TzSelectField(false)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        paymentRun = 18,

        [TzItem(TzBankAccountFrnFilter.available)]
        [TzSelectField(false)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        available = 19,

        /// <summary>
        /// bankConnectionSettingsFID, bcName, accountBalanceFC and isKCAccount have no criteria or
        /// order attribute, unlike the members before them, while accountName has both.
        /// </summary>
        [TzItem(TzBankAccountFilter.bankConnectionSettingsFID)]
        [TzSelectField(false, true)]
        bankConnectionSettingsFID = 20,

        [TzItem(TzBankAccountFrnFilter.bcName)]
        [TzSelectField(true, true)]
        bcName = 21,

        [TzItem(TzBankAccountFrnFilter.accountBalanceFC)]
        [TzSelectField(false, true)]
        accountBalanceFC = 22,

        [TzItem(TzBankAccountFrnFilter.accountName)]
        [TzSelectField(false, true)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        accountName = 23,

        [TzItem(TzBankAccountFrnFilter.isKCAccount)]
        [TzSelectField(false, true)]
        isKCAccount = 24,
    }

    #endregion

    #region TzBankAccountFilter

    /// <summary>
    /// Stored BankAccount columns, numbered 0 to 11. Among the joins, only clientFID has
    /// TzRemoveConstraint.Auto and TzCoincedenceField, and name is the other coincidence field.
    /// </summary>
    [TzSetupTable(TzTable.BankAccount)]
    public enum TzBankAccountFilter
    {
        [TzDescription("Bank Account unique identifier", TzRequieredState.requiered)]
        [TzField("bankAccountID", TzFieldType.Integer1m)]
        bankAccountID = 0,

        [TzDescription("Link to Client", TzRequieredState.optional)]
        [TzField("clientFID", TzFieldType.Integer1m)]
        [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
        clientFID = 1,

        [TzDescription("Link to account", TzRequieredState.requiered)]
        [TzField("accountFID", TzFieldType.Integer1m)]
        [TzJoin(TzAccountFilter.accountID)]
        accountFID = 2,

        /// <summary>
        /// bankFID alone among the columns here uses TzRequieredState.both in its description.
        /// </summary>
        [TzDescription("Link to bank", TzRequieredState.both)]
        [TzField("bankFID", TzFieldType.Integer1m)]
        [TzJoin(TzBankFilter.bankID)]
        bankFID = 3,

        [TzDescription("Link to bank connection settings", TzRequieredState.optional)]
        [TzField("bankConnectionSettingsFID", TzFieldType.Integer1m)]
        [TzJoin(TzBankConnectionSettingsFilter.bankConnectionSettingsID)]
        bankConnectionSettingsFID = 4,

        /// <summary>
        /// The numbers in this description list the bank account type ids behind
        /// bankAccountTypeFID, which joins to TzBankAccountTypeFilter.bankAccountTypeID.
        /// </summary>
        [TzDescription("Type of bankAccount (BankAccount = 1, PostalAccount = 2,GLAccount = 3)", TzRequieredState.requiered)]
        [TzField("bankAccountTypeFID", TzFieldType.Integer1m)]
        [TzJoin(TzBankAccountTypeFilter.bankAccountTypeID)]
        bankAccountTypeFID = 5,

        [TzDescription("Bank account number", TzRequieredState.optional)]
        [TzField("accountNum", TzFieldType.String, 0, 36)]
        accountNum = 6,

        /// <summary>
        /// name is the only required text column here, with 1 as its first number, where the
        /// optional accountNum, iban and pelnerixPartyNum use 0.
        /// </summary>
        [TzDescription("Name of bank account", TzRequieredState.requiered)]
        [TzField("name", TzFieldType.String, 1, 52)]
        [TzCoincedenceField()]
        [TzLocalizationAttribute(7600, "name")]
        name = 7,

        [TzDescription("IBAN", TzRequieredState.optional)]
        [TzField("iban", TzFieldType.String, 0, 36)]
        iban = 8,

        /// <summary>
        /// creditLine is the one decimal column, and the view shows it with select number 0x7.
        /// </summary>
        [TzDescription("Credit line(limit) of bank account", TzRequieredState.optional)]
        [TzField("creditLine", TzFieldType.Decimal0)]
        creditLine = 9,

        /// <summary>
        /// isInactive is the only flag column here and uses TzFieldType.False, like most Account
        /// flags.
        /// </summary>
        [TzDescription("Whether BankAccount is inactive", TzRequieredState.optional)]
        [TzField("isInactive", TzFieldType.False)]
        isInactive = 10,

        [TzDescription("PELNERIX party number. Used in LSV Plus", TzRequieredState.optional)]
        [TzField("pelnerixPartyNum", TzFieldType.String, 0, 9)]
        pelnerixPartyNum = 11,
    }

    #endregion
}
