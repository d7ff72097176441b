/*
 * Pulls values onto balance rows through their links: the client and fiscal year come through the
 * invoice, and the document date comes through the balance row's own transactionFID.
 */
namespace IxtaVik
{
    [TzSetupTable(TzTable.InvoiceBalance,true)]
	public enum TzInvoiceBalanceFrnFilter
	{
		[TzReference("clientFID", TzInvoiceBalanceFilter.invoiceFID, TzInvoiceFilter.clientFID)]
		clientFID = 0,

		/// <summary>
		/// Reads TzInvoiceFrnFilter.fiscalYearFID, which is itself a reference wrapped in
		/// IsNull(&lt;?&gt;, -1), so a balance row of an invoice without a transaction gets -1 here
		/// as well.
		/// </summary>
		[TzReference("invoiceFiscalYearFID", TzInvoiceBalanceFilter.invoiceFID, TzInvoiceFrnFilter.fiscalYearFID)]
		invoiceFiscalYearFID = 1,

		[TzReference("docDate", TzInvoiceBalanceFilter.transactionFID, TzTransactionFilter.docDate)]
		docDate = 2
	}
}
