// Stand-in for the iText 7 layout classes Commons calls (Document, Paragraph); paragraphs are drawn with PDFsharp.
using System.Collections.Generic;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using iText.Kernel.Pdf;
using iText.Layout.Element;

namespace iText.Layout.Element
{
    public class Paragraph
    {
        internal readonly string Text;

        public Paragraph(string text)
        {
            Text = text;
        }
    }
}

namespace iText.Layout
{
    public class Document
    {
        private const double Margin = 36;
        private const double FontSize = 12;
        private readonly PdfDocument _pdfDocument;
        private readonly List<Paragraph> _paragraphs = new List<Paragraph>();

        public Document(PdfDocument pdfDocument)
        {
            _pdfDocument = pdfDocument;
        }

        public Document Add(Paragraph paragraph)
        {
            // Only stores the paragraph, and nothing is drawn until Close runs; iText's Document
            // by default lays each paragraph out as soon as it is added.
            _paragraphs.Add(paragraph);
            return this;
        }

        /// <summary>Lays the paragraphs out one below the other on A4 pages, then closes the PDF document.</summary>
        public void Close()
        {
            if (_paragraphs.Count > 0)
            {
                var font = new XFont("Arial", FontSize);
                var page = _pdfDocument.Document.AddPage();
                var gfx = XGraphics.FromPdfPage(page);
                double y = Margin;
                foreach (var paragraph in _paragraphs)
                {
                    var width = page.Width.Point - 2 * Margin;
                    var lines = (int)System.Math.Ceiling(gfx.MeasureString(paragraph.Text ?? string.Empty, font).Width / width) + 1;
                    var height = lines * font.GetHeight();
                    if (y + height > page.Height.Point - Margin && y > Margin)
                    {
                        gfx.Dispose();
                        page = _pdfDocument.Document.AddPage();
                        gfx = XGraphics.FromPdfPage(page);
                        y = Margin;
                    }
                    new XTextFormatter(gfx).DrawString(paragraph.Text ?? string.Empty, font, XBrushes.Black,
                        new XRect(Margin, y, width, height), XStringFormats.TopLeft);
                    y += height;
                }
                gfx.Dispose();
            }
            _pdfDocument.Close();
        }
    }
}
