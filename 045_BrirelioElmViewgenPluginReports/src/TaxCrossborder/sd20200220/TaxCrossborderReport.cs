/*
 * Ties the crossborder report to the NS20200220 version, the only version with a crossborder
 * class, and exposes it through a facade that names it, states its version and test pattern
 * string, and creates it.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.TaxCrossborder.sd20200220
{
	public class TaxCrossborderReport : AbstractTaxCrossborderReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class TaxCrossborderReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "TaxCrossborderReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "Tax crossborder report";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Always the NS20200220 class declared above, matching the version this facade states.
			return new TaxCrossborderReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "TaxCrossborderSalary";
		}
	}
}
