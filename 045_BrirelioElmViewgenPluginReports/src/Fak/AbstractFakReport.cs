/*
 * The reports of the FAK/CAF domain (family allowance fund): the fund, the totals per canton and, in the detailed report, the persons with their contributory salaries and family income supplements, as listed by Xsl/reports/FakReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak
{
	public abstract class AbstractFakReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.FakReport.xsl";
		}
	}
}
