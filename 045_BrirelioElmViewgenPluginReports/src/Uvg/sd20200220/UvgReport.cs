/*
 * Ties the UVG report to the NS20200220 version and exposes it through a facade that names and
 * describes it, states its version and test pattern string, and creates the report.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20200220
{
	public class UvgReport : AbstractUvgReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class UvgReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "UvgReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "UVG statement";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Resolves to the UvgReport of this namespace, not the sd20130514 one.
			return new UvgReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "UVG-LAA-Salary";
		}
	}
}
