/*
 * Defines the Account and AccountType metadata as attribute-tagged enums, plus a localized list of
 * amount report column kinds. TzAccountFilter names the stored Account columns and joins its keys
 * to the COA tree view, account type, currency, VAT and cost center filters. TzAccountFrnFilter
 * builds on those keys with TzReference members that read columns of the joined tables, and adds
 * amount and count members declared as fields. TzAccountDataView selects from both filters through
 * TzItem, and the two account type enums describe the table that accTypeFID and accTypeName point
 * to. Every member's value is set explicitly, so reordering lines keeps the values, while
 * renumbering changes them.
 */
using System;

namespace IxtaVik
{
    #region TzAccountDataView

    /// <summary>
    /// Each member wraps one member of TzAccountFilter or TzAccountFrnFilter through TzItem. Only
    /// accountID carries TzSelectField. name and code take TzTextCriteria, and every other member
    /// takes TzCriteriaField, all bound to TzFilterDependentType.Client.
    /// </summary>
    public enum TzAccountDataView
    {
        [TzItem(TzAccountFilter.accountID)]
        [TzSelectField(true)]
        accountID = 0,

        [TzItem(TzAccountFilter.isMoneyAcc)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        isMoneyAcc = 1,

        [TzItem(TzAccountFilter.startingBalance)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        startingBalance = 2,

        [TzItem(TzAccountFilter.startingBalanceFC)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        startingBalanceFC = 3,

        [TzItem(TzAccountFrnFilter.name)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        name = 4,

        [TzItem(TzAccountFrnFilter.code)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        code = 5,

        [TzItem(TzAccountFrnFilter.currencyCode)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        currencyCode = 6,

        [TzItem(TzAccountFrnFilter.currencyRate)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        currencyRate = 7,

        [TzItem(TzAccountFrnFilter.currencyUnit)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        currencyUnit = 8,

        [TzItem(TzAccountFrnFilter.accTypeName)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        accTypeName = 9,
    }

    #endregion

    #region TzAccountFilter

    /// <summary>
    /// Stored Account columns, numbered in hex from 0x0 to 0xE. The second argument of TzJoin
    /// varies: Auto on coaTreeViewFID, Resolve on the optional vatFID and costCenterFID, false on
    /// currencyFID, and none on accountID and accTypeFID.
    /// </summary>
    [TzSetupTable(TzTable.Account)]
    public enum TzAccountFilter
    {
        /// <summary>
        /// accountID joins to the accountFID column of TzCOATreeViewFilter, the reverse direction
        /// of coaTreeViewFID below, which joins to coaTreeViewID. It is also marked not exportable.
        /// </summary>
        [TzDescription("Account unique identifier", TzRequieredState.requiered)]
        [TzField("accountID", TzFieldType.Integer1m)]
        [TzJoin(TzCOATreeViewFilter.accountFID)]
        [TzExportField(TzExportFieldKind.NotExportable)]
        accountID = 0x0,

        /// <summary>
        /// The type numbers in this description match TzAccountTypeEnum: Assets 1, Liabilities 2,
        /// Revenue 3, Cost 4.
        /// </summary>
        [TzDescription("Account type (Assets = 1, Liabiliies = 2, Revenue = 3 or Cost = 4)", TzRequieredState.requiered)]
        [TzField("accTypeFID", TzFieldType.Integer1m)]
        [TzJoin(TzAccountTypeFilter.accTypeID)]
        accTypeFID = 0x1,

        [TzDescription("Link to Currency", TzRequieredState.requiered)]
        [TzField("currencyFID", TzFieldType.Integer1m)]
        [TzJoin(TzCurrencyFilter.currencyID, false)]
        currencyFID = 0x2,

        [TzDescription("Link to VAT which will be used as default", TzRequieredState.optional)]
        [TzField("vatFID", TzFieldType.Integer1m)]
        [TzJoin(TzVATFilter.vatID, TzRemoveConstraint.Resolve)]
        vatFID = 0x3,

        [TzDescription("Link to Cost Center which will be used as default", TzRequieredState.optional)]
        [TzField("costCenterFID", TzFieldType.Integer1m)]
        [TzJoin(TzCostCenterFilter.costcenterID, TzRemoveConstraint.Resolve)]
        costCenterFID = 0x4,

        /// <summary>
        /// coaTreeViewFID is the only column here with TzCoincedenceField and
        /// TzCOAAccountValidationInfo. TzAccountFrnFilter reaches the client, code, names, account
        /// area and other COA data through it.
        /// </summary>
        [TzDescription("Link to Master COA TreeView", TzRequieredState.requiered)]
        [TzField("coaTreeViewFID", TzFieldType.Integer1m)]
        [TzJoin(TzCOATreeViewFilter.coaTreeViewID, TzRemoveConstraint.Auto)]
        [TzCoincedenceField()]
        [TzCOAAccountValidationInfo()]
        coaTreeViewFID = 0x5,

        [TzDescription("Shows whether it's money account( true = 1) or not (false = 0)", TzRequieredState.optional)]
        [TzField("isMoneyAcc", TzFieldType.False)]
        isMoneyAcc = 0x6,

        [TzDescription("Shows whether account details will be shown in account statement report( true = 1) or not (false = 0)", TzRequieredState.optional)]
        [TzField("noAccDetails", TzFieldType.False)]
        noAccDetails = 0x7,

        [TzDescription("Shows whether cost center requiered for posting with this account( true = 1) or not (false = 0)", TzRequieredState.optional)]
        [TzField("isCcRequired", TzFieldType.False)]
        isCcRequired = 0x8,

        [TzDescription("Shows whether zero balance will be printed", TzRequieredState.optional)]
        [TzField("noZeroPrint", TzFieldType.False)]
        noZeroPrint = 0x9,        

        [TzDescription("Shows whether it's possible to make direct posting", TzRequieredState.optional)]
        [TzField("noDirectPosting", TzFieldType.False)]
        noDirectPosting = 0xA,

        /// <summary>
        /// isInactiv is the one flag with TzValidationRedirectField, given two false arguments;
        /// TzAccountFrnFilter.isMaster carries the same attribute with true.
        /// </summary>
        [TzDescription("Shows whether this account selectable for posting", TzRequieredState.optional)]
        [TzField("isInactiv", TzFieldType.False)]
        [TzValidationRedirectField(false, false)]
        isInactiv = 0xB,

        [TzDescription("Starting balance of the account (only for first fiscal year)", TzRequieredState.optional)]
        [TzField("startingBalance", TzFieldType.Decimal0)]
        startingBalance = 0xC,

        [TzDescription("Starting balance of the account in foreign currency", TzRequieredState.optional)]
        [TzField("startingBalanceFC", TzFieldType.Decimal0)]
        startingBalanceFC = 0xD,

        /// <summary>
        /// inclInValuation is the only flag in this filter declared with TzFieldType.True; the
        /// other flags use TzFieldType.False.
        /// </summary>
        [TzDescription("Include account in FC valuation", TzRequieredState.optional)]
        [TzField("inclInValuation", TzFieldType.True)]
        inclInValuation = 0xE,
    }

    #endregion

    #region TzAccountFrnFilter

    /// <summary>
    /// Account values that are not stored as Account columns. Each TzReference names the local key
    /// it travels through and the member it reads at the other end; for example, currencyCode goes
    /// through currencyFID to TzCurrencyFilter.isoCode. The members from balance onward are
    /// declared with TzField instead, numbered in hex up to 0x27.
    /// </summary>
    [TzSetupTable(TzTable.Account, true)]
    public enum TzAccountFrnFilter
    {
        [TzReference("clientFID", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.clientFID)]
        clientFID = 0,

        /// <summary>
        /// clientGUID travels the same path as clientFID, but UseInValidation = false keeps it out
        /// of validation, unlike code and name, which carry TzValidationField.
        /// </summary>
        [TzReference("clientGUID", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.clientGUID)]
        [TzValidationOption(UseInValidation = false)]
        clientGUID = 1,

        [TzDescription("Code of linked COA element", TzRequieredState.optional)]
        [TzReference("code", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.code)]
        [TzLocalizationAttribute(510127, "code")]
        [TzValidationField()]
        code = 2,

        [TzDescription("Name of linked COA element", TzRequieredState.optional)]
        [TzReference("name", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.name)]
        [TzValidationField()]
        name = 3,

        [TzReference("name2", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.name2)]
        [TzDescription("name2", TzRequieredState.optional)]
        [TzValidationField()]
        name2 = 4,

        [TzReference("name2usage", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.name2usage)]
        name2usage = 5,

        [TzReference("isCredit", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.isCredit)]
        isCredit = 6,

        [TzReference("type", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.type)]
        type = 7,

        [TzReference("coaFID", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.coaFID)]
        coaFID = 8,

        [TzDescription("Link to Account area through the COA element", TzRequieredState.optional)]
        [TzReference("accAreaFID", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.accAreaFID)]
        accAreaFID = 9,

        [TzDescription("Name of account area in which linked COA element presented", TzRequieredState.optional)]
        [TzReference("accAreaName", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.accAreaName)]
        [TzValidationField()]
        accAreaName = 0xA,

        /// <summary>
        /// isMaster reads the COA tree view foreign filter rather than TzCOATreeViewFilter, as do
        /// clientFID, clientGUID, accAreaName and interestFID.
        /// </summary>
        [TzReference("isMaster", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.isMaster)]
        [TzValidationRedirectField(true)]
        [TzDescription("isMaster property of COA to which item linked", TzRequieredState.optional)]
        isMaster = 0xB,

        [TzDescription("Code of linked currency", TzRequieredState.optional)]
        [TzReference("currencyCode", TzAccountFilter.currencyFID, TzCurrencyFilter.isoCode)]
        [TzValidationField()]
        currencyCode = 0xC,

        [TzReference("currencyRate", TzAccountFilter.currencyFID, TzCurrencyFilter.rate)]
        currencyRate = 0xD,

        [TzReference("currencyUnit", TzAccountFilter.currencyFID, TzCurrencyFilter.unit)]
        currencyUnit = 0xE,

        [TzReference("accTypeName", TzAccountFilter.accTypeFID, TzAccountTypeFrnFilter.locName)]
        accTypeName = 0xF,

        [TzReference("vatCode", TzAccountFilter.vatFID, TzVATFilter.code)]
        [TzDescription("Code of linked VAT", TzRequieredState.optional)]
        [TzValidationField()]
        vatCode = 0x10,

        [TzReference("costCenterCode", TzAccountFilter.costCenterFID, TzCostCenterFilter.code)]
        [TzDescription("Code of linked cost center", TzRequieredState.optional)]
        [TzValidationField()]
        costCenterCode = 0x11,

        /// <summary>
        /// Only balance, balanceFC, creditAmount, debitAmount and isPaymentAccount carry a
        /// TzCriteriaFilter as third argument. The FC credit and debit amounts, the budgets,
        /// previousBalance and every count pass false instead.
        /// </summary>
        [TzField("balance", TzFieldType.Decimal0, TzCriteriaFilter.accountBalance)]
        balance = 0x12,

        [TzField("balanceFC", TzFieldType.Decimal0, TzCriteriaFilter.accountBalanceFC)]
        balanceFC = 0x13,

        [TzField("creditAmount", TzFieldType.Decimal0, TzCriteriaFilter.accountCreditAmount)]
        creditAmount = 0x14,

        [TzField("creditAmountFC", TzFieldType.Decimal0, false)]
        creditAmountFC = 0x15,

        [TzField("debitAmount", TzFieldType.Decimal0, TzCriteriaFilter.accountDebitAmount)]
        debitAmount = 0x16,

        [TzField("debitAmountFC", TzFieldType.Decimal0, false)]
        debitAmountFC = 0x17,

        [TzField("budgetAmount", TzFieldType.Decimal0, false)]
        budgetAmount = 0x18,

        [TzField("budgetAmount2", TzFieldType.Decimal0, false)]
        budgetAmount2 = 0x19,

        [TzField("previousBalance", TzFieldType.Decimal0, false)]
        previousBalance = 0x1A,

        [TzField("numCredit", TzFieldType.Integer0, false)]
        numCredit = 0x1B,

        [TzField("numDebit", TzFieldType.Integer0, false)]
        numDebit = 0x1C,

        [TzReference("profitCurrencyAccountFID", TzAccountFilter.currencyFID, TzCurrencyFilter.profitAccountFID)]
        profitCurrencyAccountFID = 0x1D,

        [TzReference("lossCurrencyAccountFID", TzAccountFilter.currencyFID, TzCurrencyFilter.lossAccountFID)]
        lossCurrencyAccountFID = 0x1E,

        [TzField("isPaymentAccount", TzFieldType.False, TzCriteriaFilter.isPaymentAccount)]
        isPaymentAccount = 0x1F,

        [TzReference("noAccBalance", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFilter.noAccBalance)]
        noAccBalance = 0x20,

        [TzReference("interestFID", TzAccountFilter.coaTreeViewFID, TzCOATreeViewFrnFilter.interestFID)]
        interestFID = 0x21,

        /// <summary>
        /// isKCAccount reads TzCurrencyFrnFilter.isDefault through currencyFID, so its value
        /// follows the linked currency rather than the account row.
        /// </summary>
        [TzReference("isKCAccount", TzAccountFilter.currencyFID, TzCurrencyFrnFilter.isDefault)]
        isKCAccount = 0x22,

        [TzReference("profitCurrencyAccountCode", TzAccountFilter.currencyFID, TzCurrencyFrnFilter.profitAccountCode)]
        profitCurrencyAccountCode = 0x23,

        [TzReference("lossCurrencyAccountCode", TzAccountFilter.currencyFID, TzCurrencyFrnFilter.lossAccountCode)]
        lossCurrencyAccountCode = 0x24,

        [TzField("postingsCount", TzFieldType.Integer0, false)]
        postingsCount = 0x25,

        [TzField("debitPostingsCount", TzFieldType.Integer0, false)]
        debitPostingsCount = 0x26,

        [TzField("creditPostingsCount", TzFieldType.Integer0, false)]
        creditPostingsCount = 0x27,
    }

    #endregion

    #region TzAccountTypeFilter

    /// <summary>
    /// accTypeID is the key that TzAccountFilter.accTypeFID joins to, and name is this table's one
    /// text column, marked with TzCoincedenceField.
    /// </summary>
    [TzSetupTable(TzTable.AccountType)]
    public enum TzAccountTypeFilter
    {
        [TzField("accTypeID", TzFieldType.Integer1m)]
        accTypeID = 0,

        /// <summary>
        /// The String type here takes the numbers 1 and 22. The required bank account name also
        /// starts with 1, while optional text columns such as iban start with 0.
        /// </summary>
        [TzField("name", TzFieldType.String, 1, 22)]
        [TzCoincedenceField()]
        name = 1,
    }

    #endregion

    #region TzAccountTypeFrnFilter

    /// <summary>
    /// Holds only locName, the localized type name that TzAccountFrnFilter.accTypeName reads
    /// through accTypeFID.
    /// </summary>
    [TzSetupTable(TzTable.AccountType, true)]
    public enum TzAccountTypeFrnFilter
    {
        [TzField("locName", TzFieldType.String, TzCriteriaFilter.accountTypeName)]
        locName = 0,
    }

    #endregion

    /// <summary>
    /// Kinds of amount report column, numbered 0 to 5. Every member, none included, pairs a numeric
    /// localization id with an English text.
    /// </summary>
    public enum TzAmountReportColumnType
    {
        [TzLocalizationAttribute(534620, "None")]
        none = 0,

        [TzLocalizationAttribute(534621, "Balance")]
        balance = 1,

        [TzLocalizationAttribute(534622, "Budget")]
        budget = 2,

        [TzLocalizationAttribute(534623, "Cost Center")]
        costCenter = 3,

        [TzLocalizationAttribute(534624, "Formula")]
        formula = 4,

        [TzLocalizationAttribute(534625, "Cost Center Budget")]
        costCenterBudget = 5
    }
}
