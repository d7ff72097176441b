/*
 * Declares the string aliases a report can use. Each alias has a localized name and caption and is
 * tied by TzDSStringAlias to itself, "Report", and a lower-case and a capitalized field name.
 */
using System.Linq;

namespace IxtaVik
{
	/// <summary>
	/// Enumeration of all alias available from report
	/// </summary>
	public enum TzReportStringAliases
	{
		/// <summary>
		/// Numbering starts at 3; the values 0 to 2 are not used here.
		/// </summary>
		[TzAliasLocName(537102, "FiscalYearName")]
		[TzLocalization(537103, "Current fiscal year name")]
		[TzDSStringAlias(TzReportStringAliases.fiscalYearName, "Report", "fiscalYearName", "FiscalYearName")]
		fiscalYearName = 3,

		[TzAliasLocName(537350, "JobName")]
		[TzLocalization(537351, "Report Job Name")]
		[TzDSStringAlias(TzReportStringAliases.reportJobName, "Report", "jobName", "JobName")]
		reportJobName = 4,
	}
}
