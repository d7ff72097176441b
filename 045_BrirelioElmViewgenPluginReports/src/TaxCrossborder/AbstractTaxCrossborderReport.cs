/*
 * The reports of the tax crossborder domain (cross-border commuters): the tax office, the persons with their crossborder salary figures and the totals, as listed by Xsl/reports/TaxCrossborderReport.xsl.
 * The classes of the namespaces sd20130514 and sd20200220 bind them to a salary declaration version.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.TaxCrossborder
{
	public abstract class AbstractTaxCrossborderReport : DomainReport
	{
		public override string GetStylesheet()
		{
			return BasePath() + ".reports.TaxCrossborderReport.xsl";
		}
	}
}
