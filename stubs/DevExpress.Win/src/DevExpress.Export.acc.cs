// Stand-in for DevExpress.Export's extended grid export options (CSV and XLSX of the export pages): the print options
// with the document culture of the exported values.
using System.Globalization;
using DevExpress.XtraPrinting;

namespace DevExpress.Export
{
    public class CsvExportOptionsEx : CsvExportOptions
    {
        public CsvExportOptionsEx() { }
        public CultureInfo DocumentCulture { get; set; }
        public ExportType ExportType { get; set; }
    }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { }
        public XlsxExportOptionsEx(TextExportMode mode) : base(mode) { }
        public CultureInfo DocumentCulture { get; set; }
        public ExportType ExportType { get; set; }
    }
}
