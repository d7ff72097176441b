/*
 * Defines the columns of a manual payment list over TzPaymentFilter and TzPaymentFrnFilter
 * members. Select positions run 0 to 11 in declaration order among the positioned members.
 * personRoleFID and paymentTransactionTypeFID have no TzSelectField and carry only criteria
 * attributes, with extra arguments 3 and 1.
 */
using System.ServiceModel;

namespace IxtaVik
{
	public enum TzPayablesManualPaymentDataView
	{
		[TzItem(TzPaymentFilter.paymentID)]
		[TzSelectField(true)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		paymentID,

		[TzItem(TzPaymentFrnFilter.currencyFID)]
		[TzSelectField(true)]
		currencyFID,

		[TzItem(TzPaymentFilter.personRoleFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 3)]
		personRoleFID,

		[TzItem(TzPaymentFilter.paymentTransactionTypeFID)]
		[TzCriteriaField(TzFilterDependentType.Client, 1)]
		paymentTransactionTypeFID,

		/// <summary>
		/// paymentNum is the one member here whose criteria uses FiscalYear instead of Client.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.paymentNum)]
		[TzSelectField(true, 0)]
		[TzCriteriaField(TzFilterDependentType.FiscalYear)]
		[TzOrderField]
		paymentNum,

		[TzItem(TzPaymentFrnFilter.partyNum)]
		[TzSelectField(true, 1)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		partyNum,

		[TzItem(TzPaymentFrnFilter.partyShortName)]
		[TzSelectField(true, 2)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		partyShortName,

		[TzItem(TzPaymentFrnFilter.docDate)]
		[TzSelectField(true, 3)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		docDate,

		[TzItem(TzPaymentFilter.text)]
		[TzSelectField(true, 4)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		[TzOrderField]
		text,

		[TzItem(TzPaymentFrnFilter.accountCode)]
		[TzSelectField(true, 5)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		accountCode,

		[TzItem(TzPaymentFilter.amount)]
		[TzSelectField(true, 6)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		amount,

		[TzItem(TzPaymentFrnFilter.currencyCode)]
		[TzSelectField(false, 7)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		currencyCode,

		[TzItem(TzPaymentFilter.fcAmount)]
		[TzSelectField(false, 8)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		fcAmount,

		[TzItem(TzPaymentFilter.paymentRate)]
		[TzSelectField(false, 9)]
		[TzCriteriaField(TzFilterDependentType.Client)]
		[TzOrderField]
		paymentRate,

		/// <summary>
		/// partyName is selected without a position and has no TzOrderField, unlike partyShortName.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.partyName)]
		[TzSelectField(false)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		partyName,

		[TzItem(TzPaymentFrnFilter.modifyDate)]
		[TzSelectField(false, 10)]
		[TzDateTimeJockerCriteria]
		[TzOrderField]
		modifyDate,

		/// <summary>
		/// isConfirmed passes true to its criteria, where the payment run view passes false and
		/// also selects it at position 10.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.isConfirmed)]
		[TzCriteriaField(TzFilterDependentType.Client, true)]
		isConfirmed,

		/// <summary>
		/// userName has text criteria but no TzOrderField in this view, while the payment run view
		/// makes it orderable.
		/// </summary>
		[TzItem(TzPaymentFrnFilter.userName)]
		[TzSelectField(false, 11)]
		[TzTextCriteria(TzFilterDependentType.Client)]
		userName,

		/// <summary>
		/// isKCAccount is selected without a position and has no criteria or order attribute.
		/// </summary>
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
	}
}
