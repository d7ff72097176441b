/*
 * Describes the ReportString table, which stores named string values per client, report language
 * and report. It also defines one foreign column that reaches the report's client.
 */
namespace IxtaVik
{
	// --------------------------------------------------
	// Enum
	// --------------------------------------------------
	[TzSetupTable(TzTable.ReportString)]
	public enum TzReportStringFilter
	{
		// Integer
		[TzField("reportStringID", TzFieldType.Integer0)]
		reportStringID = 0,

		/// <summary>
		/// The client, language, report and name columns are all marked as coincidence fields;
		/// stringValue is not.
		/// </summary>
		[TzJoinAttribute(TzClientFilter.clientID)]
		[TzField("clientFID", TzFieldType.Integer1m)]
		[TzCoincedenceFieldAttribute]
		clientFID = 1,

		[TzJoinAttribute(TzRepLanguageFilter.repLanguageID)]
		[TzField("repLanguageID", TzFieldType.Integer1m)]
		[TzCoincedenceFieldAttribute]
		repLanguageID = 2,

		// Guid
		[TzJoinAttribute(TzReportFilter.reportID)]
		[TzField("reportFID", TzFieldType.Guid)]
		[TzCoincedenceFieldAttribute]
		reportFID = 3,

		// String
		[TzField("stringName", TzFieldType.String, 1, 128)]
		[TzCoincedenceFieldAttribute]
		stringName = 4,

		/// <summary>
		/// Gets no length arguments, unlike stringName's 1 and 128.
		/// </summary>
		[TzField("stringValue", TzFieldType.String)]
		stringValue = 5,
	}

	[TzSetupTable(TzTable.ReportString, true)]
	public enum TzReportStringFrnFilter
	{
		/// <summary>
		/// Starts from reportFID and reads TzReportFilter.clientFID.
		/// </summary>
		[TzReference("reportClientFID", TzReportStringFilter.reportFID, TzReportFilter.clientFID)]
		reportClientFID = 0
	}
}
