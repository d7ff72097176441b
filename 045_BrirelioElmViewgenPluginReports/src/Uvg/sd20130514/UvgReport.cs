/*
 * Ties the UVG report and its stylesheet to the NS20130514 salary declaration version.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20130514
{
	public class UvgReport : AbstractUvgReport
	{
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Brirelio.Elm.Viewgen.Shared.Version.NS20130514;
		}
	}
}
