// Stand-in for combit List & Label's output: the lines of a report (title, variables, tables) written as PDF
// (PDFsharp), CSV or text. Written from the project's calls; no layout is read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using combit.Reporting.DataProviders;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace combit.Reporting
{
    internal class Printer
    {
        private const string Separator = "  |  ";
        private readonly ListLabel _ll;
        private readonly string _title;

        internal Printer(ListLabel ll, string title)
        {
            _ll = ll;
            _title = title;
        }

        /// <summary>
        /// Output is built from the data source and variables alone, where List &amp; Label renders
        /// the project's designed layout; Preview writes the same PDF as Pdf instead of a List
        /// &amp; Label preview file, and image targets such as Png or Svg get plain text lines.
        /// </summary>
        internal void Write(LlExportTarget target, Stream output)
        {
            switch (target)
            {
                case LlExportTarget.Pdf:
                case LlExportTarget.Preview:
                    WritePdf(Lines(), output);
                    break;
                case LlExportTarget.Csv:
                    WriteText(CsvLines(), output);
                    break;
                default:
                    WriteText(Lines(), output);
                    break;
            }

            output.Flush();
        }

        /// <summary>Title, the variables (name = value) and each table: a header of its columns, a line per row.</summary>
        internal List<string> Lines()
        {
            var lines = new List<string> { _title, string.Empty };
            foreach (var v in _ll.Variables.OrderBy(x => x.Key, StringComparer.Ordinal))
            {
                lines.Add(v.Key + " = " + Format(v.Value));
            }

            foreach (var table in Tables())
            {
                lines.Add(string.Empty);
                lines.Add("[" + table.RootTableName + "]");
                AddRows(lines, table.Rows, string.Empty);
            }

            return lines;
        }

        private List<string> CsvLines()
        {
            var p = _ll.Core.ExportParameters;
            var separator = p.TryGetValue("TXT.SeparatorChar", out var s) ? (s == "TAB" ? "\t" : s == "BLANK" ? " " : s) : ",";
            var frame = p.TryGetValue("TXT.FrameChar", out var f) && f != "NONE" ? f : string.Empty;
            var withHeader = !p.TryGetValue("TXT.IgnoreHeaderFooterLines", out var h) || h != "1";
            var lines = new List<string>();
            var table = Tables().FirstOrDefault();
            if (table == null)
            {
                return lines;
            }

            var rows = table.Rows.Cast<object>().ToList();
            var columns = rows.Count == 0 ? new List<PropertyInfo>() : Columns(rows[0].GetType());
            if (withHeader)
            {
                lines.Add(string.Join(separator, columns.Select(c => frame + c.Name + frame)));
            }

            lines.AddRange(rows.Select(r => string.Join(separator, columns.Select(c => frame + Format(c.GetValue(r, null)) + frame))));
            return lines;
        }

        private IEnumerable<IDataProvider> Tables()
        {
            var source = _ll.DataSource;
            var tables = source is DataProviderCollection collection
                ? collection.ToList()
                : source is IEnumerable rows ? new List<IDataProvider> { new ObjectDataProvider(rows, "Data") } : new List<IDataProvider>();
            return string.IsNullOrEmpty(_ll.DataMember) || tables.All(t => t.RootTableName != _ll.DataMember)
                ? tables
                : tables.Where(t => t.RootTableName == _ll.DataMember);
        }

        private static void AddRows(List<string> lines, IEnumerable rows, string indent)
        {
            List<PropertyInfo> columns = null;
            foreach (var row in rows ?? new object[0])
            {
                if (row == null)
                {
                    continue;
                }

                if (columns == null)
                {
                    columns = Columns(row.GetType());
                    lines.Add(indent + string.Join(Separator, columns.Select(c => c.Name)));
                }

                lines.Add(indent + string.Join(Separator, columns.Select(c => Format(c.GetValue(row, null)))));
                foreach (var sub in row.GetType().GetProperties().Where(IsSubTable))
                {
                    if (sub.GetValue(row, null) is IEnumerable subRows && subRows.Cast<object>().Any())
                    {
                        lines.Add(indent + "  [" + sub.Name + "]");
                        AddRows(lines, subRows, indent + "    ");
                    }
                }
            }
        }

        private static List<PropertyInfo> Columns(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0 && !IsSubTable(p) && !IsRelation(p)).ToList();

        // a property holding another row object (e.g. a sub-list row's parent) is a relation of the table, no column
        private static bool IsRelation(PropertyInfo p) => p.PropertyType.IsClass && p.PropertyType != typeof(string) && p.PropertyType != typeof(object) && p.PropertyType.Assembly != typeof(object).Assembly;

        private static bool IsSubTable(PropertyInfo p) => p.PropertyType != typeof(string) && p.PropertyType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(p.PropertyType);

        /// <summary>
        /// Dates, numbers and text get fixed invariant formats here, whatever formatting a List
        /// &amp; Label layout would apply.
        /// </summary>
        private static string Format(object value)
        {
            switch (value)
            {
                case null: return string.Empty;
                case DateTime d: return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) : d.ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
                case double x: return x.ToString("0.00", CultureInfo.InvariantCulture);
                case decimal x: return x.ToString("0.00", CultureInfo.InvariantCulture);
                case float x: return x.ToString("0.00", CultureInfo.InvariantCulture);
                case string s: return s.Trim();
                case IEnumerable e: return string.Join(", ", e.Cast<object>().Select(Format));
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private void WriteText(List<string> lines, Stream output)
        {
            var charset = _ll.Core.ExportParameters.TryGetValue("TXT.Charset", out var c) ? c : "UTF8";
            var encoding = charset == "ASCII" ? Encoding.ASCII : charset == "UNICODE" ? Encoding.Unicode : (Encoding)new UTF8Encoding(false);
            var bytes = encoding.GetBytes(string.Join(Environment.NewLine, lines) + Environment.NewLine);
            output.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The lines on A4 landscape pages, a line wider than the page wrapped onto indented lines.</summary>
        private static void WritePdf(List<string> lines, Stream output)
        {
            if (GlobalFontSettings.FallbackFontResolver == null)
            {
                GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver();
            }

            const double margin = 36, lineHeight = 11;
            var document = new PdfDocument();
            var font = new XFont("Courier New", 7.5);
            PdfPage page = null;
            XGraphics graphics = null;
            double y = 0;
            foreach (var line in lines.DefaultIfEmpty(string.Empty))
            {
                var indent = new string(' ', line.Length - line.TrimStart(' ').Length + 2);
                var rest = line;
                do
                {
                    if (page == null || y > page.Height.Point - margin)
                    {
                        graphics?.Dispose();
                        page = document.AddPage();
                        page.Orientation = PdfSharp.PageOrientation.Landscape;
                        graphics = XGraphics.FromPdfPage(page);
                        y = margin;
                    }

                    // the longest part of the line that fits between the margins; the rest goes on indented lines
                    var length = rest.Length;
                    while (length > indent.Length + 1 && graphics.MeasureString(rest.Substring(0, length), font).Width > page.Width.Point - 2 * margin)
                    {
                        length = Math.Max(indent.Length + 1, length * 9 / 10);
                    }

                    graphics.DrawString(rest.Substring(0, length), font, XBrushes.Black, new XPoint(margin, y));
                    y += lineHeight;
                    rest = length < rest.Length ? indent + rest.Substring(length) : string.Empty;
                }
                while (rest.Length > 0);
            }

            graphics?.Dispose();
            document.Save(output, false);
        }
    }
}
