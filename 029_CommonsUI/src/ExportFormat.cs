/*
 * Defines a fixed set of export formats, each pairing a numeric index, file extension, description
 * and optional icon with a save-dialog filter string built once at construction. ALL_FORMATS lists
 * only the formats that have icons, so CSV, XML and JSON can be used one by one but are not
 * reached through that list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using CommonsUI.Properties;

namespace CommonsUI
{
    public static class ExportFormat
    {
        /// <summary>
        /// Separates the description from the wildcard pattern in a dialog filter, which is the
        /// pipe form that Windows Forms file dialogs expect.
        /// </summary>
        private static readonly string SEPARATOR = "|";
        public static ExportFormatEntry XLS = new ExportFormatEntry(0, ".xls", "Excel (2003)", Resources.ExportToXLS_16x16);
        public static ExportFormatEntry XLSX = new ExportFormatEntry(1, ".xlsx", "Excel (2010)", Resources.ExportToXLSX_16x16);
        public static ExportFormatEntry RTF = new ExportFormatEntry(2, ".rtf", Resources.ExportFormat_RichTextDatei, Resources.ExportToRTF_16x16);
        public static ExportFormatEntry PDF = new ExportFormatEntry(3, ".pdf", Resources.ExportFormat_PDFDatei, Resources.ExportToPDF_16x16);
        public static ExportFormatEntry HTML = new ExportFormatEntry(4, ".html", Resources.ExportFormat_HTMLDatei, Resources.ExportToHTML_16x16);
        public static ExportFormatEntry CSV = new ExportFormatEntry(5, ".csv", "CSV Datei", null);
        public static ExportFormatEntry XML = new ExportFormatEntry(6, ".xml", "XML Datei", null);
        public static ExportFormatEntry JSON = new ExportFormatEntry(7, ".json", "JSON Datei", null);

        public static List<ExportFormatEntry> ALL_FORMATS = new List<ExportFormatEntry>() { XLS, XLSX, RTF, PDF, HTML };

        public class ExportFormatEntry
        {
            public int Index { get; }
            public string FileExtension { get; }
            public string Description { get; }
            public Bitmap Icon { get; }
            public string DialogFilter { get; }

            /// <summary>
            /// Being internal, entries can only be created within this assembly.
            /// </summary>
            internal ExportFormatEntry(int index, string fileExtension, string description, Bitmap icon)
            {
                Index = index;
                FileExtension = fileExtension;
                Description = description;
                Icon = icon;
                // The filter is computed once, so for XLS it is always "Excel (2003)|*.xls".
                DialogFilter = CreateDlgFilter(description, fileExtension);
            }

            private string CreateDlgFilter(string description, string fileExtension)
            {
                var stb = new StringBuilder();
                stb.Append(description).Append(SEPARATOR).Append("*").Append(fileExtension);
                return stb.ToString();
            }

            /// <summary>
            /// Yields only the extension, for example ".pdf" for PDF, not the description.
            /// </summary>
            public override string ToString()
            {
                return FileExtension;
            }
        }
    }
}
