/*
 * Binds the FAK summary and detailed reports to version NS20200220, each with a facade that names,
 * describes and creates it. Both facades return the same version as their reports and use
 * "FAK-CAF-Salary" as their test pattern. Both reports render FakReport.xsl.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20200220
{
	public class FakReport : AbstractFakReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class FakReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "FakReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "FAK statement";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			return new FakReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "FAK-CAF-Salary";
		}
	}

	/// <summary>
	/// The class name reaches FakReport.xsl as the report argument through DomainReport, which is
	/// the only thing distinguishing the detailed output from FakReport.
	/// </summary>
	public class FakDetailedReport : AbstractFakReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class FakDetailedReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "FakDetailedReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "FAK statement details";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// A new instance is created on every call; the unqualified name resolves to this
			// namespace's class.
			return new FakDetailedReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "FAK-CAF-Salary";
		}
	}
}
