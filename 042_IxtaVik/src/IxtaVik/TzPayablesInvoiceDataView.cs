/*
 * Defines the columns of a payables invoice list. Each member points through TzItem at a
 * TzInvoiceFilter or TzInvoiceFrnFilter member, then states whether and where it is selected,
 * whether it is orderable and which criteria attribute it takes. Declaration order does not follow
 * the numbers in TzSelectField: partyName is declared near the end but carries position 3, and
 * inPaymentRunNum near the start carries 16. Enum values are implicit, so inserting a member
 * shifts the integer value of every member after it.
 */
using System.ServiceModel;

namespace IxtaVik
{
	public enum TzPayablesInvoiceDataView
	{
		/// <summary>
		/// invoiceID and personRoleFID are selected with no position number. The criteria on
		/// personRoleFID also carries the extra argument 3, as personRoleFID does in both payment
		/// views.
		/// </summary>
		[TzItem(TzInvoiceFilter.invoiceID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		invoiceID,

		[TzItem(TzInvoiceFilter.personRoleFID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client, 3)]
		personRoleFID,

		[TzItem(TzInvoiceFrnFilter.inPaymentRunNum)]
		[TzSelectField(true, 16)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		inPaymentRunNum,

		/// <summary>
		/// reminderLevel, noReminders and isAuthorized use TzSelectField(false) with no position,
		/// unlike payslipCode, which pairs false with position 23, the highest number in this enum.
		/// </summary>
		[TzItem(TzInvoiceFilter.reminderLevel)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		reminderLevel,

		[TzItem(TzInvoiceFilter.payslipCode)]
		[TzSelectField(false, 23)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		payslipCode,

		[TzItem(TzInvoiceFilter.noReminders)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		noReminders,

		[TzItem(TzInvoiceFilter.isAuthorized)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isAuthorized,

		/// <summary>
		/// currencyFID is selected but has no criteria or order attribute, the same treatment
		/// partyFID gets.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.currencyFID)]
		[TzSelectField(true)]
		currencyFID,

		[TzItem(TzInvoiceFrnFilter.notConfirmedBalance)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		notConfirmedBalance,

		[TzItem(TzInvoiceFrnFilter.notConfirmedBalanceFC)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		notConfirmedBalanceFC,

		[TzItem(TzInvoiceFrnFilter.currentReminder)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		currentReminder,

		/// <summary>
		/// bankName uses TzTextCriteria, where bankAccountName, declared next, uses
		/// TzCriteriaField.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.bankName)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzTextCriteria(TzFilterDependentType.Client)]
		bankName,

		[TzItem(TzInvoiceFrnFilter.bankAccountName)]
		[TzSelectField(false)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		bankAccountName,

		/// <summary>
		/// isOpen carries only a criteria attribute, with no TzSelectField or TzOrderField.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.isOpen)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		isOpen,

		[TzItem(TzInvoiceFilter.invoiceNum)]
		[TzSelectField(true, 0)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		invoiceNum,

		[TzItem(TzInvoiceFilter.freeInvoiceNum)]
		[TzSelectField(true, 1)]
		[TzOrderField]
		[TzTextCriteria(TzFilterDependentType.Client)]
		freeInvoiceNum,

		/// <summary>
		/// partyShortName is the only member whose TzOrderField takes two true flags before the
		/// member array. partyNum and partyName pass the same array, currencyCode then invoiceNum,
		/// without those flags.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.partyShortName)]
		[TzSelectField(true, 2)]
		[TzOrderField(true, true,
				new object[]{ TzPayablesInvoiceDataView.currencyCode,
					TzPayablesInvoiceDataView.invoiceNum })]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyShortName,

		[TzItem(TzInvoiceFrnFilter.partyNum)]
		[TzSelectField(true, 4)]
		[TzOrderField(
				new object[]{ TzPayablesInvoiceDataView.currencyCode,
					TzPayablesInvoiceDataView.invoiceNum })]
		[TzCriteriaField(TzFilterDependentType.Client)]
		partyNum,

		/// <summary>
		/// invoiceDate, dueDate and inPaymentDate use TzDateTimeJockerCriteria, while modifyDate
		/// uses TzCriteriaField.
		/// </summary>
		[TzItem(TzInvoiceFilter.invoiceDate)]
		[TzSelectField(true, 5)]
		[TzOrderField]
		[TzDateTimeJockerCriteria]
		invoiceDate,

		[TzItem(TzInvoiceFilter.dueDate)]
		[TzSelectField(true, 6)]
		[TzOrderField]
		[TzDateTimeJockerCriteria]
		dueDate,

		[TzItem(TzInvoiceFrnFilter.payTermCode)]
		[TzSelectField(true, 7)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		payTermCode,

		[TzItem(TzInvoiceFrnFilter.accountCode)]
		[TzSelectField(true, 8)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		accountCode,

		[TzItem(TzInvoiceFilter.text)]
		[TzSelectField(true, 9)]
		[TzOrderField]
		[TzTextCriteria(TzFilterDependentType.Client)]
		text,

		[TzItem(TzInvoiceFilter.totalAmount)]
		[TzSelectField(true, 10)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		totalAmount,

		[TzItem(TzInvoiceFrnFilter.balance)]
		[TzSelectField(true, 11)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		balance,

		/// <summary>
		/// currencyCode through exchangeRate take positions 12 to 15 with false as the first
		/// argument, after balance at 11 with true.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.currencyCode)]
		[TzSelectField(false, 12)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		currencyCode,

		[TzItem(TzInvoiceFilter.totalAmountFC)]
		[TzSelectField(false, 13)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		totalAmountFC,

		[TzItem(TzInvoiceFrnFilter.balanceFC)]
		[TzSelectField(false, 14)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		balanceFC,

		[TzItem(TzInvoiceFilter.exchangeRate)]
		[TzSelectField(false, 15)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		exchangeRate,

		[TzItem(TzInvoiceFilter.modifyDate)]
		[TzSelectField(false, 18)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		modifyDate,

		[TzItem(TzInvoiceFrnFilter.userName)]
		[TzSelectField(false, 19)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		userName,

		/// <summary>
		/// docNum is declared after modifyDate and userName yet holds position 17, between
		/// inPaymentRunNum at 16 and modifyDate at 18.
		/// </summary>
		[TzItem(TzInvoiceFrnFilter.docNum)]
		[TzSelectField(true, 17)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		docNum,

		[TzItem(TzInvoiceFilter.partyFID)]
		[TzSelectField(true)]
		partyFID,

		[TzItem(TzInvoiceFrnFilter.authorizerName)]
		[TzSelectField(true, 20)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		authorizerName,

		[TzItem(TzInvoiceFrnFilter.freePartyNum)]
		[TzSelectField(false, 21)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		freePartyNum,

		[TzItem(TzInvoiceFilter.barCode)]
		[TzSelectField(false, 22)]
		[TzOrderField]
		[TzCriteriaField(TzFilterDependentType.Client)]
		barCode,

		[TzItem(TzInvoiceFrnFilter.partyName)]
		[TzSelectField(false, 3)]
		[TzOrderField(
				new object[]{ TzPayablesInvoiceDataView.currencyCode,
					TzPayablesInvoiceDataView.invoiceNum })]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyName,

		/// <summary>
		/// isDeleted passes false as an extra criteria argument, and
		/// TzPayablesManualPaymentDataView and TzPayablesPaymentRunDataView declare isDeleted the
		/// same way.
		/// </summary>
		[TzItem(TzInvoiceFilter.isDeleted)]
		[TzSelectField(false)]
		[TzCriteriaField(TzFilterDependentType.Client, false)]
		[TzOrderField]
		isDeleted,
		
		[TzItem(TzInvoiceFrnFilter.partyCity)]
		[TzSelectField(false)]
		partyCity,

		[TzItem(TzInvoiceFrnFilter.inPaymentDate)]
		[TzSelectField(false)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		inPaymentDate,

		/// <summary>
		/// hasDocument passes a second boolean to TzSelectField where other members pass a position
		/// number, as orderType does in TzPayablesPaymentOrderDataView.
		/// </summary>
		[TzItem(TzInvoiceFilter.hasDocument)]
		[TzSelectField(false, true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		hasDocument,
	}
}
