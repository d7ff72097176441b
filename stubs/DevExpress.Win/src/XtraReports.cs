// Stand-in for the vendor's DevExpress.XtraReports namespaces, written from the project's calls: a report keeps its bands and controls as plain objects; CreateDocument renders the bound rows' texts as lines that ExportTo* writes (plain PDF, CSV/text, HTML); preview opens the PDF with the system viewer; the end-user designer opens an empty window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Drawing
{
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }
    /// <summary>A font by name, size and style; converts to a System.Drawing font.</summary>
    public partial class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) { Name = name; Size = size; Style = style; }
        /// <summary>
        /// The unit argument is ignored in this stub and the font keeps only name, size and style,
        /// unlike DevExpress, where DXFont keeps the given unit.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit) : this(name, size, style) { }
        /// <summary>
        /// Both the unit and the additional properties are ignored in this stub, unlike DevExpress,
        /// where DXFont keeps them.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] props) : this(name, size, style) { }
        public string Name { get; } public float Size { get; } public DXFontStyle Style { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)(int)f.Style);
        public static implicit operator Font(DXFont f) => f == null ? null : new Font(f.Name, f.Size, (FontStyle)(int)f.Style);
    }
    public partial class DXFontAdditionalProperty { public DXFontAdditionalProperty(string name, object value) { } }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom, Letter, Legal, A3, A4, A5, B4, B5, Executive }
}

