/*
 * Defines named derived values as T-SQL. Each TzCriteriaFilter member carries a TzSQLQuery
 * attribute with a scalar expression, usually a correlated subquery, that computes one value for a
 * row of the table named by its [%Name%] token: a localized label, a balance, a default flag, a
 * count or a date. These tokens are not T-SQL syntax, so an expression can only run once they are
 * replaced by the outer row's table reference. Each ? is a positional parameter, and the
 * attribute's TzFieldParam arguments line up with the markers in order; lastTransbyType, for
 * example, lists transactionType, userFID and fiscalYearFID for its three markers.
 */
namespace IxtaVik
{
    /// <summary>
    /// Each member has an explicit value, consecutive from 0 to 158, so reordering the declarations
    /// would not change any member's integer.
    /// </summary>
    public enum TzCriteriaFilter
    {
        /// <summary>
        /// Maps bank account types 1 to 3 to string IDs and reads the text for the ? language. For
        /// any other type ID the CASE is NULL, the subquery finds no row, and IsNull falls back to
        /// the type's own name. The IN list repeats the CASE targets, so it narrows the search
        /// without changing the result. Two Localization rows for one string and language would
        /// make this scalar subquery fail.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID = (CASE WHEN [%BankAccountType%].bankAccountTypeID = 1 THEN 531807 WHEN [%BankAccountType%].bankAccountTypeID = 2 THEN 531809 WHEN [%BankAccountType%].bankAccountTypeID = 3 THEN 531808 END)AND [Localization].locLanguageFID = ? AND  [Localization].stringID IN (531807,531809,531808)), [%BankAccountType%].name)", TzFieldParam.locLanguageFID)]
        bankAccountTypeName = 0,
        /// <summary>
        /// Sums Payment rows of paymentTransactionTypeFID 3 whose transaction is unconfirmed and
        /// not deleted and whose payment run uses this bank account. Both joins key on paymentID,
        /// so payment, transaction and payment run share one ID. The factor (5-2*personRoleFID)
        /// weights each amount: role 1 gives 3, role 2 gives 1, role 3 gives -1. Role 2 amounts
        /// therefore add and role 3 amounts subtract. With no matching payment the SUM is NULL and
        /// IsNull returns 0.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT SUM((5-2*personRoleFID)*amount)--(receivables - payables)\r\n                            FROM Payment BAPayment\r\n                            LEFT JOIN [Transaction] BATran on BATran.transactionID = BAPayment.paymentID\r\n                            LEFT JOIN PaymentRun BAPaymentRun on BAPaymentRun.paymentRunID = BAPayment.paymentID\r\n                            WHERE BAPayment.paymentTransactionTypeFID = 3 AND BATran.isConfirmed = 0  AND BATran.isDeleted = 0 \r\n                            AND BAPaymentRun.bankAccountFID = [%BankAccount%].bankAccountID),0)")]
        bankAccount_PaymentRun = 1,
        /// <summary>
        /// Computes the ledger balance for the ? fiscal year and adds the credit line. Types 1 and
        /// 4 take debit minus credit, and types 2 and 3 take credit minus debit. Types 1 and 2 add
        /// the starting balance, and only type 2 adds the carried-forward result columns. Type 1
        /// with debit 500, credit 200 and starting balance 100 gives 400, and a credit line of 1000
        /// makes 1400. A missing Balance row or a type outside 1 to 4 makes the whole result NULL.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN BAAccount.accTypeFID = 1 THEN [Balance].amountDebit - [Balance].amountCredit  + BAAccount.startingBalance \r\n                        WHEN BAAccount.accTypeFID = 2 THEN ([Balance].amountCredit + [Balance].resultCFCreditAmount) - ([Balance].amountDebit + [Balance].resultCFDebitAmount) + BAAccount.startingBalance\r\n                        WHEN BAAccount.accTypeFID = 3 THEN [Balance].amountCredit - [Balance].amountDebit \r\n                        WHEN BAAccount.accTypeFID = 4 THEN [Balance].amountDebit - [Balance].amountCredit \r\n                        END \r\n                        FROM [Balance] \r\n                        LEFT JOIN Account BAAccount ON [Balance].accountFID = BAAccount.accountID\r\n                        WHERE [Balance].accountFID = [%BankAccount%].accountFID AND [Balance].fiscalYearFID = ? )+ [%BankAccount%].creditLine", TzFieldParam.fiscalYearFID)]
        bankAccount_Disposable = 2,
        /// <summary>
        /// Adds the disposable amount (balance for the ? year plus credit line) to the pending
        /// payment-run sum of bankAccount_PaymentRun. Both are written inline here, so a change to
        /// either expression has to be made here as well. Only the pending part is wrapped in
        /// IsNull, so a missing Balance row still yields NULL.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN BAAccount.accTypeFID = 1 THEN [Balance].amountDebit - [Balance].amountCredit  + BAAccount.startingBalance \r\n                    WHEN BAAccount.accTypeFID = 2 THEN ([Balance].amountCredit + [Balance].resultCFCreditAmount) - ([Balance].amountDebit + [Balance].resultCFDebitAmount) + BAAccount.startingBalance\r\n                    WHEN BAAccount.accTypeFID = 3 THEN [Balance].amountCredit - [Balance].amountDebit \r\n                    WHEN BAAccount.accTypeFID = 4 THEN [Balance].amountDebit - [Balance].amountCredit \r\n                    END \r\n                    FROM [Balance] \r\n                    LEFT JOIN Account BAAccount ON [Balance].accountFID = BAAccount.accountID\r\n                    WHERE [Balance].accountFID = [%BankAccount%].accountFID AND [Balance].fiscalYearFID = ? ) + [%BankAccount%].creditLine +\r\n                    IsNull((SELECT SUM((5-2*personRoleFID)*amount)--(receivables - payables)\r\n                                        FROM Payment BAPayment\r\n                                        LEFT JOIN [Transaction] BATran on BATran.transactionID = BAPayment.paymentID\r\n                                        LEFT JOIN PaymentRun BAPaymentRun on BAPaymentRun.paymentRunID = BAPayment.paymentID\r\n                                        WHERE BAPayment.paymentTransactionTypeFID = 3 AND BATran.isConfirmed = 0 AND BATran.isDeleted = 0 \r\n                                        AND BAPaymentRun.bankAccountFID = [%BankAccount%].bankAccountID),0)", TzFieldParam.fiscalYearFID)]
        bankAccount_Available = 3,
        /// <summary>
        /// Same localization pattern as bankAccountTypeName, for account types 1 to 4. An unmapped
        /// type or a missing translation falls back to the AccountType name.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID = (CASE WHEN [%AccountType%].accTypeID = 1 THEN 531800 WHEN [%AccountType%].accTypeID = 2 THEN 531801 WHEN [%AccountType%].accTypeID = 3 THEN 531802 WHEN [%AccountType%].accTypeID = 4 THEN 531803 END) AND [Localization].locLanguageFID = ? AND  [Localization].stringID IN (531800,531801,531802,531803)), [%AccountType%].name)", TzFieldParam.locLanguageFID)]
        accountTypeName = 4,
        /// <summary>
        /// Same pattern for pay types 1 to 9, each mapped to its own string ID. IDs outside that
        /// range fall back to the PayType name.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID = (CASE WHEN [%PayType%].payTypeID = 1 THEN 532950 WHEN [%PayType%].payTypeID = 2 THEN 532951 WHEN [%PayType%].payTypeID = 3 THEN 532952 WHEN [%PayType%].payTypeID = 4 THEN 532953 WHEN [%PayType%].payTypeID = 5 THEN 532954 WHEN [%PayType%].payTypeID = 6 THEN 532955 WHEN [%PayType%].payTypeID = 7 THEN 532956 WHEN [%PayType%].payTypeID = 8 THEN 532957 WHEN [%PayType%].payTypeID = 9 THEN 532958 END) AND [Localization].locLanguageFID = ? AND  [Localization].stringID IN (532950,532951,532952,532953, 532954, 532955,532956,532957,532958)), [%PayType%].name)", TzFieldParam.locLanguageFID)]
        payTypeName = 5,
        /// <summary>
        /// Maps xmlBackupState 0 and 1 to their own string IDs and sends every other value to the
        /// ELSE string, a NULL state included, because a simple CASE on NULL matches no WHEN.
        /// Without a translation for the ? language the result is an empty string rather than a
        /// name.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].[text]\r\n\t\t              FROM [Localization]\r\n\t\t              WHERE [Localization].[locLanguageFID] = ? AND [Localization].stringID = \t (CASE [%Client%].xmlBackupState\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t         WHEN 0 THEN 3441 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t         WHEN 1 THEN 3442\t\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t         ELSE 3443 END)),'')", TzFieldParam.locLanguageFID)]
        clientXMLBackupState = 6,
        /// <summary>
        /// Localized description for user groups 1 to 3, falling back to the group's own
        /// description column.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID = (CASE WHEN [%UserGroup%].userGroupID = 1 THEN 534200 WHEN [%UserGroup%].userGroupID = 2 THEN 534201 WHEN [%UserGroup%].userGroupID = 3 THEN 534202 END) AND [Localization].locLanguageFID = ? AND  [Localization].stringID IN (534200, 534201, 534202)), [%UserGroup%].description)", TzFieldParam.locLanguageFID)]
        userGroupDescription = 7,
        /// <summary>
        /// Derives the label from the pay type's personRoleFID rather than its ID. Roles 2 and 3
        /// map to string IDs out of numeric order. Unlike the name lookups, it falls back to an
        /// empty string.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID = (CASE WHEN [%PayType%].personRoleFID = 1 THEN 531804 WHEN [%PayType%].personRoleFID = 2 THEN 531806 WHEN [%PayType%].personRoleFID = 3 THEN 531805 END) AND [Localization].locLanguageFID = ? AND  [Localization].stringID IN (531804, 531806, 531805)), '')", TzFieldParam.locLanguageFID)]
        payTypeUsedIn = 8,
        /// <summary>
        /// Localized name for liquidity group types 1 to 4. The unqualified locLanguageFID resolves
        /// to Localization, the subquery's only table.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [Localization].text FROM [Localization] WHERE [Localization].stringID =  (CASE WHEN [%LiquidityGroupType%].liquidityGroupTypeID = 1 THEN 532900 WHEN [%LiquidityGroupType%].liquidityGroupTypeID = 2 THEN 532901 WHEN [%LiquidityGroupType%].liquidityGroupTypeID = 3 THEN 532902 WHEN [%LiquidityGroupType%].liquidityGroupTypeID = 4 THEN 532903 END) AND locLanguageFID = ? AND [Localization].stringID IN (532900, 532901, 532902, 532903)), [%LiquidityGroupType%].name)", TzFieldParam.locLanguageFID)]
        liquidityGroupTypeName = 9,
        /// <summary>
        /// Balance for the ? fiscal year using the same four accTypeFID sign rules as
        /// bankAccount_Disposable. The type and starting balance come from the outer Account row,
        /// no credit line is added, and an account without a Balance row for that year yields NULL,
        /// not 0.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Account%].accTypeFID = 1 THEN [Balance].amountDebit - [Balance].amountCredit  + [%Account%].startingBalance WHEN [%Account%].accTypeFID = 2 THEN ([Balance].amountCredit + [Balance].resultCFCreditAmount) - ([Balance].amountDebit + [Balance].resultCFDebitAmount) + [%Account%].startingBalance WHEN [%Account%].accTypeFID = 3 THEN [Balance].amountCredit - [Balance].amountDebit WHEN [%Account%].accTypeFID = 4 THEN [Balance].amountDebit - [Balance].amountCredit END FROM [Balance] WHERE [Balance].accountFID = [%Account%].accountID AND [Balance].fiscalYearFID = ? )", TzFieldParam.fiscalYearFID)]
        accountBalance = 10,
        /// <summary>
        /// Foreign-currency counterpart of accountBalance, reading the FC debit, credit and
        /// starting balance columns.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Account%].accTypeFID = 1 THEN [Balance].amountDebitFC - [Balance].amountCreditFC + [%Account%].startingBalanceFC WHEN [%Account%].accTypeFID = 2 THEN ([Balance].amountCreditFC + [Balance].resultCFCreditAmount)  - ([Balance].amountDebitFC + [Balance].resultCFDebitAmount) + [%Account%].startingBalanceFC WHEN [%Account%].accTypeFID = 3 THEN [Balance].amountCreditFC - [Balance].amountDebitFC WHEN [%Account%].accTypeFID = 4 THEN [Balance].amountDebitFC - [Balance].amountCreditFC END FROM [Balance] WHERE [Balance].accountFID = [%Account%].accountID AND [Balance].fiscalYearFID = ? )", TzFieldParam.fiscalYearFID)]
        accountBalanceFC = 11,
        /// <summary>
        /// Debit total of the account's Balance row for the ? fiscal year, NULL when that row is
        /// missing.
        /// </summary>
        [TzSQLQuery("(SELECT [Balance].amountDebit FROM [Balance] WHERE [Balance].accountFID = [%Account%].accountID AND [Balance].fiscalYearFID = ? )", TzFieldParam.fiscalYearFID)]
        accountDebitAmount = 12,
        /// <summary>
        /// EXISTS never yields NULL, so this bit is always 0 or 1: 1 when at least one PayMethod
        /// points at the account.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS(SELECT [PayMethod].accountFID FROM [PayMethod]  WHERE [PayMethod].accountFID = [%Account%].accountID) THEN 1 ELSE 0 END) AS bit)")]
        isPaymentAccount = 13,
        /// <summary>
        /// Credit counterpart of accountDebitAmount, with the same NULL on a missing Balance row.
        /// </summary>
        [TzSQLQuery("(SELECT [Balance].amountCredit FROM [Balance] WHERE [Balance].accountFID = [%Account%].accountID AND [Balance].fiscalYearFID = ? )", TzFieldParam.fiscalYearFID)]
        accountCreditAmount = 14,
        /// <summary>
        /// Account type of the account a tree node refers to. A node with no matching account, or
        /// whose account has no type, gets -1.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [Account].accTypeFID FROM [Account] WHERE [Account].accountID = [%CoaTreeView%].accountFID), -1)")]
        accTypeFID = 15,
        /// <summary>
        /// Currency of the node's account, with the same -1 fallback.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [Account].currencyFID FROM [Account] WHERE [Account].accountID = [%CoaTreeView%].accountFID), -1)")]
        currencyFID = 16,
        /// <summary>
        /// Only nodes of type 1 can be 1. For those, the value is 1 when the same chart (coaFID)
        /// holds a type 4 node for the same account. Nodes of any other type get 0.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN [%COATreeView%].type = 1 THEN (CASE WHEN EXISTS(SELECT [CTV].coaTreeViewID FROM [COATreeView] [CTV] WHERE [CTV].accountFID = [%COATreeView%].accountFID AND [CTV].type = 4 AND [CTV].coaFID = [%COATreeView%].coaFID) THEN 1 ELSE 0 END) ELSE 0 END) AS bit)")]
        coaItemHasMirror = 17,
        /// <summary>
        /// Counts view-state rows of this node for the ? coaViewFID. The WHERE filters on the
        /// joined node, so the LEFT JOIN acts as an inner join, and a node without state rows gives
        /// 0.
        /// </summary>
        [TzSQLQuery("(SELECT count(*) FROM [COATreeViewState] [CTVS] LEFT JOIN [COATreeView] [CTV] ON [CTVS].coaTreeViewFID = [CTV].coaTreeViewID WHERE [CTV].coaTreeViewID = [%COATreeView%].coaTreeViewID AND [CTVS].coaViewFID = ?)", TzFieldParam.coaViewFID)]
        countCoaTreeViewStatesByAccArea = 18,
        /// <summary>
        /// Accounting area of the node referenced by groupID, or -1 when that node does not exist.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [CTV].accAreaFID FROM [COATreeView] [CTV] WHERE [CTV].coaTreeViewID = [%CoaTreeView%].groupID), -1)")]
        groupAccAreaFID = 19,
        /// <summary>
        /// Same lookup through parentID instead of groupID.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [CTV].accAreaFID FROM [COATreeView] [CTV] WHERE [CTV].coaTreeViewID = [%CoaTreeView%].parentID), -1)")]
        parentAccAreaFID = 20,
        /// <summary>
        /// 1 when this year's dateFrom equals the earliest dateFrom among the client's fiscal
        /// years. Two years sharing that start date would both get 1.
        /// </summary>
        [TzSQLQuery("CAST ((CASE WHEN [%FiscalYear%].dateFrom = (SELECT MIN([FY].dateFrom) FROM [FiscalYear] [FY] WHERE [FY].clientFID = [%FiscalYear%].clientFID) THEN 1 ELSE 0 END) AS bit)")]
        fyIsFirst = 21,
        /// <summary>
        /// Client's default bank account from IsDefault, -1 when the client has no row. Two
        /// IsDefault rows for one client would make the scalar subquery fail.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defBankAccountFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%BankAccount%].clientFID), -1)")]
        defBankAccountFID = 22,
        /// <summary>
        /// Counts IsDefault rows that name this bank account as default and casts the count to bit,
        /// so a count of 2 becomes 1 and 0 stays 0.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defBankAccountFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defBankAccountFID = [%BankAccount%].bankAccountID) AS bit)")]
        isDefaultBankAccount = 23,
        /// <summary>
        /// Returns an integer count, not a bit. It adds the debtors and creditors that use this pay
        /// method, so 3 debtors and 1 creditor give 4. A yes/no test has to compare the result with
        /// 0.
        /// </summary>
        [TzSQLQuery("(Select COUNT(*) FROM [Debtor] [Deb] WHERE [Deb].payMethodFID = [%PayMethod%].payMethodID) + (Select COUNT(*) FROM [Creditor] [Cre] WHERE [Cre].payMethodFID = [%PayMethod%].payMethodID)")]
        isDefaultPayMethod = 24,
        /// <summary>
        /// Client's default country, -1 when none is set.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defCountryFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%Country%].clientFID), -1)")]
        defCountryFID = 25,
        /// <summary>
        /// Count-to-bit test for any IsDefault row naming this country.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defCountryFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defCountryFID = [%Country%].countryID) AS bit)")]
        isDefaultCountry = 26,
        /// <summary>
        /// Client's default currency, -1 when none is set.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defCurrencyFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%Currency%].clientFID), -1)")]
        defCurrencyFID = 27,
        /// <summary>
        /// Count-to-bit test on IsDefault.defCurrencyFID for this currency.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defCurrencyFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defCurrencyFID = [%Currency%].currencyID) as bit)")]
        isDefaultCurrency = 28,
        /// <summary>
        /// 1 when a posting exists on the account that TOP 1 selects among the accounts using this
        /// currency. When no account uses the currency, the inner subquery is NULL, nothing
        /// matches, and the result is 0.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS (SELECT [PST].accountFID FROM [Posting] [PST] WHERE [PST].accountFID = (SELECT TOP 1 [Acc].accountID FROM [Account] [Acc] WHERE [Acc].currencyFID = [%Currency%].currencyID)) THEN 1 ELSE 0 END) as bit)")]
        isUsedCurrency = 29,
        /// <summary>
        /// 1 when any account is kept in this currency.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS (SELECT [Acc].accountID FROM [Account] [Acc] WHERE [Acc].currencyFID = [%Currency%].currencyID) THEN 1 ELSE 0 END) as bit)")]
        isUsedCurrencyInAccount = 30,
        /// <summary>
        /// Returns 0 only when the VAT code is absent from the group details of the ? VAT period
        /// and also has postings in a transaction that is not deleted. A code linked in that period
        /// gives 1 whether or not it was posted. An unlinked code with no postings also gives 1.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN NOT EXISTS(SELECT [VATGrp].vatFID FROM [VATGroupDetail] [VATGrp] \r\n\t\t\t\t\t\t  LEFT JOIN [VatPeriodGroup] [VATGrpPrd] ON [VATGrpPrd].vatPeriodGroupID = [VATGrp].vatPeriodGroupFID \r\n\t\t\t\t\t\tWHERE ([VATGrp].vatFID =[%VAT%].vatID AND [VATGrpPrd].vatPeriodFID = ?)) \r\n\t\t\t\t  AND EXISTS((SELECT [VATPst].vatFID \r\n\t\t\t\t\t\t\tFROM [Posting] [VATPst] \r\n\t\t\t\t\t\t\tLEFT JOIN [Transaction] [VatTrn] ON [VATPst].transactionFID = [VatTrn].transactionID\r\n\t\t\t\t\t\t\tWHERE [VATPst].vatFID = [%VAT%].vatID AND [VatTrn].isDeleted = 0)) THEN 0 ELSE 1 END) as bit)", TzFieldParam.vatPeriodFID)]
        isUsedVAT = 31,
        /// <summary>
        /// Rate from the VAT code's rate row with the latest period dateFrom. A rate row without a
        /// matching period has a NULL dateFrom, and SQL Server sorts NULL last under DESC.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1 rate FROM [VATRate] [VATRate_rate] \r\n\t\t               LEFT JOIN VATPeriod ON vatPeriodID = [VATRate_rate].vatPeriodFID\r\n\t\t               WHERE [VATRate_rate].vatFID = [%VAT%].vatID\r\n\t\t               ORDER BY dateFrom DESC)")]
        lastVATRate = 32,
        /// <summary>
        /// Same latest-period lookup returning the quote column.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1 quote FROM [VATRate] [VATRate_quote] \r\n\t\t               LEFT JOIN VATPeriod ON vatPeriodID = [VATRate_quote].vatPeriodFID\r\n\t\t               WHERE [VATRate_quote].vatFID = [%VAT%].vatID\r\n\t\t               ORDER BY dateFrom DESC)")]
        lastVATQuote = 33,
        /// <summary>
        /// Same latest-period lookup returning the VAT rate's account ID.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1 accountFID FROM [VATRate] [VATRate_accountFID] \r\n\t\t               LEFT JOIN VATPeriod ON vatPeriodID = [VATRate_accountFID].vatPeriodFID\r\n\t\t               WHERE [VATRate_accountFID].vatFID = [%VAT%].vatID\r\n\t\t               ORDER BY dateFrom DESC)")]
        lastVATaccountFID = 34,
        /// <summary>
        /// Same latest-period lookup returning isInputTax. The four lookups sort separately, so two
        /// periods with equal dateFrom need not lead all four to the same VATRate row.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1 isInputTax FROM [VATRate] [VATRate_isInputTax] \r\n\t\t               LEFT JOIN VATPeriod ON vatPeriodID = [VATRate_isInputTax].vatPeriodFID\r\n\t\t               WHERE [VATRate_isInputTax].vatFID = [%VAT%].vatID\r\n\t\t               ORDER BY dateFrom DESC)")]
        lastVATisInputTax = 35,
        /// <summary>
        /// Client's default language, -1 when none is set.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defLanguageFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%Language%].clientFID), -1)")]
        defLanguageFID = 36,
        /// <summary>
        /// Count-to-bit test for this language being a client default.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defLanguageFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defLanguageFID = [%Language%].languageID) as bit)")]
        isDefaultLanguage = 37,
        /// <summary>
        /// Client's default debtor payment term, -1 when none is set.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defDebtorPaymentTermFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%PayTerm%].clientFID), -1)")]
        defDebtorPayTermFID = 38,
        /// <summary>
        /// Count-to-bit test over all clients' IsDefault rows. Unlike isDefaultDebitPaymentTypeFID,
        /// it takes no client parameter.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defDebtorPaymentTermFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defDebtorPaymentTermFID = [%PayTerm%].payTermID) as bit)")]
        isDebtorDefaultPayTerm = 39,
        /// <summary>
        /// Creditor counterpart of defDebtorPayTermFID.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [IsDef].defCreditorPaymentTermFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = [%PayTerm%].clientFID), -1)")]
        defCreditorPayTermFID = 40,
        /// <summary>
        /// Creditor counterpart of isDebtorDefaultPayTerm.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defCreditorPaymentTermFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defCreditorPaymentTermFID = [%PayTerm%].payTermID) as bit)")]
        isCreditorDefaultPayTerm = 41,
        /// <summary>
        /// Limited to the ? client, so the same pay type can give 1 for one client and 0 for
        /// another.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defDebitPaymentTypeFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defDebitPaymentTypeFID = [%PayType%].payTypeID AND [IsDef].clientFID = ?) as bit)", TzFieldParam.clientFID)]
        isDefaultDebitPaymentTypeFID = 42,
        /// <summary>
        /// Credit counterpart of isDefaultDebitPaymentTypeFID, also limited to the ? client.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([IsDef].defCreditPaymentTypeFID) FROM [IsDefault] [IsDef] WHERE [IsDef].defCreditPaymentTypeFID = [%PayType%].payTypeID AND [IsDef].clientFID = ?) as bit)", TzFieldParam.clientFID)]
        isDefaultCreditPaymentTypeFID = 43,
        /// <summary>
        /// Default document-number range of the fiscal year owning this range, -1 when that fiscal
        /// year is missing.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT [FY].defDocumentNumberFID FROM [FiscalYear] [FY] WHERE [FY].fiscalYearID = [%NumRange%].fiscalYearFID), -1)")]
        defDocumentNumberFID = 44,
        /// <summary>
        /// Count-to-bit test for this range being any fiscal year's default.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([FY].defDocumentNumberFID) FROM [FiscalYear] [FY] WHERE [FY].defDocumentNumberFID = [%NumRange%].numRangeID) as bit)")]
        isDefaultDocumentNumber = 45,
        /// <summary>
        /// Takes the smallest larger startNum in the same fiscal year and subtracts one. Ranges
        /// starting at 1, 1000 and 5000 stop at 999, 4999 and, for the last range, 2147483647, the
        /// largest 32-bit integer. Two ranges with the same start both stop before the next larger
        /// start.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT TOP 1 [NR].startNum - 1 FROM [NumRange] [NR] WHERE [NR].fiscalYearFID = [%NumRange%].fiscalYearFID AND [NR].startNum > [%NumRange%].startNum ORDER BY [NR].startNum), 2147483647)")]
        numRangeStopNum = 46,
        /// <summary>
        /// Count-to-bit test for this budget being any fiscal year's default.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT([FY].defBudgetFID) FROM [FiscalYear] [FY] WHERE [FY].defBudgetFID = [%Budget%].budgetID) as bit)")]
        isDefaultBudget = 47,
        /// <summary>
        /// 1 when any CostCenterMethod names this cost center as its master.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS (SELECT [CCM].costCenterMethodID FROM [CostCenterMethod] [CCM] WHERE [CCM].costCenterMasterFID = [%CostCenter%].costCenterID) THEN 1 ELSE 0 END) as bit)")]
        costCenterIsMethod = 48,
        /// <summary>
        /// Only non-project children count: 1 when at least one child has isProject 0, and 0 when
        /// every child is a project.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS (SELECT [CC1].costCenterID FROM [CostCenter] [CC1] WHERE [CC1].parentFID = [%CostCenter%].costCenterID AND [CC1].isProject = 0) THEN 1 ELSE 0 END) as bit)")]

