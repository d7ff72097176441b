namespace IxtaVik
{
	#region Enums

	/// <summary>
	/// Specialisation / Types of a filter property used to specified different serverside behaviour or special optioond of a filter property (for example, balance property with person or party columns as grouping is a balance by account, or currency column for client filter as grouping displays a balance of currency with editing choose of currency)
	/// </summary>
    [TzSetupTable(TzTable.Posting, true)]
    public enum TzPostingFrnFilter
	{
		#region Fields from transaction, TzPostingFilter.transactionFID as absolute pointer

		/// <summary>
		/// Id of fiscal year of the transaction constaining the posting
		/// </summary>
		[TzReference("fiscalYearFID", TzPostingFilter.transactionFID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID,
		/// <summary>
		/// Client of the transaction constaining the posting
		/// </summary>
		[TzReference("clientFID", TzPostingFilter.transactionFID, TzTransactionFrnFilter.clientFID)]
		clientFID,
		/// <summary>
		/// Confirmation flag of the transaction constaining the posting
		/// </summary>
		[TzReference("isConfirmed", TzPostingFilter.transactionFID, TzTransactionFilter.isConfirmed)]
		isConfirmed,
		/// <summary>
		/// Deletion flag of the transaction constaining the posting
		/// </summary>
		[TzReference("isDeleted", TzPostingFilter.transactionFID, TzTransactionFilter.isDeleted)]
		isDeleted,
		/// <summary>
		/// Number of the transaction constaining the posting
		/// </summary>
		[TzReference("docNum", TzPostingFilter.transactionFID, TzTransactionFilter.docNum)]
		[TzValidationField]
        [TzDescription("Number of linked transaction", TzRequieredState.optional)]
		[TzLocalizationAttribute(34601, "Doc#")]
		docNum,
		/// <summary>
		/// date of the posting
		/// </summary>
		[TzReference("docDate", TzPostingFilter.transactionFID, TzTransactionFilter.docDate)]
		docDate,
		/// <summary>
		/// type of the transaction constaining the posting
		/// </summary>
		[TzReference("docType", TzPostingFilter.transactionFID, TzTransactionFilter.docType)]
		docType,
		/// <summary>
		/// id of transaction type of the opening side of the payment (only used for complex payment)
		/// </summary>
		[TzField("paymentTransactionTypeFID", TzFieldType.Integer1m, TzCriteriaFilter.posting_paymentTransactionTypeFID)]
		paymentTransactionTypeFID,
		/// <summary>
		/// modifying date of transaction constaining the posting
		/// </summary>
		[TzReference("modifyDate", TzPostingFilter.transactionFID, TzTransactionFilter.modifyDate)]
        [TzValidationSettings(false)]
		modifyDate,
		/// <summary>
		/// user/name of the transaction constaining the posting
		/// </summary>
		[TzReference("userName", TzPostingFilter.transactionFID, TzTransactionFrnFilter.userName)]
		[TzDescription("Name of linked user", TzRequieredState.optional)]
		userName,
		/// <summary>
		/// user/id of transaction constaining the posting
		/// </summary>
		[TzReference("userFID", TzPostingFilter.transactionFID, TzTransactionFilter.userFID)]
		[TzDescription("ID of linked user", TzRequieredState.optional)]
		userFID,
		/// <summary>
		/// Type of transaction constaining the posting
		/// </summary>
		[TzReference("transactionTypeFID", TzPostingFilter.transactionFID, TzTransactionFilter.transactionTypeFID)]
		transactionTypeFID,

		#endregion
		#region Fields from invoice, TzPostingFilter.invoiceFID as absolute pointer

		/// <summary>
		/// Number of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceNum", TzPostingFilter.invoiceFID, TzInvoiceFilter.invoiceNum)]
        [TzDescription("Number of linked invoice", TzRequieredState.optional)]
		[TzValidationField]
		invoiceNum,
		/// <summary>
		/// Text of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceText", TzPostingFilter.invoiceFID, TzInvoiceFilter.text)]
		invoiceText,
		/// <summary>
		/// amount of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceAmount", TzPostingFilter.invoiceFID, TzInvoiceFilter.totalAmount)]
		invoiceAmount,
		/// <summary>
		/// fc amount of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceAmountFC", TzPostingFilter.invoiceFID, TzInvoiceFilter.totalAmountFC)]
		invoiceAmountFC,
		/// <summary>
		/// custom balance (sum from all confirmed postings) of the invoice constaining the posting
		/// </summary>
        [TzReference("invoiceCustomBalance", "IsNull(<?>, 0)", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.customBalance)]
		invoiceCustomBalance,
		/// <summary>
		/// custom balance (sum from all confirmed postings) of the invoice constaining the posting
		/// </summary>
        [TzReference("invoiceCustomBalanceNoValuation", "IsNull(<?>, 0)", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.customBalanceNoValuation)]
		invoiceCustomBalanceNoValuation,
		/// <summary>
		/// period balance of the invoice constaining the posting
		/// </summary>
        [TzReference("invoicePeriodBalance", "IsNull(<?>, 0)", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.periodBalance)]
		invoicePeriodBalance,
		/// <summary>
		/// period balance of the invoice constaining the posting
		/// </summary>
        [TzReference("invoicePeriodBalanceNoValuation", "IsNull(<?>, 0)", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.periodBalanceNoValuation)]
		invoicePeriodBalanceNoValuation,
		/// <summary>
		/// date of invoice constaining the posting
		/// </summary>
		[TzReference("invoiceDate", TzPostingFilter.invoiceFID, TzInvoiceFilter.invoiceDate)]
		invoiceDate,
		/// <summary>
		/// duedate of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceDueDate", TzPostingFilter.invoiceFID, TzInvoiceFilter.dueDate)]
		invoiceDueDate,
		/// <summary>
		/// exchange rate of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceRate", TzPostingFilter.invoiceFID, TzInvoiceFilter.exchangeRate)]
		invoiceRate,
		/// <summary>
		/// currencyunit of currency of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceCurrencyUnit", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.currencyUnit)]
		invoiceCurrencyUnit,
		/// <summary>
		/// currency code which is used for client filter
		/// </summary>
		[TzReference("invoiceCurrencyCode", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.currencyCode)]
		invoiceCurrencyCode,
		/// <summary>
		/// id of the used currency
		/// </summary>
		[TzReference("invoiceCurrencyFID", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.currencyFID)]
		invoiceCurrencyFID,
		/// <summary>
		/// Id of the VAT constaining the posting
		/// </summary>
		[TzReference("invoiceVATFID", TzPostingFilter.invoiceFID, TzInvoiceFilter.vatFID)]
		invoiceVATFID,

		/// <summary>
		/// Id of the party constaining the posting
		/// </summary>
		[TzReference("partyFID", TzPostingFilter.invoiceFID, TzInvoiceFilter.partyFID)]
		partyFID,
		/// <summary>
		/// Name of the party constaining the posting
		/// </summary>
		[TzReference("partyName", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.partyName)]
		partyName,
		/// <summary>
		/// Name/short of the party constaining the posting
		/// </summary>
		[TzReference("partyShortName", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.partyShortName)]
		partyShortName,
		/// <summary>
		/// Number of the party constaining the posting
		/// </summary>
		[TzReference("partyNum", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.partyNum)]
        [TzDescription("Number of linked party", TzRequieredState.optional)]
		[TzValidationField]
		partyNum,
        /// <summary>
        /// Free number of the party constaining the posting
        /// </summary>
        [TzReference("freePartyNum", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.freePartyNum)]
        [TzDescription("Free Number of linked party", TzRequieredState.optional)]
        [TzValidationField]
        freePartyNum,
        /// <summary>
        /// Id of role of the invoice constaining the posting
        /// </summary>
        [TzReference("personRoleFID", "IsNull(<?>, -1)", TzPostingFilter.invoiceFID, TzInvoiceFilter.personRoleFID)]
        personRoleFID,
		/// <summary>
		/// Id of account of the invoice constaining the posting
		/// </summary>
		[TzReference("invocieAccountFID", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.accountFID)]
		invocieAccountFID,
		/// <summary>
		/// code of of account of the invoice constaining the posting
		/// </summary>
		[TzReference("invocieAccountCode", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.accountCode)]
		invocieAccountCode,
		/// <summary>
		/// Free number of the invoice constaining the posting
		/// </summary>
		[TzReference("freeInvoiceNum", TzPostingFilter.invoiceFID, TzInvoiceFilter.freeInvoiceNum)]
        [TzDescription("Free number of linked transaction", TzRequieredState.optional)]
		[TzValidationField]
		freeInvoiceNum,
		/// <summary>
		/// barcode of the invoice constaining the posting
		/// </summary>
		[TzReference("invoiceBarCode", TzPostingFilter.invoiceFID, TzInvoiceFilter.barCode)]
		invoiceBarCode,
		/// <summary>
		/// ourcostumernum of the invoice constaining the posting
		/// </summary>
		[TzReference("ourCustomerNum", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.ourCustomerNum)]
		ourCustomerNum,
		/// <summary>
		/// payslipcode of the invoice constaining the posting
		/// </summary>
		[TzReference("payslipCode", TzPostingFilter.invoiceFID, TzInvoiceFilter.payslipCode)]
		payslipCode,
		/// <summary>
		/// paymethodid of the invoice constaining the posting
		/// </summary>
		[TzReference("payMethodFID", TzPostingFilter.invoiceFID, TzInvoiceFilter.payMethodFID)]
		payMethodFID,
		/// <summary>
		/// Id of Paymentinformations (PELNERIX, QR etc.) of the invoice constaining the posting
		/// </summary>
		[TzReference("payTypeFID", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.payTypeFID)]
		payTypeFID,
        /// <summary>
        /// authorized flag of the invoice constaining the posting
        /// </summary>
        [TzReference("isAuthorized", "IsNull(<?>, 0)", TzPostingFilter.invoiceFID, TzInvoiceFilter.isAuthorized)]
        isAuthorized,

		/// <summary>
		/// costcenter code
		/// </summary>
		[TzReference("costCenterCode", TzPostingFilter.costCenterFID, TzCostCenterFilter.code)]
        [TzDescription("Code of linked cost center/project", TzRequieredState.optional)]
		[TzValidationField]
		costCenterCode,
		[TzReference("costCenterName", TzPostingFilter.costCenterFID, TzCostCenterFilter.name)]
		costCenterName,
		/// <summary>
		/// id of currency for the account posted
		/// </summary>
		[TzReference("currencyFID", TzPostingFilter.accountFID, TzAccountFilter.currencyFID)]
		currencyFID,
		/// <summary>
		/// code of currency for the account posted
		/// </summary>
		[TzReference("currencyCode", TzPostingFilter.accountFID, TzAccountFrnFilter.currencyCode)]
		currencyCode,

		/// <summary>
		/// code of account for the posting
		/// </summary>
        [TzReference("accountCode", TzPostingFilter.accountFID, TzAccountFrnFilter.code)]
        [TzDescription("Code of linked account", TzRequieredState.optional)]
		[TzValidationField]
		[TzLocalizationAttribute(510134, "account code")]
		accountCode,
		/// <summary>
		/// name for account for the posting
		/// </summary>
		[TzReference("accountName", TzPostingFilter.accountFID, TzAccountFrnFilter.name)]
		accountName,
		/// <summary>
		/// name2 for account for the posting
		/// </summary>
		[TzReference("accountName2", TzPostingFilter.accountFID, TzAccountFrnFilter.name2)]
		accountName2,

		/// <summary>
		/// contra account which apears as column inside posting GUI, but isn't really mapped with contra account posting
		/// </summary>
        [TzReference("contraAccount", "IsNull(<?>, 'Div.')", TzPostingFilter.contraAccountFID, TzAccountFrnFilter.code)]
		[TzValidationField]
		contraAccount,
		[TzReference("vatAccountCode", TzPostingFilter.vatAccountFID, TzAccountFrnFilter.code)]
        [TzDescription("Code of linked VAT account", TzRequieredState.optional)]
		[TzValidationField]
		vatAccountCode,

		/// <summary>
		/// flag if account is a moneyacount (banks, cash etc.)
		/// </summary>
		[TzReference("isMoneyAcc", TzPostingFilter.accountFID, TzAccountFilter.isMoneyAcc)]
		isMoneyAcc,
		/// <summary>
		/// currency unit of the account posted
		/// </summary>
		[TzReference("currencyUnit", TzPostingFilter.accountFID, TzAccountFrnFilter.currencyUnit)]
		currencyUnit,
		/// <summary>
		/// flag if currency of account is kundencurrency (always entry for each posting in one currency without currency changes )
		/// </summary>
		[TzReference("isKCAccount", TzPostingFilter.accountFID, TzAccountFrnFilter.isKCAccount)]
		isKCAccount,
		/// <summary>
		/// code of vat for the posting
		/// </summary>
		[TzReference("vatCode", TzPostingFilter.vatFID, TzVATFilter.code)]
        [TzDescription("Code of linked VAT", TzRequieredState.optional)]
		[TzValidationField]
		vatCode,
		[TzField("debitGrossAmount", TzFieldType.Decimal0, TzCriteriaFilter.debitGrossAmount)]
		debitGrossAmount,
		[TzField("creditGrossAmount", TzFieldType.Decimal0, TzCriteriaFilter.creditGrossAmount)]
		creditGrossAmount,
		[TzField("debitGrossFCAmount", TzFieldType.Decimal0, TzCriteriaFilter.debitGrossFcAmount)]
		debitGrossFCAmount,
		[TzField("creditGrossFCAmount", TzFieldType.Decimal0, TzCriteriaFilter.creditGrossFcAmount)]
		creditGrossFCAmount,
		[TzField("debitAmount", TzFieldType.Decimal0, TzCriteriaFilter.debitAmount)]
		debitAmount,
		[TzField("creditAmount", TzFieldType.Decimal0, TzCriteriaFilter.creditAmount)]
		creditAmount,
		[TzField("debitFcAmount", TzFieldType.Decimal0, TzCriteriaFilter.debitFcAmount)]
		debitFcAmount,
		[TzField("creditFcAmount", TzFieldType.Decimal0, TzCriteriaFilter.creditFcAmount)]
		creditFcAmount,
		[TzField("grossFcAmount", TzFieldType.Decimal0, TzCriteriaFilter.grossFcAmount)]
		grossFcAmount,
		[TzField("grossAmount", TzFieldType.Decimal0, TzCriteriaFilter.grossAmount)]
		grossAmount,

		// code of costcenter for the following posting
		[TzField("followingCostCenterCode", TzFieldType.String, TzCriteriaFilter.posting_FollowingCostCenter)]
		followingCostCenterCode,

		[TzField("bankLinked", TzFieldType.False, TzCriteriaFilter.posting_bankLinked)]
		bankLinked,

		/// <summary>
		/// Id of the VAT constaining the posting
		/// </summary>
		[TzReference("invoicePostingsVatFID", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.postingsVatFID)]
        invoicePostingsVatFID,
        /// <summary>
        /// Percent of the VAT constaining the posting
        /// </summary>
        [TzReference("invoicePostingsVatPercent", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.postingsVatPercent)]
        invoicePostingsVatPercent,
        /// <summary>
        /// Quote type of the VAT constaining the posting
        /// </summary>
        [TzReference("invoicePostingsVatQuote", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.postingsVatQuote)]
        invoicePostingsVatQuote,
        /// <summary>
        /// VAT amount of the invoice bound by posting
        /// </summary>
        [TzReference("invoicePostingsVatAmount", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.postingsVatAmount)]
        invoicePostingsVatAmount,
        /// <summary>
        /// VAT amount of the invoice bound by posting (client: foreign currency, server: accounting currency)
        /// </summary>
        [TzReference("invoicePostingsVatFcAmount", TzPostingFilter.invoiceFID, TzInvoiceFrnFilter.postingsVatFcAmount)]
        invoicePostingsVatFcAmount,

        /// <summary>
        /// Account which was selected in invoice
        /// </summary>
        [TzReference("invoicePaymentAccountFID", TzPostingFilter.invoiceFID, TzInvoiceFilter.paymentAccountFID)]
        invoicePaymentAccountFID,

        /// <summary>
        /// Flag if posting becomes linked, means, both postings are of same party and has equal and opposite signs
        /// </summary>
        [TzField("isLinked", TzFieldType.String, TzCriteriaFilter.posting_isLinked)]
        isLinked,

        /// <summary>
        /// Date when the posting becomes existent
        /// </summary>
        [TzField("orginDate", TzFieldType.String, TzCriteriaFilter.posting_orginDate)]
        orginDate,

		#region convenience read only fields

        /// <summary>
        /// Contra Account Code
        /// </summary>
        [TzReference("contraAccountCode", "IsNull(<?>, 'Div.')", TzPostingFilter.contraAccountFID, TzAccountFrnFilter.code)]
        [TzValidationField]
        [TzDescription("Code of linked contra account", TzRequieredState.optional)]
        contraAccountCode,
		/// <summary>
		/// Flag if the transaction constaining the posting has any document
		/// </summary>
		[TzReference("hasAnyDocument", TzPostingFilter.transactionFID, TzTransactionFrnFilter.hasAnyDocument)]
		hasAnyDocument,
		/// <summary>
		/// Local balance
		/// </summary>
		[TzField("balance", TzFieldType.Decimal0, false)]
		balance,
		/// <summary>
		/// FC balance
		/// </summary>
		[TzField("balanceFC", TzFieldType.Decimal0, false)]
		balanceFC,
		/// <summary>
		/// Flag if actual posting is a CF (compund fraction) child
		/// </summary>
		[TzField("isCFPosting", TzFieldType.False, false)]
		isCFPosting,
		/// <summary>
		/// Flag if actual posting is a balance posting
		/// </summary>
		[TzField("isBalancePosting", TzFieldType.False, false)]
		isBalancePosting,
		/// <summary>
		/// Flag if actual posting is collected
		/// </summary>
		[TzField("isCollected", TzFieldType.False, false)]
		isCollected,
		/// <summary>
		/// Flag if actual posting has default text set
		/// </summary>
		[TzField("isDefaultText", TzFieldType.False, false)]
		isDefaultText,
		/// <summary>
		/// Flag if account of actual posting is marked
		/// </summary>
		[TzField("isMarkedAccount", TzFieldType.False, false)]
        isMarkedAccount,
        /// <summary>
        /// eInvoicePosting type
        /// </summary>
        [TzField("eInvoicePostingType", TzFieldType.Integer0, false)]
        eInvoicePostingType,
        /// <summary>
        /// payment order transaction id
        /// </summary>
        [TzField("paymentOrderTransactionID", TzFieldType.String, false)]
        paymentOrderTransactionID,
        /// <summary>
        /// payment order detail id
        /// </summary>
        [TzField("paymentOrderDetailID", TzFieldType.String, false)]
        paymentOrderDetailID,
		#endregion

		#endregion
	}
	public enum TzPostingType
	{
		None,
		Compound,
		Invoice,
		Payment,
		WriteOff,
		Discount,
		Fee,
		Difference,
		SubPosting,
	}
	public enum TzPrePaymentJokers
	{
		[TzFieldJoker(530001, "$1", "Party Short Name", TzInvoiceFrnFilter.partyShortName)]
		partyShortName = 1,
		[TzFieldJoker(530002, "$2", "Party Name", TzInvoiceFrnFilter.partyName)]
		partyName,
		[TzFieldJoker(530008, "$3", "Doc-No", TzInvoiceFrnFilter.docNum)]
		docNum,
	}
	#endregion
}
