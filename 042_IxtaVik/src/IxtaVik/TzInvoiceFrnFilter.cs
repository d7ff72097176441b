/*
 * Declares further invoice members on TzTable.Invoice, with true as the second argument of
 * TzSetupTable, as in the other Frn enums. Three shapes recur. TzReference members read one column
 * of another filter through a TzInvoiceFilter link member, and some are wrapped in an expression
 * where <?> marks the referenced value. TzField members that name a TzCriteriaFilter cover
 * balances, payments and VAT postings. The sixteen TzField members ending in false have neither a
 * reference nor a criteria here. Every member marked TzValidationField carries an optional
 * TzDescription. The values 0 to 108 are written out and run without gaps.
 */
using System;

namespace IxtaVik
{
    [TzSetupTable(TzTable.Invoice,true)]
	public enum TzInvoiceFrnFilter
	{
		/// <summary>
		/// Reads the fiscal year of the transaction that shares the invoice's ID. For example, an
		/// invoice with no matching transaction gives NULL, which IsNull(&lt;?&gt;, -1) turns into
		/// -1. TzInvoiceBalanceFrnFilter.invoiceFiscalYearFID reads this member, so balance rows
		/// see the same -1.
		/// </summary>
		[TzReference("fiscalYearFID", "IsNull(<?>, -1)", TzInvoiceFilter.invoiceID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID = 0,

        [TzReference("clientName", TzInvoiceFilter.clientFID, TzClientFilter.name)]
		clientName = 1,

		/// <summary>
		/// docDate and docNum both reach TzTransactionFilter through invoiceID, because the invoice
		/// shares the transaction's key.
		/// </summary>
		[TzReference("docDate", TzInvoiceFilter.invoiceID, TzTransactionFilter.docDate)]
        [TzLocalization(34602, "Doc. date")]
        docDate = 2,

		[TzReference("docNum", TzInvoiceFilter.invoiceID, TzTransactionFilter.docNum)]
		[TzDescription("Number of transaction to which invoice linked", TzRequieredState.optional)]
		[TzValidationField]
		docNum = 3,

        /// <summary>
        /// A plain TzField ending in false, with a localization caption. No link here supplies its
        /// value.
        /// </summary>
        [TzField("originalNum", TzFieldType.Integer1m, false)]
        [TzLocalization(536021, "Original Inv#")]
        originalNum = 4,

        /// <summary>
        /// Party values come through partyFID. Number, free number, name, short name and city come
        /// from TzPartyFilter, and the rest from TzPartyFrnFilter. Only partyNum, freePartyNum and
        /// creditorBillerID among them are validation fields.
        /// </summary>
        [TzReference("partyNum", TzInvoiceFilter.partyFID, TzPartyFilter.partyNum)]
		[TzLocalization(46502, "Party#")]
		[TzDescription("Number of party to which invoice is linked", TzRequieredState.optional)]
		[TzValidationField]
		partyNum = 5,

		[TzReference("freePartyNum", TzInvoiceFilter.partyFID, TzPartyFilter.freePartyNum)]
		[TzDescription("Free Number of party to which invoice is linked", TzRequieredState.optional)]
		[TzValidationField]
		freePartyNum = 6,

		[TzReference("creditorBillerID", TzInvoiceFilter.partyFID, TzPartyFrnFilter.creditorBillerID)]
		[TzDescription("Creditor billerID party to which invoice is linked", TzRequieredState.optional)]
		[TzValidationField]
		creditorBillerID = 7,

		[TzReference("partyName", TzInvoiceFilter.partyFID, TzPartyFilter.name)]
		partyName = 8,

		[TzReference("partyShortName", TzInvoiceFilter.partyFID, TzPartyFilter.shortName)]
		partyShortName = 9,

		[TzReference("partyCity", TzInvoiceFilter.partyFID, TzPartyFilter.city)]
		partyCity = 10,

		/// <summary>
		/// personTitle through personEmail all read TzPartyFrnFilter through partyFID, with no
		/// description or validation.
		/// </summary>
		[TzReference("personTitle", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personTitle)]
		personTitle = 11,

		[TzReference("personFirstName", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personFirstName)]
		personFirstName = 12,

		[TzReference("personMiddleName", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personMiddleName)]
		personMiddleName = 13,

		[TzReference("personLastName", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personLastName)]
		personLastName = 14,

		[TzReference("personTitleSuffix", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personTitleSuffix)]
		personTitleSuffix = 15,

        [TzReference("personJobTitle", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personJobTitle)]
        personJobTitle = 16,

        [TzReference("personTelephone", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personTelephone)]
        personTelephone = 17,

        [TzReference("personMobile", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personMobile)]
        personMobile = 18,

        [TzReference("personEmail", TzInvoiceFilter.partyFID, TzPartyFrnFilter.personEmail)]
        personEmail = 19,

		[TzReference("ourCustomerNum", TzInvoiceFilter.partyFID, TzPartyFrnFilter.ourCustomerNum)]
		ourCustomerNum = 20,

        /// <summary>
        /// Pay-method values come through payMethodFID. payMethodAccountCode and accountCode read
        /// the same TzPayMethodFrnFilter.accountCode, just as payMethodCurrencyUnit and
        /// currencyUnit read the same currencyUnit. Only the payMethod-prefixed member of each pair
        /// carries a description.
        /// </summary>
        [TzDescription("Name of linked paymethod", TzRequieredState.optional)]
        [TzValidationField]
        [TzReference("payMethodName", TzInvoiceFilter.payMethodFID, TzPayMethodFilter.name)]
		payMethodName = 21,

		/// <summary>
		/// The only payMethod-prefixed member that has a description but no TzValidationField.
		/// </summary>
		[TzDescription("AccountCode of linked paymethod", TzRequieredState.optional)]
		[TzReference("payMethodAccountCode", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.accountCode)]
		payMethodAccountCode = 22,

		[TzDescription("AccountNum of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodAccountNum", TzInvoiceFilter.payMethodFID, TzPayMethodFilter.accountNum)] 
		payMethodAccountNum = 23,

		[TzDescription("Bank code of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodBankCode", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.bankCode)]
		payMethodBankCode = 24,

		[TzDescription("Bank SWIFT of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodBankSwift", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.bankSwift)]
		payMethodBankSwift = 25,

		[TzDescription("FreePartyNum of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodFreePartyNum", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.freePartyNum)]
		payMethodFreePartyNum = 26,

		[TzDescription("Unit of currency of account of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodCurrencyUnit", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.currencyUnit)]
		payMethodCurrencyUnit = 27,

		[TzDescription("Payslip code of linked paymethod", TzRequieredState.optional)]
		[TzValidationField]
		[TzReference("payMethodPayslipCode", TzInvoiceFilter.payMethodFID ,TzPayMethodFilter.payslipCode)]
		payMethodPayslipCode = 28,

		/// <summary>
		/// accountFID through accountName repeat pay-method values without descriptions or
		/// validation. accountFID, payTypeFID and bankAccountFID come from TzPayMethodFilter, and
		/// the others come from TzPayMethodFrnFilter.
		/// </summary>
		[TzReference("accountFID", TzInvoiceFilter.payMethodFID, TzPayMethodFilter.accountFID)]
		accountFID = 29,

		[TzReference("accountCode", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.accountCode)]
		accountCode = 30,

		[TzReference("currencyFID", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.currencyFID)]
		currencyFID = 31,

		[TzReference("currencyCode", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.currencyCode)]
		currencyCode = 32,

		[TzReference("bankName", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.bankName)]
		bankName = 33,

		[TzReference("payTypeFID", TzInvoiceFilter.payMethodFID, TzPayMethodFilter.payTypeFID)]
		payTypeFID = 34,

		[TzReference("bankAccountFID", TzInvoiceFilter.payMethodFID, TzPayMethodFilter.bankAccountFID)]
		bankAccountFID = 35,

		[TzReference("bankAccountName", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.bankAccountName)]
		bankAccountName = 36,

		[TzReference("currencyUnit", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.currencyUnit)]
		currencyUnit = 37,

		[TzReference("accountName", TzInvoiceFilter.payMethodFID, TzPayMethodFrnFilter.accountName)]
		accountName = 38,

		/// <summary>
		/// Of the three pay-term members, only the code is a validation field.
		/// </summary>
		[TzReference("payTermCode", TzInvoiceFilter.payTermFID, TzPayTermFilter.code)]
		[TzDescription("Code of linked payterm", TzRequieredState.optional)]
		[TzValidationField]
		payTermCode = 39,

		[TzReference("payTermDueDays", TzInvoiceFilter.payTermFID, TzPayTermFilter.dueDays)]
		payTermDueDays = 40,

		[TzReference("payTermDescription", TzInvoiceFilter.payTermFID, TzPayTermFilter.description)]
		payTermDescription = 41,

		/// <summary>
		/// Reads the last editor's name through userFID. The authorizer's name is the separate
		/// member authorizerName.
		/// </summary>
		[TzReference("userName", TzInvoiceFilter.userFID, TzUserAccountFilter.name)]
		[TzDescription("Name of linked user", TzRequieredState.optional)]
		[TzValidationField]
		userName = 42,

		/// <summary>
		/// balance through postingsVatFcAmount each name a TzCriteriaFilter member as the third
		/// TzField argument instead of a TzReference. The balance figures mostly come in pairs with
		/// an FC counterpart, each tied to its own criteria.
		/// </summary>
		[TzField("balance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_ConfirmedBalance)]
		balance = 43,

		[TzField("balanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_ConfirmedBalanceFC)]
		balanceFC = 44,

		/// <summary>
		/// The NoValuation variants of customBalance, periodBalance and isPaymentExist name
		/// separate criteria members; none of them reuses the base member with a flag.
		/// </summary>
		[TzField("customBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_CustomBalance)]
		customBalance = 45,

		[TzField("customBalanceNoValuation", TzFieldType.Decimal0, TzCriteriaFilter.invoice_CustomBalance_no_valuation)]
		customBalanceNoValuation = 46,

		[TzField("customBalanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_CustomBalanceFC)]
		customBalanceFC = 47,

		[TzField("notConfirmedBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_NotConfirmedBalance)]
		notConfirmedBalance = 48,

		[TzField("notConfirmedBalanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_NotConfirmedBalanceFC)]
		notConfirmedBalanceFC = 49,

		[TzField("customNotConfirmedBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_CustomNotConfirmedBalance)]
		customNotConfirmedBalance = 50,

		[TzField("customNotConfirmedBalanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_CustomNotConfirmedBalanceFC)]
		customNotConfirmedBalanceFC = 51,

		[TzField("periodBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_PeriodBalance)]
		periodBalance = 52,

		[TzField("periodBalanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_PeriodBalanceFC)]
		periodBalanceFC = 53,

		[TzField("periodBalanceNoValuation", TzFieldType.Decimal0, TzCriteriaFilter.invoice_PeriodBalance_no_valuation)]
		periodBalanceNoValuation = 54,

		[TzField("notPaidAmount", TzFieldType.Decimal0, TzCriteriaFilter.invoice_NotPaidAmount)]
		notPaidAmount = 55,

        [TzField("accruedBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_AccruedBalance)]
        accruedBalance = 56,

        [TzField("accruedBalanceFC", TzFieldType.Decimal0, TzCriteriaFilter.invoice_AccruedBalanceFC)]
        accruedBalanceFC = 57,

		[TzField("prepayedBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_PrepayedBalance)]
		prepayedBalance = 58,

		[TzField("invoice_PrepayedBalance", TzFieldType.Decimal0, TzCriteriaFilter.invoice_PrepayedBalanceFC)]
		prepayedBalanceFC = 59,

		/// <summary>
		/// The computed reminder level, kept apart from the start level in
		/// TzInvoiceFilter.reminderLevel.
		/// </summary>
		[TzField("currentReminder", TzFieldType.Integer0, TzCriteriaFilter.invoice_ReminderLevel)]
		currentReminder = 60,

		[TzField("inPaymentNum", TzFieldType.Integer0, TzCriteriaFilter.invoice_inPaymentNum)]
        inPaymentNum = 61,

        [TzField("inPaymentRunNum", TzFieldType.Integer0, TzCriteriaFilter.invoice_inPaymentRunNum)]
        inPaymentRunNum = 62,

        [TzField("discountPercent", TzFieldType.Decimal0, TzCriteriaFilter.invoice_DiscountPrecent)]
		discountPercent = 63,

		[TzField("contraAccount", TzFieldType.Integer1m, TzCriteriaFilter.invoice_PaymentAccount)]
		contraAccount = 64,

		[TzField("withinDays", TzFieldType.Integer0, TzCriteriaFilter.invoice_WithinDays)]
		withinDays = 65,			

		[TzField("maxWithinDays", TzFieldType.Integer0, TzCriteriaFilter.invoice_MaxWithinDays)]
		maxWithinDays = 66,

		[TzField("isExist", TzFieldType.False, TzCriteriaFilter.invoice_IsUsedInPayments)]
		isPaymentExist = 67,

		[TzField("isPaymentExistNoValuation", TzFieldType.False, TzCriteriaFilter.invoice_IsUsedInPayments_NoValuation)]
		isPaymentExistNoValuation = 68,

		[TzField("isPaymentRunExist", TzFieldType.False, TzCriteriaFilter.invoice_IsUsedInPaymentRun)]
		isPaymentRunExist = 69,

		[TzField("isOpen", TzFieldType.False, TzCriteriaFilter.invoice_isOpen)]
		isOpen = 70,

		[TzField("totalDiscountAmount", TzFieldType.Decimal0, TzCriteriaFilter.invoice_DiscountAmount)]
		totalDiscountAmount = 71,

		[TzField("totalWriteOffAmount", TzFieldType.Decimal0, TzCriteriaFilter.invoice_WriteOffAmount)]
		totalWriteOffAmount = 72,

		[TzField("lastReminderDate", TzFieldType.Date, TzCriteriaFilter.invoice_LastReminderDate)]
		lastReminderDate = 73,

		/// <summary>
		/// The only computed date member typed DateMin; the other computed dates use Date.
		/// </summary>
		[TzField("inPaymentDate", TzFieldType.DateMin, TzCriteriaFilter.invoice_inPaymentDate)]
		inPaymentDate = 74,

		[TzField("inPaymentCustomDate", TzFieldType.Date, TzCriteriaFilter.invoice_inPaymentCustomDate)]
		inPaymentCustomDate = 75,

        [TzField("inPaymentCustomDateNull", TzFieldType.Date, TzCriteriaFilter.invoice_inPaymentCustomDateNull)]
        inPaymentCustomDateNull = 76,

        [TzField("inPaymentPeriodCustomDate", TzFieldType.Date, TzCriteriaFilter.invoice_inPaymentPeriodCustomDate)]
		inPaymentPeriodCustomDate = 77,

		[TzField("maxPaymentDate", TzFieldType.Date, TzCriteriaFilter.invoice_MaxPaymentDate)]
		maxPaymentDate = 78,

		[TzField("inPaymentID", TzFieldType.Guid, TzCriteriaFilter.invoice_inPaymentID)]
		inPaymentID = 79,

		/// <summary>
		/// postingsVatFID through postingsVatFcAmount come from VAT-posting criteria. They are
		/// separate from the invoice's own vatFID link.
		/// </summary>
		[TzField("postingsVatFID", TzFieldType.Integer1m, TzCriteriaFilter.invoice_postingsVat_FID)]
		postingsVatFID = 80,

		[TzField("postingsVatPercent", TzFieldType.Decimal0, TzCriteriaFilter.invoice_postingsVat_vatPercent)]
		postingsVatPercent = 81,

		[TzField("postingsVatQuote", TzFieldType.Decimal0, TzCriteriaFilter.invoice_postingsVat_vatQuote)]
		postingsVatQuote = 82,

		[TzField("postingsVatAmount", TzFieldType.Decimal0, TzCriteriaFilter.invoice_postingsVat_vatAmount)]
		postingsVatAmount = 83,

		[TzField("postingsVatFcAmount", TzFieldType.Decimal0, TzCriteriaFilter.invoice_postingsVat_vatFcAmount)]
		postingsVatFcAmount = 84,

		/// <summary>
		/// Like clientName, this member is reached through clientFID, but it reads
		/// TzClientFrnFilter instead of TzClientFilter.
		/// </summary>
		[TzReference("autoDiscountCreditNote", TzInvoiceFilter.clientFID, TzClientFrnFilter.autoDiscountCreditNote)]
		autoDiscountCreditNote = 85,

		[TzField("isGenerated", TzFieldType.False, false)]
		isGenerated = 86,

		[TzField("selected", TzFieldType.False, false)]
		selected = 87,

        [TzField("toPay", TzFieldType.Decimal0, false)]
        toPay = 88,

		/// <summary>
		/// newTotalAmount, newExchangeRate and newTotalAmountFC are members of their own, distinct
		/// from TzInvoiceFilter's totalAmount, exchangeRate and totalAmountFC.
		/// </summary>
		[TzField("newTotalAmount", TzFieldType.Decimal0, false)]
		newTotalAmount = 89,

        [TzField("newExchangeRate", TzFieldType.Decimal0, false)]
        newExchangeRate = 90,

        [TzField("newTotalAmountFC", TzFieldType.Decimal0, false)]
        newTotalAmountFC = 91,

        /// <summary>
        /// IsNull(&lt;?&gt;, '') yields an empty string instead of NULL when the invoice has no
        /// authorizer to read a name from.
        /// </summary>
        [TzReference("authorizerName", "IsNull(<?>, '')", TzInvoiceFilter.authorizerFID, TzUserAccountFilter.name)]
		[TzDescription("Name of authorizer", TzRequieredState.optional)]
		authorizerName = 92,

		/// <summary>
		/// The only member of this enum typed TzFieldType.True.
		/// </summary>
		[TzField("withWarnings", TzFieldType.True, false)]
        withWarnings = 93,

		[TzField("checkDuplication", TzFieldType.False, false)]
		checkDuplication = 94,

		/// <summary>
		/// Passes 0, 64 as TzInvoiceFilter.payslipCode does. state and additionalText pass String
		/// with no such numbers.
		/// </summary>
		[TzField("originalPayslipCode", TzFieldType.String, 0, 64, false)]
		originalPayslipCode = 95,

		/// <summary>
		/// The debtor and creditor settings of the party are read through partyFID from
		/// TzPartyFrnFilter, one member for each side.
		/// </summary>
		[TzReference("debtorCreditLine", TzInvoiceFilter.partyFID, TzPartyFrnFilter.debtorCreditLine)]
		debtorCreditLine = 96,

		[TzReference("creditorCreditLine", TzInvoiceFilter.partyFID, TzPartyFrnFilter.creditorCreditLine)]
		creditorCreditLine = 97,

		[TzReference("debtorFreeCode", TzInvoiceFilter.partyFID, TzPartyFrnFilter.debtorFreeCode)]
		debtorFreeCode = 98,

		[TzReference("creditorFreeCode", TzInvoiceFilter.partyFID, TzPartyFrnFilter.creditorFreeCode)]
		creditorFreeCode = 99,

		[TzReference("debtorNoReminders", TzInvoiceFilter.partyFID, TzPartyFrnFilter.debtorNoReminders)]
		debtorNoReminders = 100,

		[TzReference("creditorNoPaymentRun", TzInvoiceFilter.partyFID, TzPartyFrnFilter.creditorNoPaymentRun)]
		creditorNoPaymentRun = 101,

		/// <summary>
		/// Reads through invoiceID from TzTransactionFrnFilter, whereas docDate and docNum read
		/// TzTransactionFilter.
		/// </summary>
		[TzReference("fiscalYearName", TzInvoiceFilter.invoiceID, TzTransactionFrnFilter.fiscalYearName)]
		fiscalYearName = 102,

		[TzField("askParty", TzFieldType.False, false)]
		askParty = 103,

		[TzField("askAccounts", TzFieldType.False, false)]
		askAccounts = 104,

		[TzField("state", TzFieldType.String, false)]
		state = 105,

		[TzField("isEInvoice", TzFieldType.False, false)]
		isEInvoice = 106,

		[TzField("isCreatedFromDMS", TzFieldType.False, false)]
		isCreatedFromDMS = 107,

		[TzField("additionalText", TzFieldType.String, false)]
		additionalText = 108
	}
}