        costCenterIsParent = 49,


        /// <summary>
        /// Multiplies by isDebit as 1 or 0, so amount 250 shows 250 on a debit posting and 0 on a
        /// credit posting.
        /// </summary>
        [TzSQLQuery("[%Posting%].amount*[%Posting%].isDebit")]
        recurrentDebitAmount = 50,
        /// <summary>
        /// Mirror of recurrentDebitAmount. (1 - isDebit) keeps amount 250 only when isDebit is 0.
        /// </summary>
        [TzSQLQuery("[%Posting%].amount*(1 - [%Posting%].isDebit)")]
        recurrentCreditAmount = 51,
        /// <summary>
        /// On the ? account the debit side shows amount, and on any other account it shows
        /// vatAmount. A debit posting with amount 100 and vatAmount 20 on another account shows 20.
        /// </summary>
        [TzSQLQuery("CASE WHEN [%Posting%].accountFID = ? THEN [%Posting%].amount*[%Posting%].isDebit ELSE [%Posting%].vatAmount*[%Posting%].isDebit END", TzFieldParam.accountFID)]
        debitAmount = 52,
        /// <summary>
        /// Credit-side version of debitAmount, with the same choice between amount and vatAmount
        /// based on the ? account.
        /// </summary>
        [TzSQLQuery("CASE WHEN [%Posting%].accountFID = ? THEN [%Posting%].amount*(1 - [%Posting%].isDebit) ELSE [%Posting%].vatAmount*(1 - [%Posting%].isDebit) END", TzFieldParam.accountFID)]
        creditAmount = 53,
        /// <summary>
        /// Foreign-currency version of debitAmount, using fcAmount and vatFcAmount.
        /// </summary>
        [TzSQLQuery("CASE WHEN [%Posting%].accountFID = ? THEN [%Posting%].fcAmount*[%Posting%].isDebit ELSE  [%Posting%].vatFcAmount*[%Posting%].isDebit END", TzFieldParam.accountFID)]
        debitFcAmount = 54,
        /// <summary>
        /// Foreign-currency version of creditAmount.
        /// </summary>
        [TzSQLQuery("CASE WHEN [%Posting%].accountFID = ? THEN [%Posting%].fcAmount*(1 - [%Posting%].isDebit) ELSE  [%Posting%].vatFcAmount*(1 - [%Posting%].isDebit) END", TzFieldParam.accountFID)]
        creditFcAmount = 55,

