/*
 * Ties the UVGZ report to the NS20200220 version and exposes it through a facade that names and
 * describes it, states its version and test pattern string, and creates the report.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20200220
{
	public class UvgzReport : AbstractUvgzReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class UvgzReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "UvgzReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "UVGZ statement";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Resolves to the UvgzReport of this namespace, not the sd20130514 one.
			return new UvgzReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "UVGZ-LAAC-Salary";
		}
	}
}
