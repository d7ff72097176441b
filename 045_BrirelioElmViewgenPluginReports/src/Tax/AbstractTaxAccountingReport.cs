/*
 * The salary certificates of the tax domain (TaxSalaries), as listed by Xsl/reports/TaxAccountingReport.xsl:
 * per person the address, the period and the figures of the certificate. The classes of the namespaces
 * sd20130514 and sd20200220 bind it to a salary declaration version.
 */
using System.Collections;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax
{
	public abstract class AbstractTaxAccountingReport : DomainReport
	{
		protected const string ALIGNMENT = "alignment";

		public override string GetStylesheet()
		{
			return BasePath() + ".reports.TaxAccountingReport.xsl";
		}

		//**********************************************************************

		/// <summary>Adds the side of the person's address on the certificate (left or right; default right).</summary>
		protected override SortedList GetBaseArgumentList(ViewgenDocument vd, ReportInfo reportInfo)
		{
			SortedList res = base.GetBaseArgumentList(vd, reportInfo);
			res.Add(ALIGNMENT, ((reportInfo as TaxReportInfo)?.Alignment ?? Alignment.RIGHT).ToString().ToLower());
			return res;
		}
	}

	public class TaxReportInfo : ReportInfo
	{
		/// <summary>Side of the person's address on the salary certificate.</summary>
		public Alignment Alignment = Alignment.RIGHT;
	}
}
