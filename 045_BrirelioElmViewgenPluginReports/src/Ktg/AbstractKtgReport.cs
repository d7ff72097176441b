/*
 * The reports of the KTG/AMC domain (daily sickness benefits insurance): the insurer, the persons with their KTG codes and contributory salaries and the totals, as listed by Xsl/reports/KtgReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg
{
	public abstract class AbstractKtgReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.KtgReport.xsl";
		}
	}
}
