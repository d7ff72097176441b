/*
 * Holds the page-1 and page-2 images rendered from one record's data.
 */
using System.Drawing;

namespace Brirelio.Elm.Viewgen.Plugin.Barcode.basis
{
    public class BarcodeImageGroup
    {
        public Image BildSeite1 { get; set; }
        public Image BildSeite2 { get; set; }
    }
}
