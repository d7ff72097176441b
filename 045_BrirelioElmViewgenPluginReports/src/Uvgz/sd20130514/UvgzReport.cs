/*
 * Ties the UVGZ report and its stylesheet to the NS20130514 salary declaration version.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20130514
{
	public class UvgzReport : AbstractUvgzReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}
}
