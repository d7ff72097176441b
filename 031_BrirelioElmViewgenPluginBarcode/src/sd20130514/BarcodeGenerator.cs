/*
 * Supplies the base barcode generator with the 20130514 schema's stylesheet resource path;
 * everything else is inherited.
 */
using Brirelio.Elm.Viewgen.Plugin.Barcode.basis;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.sd20130514
{
    public class BarcodeGenerator
        : basis.BarcodeGenerator
    {
        public override string Stylesheet
        {
            get { return "Xsl.sd20130514.reports.tax.TaxAccountingBcdTrans.xsl"; }
        }
    }
}
