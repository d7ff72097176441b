/*
 * The reports of the UVGZ/LAAC domain (supplementary accident insurance): the insurer, the persons with their UVGZ codes and salaries and the totals, as listed by Xsl/reports/UvgzReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz
{
	public abstract class AbstractUvgzReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.UvgzReport.xsl";
		}
	}
}
