/*
 * Binds the three AHV reports (standard, free form and proof of insurance) to salary declaration
 * version NS20130514; each inherits the AhvReport.xsl stylesheet and overrides only the supported
 * version.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514
{
	public class AhvReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}

	public class AhvFreeReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}

	public class AhvProofOfInsuranceReport : AbstractAhvReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}
}
