/*
 * Plugs the 20130514 generator into the base facade: each GetGenerator call builds a new
 * generator, the supported version is NS20130514, and GetReport supplies no report (null).
 */
namespace Brirelio.Elm.Viewgen.Plugin.Barcode.sd20130514
{
    using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;
    using Brirelio.Elm.Viewgen.Shared;

    public class BarcodeGeneratorFacade : basis.BarcodeGeneratorFacade
    {
        protected override basis.BarcodeGenerator GetGenerator()
        {
            return new BarcodeGenerator();
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20130514;
        }

        protected override AbstractReport GetReport()
        {
            return null;
        }
    }
}
