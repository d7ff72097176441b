/*
 * Lists report filter columns reached from the ReportFilter table. Each one goes either through
 * reportFilterID into the filter body or through reportFID into the report, and some chain onto
 * other foreign filters.
 */
using System;

namespace IxtaVik
{
	// --------------------------------------------------
	// Enum
	// --------------------------------------------------
	[TzSetupTable(TzTable.ReportFilter, true)]
	public enum TzReportFilterFrnFilter
	{
		/// <summary>
		/// Only fiscalYearFID and filterBody carry validation attributes, and both have validation
		/// settings set to false.
		/// </summary>
		[TzValidationField]
		[TzValidationSettings(false)]
		[TzReference("fiscalYearFID", TzReportFilterFilter.reportFilterID, TzReportFilterBodyFilter.fiscalYearFID)]
		fiscalYearFID = 0,

		[TzValidationField]
		[TzValidationSettings(false)]
		[TzReference("filterBody", TzReportFilterFilter.reportFilterID, TzReportFilterBodyFilter.filterBody)]
		filterBody = 1,

		[TzReference("reportType", TzReportFilterFilter.reportFID, TzReportFilter.reportType)]
		reportType = 2,

		/// <summary>
		/// Chains to TzReportFrnFilter.repLanguageFID, so the language comes from the report body
		/// two hops away.
		/// </summary>
		[TzReference("repLanguageFID", TzReportFilterFilter.reportFID, TzReportFrnFilter.repLanguageFID)]
		repLanguageFID = 3,

		[TzReference("fiscalYearDateFrom", TzReportFilterFilter.reportFilterID, TzReportFilterBodyFrnFilter.fiscalYearDateFrom)]
		fiscalYearDateFrom = 4,

		[TzReference("fiscalYearDateUntil", TzReportFilterFilter.reportFilterID, TzReportFilterBodyFrnFilter.fiscalYearDateUntil)]
		fiscalYearDateUntil = 5,
	}
}
