/*
 * Binds the FAK report to salary declaration version NS20130514 with the inherited FakReport.xsl
 * stylesheet.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20130514
{
	public class FakReport : AbstractFakReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}
}
