/*
 * Ties the salary certificate report to the NS20200220 version and exposes it through a facade
 * that names it, creates it and hands out a TaxReportInfo as its report settings.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20200220
{
	public class TaxAccountingReport : AbstractTaxAccountingReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class TaxAccountingReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "TaxAccountingReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "Salary certificates";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			return new TaxAccountingReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "TaxSalary";
		}

		//**********************************************************************

		protected override ReportInfo GetNewReportInfo()
		{
			// Gives the caller a TaxReportInfo, whose Alignment GetBaseArgumentList reads; a plain
			// ReportInfo fails that as cast and the argument falls back to right.
			return new TaxReportInfo();
		}
	}
}
