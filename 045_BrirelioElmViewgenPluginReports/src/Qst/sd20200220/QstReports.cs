/*
 * Binds the QST overview and result reports to version NS20200220, each with a facade derived from
 * AbstractQstReportFacade. That base supplies the "TaxAtSourceSalary" test pattern, the canton
 * option -c and the QstReportInfo carrying it, so these facades override only name, description,
 * version and report creation. Both reports render QstReport.xsl with the canton argument.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220
{
	public class QstReport : AbstractQstReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class QstReportFacade : AbstractQstReportFacade
	{
		public override string GetName()
		{
			return "QstReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "QST overview per canton";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			return new QstReport();
		}
	}

	/// <summary>
	/// Differs from QstReport only by class name, which DomainReport passes to QstReport.xsl as the
	/// report argument.
	/// </summary>
	public class QstResultReport : AbstractQstReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class QstResultReportFacade : AbstractQstReportFacade
	{
		public override string GetName()
		{
			return "QstResultReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "QST results";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Creates a new result report per call; the canton filter is applied through the
			// report info built by the base facade.
			return new QstResultReport();
		}
	}
}
