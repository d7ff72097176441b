/*
 * Lists transaction editor kinds with explicit values 0 to 15. None is 0, so it is also the enum's
 * default value.
 */
namespace IxtaVik
{
	public enum TzTransactionEditorType
	{
		None = 0,
		SimpleTransaction = 1,
		CompoundTransaction = 2,
		MoneyTransaction = 3,
		SalesInvoice = 4,
		PurchaseInvoice = 5,
		DebitNote = 6,
		CreditNote = 7,
		DebtorPayment = 8,
		CreditorPayment = 9,
		DebtorPaymentRun = 10,
		CreditorPaymentRun = 11,
		PaymentPELNERIX = 12,
		DebtorPrepayment = 13,
		CreditorPrepayment = 14,
		RecurrentTransaction = 15,
	}
}
