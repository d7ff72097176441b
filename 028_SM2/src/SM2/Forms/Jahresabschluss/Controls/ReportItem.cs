/*
 * Pairs a report with its PDF rendering, which is produced once in the constructor so the bytes
 * can be reused without exporting again.
 */
using SM2.Reports;
using System.IO;

namespace SM2.Forms.Jahresabschluss.Controls
{
    /// <summary>
    ///     Represents a report together with its PDF content
    /// </summary>
    internal class ReportItem
    {
        internal ReportItem(IBasisReport report)
        {
            Report = report;
            using (var ms = new MemoryStream())
            {
                Report.ExportToPdf(ms, null);
                ms.Flush();
                // ToArray returns every byte written, whatever the stream's position is.
                Content = ms.ToArray();
            }
        }

        public IBasisReport Report { get; }

        public byte[] Content { get; }
    }
}
