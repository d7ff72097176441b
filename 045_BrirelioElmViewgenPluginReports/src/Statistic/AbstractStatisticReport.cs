/*
 * The reports of the statistics domain (Federal Statistical Office): the persons with their statistic salary figures, as listed by Xsl/reports/StatisticReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Statistic
{
	public abstract class AbstractStatisticReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.StatisticReport.xsl";
		}
	}
}
