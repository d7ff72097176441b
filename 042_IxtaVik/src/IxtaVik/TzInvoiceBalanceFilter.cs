/*
 * Describes the columns of TzTable.InvoiceBalance; none of them carries a TzDescription. Each row
 * joins an invoice and a fiscal year with TzRemoveConstraint.Auto, and it joins a transaction with
 * no second argument. The eight Decimal0 amounts cover every combination of debit or credit,
 * confirmed or notConfirmed, and with or without the FC suffix. The values 0 to 11 are written out
 * and run without gaps.
 */
using System;

namespace IxtaVik
{
    [TzSetupTable(TzTable.InvoiceBalance)]
	public enum TzInvoiceBalanceFilter
	{
		[TzField("invoiceBalanceID", TzFieldType.Guid)]
		invoiceBalanceID = 0,

		[TzField("invoiceFID", TzFieldType.Guid)]
		[TzJoin(TzInvoiceFilter.invoiceID, TzRemoveConstraint.Auto)]
		invoiceFID = 1,

		[TzField("fiscalYearFID", TzFieldType.Integer1m)]
		[TzJoin(TzFiscalYearFilter.fiscalYearID, TzRemoveConstraint.Auto)]
		fiscalYearFID = 2,

		[TzField("debitAmount", TzFieldType.Decimal0)]
		debitAmount = 3,

		[TzField("creditAmount", TzFieldType.Decimal0)]
		creditAmount = 4,

		[TzField("notConfirmedDebitAmount", TzFieldType.Decimal0)]
		notConfirmedDebitAmount = 5,

		[TzField("notConfirmedCreditAmount", TzFieldType.Decimal0)]
		notConfirmedCreditAmount = 6,

		[TzField("debitAmountFC", TzFieldType.Decimal0)]
		debitAmountFC = 7,

		[TzField("creditAmountFC", TzFieldType.Decimal0)]
		creditAmountFC = 8,

		[TzField("notConfirmedDebitAmountFC", TzFieldType.Decimal0)]
		notConfirmedDebitAmountFC = 9,

		[TzField("notConfirmedCreditAmountFC", TzFieldType.Decimal0)]
		notConfirmedCreditAmountFC = 10,

		[TzField("transactionFID", TzFieldType.Guid)]
		[TzJoin(TzTransactionFilter.transactionID)]
		transactionFID = 11,

	}
}
