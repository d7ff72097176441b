/*
 * Lists master data actions with implicit values from None as 0 to ZIPCode as 14.
 */
namespace IxtaVik {
	public enum TzMDActions {
		None = 0,
		Bank,
		BankAccount,
		Country,
		Currency,
		Depreciation,
		InterestRate,
		Language,
		NumberRange,
		Partner,
		PaymentType,
		PaymentTerm,
		ReminderFee,
		VATCode,
		ZIPCode,
	}
}
