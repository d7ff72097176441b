/*
 * Describes the ReportTransaction link table, which joins a report to a transaction. It also lists
 * the columns reachable through either side: client, fiscal year and document date from the
 * transaction, and language from the report.
 */
namespace IxtaVik
{
	// --------------------------------------------------
	// Enum
	// --------------------------------------------------

	[TzSetupTable(TzTable.ReportTransaction)]
	public enum TzReportTransactionFilter
	{
		/// <summary>
		/// All three columns are described as required.
		/// </summary>
		[TzDescription("Report transaction unique identifier", TzRequieredState.requiered)]
		[TzField("reportTransactionID", TzFieldType.Guid)]
		reportTransactionID = 0,

		[TzDescription("Link to  transaction", TzRequieredState.requiered)]
		[TzField("transactionFID", TzFieldType.Guid)]
		[TzJoinAttribute(TzTransactionFilter.transactionID)]
		transactionFID = 1,

		/// <summary>
		/// reportFID is the only coincidence field.
		/// </summary>
		[TzDescription("Link to linked transaction", TzRequieredState.requiered)]
		[TzField("reportFID", TzFieldType.Guid)]
		[TzJoinAttribute(TzReportFilter.reportID)]
		[TzCoincedenceFieldAttribute]
		reportFID = 2,
	}

	[TzSetupTable(TzTable.ReportTransaction, true)]
	public enum TzReportTransactionFrnFilter
	{
		/// <summary>
		/// Chains onto TzTransactionFrnFilter.clientFID, so the client is itself a foreign value of
		/// the transaction.
		/// </summary>
		[TzReference("clientFID", TzReportTransactionFilter.transactionFID, TzTransactionFrnFilter.clientFID)]
		clientFID = 0,

		[TzReference("fiscalYearFID", TzReportTransactionFilter.transactionFID, TzTransactionFilter.fiscalYearFID)]
		fiscalYearFID = 1,

		[TzReference("docDate", TzReportTransactionFilter.transactionFID, TzTransactionFilter.docDate)]
		docDate = 2,

		/// <summary>
		/// Chains onto TzReportFrnFilter.repLanguageFID, which reaches the report body through
		/// reportID.
		/// </summary>
		[TzReference("repLanguageFID", TzReportTransactionFilter.reportFID, TzReportFrnFilter.repLanguageFID)]
		repLanguageFID = 3,
	}
}
