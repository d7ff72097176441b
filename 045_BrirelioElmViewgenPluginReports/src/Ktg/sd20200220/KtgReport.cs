/*
 * Binds the KTG report to version NS20200220 and pairs it with a facade that names and describes
 * it, reports the same version, creates a new report per call and uses "KTG-AMC-Salary" as its
 * test pattern.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20200220
{
	public class KtgReport : AbstractKtgReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class KtgReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "KtgReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "KTG statement";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Resolves to the sd20200220 KtgReport, not the sd20130514 class of the same name.
			return new KtgReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "KTG-AMC-Salary";
		}
	}
}
