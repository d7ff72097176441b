/*
 * Defines the columns of a payment run list over TzPaymentFilter and TzPaymentFrnFilter members.
 * It follows the manual payment view's structure and adds members that view lacks: valueDate,
 * invoiceCount, isPrinted, isInFile, isSent, sentDate, latestState and latestBankMessage. Select
 * positions run 0 to 18, and declaration order differs from position order, as with isSent at 13,
 * which is declared before isInFile at 12.
 */
using System.ServiceModel;

namespace IxtaVik
{
	public enum TzPayablesPaymentRunDataView
	{
		[TzItem(TzPaymentFilter.paymentID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		paymentID,

		[TzItem(TzPaymentFrnFilter.currencyFID)]
		[TzSelectField(true)]
		currencyFID,

		/// <summary>
		/// personRoleFID and paymentTransactionTypeFID both pass 3 as the extra criteria argument
		/// here, while the manual view passes 1 for paymentTransactionTypeFID.
		/// </summary>
		[TzItem(TzPaymentFilter.personRoleFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 3)]
		personRoleFID,

		[TzItem(TzPaymentFilter.paymentTransactionTypeFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 3)]
		paymentTransactionTypeFID,

		[TzItem(TzPaymentFrnFilter.paymentNum)]
		[TzSelectField(true, 0)]
		[TzCriteriaField(TzFilterDependentType.FiscalYear)]
		[TzOrderField]
		paymentNum,

		/// <summary>
		/// docDate and valueDate both use TzDateTimeJockerCriteria and sit at positions 1 and 2,
		/// which puts text at 3, where the manual view has it at 4.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.docDate)]
		[TzSelectField(true, 1)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		docDate,

		[TzItem(TzPaymentFrnFilter.valueDate)]
		[TzSelectField(true, 2)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		valueDate,

		[TzItem(TzPaymentFilter.text)]
		[TzSelectField(true, 3)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		text,

		[TzItem(TzPaymentFrnFilter.accountCode)]
		[TzSelectField(true, 4)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		accountCode,

		[TzItem(TzPaymentFilter.amount)]
		[TzSelectField(true, 5)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		amount,

		[TzItem(TzPaymentFrnFilter.currencyCode)]
		[TzSelectField(false, 6)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		currencyCode,

		[TzItem(TzPaymentFilter.fcAmount)]
		[TzSelectField(false, 7)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		fcAmount,

		[TzItem(TzPaymentFilter.paymentRate)]
		[TzSelectField(false, 8)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		paymentRate,

		[TzItem(TzPaymentFrnFilter.invoiceCount)]
		[TzSelectField(true, 9)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		invoiceCount,

		/// <summary>
		/// isConfirmed is selected here at position 10, with false as its criteria argument, but it
		/// has no TzOrderField.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.isConfirmed)]
		[TzSelectField(true, 10)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		isConfirmed,

		[TzItem(TzPaymentFrnFilter.partyName)]
		[TzSelectField(false)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyName,

		[TzItem(TzPaymentFrnFilter.modifyDate)]
		[TzSelectField(false, 15)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		modifyDate,

		/// <summary>
		/// isPrinted, isSent and isInFile are selected with Client criteria but have no
		/// TzOrderField.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.isPrinted)]
		[TzSelectField(true, 11)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isPrinted,

		[TzItem(TzPaymentFrnFilter.isSent)]
		[TzSelectField(true, 13)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isSent,

		[TzItem(TzPaymentFrnFilter.userName)]
		[TzSelectField(false, 16)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		userName,

		[TzItem(TzPaymentFrnFilter.isKCAccount)]
		[TzSelectField(true)]
		isKCAccount,

		[TzItem(TzPaymentFrnFilter.freePartyNum)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		freePartyNum,

		[TzItem(TzPaymentFrnFilter.isDeleted)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		[TzOrderField]
		isDeleted,

		/// <summary>
		/// sentDate at 14 and modifyDate at 15 both use date criteria and are orderable.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.sentDate)]
		[TzSelectField(false, 14)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		sentDate,

		[TzItem(TzPaymentFrnFilter.isInFile)]
		[TzSelectField(false, 12)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isInFile,

		/// <summary>
		/// latestState and latestBankMessage are orderable but have no criteria attribute, which
		/// makes them the only members here selected at a position without one.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.latestState)]
		[TzSelectField(true, 17)]
		[TzOrderField]
		latestState,

		[TzItem(TzPaymentFrnFilter.latestBankMessage)]
		[TzSelectField(true, 18)]
		[TzOrderField]
		latestBankMessage,
	}
}
