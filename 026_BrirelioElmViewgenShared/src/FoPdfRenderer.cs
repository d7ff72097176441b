/*
 * Stand-in for the XSL-FO processor (FOP) that rendered the report layout: writes the text of
 * every fo:block of the formatting objects, in document order, as lines on A4 pages (PDFsharp).
 * Layout, tables, images and fonts of the FO document are not reproduced.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace Brirelio.Elm.Viewgen.Shared
{
    internal static class FoPdfRenderer
    {
        private const string FoNs = "http://www.w3.org/1999/XSL/Format";
        private const double Margin = 50, LineHeight = 12, FontSize = 9;

        public static void Render(XmlDocument fo, Stream output)
        {
            if (GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver();

            // The transformation writes adjacent text nodes; XPath would see only the first of each run.
            fo.Normalize();
            var document = new PdfDocument();
            var font = new XFont("Arial", FontSize);
            PdfPage page = null;
            XGraphics gfx = null;
            double y = 0;

            foreach (var line in Lines(fo))
            {
                if (page == null || y > page.Height.Point - Margin)
                {
                    gfx?.Dispose();
                    page = document.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    y = Margin;
                }
                gfx.DrawString(line, font, XBrushes.Black, new XPoint(Margin, y));
                y += LineHeight;
            }
            if (page == null)
                document.AddPage();
            gfx?.Dispose();
            document.Save(output, false);
        }

        /// <summary>The own text of each block (text outside nested blocks), wrapped at 110 characters.</summary>
        private static System.Collections.Generic.IEnumerable<string> Lines(XmlDocument fo)
        {
            foreach (XmlElement block in fo.GetElementsByTagName("block", FoNs))
            {
                var text = string.Concat(block.SelectNodes(".//text()").Cast<XmlNode>()
                    .Where(t => OwningBlock(t) == block).Select(t => t.Value));
                text = Regex.Replace(text, @"\s+", " ").Trim();
                for (var i = 0; i < text.Length; i += 110)
                    yield return text.Substring(i, System.Math.Min(110, text.Length - i));
            }
        }

        private static XmlNode OwningBlock(XmlNode node)
        {
            var parent = node.ParentNode;
            while (parent != null && !(parent.LocalName == "block" && parent.NamespaceURI == FoNs))
                parent = parent.ParentNode;
            return parent;
        }
    }
}
