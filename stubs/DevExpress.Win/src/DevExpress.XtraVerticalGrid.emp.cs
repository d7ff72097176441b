// Stand-in (emp): the vertical grid (XtraVerticalGrid) as a DataGridView turned on its side: one grid row per visible row of
// Rows (a category as a bold caption row, its child rows indented below it), one column per record of the DataSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Vertical grid: the rows of <see cref="Rows"/> down, the records of the data source across.</summary>
    public partial class VGridControlBase : DataGridView
    {
        private readonly List<object> _records = new List<object>();
        private object _dataSource;
        private int _updates;

        public VGridControlBase()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            ReadOnly = true;
            ColumnHeadersVisible = false;
            BackgroundColor = SystemColors.Window;
        }

        public new VGridRows Rows { get; } = new VGridRows();
        /// <summary>A list (each item a record) or one object (one record).</summary>
        public new object DataSource { get => _dataSource; set { _dataSource = value; Rebuild(); } }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();
        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
        public int RecordWidth { get; set; }
        public int RowHeaderWidth { get; set; }
        public BaseRow FocusedRow { get; set; }
        public int RecordCount => _records.Count;
        public void BeginUpdate() => _updates++;
        public void EndUpdate() { _updates = Math.Max(0, _updates - 1); Rebuild(); }
        public object GetRecordObject(int index) => index >= 0 && index < _records.Count ? _records[index] : null;
        public void ForceInitialize() { }
        public void RetrieveFields() { }
        public void PostEditor() { }
        public void CloseEditor() { }

        /// <summary>The value of a row without a field of the record (unbound): the grid asks its owner.</summary>
        protected virtual object GetUnboundValue(BaseRow row, int record) => null;
        /// <summary>Lets the owner style a value cell (record >= 0) or a row's caption (record -1).</summary>
        protected virtual void StyleCell(BaseRow row, int record, object value, DataGridViewCellStyle style) { }

        /// <summary>The visible rows in display order with their depth (categories before their children).</summary>
        public IEnumerable<(BaseRow Row, int Level)> VisibleRows() => Flatten(Rows, 0);

        private static IEnumerable<(BaseRow, int)> Flatten(IEnumerable<BaseRow> rows, int level)
        {
            foreach (var row in rows.Where(r => r.Visible))
            {
                yield return (row, level);
                if (row.Expanded)
                    foreach (var child in Flatten(row.ChildRows, level + 1))
                        yield return child;
            }
        }

        /// <summary>The row's value of the record: its field (FieldName) of the record, else the unbound value; none for a category.</summary>
        public object GetCellValue(BaseRow row, int record)
        {
            if (row is CategoryRow || record < 0 || record >= _records.Count)
                return null;
            var item = _records[record];
            var field = string.IsNullOrEmpty(row.Properties.FieldName) ? null : TypeDescriptor.GetProperties(item).Find(row.Properties.FieldName, false);
            return field != null ? field.GetValue(item) : GetUnboundValue(row, record);
        }

        /// <summary>The value as the row shows it (its format string, if any).</summary>
        public string GetCellDisplayText(BaseRow row, int record)
        {
            var value = GetCellValue(row, record);
            var format = row.Properties.Format.FormatString;
            if (string.IsNullOrEmpty(format))
                format = row.Properties.DisplayFormat.FormatString;
            return value is IFormattable f && !string.IsNullOrEmpty(format) ? f.ToString(format, null) : Convert.ToString(value);
        }

        private void Rebuild()
        {
            if (_updates > 0)
                return;
            _records.Clear();
            if (_dataSource is IEnumerable list && !(_dataSource is string))
                _records.AddRange(list.Cast<object>());
            else if (_dataSource != null)
                _records.Add(_dataSource);
            base.Rows.Clear();
            Columns.Clear();
            for (var i = 0; i < _records.Count; i++)
                Columns.Add(new DataGridViewTextBoxColumn { Name = "record" + i, SortMode = DataGridViewColumnSortMode.NotSortable, Width = RecordWidth > 0 ? RecordWidth : 90 });
            var header = 0;
            foreach (var (row, level) in VisibleRows())
            {
                var caption = new string(' ', 3 * level) + row.Properties.Caption;
                var index = base.Rows.Add();
                var gridRow = base.Rows[index];
                gridRow.Tag = row;
                gridRow.HeaderCell.Value = caption;
                var bold = row is CategoryRow;
                gridRow.DefaultCellStyle.Font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular);
                StyleCell(row, -1, caption, gridRow.HeaderCell.Style);
                if (bold && gridRow.HeaderCell.Style.Font == null)
                    gridRow.HeaderCell.Style.Font = gridRow.DefaultCellStyle.Font;
                for (var r = 0; r < _records.Count; r++)
                {
                    var cell = gridRow.Cells[r];
                    cell.Value = GetCellDisplayText(row, r);
                    StyleCell(row, r, GetCellValue(row, r), cell.Style);
                }
                header = Math.Max(header, TextRenderer.MeasureText(caption, gridRow.HeaderCell.Style.Font ?? gridRow.DefaultCellStyle.Font).Width);
            }
            RowHeadersWidth = Math.Max(RowHeaderWidth, header + 30);
        }

        /// <summary>Each visible row as its caption and the display texts of the records, tab-separated.</summary>
        private void ExportLines(string path, bool pdf)
        {
            var lines = VisibleRows().Select(x => string.Join("\t", new[] { new string(' ', 3 * x.Level) + x.Row.Properties.Caption }
                .Concat(Enumerable.Range(0, _records.Count).Select(r => GetCellDisplayText(x.Row, r))))).ToList();
            if (pdf) DevExpress.XtraPrinting.SimpleDocument.WritePdf(path, lines); else System.IO.File.WriteAllLines(path, lines);
        }
        public void ExportToPdf(string path) => ExportLines(path, true);
        public void ExportToXlsx(string path) => ExportLines(path, false);
        public void ExportToXls(string path) => ExportLines(path, false);
        public void ExportToHtml(string path) => ExportLines(path, false);
        public void ExportToRtf(string path) => ExportLines(path, false);
    }

    /// <summary>The vertical grid with its events: unbound values, custom drawing of cells (their font and colours), the context menu.</summary>
    public partial class VGridControl
    {
        public VGridControl()
        {
            MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || PopupMenuShowing == null)
                    return;
                var hit = HitTest(e.X, e.Y);
                var args = new PopupMenuShowingEventArgs { Row = hit.RowIndex >= 0 ? ((DataGridView)this).Rows[hit.RowIndex].Tag as BaseRow : null, Point = e.Location };
                PopupMenuShowing(this, args);
                if (args.Allow && args.Menu.Items.Count > 0)
                    args.Menu.ShowPopup(this, e.Location);
            };
        }

        protected override object GetUnboundValue(BaseRow row, int record)
        {
            var args = new CustomDataEventArgs { Row = row, ListSourceRowIndex = record, IsGetData = true };
            CustomUnboundData?.Invoke(this, args);
            return args.Value;
        }

        protected override void StyleCell(BaseRow row, int record, object value, DataGridViewCellStyle style)
        {
            CustomDrawEventArgs args;
            if (record < 0)
            {
                var header = new CustomDrawRowHeaderCellEventArgs { Row = row, Caption = Convert.ToString(value) };
                CustomDrawRowHeaderCell?.Invoke(this, header);
                args = header;
            }
            else
            {
                var cell = new CustomDrawRowValueCellEventArgs { Row = row, RecordIndex = record, CellValue = value };
                CustomDrawRowValueCell?.Invoke(this, cell);
                args = cell;
            }
            if (args.Appearance.Options.UseFont)
                style.Font = args.Appearance.Font;
            if (args.Appearance.Options.UseBackColor)
                style.BackColor = Blend(args.Appearance.BackColor);
            if (args.Appearance.Options.UseForeColor)
                style.ForeColor = args.Appearance.ForeColor;
        }

        /// <summary>A see-through colour as it shows over the grid's white (cells take no transparency).</summary>
        private static Color Blend(Color c) => Color.FromArgb(255 - (255 - c.R) * c.A / 255, 255 - (255 - c.G) * c.A / 255, 255 - (255 - c.B) * c.A / 255);
    }
}
