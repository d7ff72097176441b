/*
 * Binds the three AHV reports to salary declaration version NS20200220 and pairs each with a
 * facade. The facade gives the plugin its name and description, reports the same version as its
 * report, and creates a new report instance on each GetReport call. All three facades return
 * "AHV-AVS-Salary" as their test pattern. The report classes differ only by name. DomainReport
 * passes that name to the shared AhvReport.xsl as the report argument, so the stylesheet can tell
 * them apart.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20200220
{
	public class AhvReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class AhvReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "AhvReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "AHV salary certificate";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// The unqualified AhvReport resolves to the class of this namespace, not to the
			// sd20130514 class of the same name.
			return new AhvReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "AHV-AVS-Salary";
		}
	}

	/// <summary>
	/// Renaming this class changes the report argument that DomainReport passes to AhvReport.xsl.
	/// </summary>
	public class AhvFreeReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class AhvFreeReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "AhvFreeReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "AHV salary certificate (free form)";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Creates the sd20200220 AhvFreeReport, which the namespace resolves ahead of the
			// sd20130514 class of the same name.
			return new AhvFreeReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "AHV-AVS-Salary";
		}
	}

	public class AhvProofOfInsuranceReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}
	}

	public class AhvProofOfInsuranceReportFacade : AbstractReportFacade
	{
		public override string GetName()
		{
			return "AhvProofOfInsuranceReport";
		}

		//**********************************************************************

		public override string GetDescription()
		{
			return "AHV proof of insurance";
		}

		//**********************************************************************

		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20200220;
		}

		//**********************************************************************

		protected override AbstractReport GetReport()
		{
			// Creates the sd20200220 proof-of-insurance report, resolved by namespace like the
			// other facades here.
			return new AhvProofOfInsuranceReport();
		}

		//**********************************************************************

		protected override string GetTestPattern()
		{
			return "AHV-AVS-Salary";
		}
	}
}
