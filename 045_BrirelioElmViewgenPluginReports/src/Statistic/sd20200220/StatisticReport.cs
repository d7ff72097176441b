/*
 * Ties the statistics report to the NS20200220 version and exposes it through a facade that
 * supplies its name, description, supported version and test pattern string, and creates the
 * report on request.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20200220
{
	public class StatisticReport : AbstractStatisticReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class StatisticReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "StatisticReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "Statistics report";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Resolves to the StatisticReport of this namespace, not the same-named sd20130514
			// class, so this facade's report always reports NS20200220.
			return new StatisticReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "StatisticSalary";
		}
	}
}