namespace DevExpress.Utils
{
    public struct PointFloat { public PointFloat(float x, float y) { X = x; Y = y; } public float X { get; set; } public float Y { get; set; } public static PointFloat Empty => new PointFloat(); }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter: name, type and value.</summary>
    public partial class Parameter : Component
    {
        public Parameter() { }
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
        public bool AllowNull { get; set; }
        public object ValueInfo { get => Value; set => Value = value; }
        public object LookUpSettings { get; set; }
        public object ExpressionBindings { get; } = new List<object>();
    }
    public partial class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
        public new void AddRange(IEnumerable<Parameter> ps) => base.AddRange(ps);
    }
    public partial class StaticListLookUpSettings { public List<LookUpValue> LookUpValues { get; } = new List<LookUpValue>(); }
    public partial class LookUpValue { public LookUpValue() { } public LookUpValue(object value, string description) { Value = value; Description = description; } public object Value { get; set; } public string Description { get; set; } }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;
    public enum FieldType { None, String, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, Guid, Int64, UInt16, UInt32, UInt64, SByte, Char, Object }
    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }
    public enum GroupUnion { None, WholePage, WithFirstDetail }
    public enum ProcessDuplicatesMode { Leave, Merge, Suppress, SuppressAndShrink }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max, DCount, DSum, DAvg, Median, Var, VarP, StdDev, StdDevP, RecordNumber, Percentage, RunningSum, Custom }
    public enum SummaryRunning { None, Group, Page, Report }
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, DetailReport, GroupFooter, ReportFooter, PageFooter, BottomMargin, SubBand }
    public partial class XRControlScripts { public string OnBeforePrint { get; set; } public string OnAfterPrint { get; set; } public string OnGetValue { get; set; } public string OnPrintOnPage { get; set; } public string OnSummaryGetResult { get; set; } public string OnSummaryRowChanged { get; set; } public string OnSummaryReset { get; set; } public string OnDataSourceDemanded { get; set; } }
    public partial class StylePriority { public bool UseFont { get; set; } = true; public bool UseTextAlignment { get; set; } = true; public bool UseBorders { get; set; } = true; public bool UseBackColor { get; set; } = true; public bool UseForeColor { get; set; } = true; public bool UsePadding { get; set; } = true; public bool UseBorderDashStyle { get; set; } = true; public bool UseBorderColor { get; set; } = true; public bool UseBorderWidth { get; set; } = true; }
    /// <summary>Binds a control property to a data member.</summary>
    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public XRBinding(Parameter parameter, string propertyName, string formatString) { Parameter = parameter; PropertyName = propertyName; FormatString = formatString; }
        public string PropertyName { get; } public object DataSource { get; } public string DataMember { get; } public string FormatString { get; set; } public Parameter Parameter { get; }
    }
    public partial class XRBindingCollection : List<XRBinding> { public XRBinding Add(string propertyName, object dataSource, string dataMember) { var b = new XRBinding(propertyName, dataSource, dataMember); Add(b); return b; } public XRBinding Add(string propertyName, object dataSource, string dataMember, string format) { var b = new XRBinding(propertyName, dataSource, dataMember, format); Add(b); return b; } public XRBinding this[string property] => this.FirstOrDefault(b => b.PropertyName == property); }
    public partial class ExpressionBinding { public ExpressionBinding() { } public ExpressionBinding(string eventName, string propertyName, string expression) { EventName = eventName; PropertyName = propertyName; Expression = expression; } public ExpressionBinding(string propertyName, string expression) : this("BeforePrint", propertyName, expression) { } public string EventName { get; set; } public string PropertyName { get; set; } public string Expression { get; set; } }
    public partial class XRSummary { public XRSummary() { } public XRSummary(SummaryRunning running, SummaryFunc func, string format) { Running = running; Func = func; FormatString = format; } public SummaryRunning Running { get; set; } public SummaryFunc Func { get; set; } public string FormatString { get; set; } public bool IgnoreNullValues { get; set; } public object GetResult() => null; }
    public partial class FormattingRuleFormatting { public DefaultBoolean Visible { get; set; } public Color BackColor { get; set; } public Color ForeColor { get; set; } public DevExpress.Drawing.DXFont Font { get; set; } public BorderSide Borders { get; set; } }
    public partial class FormattingRule : Component { public string Name { get; set; } public string Condition { get; set; } public object DataSource { get; set; } public string DataMember { get; set; } public FormattingRuleFormatting Formatting { get; } = new FormattingRuleFormatting(); }
    public partial class FormattingRuleCollection : List<FormattingRule> { }
    public partial class FormattingRuleSheet : List<FormattingRule> { }
    public partial class CalculatedField : Component { public CalculatedField() { } public CalculatedField(object dataSource, string dataMember) { DataSource = dataSource; DataMember = dataMember; } public string Name { get; set; } public string DisplayName { get; set; } public string Expression { get; set; } public FieldType FieldType { get; set; } public object DataSource { get; set; } public string DataMember { get; set; } public XRControlScripts Scripts { get; } = new XRControlScripts(); public event GetValueEventHandler GetValue; internal object Evaluate(object row) { var e = new GetValueEventArgs(row); GetValue?.Invoke(this, e); return e.Value; } }
    public partial class CalculatedFieldCollection : List<CalculatedField> { public CalculatedField this[string name] => this.FirstOrDefault(c => c.Name == name); }
    public partial class GetValueEventArgs : EventArgs { public GetValueEventArgs(object row) { Row = row; } public object Row { get; } public object Value { get; set; } public XtraReport Report { get; set; } public object GetColumnValue(string name) => DevExpress.XtraEditors.ListBinding.GetValue(Row, name); }
    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);
    public partial class GroupField { public GroupField() { } public GroupField(string fieldName) { FieldName = fieldName; } public GroupField(string fieldName, XRColumnSortOrder order) : this(fieldName) { SortOrder = order; } public string FieldName { get; set; } public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending; }
    public partial class GroupFieldCollection : List<GroupField> { }
    public partial class XRGroupSortingSummary { public XRGroupSortingSummary() { } public bool Enabled { get; set; } public string FieldName { get; set; } public SummaryFunc Function { get; set; } public XRColumnSortOrder SortOrder { get; set; } }
    public partial class MultiColumn { public ColumnLayout Layout { get; set; } public MultiColumnMode Mode { get; set; } public int ColumnCount { get; set; } public float ColumnWidth { get; set; } public float ColumnSpacing { get; set; } }
    public partial class XRControlStyle : Component { public string Name { get; set; } public Color BackColor { get; set; } public Color ForeColor { get; set; } public Color BorderColor { get; set; } public BorderSide Borders { get; set; } public DevExpress.Drawing.DXFont Font { get; set; } public PaddingInfo Padding { get; set; } public TextAlignment TextAlignment { get; set; } public StyleUsing StyleUsing { get; } = new StyleUsing(); }
    public partial class StyleUsing { public bool UseFont { get; set; } public bool UseBackColor { get; set; } public bool UseForeColor { get; set; } public bool UseBorders { get; set; } public bool UsePadding { get; set; } public bool UseTextAlignment { get; set; } }
    public partial class XRControlStyleSheet : List<XRControlStyle> { public XRControlStyle this[string name] => this.FirstOrDefault(s => s.Name == name); }
    public partial class XRControlStyles { public XRControlStyle EvenStyle { get; set; } public XRControlStyle OddStyle { get; set; } public XRControlStyle Style { get; set; } }
    public partial class XRControlCollection : List<XRControl>
    {
        private readonly XRControl _owner; public XRControlCollection(XRControl owner) { _owner = owner; }
        public new void Add(XRControl c) { c.Parent = _owner; base.Add(c); }
        public new void AddRange(IEnumerable<XRControl> cs) { foreach (var c in cs) Add(c); }
        public XRControl this[string name] => this.FirstOrDefault(c => c.Name == name);
    }
    /// <summary>A report element: text, bindings, children.</summary>
    public partial class XRControl : Component
    {
        public XRControl() { Controls = new XRControlCollection(this); }
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public object Tag { get; set; }
        public XRControl Parent { get; internal set; }
        public XRControlCollection Controls { get; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool WordWrap { get; set; } = true;
        public bool Multiline { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; } = 100f;
        public float Angle { get; set; }
        public DevExpress.Drawing.DXFont Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public BorderSide Borders { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string TextFormatString { get; set; }
        public string NullValueText { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get => SizeF.Width; set => SizeF = new SizeF(value, SizeF.Height); }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public float LeftF { get => LocationFloat.X; set => LocationFloat = new PointFloat(value, LocationFloat.Y); }
        public float TopF { get => LocationFloat.Y; set => LocationFloat = new PointFloat(LocationFloat.X, value); }
        public RectangleF BoundsF { get => new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height); set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; } }
        public int Width { get => (int)WidthF; set => WidthF = value; }
        public int Height { get => (int)HeightF; set => HeightF = value; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
        public XRControlScripts Scripts { get; } = new XRControlScripts();
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRControlStyles Styles { get; } = new XRControlStyles();
        public FormattingRuleCollection FormattingRules { get; } = new FormattingRuleCollection();
        public string StyleName { get; set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
        public XRSummary Summary { get; set; }
        public ProcessDuplicatesMode ProcessDuplicatesMode { get; set; }
        public string Bookmark { get; set; }
        public string NavigateUrl { get; set; }
        public XtraReport RootReport { get { XRControl c = this; while (c.Parent != null) c = c.Parent; return c as XtraReport; } }
        public XtraReportBase Report { get { for (var c = Parent; c != null; c = c.Parent) if (c is XtraReportBase r) return r; return this as XtraReportBase; } }
        public Band Band { get { for (var c = Parent; c != null; c = c.Parent) if (c is Band b) return b; return null; } }
        public event System.Drawing.Printing.PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler PrintOnPage;
        public event EventHandler SummaryGetResult;
        public event EventHandler SummaryRowChanged;
        public event EventHandler SummaryReset;
        public event EventHandler HtmlItemCreated;
        public event EventHandler PreviewClick;
        public event EventHandler PreviewDoubleClick;
        internal bool RaiseBeforePrint() { var e = new System.Drawing.Printing.PrintEventArgs(); BeforePrint?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        public void BeginInit() { }
        public void EndInit() { }
        public XRControl FindControl(string name, bool ignoreCase) { foreach (var c in Controls) { if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c; var f = c.FindControl(name, ignoreCase); if (f != null) return f; } return null; }
        /// <summary>The text of this control for a data row (bindings applied).</summary>
        internal virtual string Render(object row, XtraReportBase report)
        {
            var b = DataBindings["Text"];
            if (b != null)
            {
                var v = b.Parameter != null ? b.Parameter.Value : report.GetFieldValue(row, b.DataMember);
                return string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(v) : string.Format(b.FormatString, v);
            }
            var eb = ExpressionBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (eb != null) { var m = System.Text.RegularExpressions.Regex.Match(eb.Expression ?? "", "^\\[([^\\]]+)\\]$"); if (m.Success) { var v = report.GetFieldValue(row, m.Groups[1].Value); return string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(v) : string.Format(TextFormatString, v); } }
            return Text;
        }
    }
    public partial class XRLabel : XRControl { public bool AllowMarkupText { get; set; } }
    public partial class XRRichText : XRLabel { public string Rtf { get; set; } public string Html { get; set; } }
    public partial class XRLine : XRControl { public int LineWidth { get; set; } = 1; public LineDirection LineDirection { get; set; } internal override string Render(object row, XtraReportBase r) => new string('-', 60); }
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }
    public partial class XRPageBreak : XRControl { internal override string Render(object row, XtraReportBase r) => ""; }
    public partial class XRPageInfo : XRControl { public PageInfo PageInfo { get; set; } public XRControl RunningBand { get; set; } public int StartPageNumber { get; set; } = 1; internal override string Render(object row, XtraReportBase r) => PageInfo == PageInfo.DateTime ? (string.IsNullOrEmpty(TextFormatString) ? DateTime.Now.ToString() : string.Format(TextFormatString, DateTime.Now)) : ""; }
    public partial class XRPictureBox : XRControl { public Image Image { get; set; } public object Sizing { get; set; } public string ImageUrl { get; set; } internal override string Render(object row, XtraReportBase r) => ""; }
    public partial class XRCheckBox : XRControl { public bool Checked { get; set; } public CheckState CheckState { get; set; } }
    public partial class XRBarCode : XRControl { public object Symbology { get; set; } public bool ShowText { get; set; } = true; public float Module { get; set; } public bool AutoModule { get; set; } }
    public partial class XRPanel : XRControl { }
    public partial class XRShape : XRControl { }
    public partial class XRChart : XRControl { }
    public partial class XRCrossBandBox : XRControl { public Band StartBand { get; set; } public Band EndBand { get; set; } }
    public partial class XRCrossBandLine : XRCrossBandBox { }
    public partial class XRSubreport : XRControl { public XtraReport ReportSource { get; set; } public string ReportSourceUrl { get; set; } public List<ParameterBinding> ParameterBindings { get; } = new List<ParameterBinding>(); internal override string Render(object row, XtraReportBase r) => ReportSource == null ? "" : string.Join(Environment.NewLine, ReportSource.RenderLines()); }
    public partial class ParameterBinding { public ParameterBinding() { } public ParameterBinding(string parameterName, object dataSource, string dataMember) { ParameterName = parameterName; DataMember = dataMember; } public ParameterBinding(string parameterName, Parameter parameter) { ParameterName = parameterName; Parameter = parameter; } public string ParameterName { get; set; } public string DataMember { get; set; } public Parameter Parameter { get; set; } }
    public partial class XRTableCell : XRLabel { public double Weight { get; set; } = 1; public int RowSpan { get; set; } = 1; }
    public partial class XRTableRow : XRControl { public double Weight { get; set; } = 1; public XRControlCollection Cells => Controls; internal override string Render(object row, XtraReportBase r) => string.Join("  |  ", Controls.Where(c => c.Visible).Select(c => c.Render(row, r))); }
    public partial class XRTable : XRControl { public XRControlCollection Rows => Controls; public void AdjustSize() { } internal override string Render(object row, XtraReportBase r) => string.Join(Environment.NewLine, Controls.Where(c => c.Visible).Select(c => c.Render(row, r))); }
    /// <summary>A band: its controls' texts make one block of lines.</summary>
    public partial class Band : XRControl
    {
        public virtual BandKind BandKind => BandKind.Detail;
        public bool PrintAtBottom { get; set; }
        public bool RepeatEveryPage { get; set; }
        public int Level { get; set; }
        public PageBreak PageBreak { get; set; }
        public List<SubBand> SubBands { get; } = new List<SubBand>();
        internal IEnumerable<string> RenderBand(object row, XtraReportBase r)
        {
            if (!Visible || !RaiseBeforePrint()) yield break;
            foreach (var c in Controls.Where(c => c.Visible).OrderBy(c => c.TopF).ThenBy(c => c.LeftF))
            {
                if (!c.RaiseBeforePrint()) continue;
                var t = c.Render(row, r);
                if (!string.IsNullOrEmpty(t)) foreach (var l in t.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)) yield return l;
                c.RaiseAfterPrint();
            }
            RaiseAfterPrint();
        }
    }
    public enum PageBreak { None, BeforeBand, AfterBand, BeforeBandExceptFirstEntry, AfterBandExceptLastEntry }
    public partial class SubBand : Band { }
    public partial class TopMarginBand : Band { public override BandKind BandKind => BandKind.TopMargin; }
    public partial class BottomMarginBand : Band { public override BandKind BandKind => BandKind.BottomMargin; }
    public partial class ReportHeaderBand : Band { public override BandKind BandKind => BandKind.ReportHeader; }
    public partial class ReportFooterBand : Band { public override BandKind BandKind => BandKind.ReportFooter; }
    public partial class PageHeaderBand : Band { public override BandKind BandKind => BandKind.PageHeader; }
    public partial class PageFooterBand : Band { public override BandKind BandKind => BandKind.PageFooter; }
    public partial class GroupHeaderBand : Band { public override BandKind BandKind => BandKind.GroupHeader; public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection(); public GroupUnion GroupUnion { get; set; } public XRGroupSortingSummary SortingSummary { get; set; } }
    public partial class GroupFooterBand : Band { public override BandKind BandKind => BandKind.GroupFooter; public GroupFooterUnion GroupUnion { get; set; } }
    public enum GroupFooterUnion { None, WithLastDetail }
    public partial class DetailBand : Band { public override BandKind BandKind => BandKind.Detail; public MultiColumn MultiColumn { get; } = new MultiColumn(); public GroupFieldCollection SortFields { get; } = new GroupFieldCollection(); public bool KeepTogetherWithDetailReports { get; set; } }
    public partial class BandCollection : List<Band>
    {
        private readonly XtraReportBase _owner; public BandCollection(XtraReportBase owner) { _owner = owner; }
        public new void Add(Band b) { b.Parent = _owner; base.Add(b); _owner.Controls.Add(b); }
        public new void AddRange(IEnumerable<Band> bs) { foreach (var b in bs) Add(b); }
        public Band this[BandKind kind] => this.FirstOrDefault(b => b.BandKind == kind);
        public Band GetBandByType(Type t) => this.FirstOrDefault(b => t.IsInstanceOfType(b));
    }
    /// <summary>Base of reports and detail reports: bands over a data source.</summary>
    public partial class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(this); }
        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }
        public string FilterString { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
        public object CurrentRow { get; private set; }
        public int CurrentRowIndex { get; private set; }
        public int RowCount => GetRows().Count;
        internal virtual object GetFieldValue(object row, string member)
        {
            if (member == null) return null;
            if (member.StartsWith("Parameters.")) return RootReport?.Parameters[member.Substring(11)]?.Value;
            var calc = RootReport?.CalculatedFields[member];
            if (calc != null) return calc.Evaluate(row);
            return DevExpress.XtraEditors.ListBinding.GetValue(row, member);
        }
        public object GetCurrentColumnValue(string member) => GetFieldValue(CurrentRow, member);
        public T GetCurrentColumnValue<T>(string member) { var v = GetCurrentColumnValue(member); return v == null ? default : (T)DevExpress.XtraEditors.ListBinding.ChangeType(v, typeof(T)); }
        public object GetCurrentRow() => CurrentRow;
        internal virtual IList GetRows()
        {
            var src = DataSource;
            if (src is System.Data.DataSet ds) src = string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
            else if (!string.IsNullOrEmpty(DataMember) && src != null && !(src is IList) && !(src is IListSource)) src = DevExpress.XtraEditors.ListBinding.GetValue(src, DataMember);
            return DevExpress.XtraEditors.ListBinding.ToList(src);
        }
        /// <summary>Lines of the whole report: headers, a detail block per row (detail reports nested), footers.</summary>
        internal List<string> RenderLines()
        {
            var lines = new List<string>();
            void Add(Band b, object row) { if (b != null) lines.AddRange(b.RenderBand(row, this)); }
            var rows = GetRows();
            Add(Bands[BandKind.TopMargin], null); Add(Bands[BandKind.ReportHeader], rows.Count > 0 ? rows[0] : null); Add(Bands[BandKind.PageHeader], rows.Count > 0 ? rows[0] : null);
            var detail = Bands[BandKind.Detail];
            if (detail == null && !Bands.OfType<DetailReportBand>().Any() && rows.Count > 0 && !(rows[0] is string) && !rows[0].GetType().IsPrimitive)
            {
                // no layout: each row's simple properties, under a line of their names
                var columns = rows[0].GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))).ToList();
                lines.Add(string.Join("  |  ", columns.Select(p => p.Name)));
                foreach (var row in rows) lines.Add(string.Join("  |  ", columns.Select(p => Convert.ToString(p.GetValue(row, null), System.Globalization.CultureInfo.InvariantCulture))));
            }
            for (int i = 0; i < rows.Count; i++)
            {
                CurrentRow = rows[i]; CurrentRowIndex = i;
                foreach (var g in Bands.OfType<GroupHeaderBand>()) Add(g, rows[i]);
                Add(detail, rows[i]);
                foreach (var dr in Bands.OfType<DetailReportBand>()) { dr.ParentRow = rows[i]; lines.AddRange(dr.RenderLines()); }
            }
            foreach (var g in Bands.OfType<GroupFooterBand>()) Add(g, rows.Count > 0 ? rows[rows.Count - 1] : null);
            Add(Bands[BandKind.ReportFooter], rows.Count > 0 ? rows[rows.Count - 1] : null); Add(Bands[BandKind.PageFooter], null); Add(Bands[BandKind.BottomMargin], null);
            return lines;
        }
        public event EventHandler DataSourceDemanded;
        internal void RaiseDataSourceDemanded() => DataSourceDemanded?.Invoke(this, EventArgs.Empty);
    }
    public partial class DetailReportBand : XtraReportBase
    {
        public override BandKind BandKind => BandKind.DetailReport;
        internal object ParentRow;
        public new int Level { get; set; }
        /// <summary>Master-detail: the rows are the list the DataMember's last part names on the master's current row.</summary>
        internal override IList GetRows()
        {
            if (ParentRow == null || string.IsNullOrEmpty(DataMember)) return base.GetRows();
            var member = DataMember.Substring(DataMember.LastIndexOf('.') + 1);
            return DevExpress.XtraEditors.ListBinding.ToList(DevExpress.XtraEditors.ListBinding.GetValue(ParentRow, member));
        }
        internal override object GetFieldValue(object row, string member) => base.GetFieldValue(row, member) ?? (ParentRow == null ? null : base.GetFieldValue(ParentRow, member));
    }
    /// <summary>A report: parameters, calculated fields, bands; CreateDocument renders its lines, ExportTo* writes them.</summary>
    public partial class XtraReport : XtraReportBase, IComponent
    {
        private List<string> _document;
        public XtraReport() { }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public XtraReport MasterReport { get; set; }
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public XRControlStyleSheet StyleSheet { get; } = new XRControlStyleSheet();
        public string DisplayName { get; set; }
        public string Version { get; set; }
        public bool Landscape { get; set; }
        public ReportPaperKind PaperKind { get; set; } = DevExpress.Drawing.Printing.DXPaperKind.A4;
        public System.Drawing.Printing.Margins Margins { get; set; } = new System.Drawing.Printing.Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 827;
        public int PageHeight { get; set; } = 1169;
        public ReportUnit ReportUnit { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool DrawGrid { get; set; }
        public string ScriptsSource { get; set; }
        public string ScriptLanguage { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();
        public List<object> ComponentStorage { get; } = new List<object>();
        public List<object> ObjectStorage { get; } = new List<object>();
        public List<object> ExtensionsStorage { get; } = new List<object>();
        public XRControlScripts ReportScripts => Scripts;
        public event SaveComponentsEventHandler SaveComponents;
        public event ParametersRequestEventHandler ParametersRequestBeforeShow;
        public event DevExpress.XtraReports.Extensions.FilterComponentPropertiesEventHandler FilterComponentProperties;
        public Dictionary<string, string> Extensions { get; } = new Dictionary<string, string>();
        public float SnapGridSize { get; set; }
        public string ScriptReferencesString { get; set; }
        public event EventHandler ParametersRequestSubmit;
        /// <summary>Renders the report's lines from its data source and parameters.</summary>
        public void CreateDocument() { RaiseDataSourceDemanded(); _document = RenderLines(); PrintingSystem.Lines.Clear(); PrintingSystem.Lines.AddRange(_document); }
        /// <summary>
        /// The background-build flag is ignored in this stub, and the lines are rendered at once on
        /// the calling thread.
        /// </summary>
        public void CreateDocument(bool buildPagesInBackground) => CreateDocument();
        private List<string> Document { get { if (_document == null) CreateDocument(); return _document; } }
        /// <summary>
        /// This stub writes a plain PDF of the rendered text lines, unlike DevExpress, which
        /// exports the paged layout with its fonts, positions and graphics.
        /// </summary>
        public void ExportToPdf(string path) => SimpleDocument.WritePdf(path, Document);
        /// <summary>
        /// The PDF export options are ignored in this stub, unlike DevExpress, which applies them
        /// to the file.
        /// </summary>
        public void ExportToPdf(string path, PdfExportOptions options) => ExportToPdf(path);
        public void ExportToPdf(Stream stream) { var tmp = Path.GetTempFileName(); ExportToPdf(tmp); var b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); File.Delete(tmp); }
        public void ExportToPdf(Stream stream, PdfExportOptions options) => ExportToPdf(stream);
        public void ExportToCsv(string path) => File.WriteAllLines(path, Document.Select(l => l.Replace("  |  ", ";")));
        public void ExportToCsv(string path, CsvExportOptions options) => File.WriteAllLines(path, Document.Select(l => l.Replace("  |  ", options?.Separator ?? ";")), options?.Encoding ?? Encoding.UTF8);
        public void ExportToText(string path) => File.WriteAllLines(path, Document);
        /// <summary>
        /// This stub writes semicolon-separated text under the given path, unlike DevExpress, which
        /// writes an Office Open XML workbook.
        /// </summary>
        public void ExportToXlsx(string path) => ExportToCsv(path);
        /// <summary>
        /// The XLSX options are ignored in this stub, and the same semicolon-separated text is
        /// written.
        /// </summary>
        public void ExportToXlsx(string path, XlsxExportOptions options) => ExportToCsv(path);
        /// <summary>
        /// This stub writes semicolon-separated text, unlike DevExpress, which writes a binary
        /// Excel workbook.
        /// </summary>
        public void ExportToXls(string path) => ExportToCsv(path);
        public void ExportToXls(string path, XlsExportOptions options) => ExportToCsv(path);
        public void ExportToHtml(string path) => File.WriteAllText(path, "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(string.Join(Environment.NewLine, Document)) + "</pre></body></html>");
        public void ExportToRtf(string path) => File.WriteAllText(path, "{\\rtf1\\ansi " + string.Join("\\par ", Document.Select(l => l.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}"))) + "}");
        /// <summary>
        /// This stub writes RTF text under the given path, unlike DevExpress, which writes an
        /// Office Open XML document.
        /// </summary>
        public void ExportToDocx(string path) => ExportToRtf(path);
        /// <summary>
        /// The body is empty in this stub, so no file is written, unlike DevExpress, which renders
        /// the pages to an image file.
        /// </summary>
        public void ExportToImage(string path) { }
        /// <summary>
        /// This stub writes only a root element that carries the report's name, unlike DevExpress,
        /// which writes the full layout of bands, controls and bindings.
        /// </summary>
        public void SaveLayoutToXml(string path) => File.WriteAllText(path, "<XtraReportsLayout Name=\"" + System.Security.SecurityElement.Escape(Name ?? "") + "\" />");
        public void SaveLayoutToXml(Stream s) { var b = Encoding.UTF8.GetBytes("<XtraReportsLayout Name=\"" + System.Security.SecurityElement.Escape(Name ?? "") + "\" />"); s.Write(b, 0, b.Length); }
        public void SaveLayout(string path) => SaveLayoutToXml(path);
        public void SaveLayout(Stream s) => SaveLayoutToXml(s);
        /// <summary>
        /// The body is empty in this stub, so the report is left unchanged, unlike DevExpress,
        /// which replaces its layout with the one loaded.
        /// </summary>
        public void LoadLayout(string path) { }
        public void LoadLayout(Stream s) { }
        public void LoadLayoutFromXml(string path) { }
        public void LoadLayoutFromXml(Stream s) { }
        public void LoadLayoutFromXml(Stream s, bool loadState) { }
        /// <summary>
        /// The path is ignored in this stub and an empty report is returned, unlike DevExpress,
        /// which builds the report from the saved layout.
        /// </summary>
        public static XtraReport FromFile(string path) => new XtraReport();
        public static XtraReport FromFile(string path, bool loadState) => new XtraReport();
        /// <summary>
        /// The stream is ignored in this stub and an empty report is returned, unlike DevExpress,
        /// which builds the report from the saved layout.
        /// </summary>
        public static XtraReport FromStream(Stream s) => new XtraReport();
        public static XtraReport FromStream(Stream s, bool loadState) => new XtraReport();
        /// <summary>Shows the report: writes it as a PDF and opens it with the system viewer.</summary>
        public void ShowPreview() { var path = Path.Combine(Path.GetTempPath(), (Name ?? "report") + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".pdf"); ExportToPdf(path); try { System.Diagnostics.Process.Start(path); } catch (Exception) { } }
        public void ShowPreviewDialog() => ShowPreview();
        public void ShowRibbonPreview() => ShowPreview();
        public void ShowRibbonPreviewDialog() => ShowPreview();
        /// <summary>
        /// This stub writes a PDF and opens it with the system viewer instead of printing, unlike
        /// DevExpress, which sends the document to the default printer.
        /// </summary>
        public void Print() => ShowPreview();
        /// <summary>
        /// The printer name is ignored in this stub, and the PDF is opened in the viewer, unlike
        /// DevExpress, which prints to the named printer.
        /// </summary>
        public void Print(string printerName) => ShowPreview();
        /// <summary>
        /// This stub opens the PDF viewer instead of showing a print dialog.
        /// </summary>
        public void PrintDialog() => ShowPreview();
        public void ShowDesigner() => new ReportDesignTool(this).ShowDesignerDialog();
        public void ShowDesignerDialog() => ShowDesigner();
        public void ShowRibbonDesignerDialog() => ShowDesigner();
        /// <summary>
        /// The body is empty in this stub, so no data adapter is filled.
        /// </summary>
        public void FillDataSource() { }
    }
    /// <summary>Paper kind of a report, set from either the drawing or the printing enum.</summary>
    public struct ReportPaperKind { private ReportPaperKind(string name) { Name = name; } public string Name { get; } public static implicit operator ReportPaperKind(DevExpress.Drawing.Printing.DXPaperKind k) => new ReportPaperKind(k.ToString()); public static implicit operator ReportPaperKind(System.Drawing.Printing.PaperKind k) => new ReportPaperKind(k.ToString()); public override string ToString() => Name; }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }
    /// <summary>Preview window of a report: its rendered lines in a read-only text box.</summary>
    public partial class PrintPreviewFormEx : DevExpress.XtraEditors.XtraForm
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
        /// <summary>
        /// This stub shows the rendered lines in a read-only monospaced text box, unlike the
        /// DevExpress preview form, which shows the paged document in a document viewer. A null
        /// report leaves the box empty.
        /// </summary>
        public PrintPreviewFormEx(XtraReport report) { Controls.Add(_text); Size = new Size(900, 700); Text = report?.DisplayName ?? report?.Name ?? "Report"; if (report != null) { report.CreateDocument(); _text.Text = string.Join(Environment.NewLine, report.PrintingSystem.Lines); } }
    }
    public partial class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report) { Report = report; }
        private PrintPreviewFormEx _preview;
        public PrintPreviewFormEx PreviewForm => _preview ?? (_preview = new PrintPreviewFormEx(Report));
        public XtraReport Report { get; }
        public PrintingSystemBase PrintingSystem => Report.PrintingSystem;
        public void ShowPreview() => Report.ShowPreview();
        /// <summary>
        /// This stub opens the system PDF viewer and returns without waiting, unlike DevExpress,
        /// which shows a modal preview window.
        /// </summary>
        public void ShowPreviewDialog() => Report.ShowPreview();
        public void ShowRibbonPreview() => Report.ShowPreview();
        public void ShowRibbonPreviewDialog() => Report.ShowPreview();
        public void Print() => Report.ShowPreview();
        public void Print(string printer) => Report.ShowPreview();
        /// <summary>
        /// This stub always returns true after opening the viewer, unlike DevExpress, which returns
        /// the user's choice in the print dialog.
        /// </summary>
        public bool? PrintDialog() { Report.ShowPreview(); return true; }
        public void Dispose() { }
    }
    /// <summary>End-user designer: opens an empty window titled with the report's name.</summary>
    public partial class ReportDesignTool : IDisposable
    {
        public ReportDesignTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        /// <summary>
        /// This stub always gives null, unlike DevExpress, where this is the designer form.
        /// </summary>
        public object DesignForm => null;
        public object DesignRibbonForm => null;
        public void ShowDesigner() => ShowDesignerDialog();
        /// <summary>
        /// This stub shows an empty modal window with no designer in it, unlike DevExpress, which
        /// opens the end-user report designer.
        /// </summary>
        public void ShowDesignerDialog() { using (var f = new Form { Text = Report?.DisplayName ?? Report?.Name ?? "Report", Size = new Size(800, 600), StartPosition = FormStartPosition.CenterScreen }) f.ShowDialog(); }
        public void ShowRibbonDesigner() => ShowDesignerDialog();
        public void ShowRibbonDesignerDialog() => ShowDesignerDialog();
        public void Dispose() { }
    }
}
namespace DevExpress.XtraReports { internal class Marker { } }
namespace DevExpress.XtraReports.Extensions { internal class Marker { } }
namespace DevExpress.XtraReports.UserDesigner { internal class Marker { } }
namespace DevExpress.XtraReports.Templates { internal class Marker { } }