        /// <summary>
        /// Adds vatAmount to amount on debit postings, except at vatPercent 100 where amount alone
        /// is used. Credit postings give 0. Amount 100 with vatAmount 20 at 20 percent gives 120.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].isDebit = 1 THEN (SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].amount ELSE [%Posting%].amount + [%Posting%].vatAmount END) ELSE 0 END)")]
        debitGrossAmount = 56,
        /// <summary>
        /// Credit-side mirror of debitGrossAmount.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].isDebit = 0 THEN (SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].amount ELSE [%Posting%].amount + [%Posting%].vatAmount END) ELSE 0 END)")]
        creditGrossAmount = 57,
        /// <summary>
        /// Foreign-currency version of debitGrossAmount.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].isDebit = 1 THEN (SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].fcAmount ELSE [%Posting%].fcAmount + [%Posting%].vatFcAmount END) ELSE 0 END)")]
        debitGrossFcAmount = 58,
        /// <summary>
        /// Foreign-currency version of creditGrossAmount.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].isDebit = 0 THEN (SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].fcAmount ELSE [%Posting%].fcAmount + [%Posting%].vatFcAmount END) ELSE 0 END)")]
        creditGrossFcAmount = 59,
        /// <summary>
        /// Gross amount for either side, with the same vatPercent 100 exception.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].amount ELSE [%Posting%].amount + [%Posting%].vatAmount END)")]
        grossAmount = 60,
        /// <summary>
        /// Foreign-currency version of grossAmount.
        /// </summary>
        [TzSQLQuery("(SELECT CASE WHEN [%Posting%].vatPercent = 100 THEN [%Posting%].fcAmount ELSE [%Posting%].fcAmount + [%Posting%].vatFcAmount END)")]
        grossFcAmount = 61,
        /// <summary>
        /// Takes the latest modifyDate among transactions of the ? type by the ? user in the ?
        /// fiscal year, bound in that order. It does not refer to the outer row, so it gives the
        /// same value on every row, and NULL when there is none.
        /// </summary>
        [TzSQLQuery("(SELECT MAX([LastTrn].modifyDate) FROM [Transaction] [LastTrn] WHERE [LastTrn].transactionTypeFID = ? AND [LastTrn].userFID = ? AND [LastTrn].fiscalYearFID = ?)", TzFieldParam.transactionType, TzFieldParam.userFID, TzFieldParam.fiscalYearFID)]
        lastTransbyType = 62,
        /// <summary>
        /// 1 when any Debtor row belongs to this party.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS(SELECT * FROM [Debtor] Deb WHERE Deb.partyFID = [%Party%].partyID) THEN 1 ELSE 0 END) as bit)")]
        partyIsHaveDebtor = 63,
        /// <summary>
        /// 1 when any Creditor row belongs to this party.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS(SELECT * FROM [Creditor] Cre WHERE Cre.partyFID = [%Party%].partyID) THEN 1 ELSE 0 END) as bit)")]
        partyIsHaveCreditor = 64,
        /// <summary>
        /// 1 when the party has a Person of personRoleFID 1, the role that the person field lookups
        /// below read.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN EXISTS(SELECT * FROM [Person] Per WHERE Per.partyFID = [%Party%].partyID AND Per.personRoleFID = 1) THEN 1 ELSE 0 END) as bit)")]
        partyIsHavePerson = 65,
        /// <summary>
        /// Count-to-bit test for a role 2 Person on the debtor's party.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT(*) FROM [Person] [Per] WHERE [Per].partyFID = [%Debtor%].partyFID AND [Per].personRoleFID = 2) AS bit)")]
        debtorIsHavePerson = 66,
        /// <summary>
        /// Count-to-bit test for a role 3 Person on the creditor's party.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT(*) FROM [Person] [Per] WHERE [Per].partyFID = [%Creditor%].partyFID AND [Per].personRoleFID = 3) AS bit)")]
        creditorIsHavePerson = 67,
        /// <summary>
        /// Count-to-bit test for the person's party row existing.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT(*) FROM [Party] [CParty] WHERE [CParty].partyID = [%Person%].partyFID) AS bit)")]
        personIsHaveParty = 68,
        /// <summary>
        /// Count-to-bit test for any debtor sharing the person's party.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT(*) FROM [Debtor] [CDebtor] WHERE [CDebtor].partyFID = [%Person%].partyFID) AS bit)")]
        personIsHaveDebtor = 69,
        /// <summary>
        /// Count-to-bit test for any creditor sharing the person's party.
        /// </summary>
        [TzSQLQuery("CAST((SELECT COUNT(*) FROM [Creditor] [CCreditor] WHERE [CCreditor].partyFID = [%Person%].partyFID) AS bit)")]
        personIsHaveCreditor = 70,
        /// <summary>
        /// Title of the party's role 1 person, NULL when there is none. Two role 1 persons on one
        /// party make this and the following scalar lookups fail.
        /// </summary>
        [TzSQLQuery("(SELECT [Per].[title] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personTitle = 71,
        /// <summary>
        /// Same role 1 lookup, reading firstName. The lookups down to personSalutation differ only
        /// in the column they read.
        /// </summary>
        [TzSQLQuery("(SELECT [Per].[firstName] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personFirstName = 72,
        [TzSQLQuery("(SELECT [Per].[middleName] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personMiddleName = 73,
        [TzSQLQuery("(SELECT [Per].[lastName] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personLastName = 74,
        [TzSQLQuery("(SELECT [Per].[titleSuffix] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personTitleSuffix = 75,
        [TzSQLQuery("(SELECT [Per].[jobTitle] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personJobTitle = 76,
        [TzSQLQuery("(SELECT [Per].[telephone] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personTelephone = 77,
        [TzSQLQuery("(SELECT [Per].[mobile] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personMobile = 78,
        [TzSQLQuery("(SELECT [Per].[email] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personEmail = 79,
        [TzSQLQuery("(SELECT [Per].[salutation] FROM [Person] [Per] WHERE [Per].partyFID = [%Party%].partyID AND [Per].personRoleFID = 1)")]
        personSalutation = 80,
        /// <summary>
        /// 1 when any invoice of the debtor's party has personRoleFID 2. The result is an int, not
        /// cast to bit.
        /// </summary>
        [TzSQLQuery("CASE WHEN EXISTS(SELECT [Inv].invoiceID FROM [Invoice] [Inv] WHERE [Inv].partyFID =  [%Debtor%].partyFID AND [Inv].personRoleFID =  2) THEN 1 ELSE 0 END")]
        isUsed_Debtor = 81,
        /// <summary>
        /// Creditor counterpart of isUsed_Debtor, using personRoleFID 3.
        /// </summary>
        [TzSQLQuery("CASE WHEN EXISTS(SELECT [Inv].invoiceID FROM [Invoice] [Inv]WHERE [Inv].partyFID = [%Creditor%].partyFID AND [Inv].personRoleFID =  3) THEN 1 ELSE 0 END")]
        isUsed_Creditor = 82,
        #region Invoice_Balances 

        /// <summary>
        /// Sums debitAmount - creditAmount from InvoiceBalance rows in every client year starting
        /// no later than the ? year. It then subtracts totalAmount times -s and multiplies by s,
        /// where s = (3-personRoleFID)*2-1 is 1 for role 2 and -1 for role 3. For role 2 with total
        /// 1000 and rows summing -400: (-400 + 1000) * 1 = 600. For role 3 with rows summing 400:
        /// (400 - 1000) * -1 = 600.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(debitAmount - creditAmount) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID)]
        invoice_ConfirmedBalance = 83,
        /// <summary>
        /// Foreign-currency version of invoice_ConfirmedBalance, using debitAmountFC,
        /// creditAmountFC and totalAmountFC with the same factor s.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(debitAmountFC - creditAmountFC) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID)]
        invoice_ConfirmedBalanceFC = 84,
        /// <summary>
        /// Like invoice_ConfirmedBalance, but also adds the notConfirmed debit and credit columns,
        /// so pending bookings already change the result.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(notConfirmedDebitAmount - notConfirmedCreditAmount + debitAmount - creditAmount) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE  clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID)]
        invoice_NotConfirmedBalance = 85,
        /// <summary>
        /// Foreign-currency version of invoice_NotConfirmedBalance.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(notConfirmedDebitAmountFC - notConfirmedCreditAmountFC + debitAmountFC - creditAmountFC) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID)]
        invoice_NotConfirmedBalanceFC = 86,
        /// <summary>
        /// Works from postings as of the ? date instead of InvoiceBalance. It skips postings of the
        /// invoice's own transaction (transactionFID equals invoiceFID) and posting types 4, 5, 7
        /// and 8. The rest count +amount for debit and -amount for credit through isDebit*2-1, but
        /// only from confirmed, undeleted transactions dated on or before the ? date. The total and
        /// s are applied as in invoice_ConfirmedBalance, and the outer IsNull turns a NULL result
        /// into 0.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.discountDate)]
        invoice_CustomBalance = 87,
        /// <summary>
        /// invoice_CustomBalance with posting type 1 also left out of the sum.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 1  THEN 0 WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.discountDate)]
        invoice_CustomBalance_no_valuation = 88,
        /// <summary>
        /// Limits invoice_CustomBalance to transactions dated from periodFrom through periodUntil
        /// inclusive, in that binding order. Payments before periodFrom no longer reduce the
        /// balance.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate >= ? AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.periodFrom, TzFieldParam.periodUntil)]
        invoice_PeriodBalance = 89,
        /// <summary>
        /// Foreign-currency version of invoice_PeriodBalance, summing fcAmount and subtracting
        /// totalAmountFC.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].fcAmount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate >= ? AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.periodFrom, TzFieldParam.periodUntil)]
        invoice_PeriodBalanceFC = 90,
        /// <summary>
        /// invoice_PeriodBalance with posting type 1 also excluded.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 1  THEN 0 WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate >= ? AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.periodFrom, TzFieldParam.periodUntil)]
        invoice_PeriodBalance_no_valuation = 91,
        /// <summary>
        /// Sums only posting types 4 and 5, signed by isDebit, from confirmed, undeleted
        /// transactions of exactly the ? fiscal year, then multiplies by s. Unlike the balances it
        /// subtracts no invoice total, and no matching posting gives 0.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN [Post].amount*  ([Post].isDebit * 2 -1) WHEN 5  THEN [Post].amount*  ([Post].isDebit * 2 -1) ELSE 0 END) FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].fiscalYearFID = ?) ),0) ) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.fiscalYearFID)]
        invoice_NotPaidAmount = 92,
        /// <summary>
        /// Foreign-currency version of invoice_CustomBalance. It has no outer IsNull, so a NULL
        /// totalAmountFC yields NULL instead of 0.
        /// </summary>
        [TzSQLQuery("((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].fcAmount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM  [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0  AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1))", TzFieldParam.discountDate)]
        invoice_CustomBalanceFC = 93,
        /// <summary>
        /// Drops the isConfirmed filter from invoice_CustomBalance, so any undeleted transaction up
        /// to the ? date counts. Like invoice_CustomBalanceFC, it has no outer IsNull.
        /// </summary>
        [TzSQLQuery("((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID  AND [Tran].isDeleted = 0 AND  [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1))", TzFieldParam.discountDate)]
        invoice_CustomNotConfirmedBalance = 94,
        /// <summary>
        /// Foreign-currency version of invoice_CustomNotConfirmedBalance.
        /// </summary>
        [TzSQLQuery("((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].fcAmount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isDeleted = 0  AND [Tran].docDate <= ?) ),0) - ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1))", TzFieldParam.discountDate)]
        invoice_CustomNotConfirmedBalanceFC = 95,
        /// <summary>
        /// Binds the same fiscal year to all four markers. A year's InvoiceBalance rows count in
        /// two cases. First, the year belongs to the client, starts no later than the selected
        /// year, and the invoice is dated on or before the selected year's end. Second, the year
        /// starts after the selected one and the invoice is dated after the selected year's end. So
        /// an invoice dated after that end counts only later years.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(debitAmount - creditAmount) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE (clientFID = [%Invoice%].clientFID AND  dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?) AND \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     [%Invoice%].invoiceDate <= (SELECT dateUntil \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?)) OR\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     (dateFrom > (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?) AND \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     [%Invoice%].invoiceDate > (SELECT dateUntil \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?)))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID)]
        invoice_AccruedBalance = 96,
        /// <summary>
        /// Foreign-currency version of invoice_AccruedBalance, using debitAmountFC, creditAmountFC
        /// and totalAmountFC, with the same fiscal year bound four times.
        /// </summary>
        [TzSQLQuery("(IsNull((SELECT SUM(debitAmountFC - creditAmountFC) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = Invoice.invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE (dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?) AND \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     [%Invoice%].invoiceDate <= (SELECT dateUntil \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?)) OR\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     (dateFrom > (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?) AND \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                     [%Invoice%].invoiceDate > (SELECT dateUntil \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ?)))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) ", TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID)]
        invoice_AccruedBalanceFC = 97,
        /// <summary>
        /// Uses the same posting filter as invoice_CustomBalance, but only transactions dated on or
        /// before both the ? date and the invoice date, multiplied by s, with no total subtracted.
        /// Payments booked after the invoice date are left out.
        /// </summary>
        [TzSQLQuery("IsNull(((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].amount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND [Tran].docDate <= ? AND [Tran].docDate <= [%Invoice%].invoiceDate) ),0)) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.discountDate)]
        invoice_PrepayedBalance = 98,
        /// <summary>
        /// Foreign-currency version of invoice_PrepayedBalance. The inner IsNull already turns an
        /// empty sum into 0, so no outer one is needed for that case.
        /// </summary>
        [TzSQLQuery("((IsNull((SELECT SUM(CASE [Post].postingTypeFID WHEN 4  THEN 0 WHEN 5  THEN 0 WHEN 7  THEN 0 WHEN 8  THEN 0 ELSE [Post].fcAmount*  ([Post].isDebit * 2 -1) END)FROM [Posting] [Post] WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID  AND EXISTS(SELECT [Tran].isConfirmed  FROM  [Transaction] [Tran] WHERE [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0  AND [Tran].docDate <= ? AND [Tran].docDate <= [%Invoice%].invoiceDate) ),0)) * ((3-[%Invoice%].personRoleFID)*2 - 1))", TzFieldParam.discountDate)]
        invoice_PrepayedBalanceFC = 99,
        /// <summary>
        /// Gives 0 only when the confirmed balance and its FC counterpart, both built as in
        /// invoice_ConfirmedBalance for the ? year, are exactly 0. Otherwise it gives 1, and a NULL
        /// in either comparison also lands on 1. Both markers take the same fiscal year.
        /// </summary>
        [TzSQLQuery("CAST ((CASE WHEN(IsNull((SELECT SUM(debitAmount - creditAmount) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE clientFID = [%Invoice%].clientFID AND  dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmount) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) = 0\r\n                                   AND (IsNull((SELECT SUM(debitAmountFC - creditAmountFC) \r\n\t                            FROM [InvoiceBalance] [InvBal]\r\n\t                            WHERE [InvBal].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t                             [InvBal].fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                              FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                              WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t                             FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t                                 WHERE fiscalYearID = ? ))),0) - \r\n\t\t\t\t\t\t                            ([%Invoice%].totalAmountFC) * -((3-[%Invoice%].personRoleFID)*2 - 1)) * ((3-[%Invoice%].personRoleFID)*2 - 1) = 0\r\n                                THEN 0 ELSE 1 END) AS bit)", TzFieldParam.fiscalYearFID, TzFieldParam.fiscalYearFID)]
        invoice_isOpen = 100,
        #endregion 
        /// <summary>
        /// Sums amount plus vatAmount of type 5 postings, signed by isDebit, from confirmed,
        /// undeleted transactions in client years starting no later than the ? year, then
        /// multiplies by s. The WHERE repeats the join key, so the LEFT JOIN acts as an inner join.
        /// No matching posting leaves the product NULL, and the outer IsNull returns 0.
        /// </summary>
        [TzSQLQuery("IsNull(((  SELECT SUM( ([Post].amount + [Post].vatAmount) *  ([Post].isDebit * 2 -1) )\r\n                                 FROM [Posting] [Post] \r\n                                 LEFT JOIN [Transaction] [Tran] ON [Tran].transactionID = [Post].transactionFID\r\n                                 WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID AND [Post].postingTypeFID = 5\r\n                                                   AND [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND \r\n                                                   [Tran].fiscalYearFID IN  (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                                     FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                                      WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t                          FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t                          WHERE fiscalYearID = ? ))) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.fiscalYearFID)]
        invoice_DiscountAmount = 101,
        /// <summary>
        /// Same as invoice_DiscountAmount for posting type 4.
        /// </summary>
        [TzSQLQuery("IsNull(((  SELECT SUM( ([Post].amount + [Post].vatAmount) *  ([Post].isDebit * 2 -1) )\r\n                                 FROM [Posting] [Post] \r\n                                 LEFT JOIN [Transaction] [Tran] ON [Tran].transactionID = [Post].transactionFID\r\n                                 WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID != [Post].invoiceFID AND [Post].postingTypeFID = 4\r\n                                                   AND [Tran].transactionID = [Post].transactionFID AND [Tran].isConfirmed = 1 AND [Tran].isDeleted = 0 AND \r\n                                                   [Tran].fiscalYearFID IN  (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t                                     FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t                                      WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t                          FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t                          WHERE fiscalYearID = ? ))) * ((3-[%Invoice%].personRoleFID)*2 - 1)), 0)", TzFieldParam.fiscalYearFID)]
        invoice_WriteOffAmount = 102,
        #region Invoice_Reminders
        /// <summary>
        /// Takes the highest ReminderDetail level, or the invoice's own reminderLevel when it has
        /// no details. A nonzero debtor maxReminderLevel caps it, and a negative total forces 0.
        /// Details at levels 1 and 3 with maximum 2 give 2. The aggregate always yields one row,
        /// and MIN picks the lowest maximum when several debtors share the party.
        /// </summary>
        [TzSQLQuery(" (SELECT CASE\r\n               WHEN [%Invoice%].totalAmount < 0 THEN 0 \r\n\t\t\t   WHEN [InvRemLevel].maxReminderLevel != 0 AND [InvRemLevel].remLevel > [InvRemLevel].maxReminderLevel THEN [InvRemLevel].maxReminderLevel \r\n\t\t\t   ELSE [InvRemLevel].remLevel END\r\n\t\tFROM\r\n\t\t\t\t(SELECT IsNull(MAX([RemDet].reminderLevel),[%Invoice%].reminderLevel) as remLevel, MIN([DebReminder].maxReminderLevel) as maxReminderLevel  \r\n\t             FROM [ReminderDetail] [RemDet] \r\n\t             LEFT JOIN [Reminder] [Rem] ON RemDet.reminderFID = [Rem].reminderID \r\n\t\t\t\t LEFT JOIN [Debtor] [DebReminder] ON [DebReminder].partyFID = [%Invoice%].partyFID\r\n\t             WHERE\t[RemDet].invoiceFID = [%Invoice%].invoiceID )AS [InvRemLevel]) ")]
        invoice_ReminderLevel = 103,
        /// <summary>
        /// Counts the details whose waiting period has run out and adds the invoice's own
        /// reminderLevel, with the same cap and negative-total rule. The start is the latest
        /// valueDate of a lower-level reminder, or the due date, plus ReminderFee.days for the
        /// reminder's level. A detail counts when that falls within its reminder's valueDate day
        /// (plus 1439 minutes). With 14 fee days, a reminder 14 days after the due date counts and
        /// one at 13 does not. A missing fee row leaves DATEADD NULL and the detail uncounted.
        /// </summary>
        [TzSQLQuery("(SELECT CASE\r\n                        WHEN [%Invoice%].totalAmount < 0 THEN 0 \r\n\t\t\t\t\t\tWHEN [InvRemLevel].maxReminderLevel != 0 AND [InvRemLevel].remLevel > [InvRemLevel].maxReminderLevel THEN [InvRemLevel].maxReminderLevel \r\n\t\t\t\t\t\tELSE [InvRemLevel].remLevel END\r\n\t\t\t\t\t  FROM\r\n\t\t\t\t\t    (SELECT COUNT(*) + [%Invoice%].reminderLevel as remLevel,MIN([DebReminder].maxReminderLevel) as maxReminderLevel  \r\n\t                    FROM [ReminderDetail] [RemDet] \r\n\t                    LEFT JOIN [Reminder] [Rem] ON RemDet.reminderFID = [Rem].reminderID \r\n\t\t\t\t\t\tLEFT JOIN [Debtor] [DebReminder] ON [DebReminder].partyFID = [%Invoice%].partyFID\r\n\t                    LEFT JOIN [ReminderFee] [RemFee] ON [RemFee].dayOrder = [Rem].reminderLevel AND [RemFee].clientFID = [Invoice].clientFID\t\t\r\n\t                    WHERE\t[RemDet].invoiceFID = [%Invoice%].invoiceID AND \r\n\t\t\t                DATEADD(d,[RemFee].days,IsNull((\r\n                                    SELECT Max(R.valueDate) \r\n\t\t                            FROM ReminderDetail RD \r\n\t\t                            LEFT JOIN Reminder R ON R.reminderID = RD.reminderFID\r\n\t\t                            WHERE R.reminderLevel < [Rem].reminderLevel AND RD.invoiceFID = [RemDet].invoiceFID ), [%Invoice%].dueDate))\r\n                                    <= DATEADD(minute, 60 * 24 - 1,[Rem].valueDate )) AS [InvRemLevel])")]
        invoice_ReminderLevel_calculated = 104,
        #endregion 
        /// <summary>
        /// Among the pay term details whose withinDays covers the days from invoice date to the ?
        /// date, it takes the discount of the one with the fewest days. With details 10
        /// days/discount 3 and 30 days/discount 1, paying after 12 days gives 1. After 31 days no
        /// detail qualifies and the result is 0.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [PTD1].discount FROM [PayTermDetail] [PTD1] WHERE [PTD1].payTermFID = [%Invoice%].payTermFID AND [PTD1].withinDays = (  SELECT Min([PayDet1].withinDays)  FROM [PayTermDetail] [PayDet1] WHERE [PayDet1].payTermFID = [%Invoice%].payTermFID  AND DateDiff(d, [%Invoice%].invoiceDate, ?) <= [PayDet1].withinDays )),0)", TzFieldParam.discountDate)]
        invoice_DiscountPrecent = 105,
        /// <summary>
        /// Ledger account of the bank account behind the invoice's pay method, -1 when the pay
        /// method or the bank account is missing.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT [BA].accountFID FROM [BankAccount] [BA] WHERE [BA].bankAccountID = (SELECT [PM].bankAccountFID FROM [PayMethod] [PM] WHERE [PM].payMethodID = [%Invoice%].payMethodFID)), -1)")]
        invoice_PaymentAccount = 106,
        /// <summary>
        /// Orders by docNum, not date, so this is the docDate of the highest-numbered
        /// InvoiceBalance transaction in client years up to the ? year. That need not be the latest
        /// date. NULL when there is none.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1  T.docDate \r\n\t\t\t\t\t FROM InvoiceBalance InvBal \r\n\t\t\t\t\t LEFT JOIN [Transaction] T ON T.transactionID = InvBal.transactionFID \r\n\t\t\t\t\t WHERE InvBal.invoiceFID = [%Invoice%].invoiceID \r\n\t\t\t\t\t\tAND InvBal.fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t WHERE fiscalYearID = ? ))\r\n\t\t\t\t\t ORDER BY docNum DESC )", TzFieldParam.fiscalYearFID)]
        invoice_inPaymentDate = 107,
        /// <summary>
        /// Takes the latest docDate of an undeleted transaction, other than the invoice's own, that
        /// posted to the invoice on or before the ? date. With none, it returns a fixed far-future
        /// date literal, so unpaid invoices sort after paid ones.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT MAX(PaymentTransaction.docDate) \r\n\t\t   FROM Posting PaymentPosting\r\n\t\t   LEFT JOIN [Transaction] PaymentTransaction ON PaymentPosting.transactionFID = PaymentTransaction.transactionID\r\n\t\t   WHERE PaymentTransaction.isDeleted = 0 AND PaymentPosting.invoiceFID = [%Invoice%].invoiceID  AND PaymentTransaction.docDate <= ? AND PaymentPosting.invoiceFID != PaymentPosting.transactionFID),'99991231')", TzFieldParam.discountDate)]
        invoice_inPaymentCustomDate = 108,
        /// <summary>
        /// Same as invoice_inPaymentCustomDate, but returns NULL when there is no such transaction.
        /// </summary>
        [TzSQLQuery("(SELECT MAX(PaymentTransaction.docDate) \r\n\t\t   FROM Posting PaymentPosting\r\n\t\t   LEFT JOIN [Transaction] PaymentTransaction ON PaymentPosting.transactionFID = PaymentTransaction.transactionID\r\n\t\t   WHERE PaymentTransaction.isDeleted = 0 AND  PaymentPosting.invoiceFID = [%Invoice%].invoiceID  AND PaymentTransaction.docDate <= ? AND PaymentPosting.invoiceFID != PaymentPosting.transactionFID)", TzFieldParam.discountDate)]
        invoice_inPaymentCustomDateNull = 109,
        /// <summary>
        /// Same lookup bound to periodUntil, falling back to 0 instead of a date.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT MAX(PaymentTransaction.docDate) \r\n\t\t   FROM Posting PaymentPosting\r\n\t\t   LEFT JOIN [Transaction] PaymentTransaction ON PaymentPosting.transactionFID = PaymentTransaction.transactionID\r\n\t\t   WHERE PaymentTransaction.isDeleted = 0 AND  PaymentPosting.invoiceFID = [%Invoice%].invoiceID  AND PaymentTransaction.docDate <= ? AND PaymentPosting.invoiceFID != PaymentPosting.transactionFID),0)", TzFieldParam.periodUntil)]
        invoice_inPaymentPeriodCustomDate = 110,
        /// <summary>
        /// Latest docDate of any undeleted transaction linked through InvoiceBalance, in any fiscal
        /// year, 0 when there is none.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT MAX ( T.docDate )\r\n\t\t\t\t\t FROM InvoiceBalance InvBal \r\n\t\t\t\t\t LEFT JOIN [Transaction] T ON T.transactionID = InvBal.transactionFID\r\n\t\t\t\t\t WHERE InvBal.invoiceFID = [%Invoice%].invoiceID  AND T.isDeleted = 0), 0)")]
        invoice_MaxPaymentDate = 111,
        /// <summary>
        /// ID of the latest-dated undeleted transaction of type 4 that posted to the invoice, other
        /// than the invoice itself. It compares fiscalYearFID with &lt;= against the ? value.
        /// </summary>
        [TzSQLQuery("SELECT TOP  1 PaymentTransaction.transactionID \r\n\t\t   FROM Posting PaymentPosting\r\n\t\t   LEFT JOIN [Transaction] PaymentTransaction ON PaymentPosting.transactionFID = PaymentTransaction.transactionID\r\n\t\t   WHERE PaymentTransaction.isDeleted = 0 AND  PaymentPosting.invoiceFID = [%Invoice%].invoiceID  AND PaymentTransaction.fiscalYearFID <= ? AND PaymentPosting.invoiceFID != PaymentPosting.transactionFID AND PaymentTransaction.transactionTypeFID = 4 \r\n           ORDER BY docDate DESC", TzFieldParam.fiscalYearFID)]
        invoice_inPaymentID = 112,
        /// <summary>
        /// docNum of the highest-numbered undeleted InvoiceBalance transaction in client years up
        /// to the ? year, 0 when there is none.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  T.docNum \r\n\t\t\t\t\t FROM InvoiceBalance InvBal \r\n\t\t\t\t\t LEFT JOIN [Transaction] T ON T.transactionID = InvBal.transactionFID \r\n\t\t\t\t\t WHERE InvBal.invoiceFID = [%Invoice%].invoiceID  AND T.isDeleted = 0\r\n\t\t\t\t\t\tAND InvBal.fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t WHERE fiscalYearID = ? ))\r\n\t\t\t\t\t ORDER BY T.docNum DESC), 0)", TzFieldParam.fiscalYearFID)]
        invoice_inPaymentNum = 113,
        /// <summary>
        /// Same as invoice_inPaymentNum, restricted to unconfirmed transactions.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  T.docNum \r\n\t\t\t\t\t FROM InvoiceBalance InvBal \r\n\t\t\t\t\t LEFT JOIN [Transaction] T ON T.transactionID = InvBal.transactionFID \r\n\t\t\t\t\t WHERE InvBal.invoiceFID = [%Invoice%].invoiceID AND T.isConfirmed = 0 AND T.isDeleted = 0\r\n\t\t\t\t\t\tAND InvBal.fiscalYearFID IN (SELECT fiscalYearID \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  WHERE clientFID = [%Invoice%].clientFID AND dateFrom <= (SELECT dateFrom \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t FROM FiscalYear \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t WHERE fiscalYearID = ? ))\r\n\t\t\t\t\t ORDER BY T.docNum DESC), 0)", TzFieldParam.fiscalYearFID)]
        invoice_inPaymentRunNum = 114,
        /// <summary>
        /// Shortest withinDays of the invoice's pay term, NULL when the term has no details.
        /// </summary>
        [TzSQLQuery("(SELECT MIN([PTD].withinDays) FROM [PayTermDetail] [PTD] WHERE [PTD].payTermFID = [%Invoice%].payTermFID)")]
        invoice_WithinDays = 115,
        /// <summary>
        /// Longest withinDays of the pay term, 0 when it has no details.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT MAX([PTD].withinDays) FROM [PayTermDetail] [PTD] WHERE [PTD].payTermFID = [%Invoice%].payTermFID),0)")]
        invoice_MaxWithinDays = 116,
        /// <summary>
        /// 1 when any undeleted transaction other than the invoice's own has a posting on this
        /// invoice.
        /// </summary>
        [TzSQLQuery("CAST((SELECT (CASE WHEN EXISTS (SELECT [Post].postingID FROM [Posting] [Post] LEFT JOIN [Transaction] ON transactionID = transactionFID WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID !=  [Post].invoiceFID AND [Transaction].isDeleted = 0) THEN 1 ELSE 0 END )) as bit)")]
        invoice_IsUsedInPayments = 117,
        /// <summary>
        /// Same test, limited to transactions of transactionTypeFID 4.
        /// </summary>
        [TzSQLQuery("CAST((SELECT (CASE WHEN EXISTS (SELECT [Post].postingID FROM [Posting] [Post] LEFT JOIN [Transaction] ON transactionID = transactionFID WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID !=  [Post].invoiceFID AND [Transaction].isDeleted = 0 AND [Transaction].transactionTypeFID = 4 ) THEN 1 ELSE 0 END )) as bit)")]
        invoice_IsUsedInPayments_NoValuation = 118,
        /// <summary>
        /// 1 when a posting on the invoice comes from an undeleted transaction that is also a
        /// Payment of paymentTransactionTypeFID 3, the type bankAccount_PaymentRun sums. The result
        /// is an int, not a bit.
        /// </summary>
        [TzSQLQuery("(SELECT (CASE WHEN EXISTS \r\n                                (SELECT [Post].postingID \r\n\t\t\t                    FROM [Posting] [Post]\r\n\t\t\t                    INNER JOIN [Payment]\t[Paym] ON [Paym].paymentID = [Post].[transactionFID] AND [Paym].[paymentTransactionTypeFID]=3\r\n                                INNER JOIN [Transaction] [Trn] ON [Trn].transactionID = [Post].[transactionFID] \r\n\t\t\t                    WHERE [Post].invoiceFID = [%Invoice%].invoiceID AND [Post].transactionFID !=  [Post].invoiceFID AND [Trn].IsDeleted = 0) \r\n                            THEN 1 \r\n                            ELSE 0 END ))")]
        invoice_IsUsedInPaymentRun = 119,
        #region Invoice_VAT_postings
        /// <summary>
        /// Looks only at the invoice's own postings with vatFID not -1. For personRoleFID 2 it
        /// picks the lowest vatPercent, and for any other role the highest. Without such a posting
        /// it falls back to the invoice's vatFID.
        /// </summary>
        [TzSQLQuery("IsNull((CASE [%Invoice%].personRoleFID\r\n\t\t\t\t WHEN 2 THEN\r\n\t\t\t\t\t  (SELECT TOP 1 vatFID \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent ASC) \r\n\t\t\t      ELSE\r\n\t\t\t       (SELECT TOP 1 vatFID \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent DESC) \r\n\t\t\t      END), [%Invoice%].vatFID)")]
        invoice_postingsVat_FID = 120,
        /// <summary>
        /// vatPercent of the posting chosen by the same role-based order, -1 when the invoice has
        /// none.
        /// </summary>
        [TzSQLQuery("IsNull((CASE [%Invoice%].personRoleFID\r\n\t\t\t\t WHEN 2 THEN\r\n\t\t\t\t\t  (SELECT TOP 1 vatPercent\r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent ASC) \r\n\t\t\t      ELSE\r\n\t\t\t       (SELECT TOP 1 vatPercent \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent DESC) \r\n\t\t\t      END), -1)")]
        invoice_postingsVat_vatPercent = 121,
        /// <summary>
        /// vatQuote of that same chosen posting, -1 when there is none.
        /// </summary>
        [TzSQLQuery("IsNull((CASE [%Invoice%].personRoleFID\r\n\t\t\t\t WHEN 2 THEN\r\n\t\t\t\t\t  (SELECT TOP 1 vatQuote\r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent ASC) \r\n\t\t\t      ELSE\r\n\t\t\t       (SELECT TOP 1 vatQuote \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent DESC) \r\n\t\t\t      END), -1)")]
        invoice_postingsVat_vatQuote = 122,
        /// <summary>
        /// vatAmount of the one chosen posting, not a sum over all VAT postings, 0 when there is
        /// none.
        /// </summary>
        [TzSQLQuery("IsNull((CASE [%Invoice%].personRoleFID\r\n\t\t\t\t WHEN 2 THEN\r\n\t\t\t\t\t  (SELECT TOP 1 vatAmount\r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent ASC) \r\n\t\t\t      ELSE\r\n\t\t\t       (SELECT TOP 1 vatAmount \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent DESC) \r\n\t\t\t      END), 0)")]
        invoice_postingsVat_vatAmount = 123,
        /// <summary>
        /// vatFcAmount of the same chosen posting, 0 when there is none.
        /// </summary>
        [TzSQLQuery("IsNull((CASE [%Invoice%].personRoleFID\r\n\t\t\t\t WHEN 2 THEN\r\n\t\t\t\t\t  (SELECT TOP 1 vatFcAmount\r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent ASC) \r\n\t\t\t      ELSE\r\n\t\t\t       (SELECT TOP 1 vatFcAmount \r\n\t\t\t\t\t   FROM Posting VATPosting\r\n\t\t\t\t\t   WHERE VATPosting.invoiceFID = [%Invoice%].invoiceID AND VATPosting.invoiceFID = VATPosting.transactionFID AND VATPosting.vatFID != -1\r\n\t\t\t\t\t   ORDER BY vatPercent DESC) \r\n\t\t\t      END), 0)")]
        invoice_postingsVat_vatFcAmount = 124
        #endregion
        ,
        /// <summary>
        /// 1 when a TransactionLink names this posting's transaction as the linked one, else 0.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 1 FROM TransactionLink TL  WHERE TL.linkedTransactionFID = [%Posting%].transactionFID), 0) ")]
        posting_isLinked = 125,
        /// <summary>
        /// docDate of an origin transaction linked to this posting's transaction, 0 when it has no
        /// link.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 docDate \r\n                               FROM TransactionLink TL  \r\n                               LEFT JOIN [Transaction] OrTran ON OrTran.transactionID = TL.originTransactionFID\r\n                               WHERE TL.linkedTransactionFID = [%Posting%].transactionFID), 0) ")]
        posting_orginDate = 126,
        /// <summary>
        /// Payment type when the posting's transaction is also a Payment row, otherwise -1.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 paymentTransactionTypeFID \r\n                               FROM Payment PayTrn \r\n                               WHERE PayTrn.paymentID = [%Posting%].transactionFID), -1) ")]
        posting_paymentTransactionTypeFID = 127,
        /// <summary>
        /// Latest reminderDate among the reminders covering this invoice, or the invoice date when
        /// there are none.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT MAX([Rem].reminderDate) FROM [Reminder] [Rem] WHERE [Rem].reminderID IN (SELECT [RemDet].reminderFID FROM [ReminderDetail] [RemDet] WHERE [RemDet].invoiceFID = [%Invoice%].invoiceID)), [%Invoice%].invoiceDate)")]
        invoice_LastReminderDate = 128,
        /// <summary>
        /// Counts distinct invoices this payment posts to, after converting invoiceFID to
        /// varchar(36). Postings whose invoiceFID equals the literal key are not counted.
        /// </summary>
        [TzSQLQuery("(SELECT COUNT( DISTINCT CONVERT(varchar(36), [Post].invoiceFID)) FROM [Posting] [Post] WHERE NOT([Post].invoiceFID = '00000000-0000-0000-0000-000000000000') AND [Post].transactionFID = [%Payment%].paymentID)")]
        payment_InvoiceCount = 129,
        /// <summary>
        /// Reads the run's detail in the most recently created payment order. State 4 gives 0, any
        /// other state gives 1, and a run without order details gives 0.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 (CASE WHEN POD.[state] = 4 THEN 0 ELSE 1 END)\r\n          FROM PaymentOrderDetail POD\r\n          LEFT JOIN PaymentOrder PODOrder ON POD.paymentOrderFID = PODOrder.paymentOrderID\r\n          WHERE POD.paymentRunFID = [%PaymentRun%].paymentRunID ORDER BY PODOrder.creationDate DESC), 0)")]
        paymentRun_isAccepted = 130,
        /// <summary>
        /// State of that same latest detail, -1 when there is none.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 POD.[state] \r\n          FROM PaymentOrderDetail POD\r\n          LEFT JOIN PaymentOrder PODOrder ON POD.paymentOrderFID = PODOrder.paymentOrderID\r\n          WHERE POD.paymentRunFID = [%PaymentRun%].paymentRunID ORDER BY PODOrder.creationDate DESC), -1)")]
        paymentRun_latestState = 131,
        /// <summary>
        /// Bank message of that latest detail, an empty string when there is none.
        /// </summary>
        [TzSQLQuery(" IsNull((SELECT TOP 1 POD.bankMessage \r\n          FROM PaymentOrderDetail POD\r\n          LEFT JOIN PaymentOrder PODOrder ON POD.paymentOrderFID = PODOrder.paymentOrderID\r\n          WHERE POD.paymentRunFID = [%PaymentRun%].paymentRunID ORDER BY PODOrder.creationDate DESC), '')")]
        paymentRun_latestBankMessage = 132,
        /// <summary>
        /// Counts distinct invoices posted by the payment runs listed in this order, skipping the
        /// same literal key as payment_InvoiceCount.
        /// </summary>
        [TzSQLQuery("SELECT  COUNT(DISTINCT invoiceFID) FROM [Posting] [Post] WHERE [Post].invoiceFID != '00000000-0000-0000-0000-000000000000' AND [Post].transactionFID IN (SELECT paymentRunFID FROM [PaymentOrderDetail] [Pod] WHERE [Pod].paymentOrderFID = [%PaymentOrder%].paymentOrderID)")]
        paymentOrder_InvoiceCount = 133,
        /// <summary>
        /// Total amount of the Payment rows of the order's runs, NULL when the order lists none.
        /// </summary>
        [TzSQLQuery("SELECT SUM([PorPayment].amount) FROM [Payment] [PorPayment] WHERE [PorPayment].paymentID IN (SELECT paymentRunFID FROM [PaymentOrderDetail] [Pod] WHERE [Pod].paymentOrderFID = [%PaymentOrder%].paymentOrderID)")]
        paymentOrder_totalAmount = 134,
        /// <summary>
        /// Gives 1 only when the order's own state is not 4 and at least one detail has a state
        /// other than 4 and an unconfirmed transaction.
        /// </summary>
        [TzSQLQuery("(CASE \r\n                        WHEN\r\n                            ([%PaymentOrder%].[state] != 4 AND(SELECT COUNT(*)\r\n                            FROM PaymentOrderDetail POD\r\n                            LEFT JOIN[Transaction] PODT ON  PODT.transactionID = POD.paymentRunFID\r\n                            WHERE POD.paymentOrderFID = [%PaymentOrder%].paymentOrderID AND PODT.isConfirmed = 0 AND POD.[state] != 4) > 0) \r\n                        THEN 1\r\n                        ELSE 0 END)")]
        paymentOrder_isPending = 135,
        /// <summary>
        /// Salutation of the reminder party's role 2 person. When that salutation is only spaces or
        /// empty, it takes the role 1 person's instead. A NULL role 2 salutation is returned as
        /// NULL, because NULL compares equal to nothing.
        /// </summary>
        [TzSQLQuery("(SELECT TOP 1 (CASE WHEN RTRIM([Rem_Per].salutation) = '' THEN (SELECT [Per].salutation FROM [Person] [Per] WHERE [Per].partyFID = [%Reminder%].partyFID AND [Per].personRoleFID = 1) ELSE [Rem_Per].salutation END) FROM [Person] [Rem_Per] WHERE [Rem_Per].partyFID = [%Reminder%].partyFID AND [Rem_Per].personRoleFID = 2)")]
        reminderSalutation = 136,
        /// <summary>
        /// Code of the cost center on the type 8 posting directly after this one (postingIndex + 1)
        /// in the same transaction, empty when there is none.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT CostCenter.code \r\n\t\t\tFROM Posting CCP\r\n\t\t\tLEFT JOIN CostCenter ON costCenterID = CCP.costCenterFID\r\n\t\t\tWHERE CCP.transactionFID = Posting.transactionFID AND CCP.postingTypeFID = 8 AND  CCP.postingIndex = Posting.postingIndex+1), '')")]
        posting_FollowingCostCenter = 137,
        /// <summary>
        /// 1 when the posting's transaction is a payment run in any PaymentOrderDetail or has a
        /// BankLink row.
        /// </summary>
        [TzSQLQuery("(CASE \r\n                      WHEN \r\n                          EXISTS(SELECT * FROM PaymentOrderDetail  WHERE PaymentOrderDetail.paymentRunFID = [%Posting%].transactionFID) \r\n                          OR\r\n\t                      EXISTS(SELECT * FROM BankLink WHERE BankLink.transactionFID = [%Posting%].transactionFID) \r\n\t                    THEN 1\r\n                        ELSE 0 END)")]
        posting_bankLinked = 138,
        /// <summary>
        /// 1 when the reminder level exceeds the number of ReminderFee rows for the client of the
        /// reminder's currency. With 3 fee rows, level 4 gives 1 and level 3 gives 0.
        /// </summary>
        [TzSQLQuery("(CASE WHEN\r\n\t\t(SELECT COUNT(*)\r\n\t\t FROM [ReminderFee] [RemMaxRemFee]\r\n\t\t LEFT JOIN [Currency] [RemMaxCurr] ON [RemMaxCurr].currencyID = [%Reminder%].currencyFID\r\n\t\t WHERE [RemMaxRemFee].clientFID = [RemMaxCurr].clientFID) < reminderLevel \r\n         THEN 1\r\n         ELSE 0 END)")]
        reminder_isMaxReminder = 139,
        /// <summary>
        /// Binds type, then accAreaFID. It can return several rows, which only an IN or EXISTS
        /// context accepts.
        /// </summary>
        [TzSQLQuery("(SELECT [CTV].coaTreeViewID FROM [CoaTreeView] [CTV] WHERE [CTV].type = ? AND [CTV].accAreaFID = ?)", TzFieldParam.type, TzFieldParam.accAreaFID)]
        ctvIDs_byTypeAndAccAreaID = 140,
        /// <summary>
        /// Account IDs of type 1 nodes in the ? area of the client's master chart, binding
        /// accAreaFID and then clientFID. Two master charts for one client would make the inner
        /// scalar subquery fail.
        /// </summary>
        [TzSQLQuery("(SELECT [CTV].accountFID FROM [CoaTreeView] [CTV] WHERE [CTV].type = 1 AND [CTV].accAreaFID = ? AND [CTV].coaFID = (SELECT [CTV_COA].coaID FROM [COA] [CTV_COA] WHERE [CTV_COA].isMaster = 1 AND [CTV_COA].clientFID = ?))", TzFieldParam.accAreaFID, TzFieldParam.clientFID)]
        accountIDs_byAccAreaIDandClientID = 141,
        /// <summary>
        /// Client IDs the ? user is assigned to, one row per UserClient entry.
        /// </summary>
        [TzSQLQuery("(SELECT [UC].clientFID FROM [UserClient] [UC] WHERE [UC].userFID = ?)", TzFieldParam.userFID)]
        clientIDs_byUserFID = 142,
        /// <summary>
        /// IDs of all users in the ? user group.
        /// </summary>
        [TzSQLQuery("(SELECT [UA].userID FROM [UserAccount] [UA] WHERE [UA].userGroupFID = ?)", TzFieldParam.userGroupFID)]
        userIDs_byUserGroupFID = 143,
        /// <summary>
        /// Users with the same licenseName as the ? user, that user included.
        /// </summary>
        [TzSQLQuery("(SELECT [UA].userID FROM [UserAccount] [UA] WHERE [UA].licenseName = (SELECT [UA1].licenseName FROM [UserAccount] [UA1] WHERE [UA1].userID =?))", TzFieldParam.userFID)]
        userIDs_withSameLicense = 144,
        /// <summary>
        /// Takes the client from a parameter rather than the outer row. Unlike defCurrencyFID, it
        /// yields NULL when the client has no IsDefault row.
        /// </summary>
        [TzSQLQuery("(SELECT [IsDef].defCurrencyFID FROM [IsDefault] [IsDef] WHERE [IsDef].clientFID = ?)", TzFieldParam.clientFID)]
        defCurrencyID_byClientID = 145,
        /// <summary>
        /// Plain difference stopNum - startNum, so an item from 100 to 199 gives 99.
        /// </summary>
        [TzSQLQuery("[%LocTreeItem%].stopNum - [%LocTreeItem%].startNum")]
        locGroupSize = 146,
        /// <summary>
        /// Latest loginTime across the user's UserClient rows, falling back to a fixed early date
        /// literal when there is none.
        /// </summary>
        [TzSQLQuery("ISNULL((SELECT MAX([UC].loginTime) FROM [UserClient] [UC] WHERE [UC].userFID = [%UserAccount%].userID), '17530101')")]
        userLastLogin = 147,
        /// <summary>
        /// Finds the same stringID in language 1 through a second Localization lookup, NULL when
        /// that language has no entry.
        /// </summary>
        [TzSQLQuery("(SELECT [EngLoc].text FROM [Localization] [EngLoc] WHERE [EngLoc].stringID = [%Localization%].stringID AND [EngLoc].locLanguageFID = 1)")]
        localization_engText = 148,
        /// <summary>
        /// Tooltip of the same stringID in language 1.
        /// </summary>
        [TzSQLQuery("(SELECT [EngLoc].tooltip FROM [Localization] [EngLoc] WHERE [EngLoc].stringID = [%Localization%].stringID AND [EngLoc].locLanguageFID = 1)")]
        localization_engToolTip = 149,
        /// <summary>
        /// Gives 0 only when LEN(passKey) is 0, and LEN ignores trailing spaces, so a key of only
        /// spaces also gives 0. A NULL passKey makes the comparison unknown, so it gives 1.
        /// </summary>
        [TzSQLQuery("CAST((CASE WHEN LEN([%Client%].passKey) = 0 THEN 0 ELSE 1 END) AS bit)")]
        isClientPasswordProtected = 150,
        /// <summary>
        /// Per-user flag from the UserClient row for this client and the ? user, 0 when that row is
        /// missing.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useObbenixScan\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useObbenixScan = 151,
        /// <summary>
        /// Same per-user lookup for useDMSViewer.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useDMSViewer\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useDMSViewer = 152,
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useObbenixArchive\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useObbenixArchive = 153,
        /// <summary>
        /// Same per-user lookup for useDMS.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useDMS\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useDMS = 154,
        /// <summary>
        /// 1 when the client's dmsProvider is nonzero or any of three UserClient flags for the ?
        /// user equals 1. All three markers take userFID. The useDMS flag is not part of this test.
        /// </summary>
        [TzSQLQuery("CASE \r\n\t\t                WHEN \r\n                            [%Client%].dmsProvider != 0 OR\r\n                            IsNull((SELECT TOP 1  UC.useObbenixScan\r\n\t\t\t\t\t                 FROM UserClient UC\r\n\t\t\t\t\t                 WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0) = 1 OR \r\n\t\t\t                 IsNull((SELECT TOP 1  UC.useEInvoice\r\n\t\t\t\t\t                 FROM UserClient UC\r\n\t\t\t\t\t                 WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0) = 1 OR \r\n\t\t\t                 IsNull((SELECT TOP 1  UC.useDMSViewer\r\n\t\t\t\t\t                 FROM UserClient UC\r\n\t\t\t\t\t                 WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0) = 1  THEN 1\r\n\t\t                     ELSE  0 END", TzFieldParam.userFID, TzFieldParam.userFID, TzFieldParam.userFID)]
        userClient_isDMSUsed = 155,
        /// <summary>
        /// Same per-user lookup for useEInvoice.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useEInvoice\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useEInvoice = 156,
        /// <summary>
        /// Same per-user lookup for another UserClient flag column.
        /// </summary>
        [TzSQLQuery("IsNull((SELECT TOP 1  UC.useDocuWare\r\n\t\t\t\t\t FROM UserClient UC\r\n\t\t\t\t\t WHERE UC.clientFID = [%Client%].clientID AND UC.userFID = ?), 0)", TzFieldParam.userFID)]
        userClient_useDocuWare = 157,
        /// <summary>
        /// 1 when the transaction's hasDocument is set, or an Invoice with the same ID has
        /// hasDocument set, else 0.
        /// </summary>
        [TzSQLQuery("(SELECT (CASE WHEN [%Transaction%].hasDocument = 1 OR \r\n\t\t\t\t\t\t\t\t EXISTS(SELECT [%Transaction%].hasDocument \r\n\t\t\t\t\t\t\t\t\t     FROM Invoice Idoc \r\n\t\t\t\t\t\t\t\t\t     WHERE [%Transaction%].transactionID = Idoc.invoiceID AND Idoc.hasDocument = 1) THEN 1  ELSE 0 END ))")]
        transaction_HasAnyDocument = 158
    }
}
