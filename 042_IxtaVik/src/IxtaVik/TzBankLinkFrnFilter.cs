/*
 * Exposes columns of the linked transaction on BankLink, each reached through
 * TzBankLinkFilter.transactionFID.
 */
namespace IxtaVik
{
	/// <summary>
	/// <span class="color_text">
	///Table [BankLinkFrnFilter] for vTLink Filter.
	///</span>   
	/// </summary>	
	[TzSetupTable(TzTable.BankLink, true)]
	public enum TzBankLinkFrnFilter
	{
		/// <summary>
		/// clientFID targets TzTransactionFrnFilter, while fiscalYearFID and docDate target
		/// TzTransactionFilter.
		/// </summary>
		[TzReference("clientFID", TzBankLinkFilter.transactionFID, TzTransactionFrnFilter.clientFID)]
		clientFID,
	
		[TzReference("fiscalYearFID", TzBankLinkFilter.transactionFID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID,
	
		[TzReference("docDate", TzBankLinkFilter.transactionFID, TzTransactionFilter.docDate)]
		docDate,
	}
}
