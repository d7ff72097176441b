// Stand-in export of a grid view's shown rows (CSV, text, HTML, RTF, a plain PDF and a minimal XLSX), written for the project's ExportTo* calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    internal static class GridExport
    {
        /// <summary>The rows as the options say: their separator and encoding, display texts or values (in the document's culture), quoted
        /// or not; the header row as the view's print options say.</summary>
        public static void Csv(ColumnView v, string path, CsvExportOptions o)
        {
            var rows = v.ExportRows(out var header, o.TextExportMode == TextExportMode.Value ? (o as DevExpress.Export.CsvExportOptionsEx)?.DocumentCulture ?? CultureInfo.CurrentCulture : null);
            var sep = o.Separator;
            string Q(string s) => o.QuoteStringsWithSeparators && s != null && (s.Contains(sep) || s.Contains("\"") || s.Contains("\n")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var sb = new StringBuilder();
            if (v.OptionsPrint.PrintHeader) sb.AppendLine(string.Join(sep, header.Select(Q)));
            foreach (var r in rows) sb.AppendLine(string.Join(sep, r.Select(Q)));
            File.WriteAllText(path, sb.ToString(), o.Encoding ?? Encoding.UTF8);
        }
        public static void Html(ColumnView v, string path)
        {
            // Only the header and cell texts go into a bare table; cell appearance is not
            // exported, unlike DevExpress's HTML export.
            var rows = v.ExportRows(out var header);
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n<tr>");
            foreach (var h in header) sb.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (var r in rows) { sb.Append("<tr>"); foreach (var c in r) sb.Append("<td>").Append(WebUtility.HtmlEncode(c)).Append("</td>"); sb.Append("</tr>\n"); }
            sb.Append("</table></body></html>");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
        public static void Rtf(ColumnView v, string path)
        {
            var rows = v.ExportRows(out var header);
            string E(string s) { var b = new StringBuilder(); foreach (var ch in s ?? "") { if (ch == '\\' || ch == '{' || ch == '}') b.Append('\\').Append(ch); else if (ch > 127) b.Append("\\u").Append((int)ch).Append('?'); else b.Append(ch); } return b.ToString(); }
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18\n");
            foreach (var r in new[] { header }.Concat(rows)) sb.Append(string.Join("\\tab ", r.Select(E))).Append("\\par\n");
            sb.Append("}");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }
        /// <summary>A plain PDF: one text line per row, 60 lines a page, Helvetica.</summary>
        public static void Pdf(ColumnView v, string path)
        {
            // DevExpress renders the view as it prints, with its column layout and appearance;
            // here each row becomes only its texts joined by a bar.
            var rows = v.ExportRows(out var header);
            var lines = new List<string> { string.Join("  |  ", header) };
            lines.AddRange(rows.Select(r => string.Join("  |  ", r)));
            WritePdf(path, lines);
        }
        internal static void WritePdf(string path, IList<string> lines)
        {
            string Esc(string s) { var b = new StringBuilder(); foreach (var ch in s ?? "") { if (ch == '(' || ch == ')' || ch == '\\') b.Append('\\'); b.Append(ch > 255 ? '?' : ch); } return b.ToString(); }
            var pages = new List<string>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 60)
            {
                var sb = new StringBuilder("BT /F1 9 Tf 36 806 Td 12 TL\n");
                foreach (var l in lines.Skip(i).Take(60)) sb.Append('(').Append(Esc(l)).Append(") Tj T*\n");
                sb.Append("ET");
                pages.Add(sb.ToString());
            }
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var p in pages)
            {
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(p) + " >>\nstream\n" + p + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objs.Count + " 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            var enc = Encoding.GetEncoding(1252);
            using (var ms = new MemoryStream())
            {
                void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
                W("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); W((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
                var xref = ms.Position;
                W("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) W(o.ToString("0000000000") + " 00000 n \n");
                W("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF");
                File.WriteAllBytes(path, ms.ToArray());
            }
        }
        /// <summary>A minimal XLSX workbook with one sheet of inline strings.</summary>
        public static void Xlsx(ColumnView v, string path)
        {
            // Every cell below, header or data, is written as an inline string, so numbers and
            // dates reach the sheet as text; DevExpress's XLSX export keeps their value types.
            var rows = v.ExportRows(out var header);
            string X(string s) => System.Security.SecurityElement.Escape(s ?? "");
            var sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            int rn = 1;
            foreach (var r in new[] { header }.Concat(rows))
            {
                sheet.Append("<row r=\"").Append(rn).Append("\">");
                foreach (var c in r) sheet.Append("<c t=\"inlineStr\"><is><t xml:space=\"preserve\">").Append(X(c)).Append("</t></is></c>");
                sheet.Append("</row>");
                rn++;
            }
            sheet.Append("</sheetData></worksheet>");
            if (File.Exists(path)) File.Delete(path);
            using (var fs = File.Create(path))
            using (var zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                void Add(string name, string content) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(content); }
                Add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Add("xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }
    }
}
