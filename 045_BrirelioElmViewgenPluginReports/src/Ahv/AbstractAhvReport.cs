/*
 * The reports of the AHV/AVS domain (old-age and survivors' insurance, unemployment insurance): the compensation office, the persons with their AHV and ALV incomes per accounting time and the totals, as listed by Xsl/reports/AhvReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv
{
	public abstract class AbstractAhvReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.AhvReport.xsl";
		}
	}
}
