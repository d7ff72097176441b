/*
 * Builds the bands of the code-built bound reports (payroll account, its recapitulation, short-time work, personnel
 * master sheet): a title, and rows of cells bound to fields of the report's data or captions, as the designer would
 * place them.
 */
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace SM2.BoundReports.Reports
{
    internal static class ReportLayout
    {
        private const float Width = 2810F;

        /// <summary>A label with a fixed text (the report's or a section's title).</summary>
        internal static XRLabel Caption(string text, float top = 0F)
        {
            return new XRLabel { Text = text, LocationFloat = new PointFloat(0F, top), SizeF = new System.Drawing.SizeF(Width, 60F) };
        }

        /// <summary>A table row of cells bound to the given fields ("Field" or "Field|{0:n2}").</summary>
        internal static XRTable Fields(float top, params string[] fields)
        {
            return Table(top, fields.Select(f =>
            {
                var parts = f.Split('|');
                var cell = new XRTableCell();
                cell.DataBindings.Add(parts.Length > 1 ? new XRBinding("Text", null, parts[0], parts[1]) : new XRBinding("Text", null, parts[0]));
                return cell;
            }).ToArray());
        }

        /// <summary>A table row of captions.</summary>
        internal static XRTable Captions(float top, params string[] captions)
        {
            return Table(top, captions.Select(c => new XRTableCell { Text = c }).ToArray());
        }

        private static XRTable Table(float top, XRTableCell[] cells)
        {
            var row = new XRTableRow();
            row.Cells.AddRange(cells);
            var table = new XRTable { LocationFloat = new PointFloat(0F, top), SizeF = new System.Drawing.SizeF(Width, 50F) };
            table.Rows.Add(row);
            return table;
        }

        /// <summary>A band holding the given controls.</summary>
        internal static T Band<T>(T band, params XRControl[] controls) where T : Band
        {
            band.Controls.AddRange(controls);
            return band;
        }
    }
}
