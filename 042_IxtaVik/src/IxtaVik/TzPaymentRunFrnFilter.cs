/*
 * Derived fields of a payment run, fed by two keys. paymentRunID reaches the matching transaction
 * for client, fiscal year, dates, number and the deletion flag, and bankAccountFID reaches the
 * bank account. The last three members are tied to TzCriteriaFilter entries instead of keys.
 * TzPaymentFrnFilter names many of these members to extend them to payment rows, so changing one
 * here changes or breaks that entry too.
 */
using System;

namespace IxtaVik
{
	[TzSetupTable(TzTable.PaymentRun, true)]
	public enum TzPaymentRunFrnFilter
	{
		[TzReference("clientFID", TzPaymentRunFilter.paymentRunID, TzTransactionFrnFilter.clientFID)]
		clientFID,

		[TzReference("fiscalYearFID", TzPaymentRunFilter.paymentRunID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID,

		/// <summary>
		/// Plain bank account columns come from TzBankAccountFilter. bankName, bankAddress,
		/// bankCity and bankZipCode come from TzBankAccountFrnFilter, one link further.
		/// </summary>
		[TzReference("bankName", TzPaymentRunFilter.bankAccountFID, TzBankAccountFrnFilter.bankName)]
		[TzDescription("Name of linked bank", TzRequieredState.optional)]
		[TzValidationField()]
		bankName,

		[TzReference("bankAccountName", TzPaymentRunFilter.bankAccountFID, TzBankAccountFilter.name)]
		[TzDescription("Name of linked bank account", TzRequieredState.optional)]
		[TzValidationField()]
		bankAccountName,

		[TzReference("bankConnectionSettingsFID", TzPaymentRunFilter.bankAccountFID, TzBankAccountFilter.bankConnectionSettingsFID)]
		bankConnectionSettingsFID,

		[TzReference("bankAccountIban", TzPaymentRunFilter.bankAccountFID, TzBankAccountFilter.iban)]
		bankAccountIban,

		[TzReference("bankAccountTypeFID", TzPaymentRunFilter.bankAccountFID, TzBankAccountFilter.bankAccountTypeFID)]
		bankAccountTypeFID,

		[TzReference("bankAddress", TzPaymentRunFilter.bankAccountFID, TzBankAccountFrnFilter.bankAddress)]
		bankAddress,

		[TzReference("bankCity", TzPaymentRunFilter.bankAccountFID, TzBankAccountFrnFilter.bankCity)]
		bankCity,

		[TzReference("bankZipCode", TzPaymentRunFilter.bankAccountFID, TzBankAccountFrnFilter.bankZipCode)]
		bankZipCode,

		[TzReference("bankAccountAccountNumber", TzPaymentRunFilter.bankAccountFID, TzBankAccountFilter.accountNum)]
		bankAccountAccountNumber,

		[TzReference("docDate", TzPaymentRunFilter.paymentRunID, TzTransactionFilter.docDate)]
		docDate,

		/// <summary>
		/// The value is the transaction's docNum, the same target that
		/// TzPaymentFrnFilter.paymentNum uses.
		/// </summary>
		[TzReference("paymentNum", TzPaymentRunFilter.paymentRunID, TzTransactionFilter.docNum)]
		[TzDescription("Number of linked transaction", TzRequieredState.optional)]
		[TzValidationField()]
		paymentNum,

		[TzField("isGeneratedOriginalID", TzFieldType.False, false)]
		isGeneratedOriginalID,

		[TzReference("isDeleted", TzPaymentRunFilter.paymentRunID, TzTransactionFilter.isDeleted)]
		isDeleted,

		[TzReference("valutaDatum", TzPaymentRunFilter.paymentRunID, TzTransactionFilter.docDate)]
		valutaDatum,

		/// <summary>
		/// latestState and isAccepted are Integer0, and latestBankMessage is String. Each names its
		/// own paymentRun entry in TzCriteriaFilter.
		/// </summary>
		[TzField("latestState", TzFieldType.Integer0, TzCriteriaFilter.paymentRun_latestState)]
		latestState,
		
		[TzField("isAccepted", TzFieldType.Integer0, TzCriteriaFilter.paymentRun_isAccepted)]
		isAccepted,
		
		[TzField("latestBankMessage", TzFieldType.String, TzCriteriaFilter.paymentRun_latestBankMessage)]
		latestBankMessage,
	}
}
