/*
 * Lists the payment table's derived fields. Each TzReference pairs a name with a key of the
 * payment row and a field in another table's filter enum, so bank, account and party values come
 * from linked rows rather than payment columns. paymentID is the key for transaction and payment
 * run values, accountFID for account values, and partyFID for party values. invoiceCount and the
 * last member are plain TzField entries instead. Many targets are derived entries themselves, so
 * one value can pass through several tables. Renaming or removing a target member stops this file
 * from compiling.
 */
namespace IxtaVik
{
	/// <summary>
	/// The second argument is true on every derived-field enum shown here. It is left out on the
	/// enums that list a table's own columns.
	/// </summary>
	[TzSetupTable(TzTable.Payment, true)]
	public enum TzPaymentFrnFilter
	{
		/// <summary>
		/// Members have no explicit values, so each number follows declaration order from 0.
		/// Inserting a member renumbers every member after it.
		/// </summary>
		[TzReference("clientFID", TzPaymentFilter.paymentID, TzTransactionFrnFilter.clientFID)]
		clientFID,
		[TzReference("fiscalYearFID", TzPaymentFilter.paymentID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID,
		[TzReference("isConfirmed", TzPaymentFilter.paymentID, TzTransactionFilter.isConfirmed)]
		isConfirmed,
		[TzReference("isDeleted", TzPaymentFilter.paymentID, TzTransactionFilter.isDeleted)]
		isDeleted,
		[TzReference("docDate", TzPaymentFilter.paymentID, TzTransactionFilter.docDate)]
		docDate,
		/// <summary>
		/// The name string and the target differ here: paymentNum reads the linked transaction's
		/// docNum through paymentID.
		/// </summary>
		[TzReference("paymentNum", TzPaymentFilter.paymentID, TzTransactionFilter.docNum)]
		[TzDescription("Number of linked transaction", TzRequieredState.optional)]
		[TzValidationField()]
		paymentNum,
		/// <summary>
		/// Bank values take two steps. paymentID reaches the entry in TzPaymentRunFrnFilter, which
		/// then follows the run's bankAccountFID to the bank account filters.
		/// </summary>
		[TzReference("bankName", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankName)]
		[TzDescription("Name of linked bank", TzRequieredState.optional)]
		[TzValidationField()]
		bankName,
		[TzReference("bankAccountName", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankAccountName)]
		[TzDescription("Name of linked bank account", TzRequieredState.optional)]
		[TzValidationField()]
		bankAccountName,
		[TzReference("bankConnectionSettingsFID", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankConnectionSettingsFID)]
		bankConnectionSettingsFID,
		[TzReference("isPrinted", TzPaymentFilter.paymentID, TzPaymentRunFilter.isPrinted)]
		isPrinted,
		[TzReference("isSent", TzPaymentFilter.paymentID, TzPaymentRunFilter.isSent)]
		isSent,
		[TzReference("isInFile", TzPaymentFilter.paymentID, TzPaymentRunFilter.isInFile)]
		isInFile,
		[TzReference("sentDate", TzPaymentFilter.paymentID, TzPaymentRunFilter.sentDate)]
		sentDate,
		[TzReference("valueDate", TzPaymentFilter.paymentID, TzPaymentRunFilter.valueDate)]
		valueDate,
		/// <summary>
		/// Account values use accountFID instead of paymentID and go straight to the account's
		/// derived fields.
		/// </summary>
		[TzReference("accountCode", TzPaymentFilter.accountFID, TzAccountFrnFilter.code)]
		[TzDescription("Code of linked account", TzRequieredState.optional)]
		[TzValidationField()]
		accountCode,
		[TzReference("accountName", TzPaymentFilter.accountFID, TzAccountFrnFilter.name)]
		accountName,
		[TzReference("isKCAccount", TzPaymentFilter.accountFID, TzAccountFrnFilter.isKCAccount)]
		isKCAccount,
		[TzReference("currencyCode", TzPaymentFilter.accountFID, TzAccountFrnFilter.currencyCode)]
		[TzValidationField()]
		currencyCode,
		[TzReference("partyNum", TzPaymentFilter.partyFID, TzPartyFilter.partyNum)]
		[TzDescription("Number of linked party", TzRequieredState.optional)]
		[TzValidationField()]
		partyNum,
		[TzReference("partyShortName", TzPaymentFilter.partyFID, TzPartyFilter.shortName)]
		partyShortName,
		/// <summary>
		/// This is not a link through a key of the payment row. It is tied to the TzCriteriaFilter
		/// entry for payment invoice counts.
		/// </summary>
		[TzField("invoiceCount", TzFieldType.Integer0, TzCriteriaFilter.payment_InvoiceCount)]
		invoiceCount,
		[TzReference("partyName", TzPaymentFilter.partyFID, TzPartyFilter.name)]
		partyName,
		[TzReference("freePartyNum", TzPaymentFilter.partyFID, TzPartyFilter.freePartyNum)]
		freePartyNum,
		[TzReference("modifyDate", TzPaymentFilter.paymentID, TzTransactionFilter.modifyDate)]
		modifyDate,
		[TzReference("bankAccountIban", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankAccountIban)]
		bankAccountIban,
		[TzReference("bankAccountFID", TzPaymentFilter.paymentID, TzPaymentRunFilter.bankAccountFID)]
		bankAccountFID,
		[TzReference("bankAccountTypeFID", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankAccountTypeFID)]
		bankAccountTypeFID,
		[TzReference("bankAddress", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankAddress)]
		bankAddress,
		[TzReference("bankCity", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankCity)]
		bankCity,
		[TzReference("bankZipCode", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankZipCode)]
		bankZipCode,
		[TzReference("bankAccountAccountNumber", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.bankAccountAccountNumber)]
		bankAccountAccountNumber,
		[TzReference("latestState", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.latestState)]
		latestState,
		[TzReference("latestBankMessage", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.latestBankMessage)]
		latestBankMessage,
		[TzReference("isAccepted", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.isAccepted)]
		isAccepted,
		[TzReference("currencyFID", TzPaymentFilter.accountFID, TzAccountFilter.currencyFID)]
		currencyFID,
		[TzReference("userName", TzPaymentFilter.paymentID, TzTransactionFrnFilter.userName)]
		userName,
		[TzReference("valutaDatum", TzPaymentFilter.paymentID, TzPaymentRunFrnFilter.valutaDatum)]
		valutaDatum,
		/// <summary>
		/// Uses TzFieldType.False with a false third argument, the same form as
		/// isGeneratedOriginalID in TzPaymentRunFrnFilter.
		/// </summary>
		[TzField("isGeneratedOriginalID", TzFieldType.False, false)]
		isGenerateOriginalID,
	}
}
