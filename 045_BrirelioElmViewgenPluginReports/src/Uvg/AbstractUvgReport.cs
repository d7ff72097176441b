/*
 * The reports of the UVG/LAA domain (accident insurance): the insurer, the persons with their UVG codes and salaries and the totals, as listed by Xsl/reports/UvgReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg
{
	public abstract class AbstractUvgReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.UvgReport.xsl";
		}
	}
}
