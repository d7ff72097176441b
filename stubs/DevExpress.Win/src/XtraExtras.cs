// Stand-in for the vendor's remaining namespaces the project names (WinExplorer/Layout/Card views, layout serializer, editor view info, peek-form buttons, namespace anchors), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public enum IconItemSelectionMode { Default, Click, SingleSelect, MultisSelect, MultiSelect, MultisSelectWithClick, MultipleSelect }
    public enum WinExplorerViewStyle { Default, ExtraLarge, Large, Medium, Small, Tiles, List, Content }
    public partial class WinExplorerViewColumns { public GridColumn TextColumn { get; set; } public GridColumn DescriptionColumn { get; set; } public GridColumn GroupColumn { get; set; } public GridColumn CheckBoxColumn { get; set; } public GridColumn SmallImageColumn { get; set; } public GridColumn MediumImageColumn { get; set; } public GridColumn LargeImageColumn { get; set; } public GridColumn ExtraLargeImageColumn { get; set; } public GridColumn EnabledColumn { get; set; } }
    public partial class WinExplorerViewStyleOptions { public int ItemWidth { get; set; } public DevExpress.Utils.Html.HtmlTemplate HtmlTemplate { get; } = new DevExpress.Utils.Html.HtmlTemplate(); public Size ImageSize { get; set; } public int ItemHeight { get; set; } }
    public partial class WinExplorerViewOptionsViewStyles { public int VerticalIndent { get; private set; } public int HorizontalIndent { get; private set; } public int IndentBetweenGroups { get; private set; } public int IndentBetweenGroupAndItem { get; private set; } public void SetVerticalIndent(int v) => VerticalIndent = v; public void SetHorizontalIndent(int v) => HorizontalIndent = v; public void SetIndentBetweenGroups(int v) => IndentBetweenGroups = v; public void SetIndentBetweenGroupAndItem(int v) => IndentBetweenGroupAndItem = v; public WinExplorerViewStyleOptions Content { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions Medium { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions Large { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions Small { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions Tiles { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions List { get; } = new WinExplorerViewStyleOptions(); public WinExplorerViewStyleOptions ExtraLarge { get; } = new WinExplorerViewStyleOptions(); }
    public partial class WinExplorerViewOptionsSelection : ColumnViewOptionsSelection { public IconItemSelectionMode ItemSelectionMode { get; set; } public bool AllowMarqueeSelection { get; set; } }
    public partial class WinExplorerViewOptionsView : ColumnViewOptionsView { public WinExplorerViewStyle Style { get; set; } public bool ShowCheckBoxes { get; set; } public bool ShowExpandCollapseButtons { get; set; } public bool DrawCheckedItemsAsSelected { get; set; } }
    public partial class WinExplorerViewHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo { public object GroupInfo => null; public int RowHandle { get; set; } = ColumnView.InvalidRowHandle; public bool InItem => RowHandle >= 0; public bool InGroup => false; }
    public partial class WinExplorerViewHtmlElementEventArgs : DevExpress.Utils.Html.DxHtmlElementMouseEventArgs { public WinExplorerViewHtmlElementEventArgs(int rowHandle, DevExpress.Utils.Html.DxHtmlElement element, MouseEventArgs mouse) : base(element, mouse) { RowHandle = rowHandle; } public int RowHandle { get; } public object Row { get; set; } public object DataItem => Row; }
    public delegate void WinExplorerViewHtmlElementEventHandler(object sender, WinExplorerViewHtmlElementEventArgs e);
    public partial class QueryWinExplorerViewItemTemplateEventArgs : EventArgs { public QueryWinExplorerViewItemTemplateEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; } public int RowHandle { get; } public object Row { get; } public DevExpress.Utils.Html.HtmlTemplate Template { get; } = new DevExpress.Utils.Html.HtmlTemplate(); }
    public delegate void QueryWinExplorerViewItemTemplateEventHandler(object sender, QueryWinExplorerViewItemTemplateEventArgs e);
    public partial class WinExplorerViewCustomDrawItemEventArgs : EventArgs { public WinExplorerViewCustomDrawItemEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, int rowHandle) { Cache = cache; RowHandle = rowHandle; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public int RowHandle { get; } public bool Handled { get; set; } public Rectangle Bounds { get; set; } public WinExplorerViewHitInfoItemInfo ItemInfo { get; set; } = new WinExplorerViewHitInfoItemInfo(); public void DrawHtml() { } public void DefaultDraw() { } }
    public delegate void WinExplorerViewCustomDrawItemEventHandler(object sender, WinExplorerViewCustomDrawItemEventArgs e);
    /// <summary>Item view (cards/tiles); shown as rows of its text/description columns.</summary>
    public partial class WinExplorerView : ColumnView
    {
        public WinExplorerView() { }
        public WinExplorerView(GridControl grid) : base(grid) { }
        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public WinExplorerViewOptionsViewStyles OptionsViewStyles { get; } = new WinExplorerViewOptionsViewStyles();
        protected override ColumnViewOptionsSelection SelectionOptions { get; } = new WinExplorerViewOptionsSelection();
        public new WinExplorerViewOptionsSelection OptionsSelection => (WinExplorerViewOptionsSelection)SelectionOptions;
        protected override ColumnViewOptionsView ViewOptions { get; } = new WinExplorerViewOptionsView();
        public new WinExplorerViewOptionsView OptionsView => (WinExplorerViewOptionsView)ViewOptions;
        public DevExpress.Utils.Html.HtmlTemplateCollection HtmlTemplates { get; } = new DevExpress.Utils.Html.HtmlTemplateCollection();
        public event WinExplorerViewHtmlElementEventHandler HtmlElementMouseClick;
        public event WinExplorerViewHtmlElementEventHandler HtmlElementMouseOver;
        public event WinExplorerViewHtmlElementEventHandler HtmlElementMouseOut;
        public event QueryWinExplorerViewItemTemplateEventHandler QueryItemTemplate;
        public event WinExplorerViewCustomDrawItemEventHandler CustomDrawItem;
        public WinExplorerViewHitInfo CalcHitInfo(Point p)
        {
            // Hit testing maps the point to a DataGridView row, so any point in a row counts as
            // that row's item and no group is ever reported as hit (GroupInfo is null, InGroup
            // false), unlike DevExpress, which tests against the view's own item and group layout.
            var h = GridControl?.Dgv.HitTest(p.X, p.Y);
            var info = new WinExplorerViewHitInfo { HitPoint = p, RowHandle = h != null && h.RowIndex >= 0 ? h.RowIndex : InvalidRowHandle };
            if (info.InItem) info.ItemInfo.TemplateElement.RootElement = Card(info.RowHandle);
            return info;
        }

        // ---- the card template: its elements per row; the images that carry an id stand at the row's right end ----
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, DevExpress.Utils.Html.DxHtmlElement> _cards = new System.Runtime.CompilerServices.ConditionalWeakTable<object, DevExpress.Utils.Html.DxHtmlElement>();
        private DevExpress.Utils.Html.HtmlTemplate ItemTemplate
        {
            get
            {
                var s = OptionsViewStyles;
                switch (OptionsView.Style)
                {
                    case WinExplorerViewStyle.ExtraLarge: return s.ExtraLarge.HtmlTemplate;
                    case WinExplorerViewStyle.Large: return s.Large.HtmlTemplate;
                    case WinExplorerViewStyle.Small: return s.Small.HtmlTemplate;
                    case WinExplorerViewStyle.Tiles: return s.Tiles.HtmlTemplate;
                    case WinExplorerViewStyle.List: return s.List.HtmlTemplate;
                    case WinExplorerViewStyle.Content: return s.Content.HtmlTemplate;
                    default: return s.Medium.HtmlTemplate;
                }
            }
        }
        /// <summary>The elements of a row's card (tags of the item template with their attributes; img tags are image elements), kept per row object.</summary>
        private DevExpress.Utils.Html.DxHtmlElement Card(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            return _cards.GetValue(row, r =>
            {
                var root = new DevExpress.Utils.Html.DxHtmlElement { TagName = "root" };
                var parent = root;
                // The item template is read with a regular expression that keeps only tag names
                // and double-quoted attributes, and drops text, styles and single-quoted
                // attributes, whereas DevExpress parses and renders the template's HTML and CSS. A
                // closing tag moves up one level whatever its name.
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(ItemTemplate.Template ?? "", @"<(/?)([\w-]+)([^>]*?)(/?)>"))
                {
                    if (m.Groups[1].Value == "/") { parent = parent.ParentElement ?? root; continue; }
                    var tag = m.Groups[2].Value.ToLowerInvariant();
                    var e = tag == "img" ? new DevExpress.Utils.Html.DxHtmlImageElement() : new DevExpress.Utils.Html.DxHtmlElement();
                    e.TagName = tag;
                    e.ParentElement = parent;
                    parent.Children.Add(e);
                    foreach (System.Text.RegularExpressions.Match a in System.Text.RegularExpressions.Regex.Matches(m.Groups[3].Value, @"([\w-]+)\s*=\s*""([^""]*)""")) e.SetAttribute(a.Groups[1].Value, a.Groups[2].Value);
                    e.Id = e.GetAttribute("id");
                    e.ClassName = e.GetAttribute("class");
                    if (m.Groups[4].Value != "/" && tag != "img") parent = e;
                }
                return root;
            });
        }
        private static IEnumerable<DevExpress.Utils.Html.DxHtmlImageElement> Images(DevExpress.Utils.Html.DxHtmlElement e) =>
            e.Children.SelectMany(c => (c is DevExpress.Utils.Html.DxHtmlImageElement i && !string.IsNullOrEmpty(i.Id) ? new[] { i } : new DevExpress.Utils.Html.DxHtmlImageElement[0]).Concat(Images(c)));
        protected override void OnGridControlChanged()
        {
            base.OnGridControlChanged();
            var dgv = GridControl?.Dgv;
            if (dgv == null) return;
            // the last column of a row draws the card's images (raising CustomDrawItem first, where a page sets them), each as its image's name
            dgv.CellPainting += (s, e) =>
            {
                if (GridControl.MainView != this || e.RowIndex < 0 || e.ColumnIndex < 0 || dgv.Columns[e.ColumnIndex] != dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Last()) return;
                var card = Card(e.RowIndex);
                var images = card == null ? null : Images(card).ToList();
                if (images == null || images.Count == 0) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                var draw = new WinExplorerViewCustomDrawItemEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(e.Graphics), e.RowIndex) { Bounds = e.CellBounds };
                draw.ItemInfo.TemplateElement.RootElement = card;
                CustomDrawItem?.Invoke(this, draw);
                var x = e.CellBounds.Right - 2;
                var column = dgv.Columns[e.ColumnIndex];
                var widths = images.Select(i => TextRenderer.MeasureText(i.Src ?? "", dgv.Font).Width + 6).ToList();
                var width = widths.Sum() + 2 * widths.Count + 60;
                // the column keeps room for them (and some of its own text)
                if (column.MinimumWidth < width) dgv.BeginInvoke(new Action(() => { column.MinimumWidth = Math.Max(column.MinimumWidth, width); dgv.PerformLayout(); }));
                e.Graphics.SetClip(e.CellBounds);
                for (var n = images.Count - 1; n >= 0; n--)
                {
                    var image = images[n];
                    var text = image.Src ?? "";
                    var w = widths[n];
                    x -= w;
                    var r = new Rectangle(x, e.CellBounds.Top + 2, w, e.CellBounds.Height - 5);
                    x -= 2;
                    e.Graphics.FillRectangle(SystemBrushes.Control, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                    // Each image element with an id is painted as a boxed label showing its Src
                    // text rather than as a picture, unlike DevExpress, which draws the template's
                    // images inside the item.
                    TextRenderer.DrawText(e.Graphics, text, dgv.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    image.ViewInfo.ClientRectangle = r;
                }
                e.Graphics.ResetClip();
                e.Handled = true;
            };
            // a click on one of them raises HtmlElementMouseClick for the element and its row
            dgv.MouseClick += (s, e) =>
            {
                var p = e.Location;
                var hit = CalcHitInfo(p);
                var element = hit.InItem ? Images((DevExpress.Utils.Html.DxHtmlElement)hit.ItemInfo.TemplateElement.RootElement).FirstOrDefault(i => i.ViewInfo.ClientRectangle.Contains(p)) : null;
                if (element != null) HtmlElementMouseClick?.Invoke(this, new WinExplorerViewHtmlElementEventArgs(hit.RowHandle, element, e) { Row = GetRow(hit.RowHandle) });
            };
        }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        protected override string ViewName => "WinExplorerView";
    }
}
namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo { internal class Marker { } }
namespace DevExpress.XtraGrid.Views.Layout
{
    public partial class LayoutView : ColumnView { public LayoutView() { } public LayoutView(GridControl grid) : base(grid) { } protected override string ViewName => "LayoutView"; }
    public partial class LayoutViewColumn : GridColumn { }
}
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class Marker { } }
namespace DevExpress.XtraGrid.Views.Card { public partial class CardView : ColumnView { public CardView() { } public CardView(GridControl grid) : base(grid) { } protected override string ViewName => "CardView"; } }
namespace DevExpress.XtraGrid.Views.BandedGrid { public partial class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView { public BandedGridView() { } public BandedGridView(GridControl g) : base(g) { } public List<GridBand> Bands { get; } = new List<GridBand>(); } public partial class AdvBandedGridView : BandedGridView { } public partial class GridBand : Component { public string Caption { get; set; } public List<GridBand> Children { get; } = new List<GridBand>(); public List<BandedGridColumn> Columns { get; } = new List<BandedGridColumn>(); } public partial class BandedGridColumn : GridColumn { } }
namespace DevExpress.XtraGrid.Base { internal class Marker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo2 { internal class Marker { } }
namespace DevExpress.XtraGrid.Views.Printing { internal class Marker { } }
namespace DevExpress.XtraGrid.Repository { internal class Marker { } }
namespace DevExpress.XtraGrid.Export { internal class Marker { } }
namespace DevExpress.XtraGrid.Editors { internal class Marker { } }
namespace DevExpress.XtraGrid.EditForm { internal class Marker { } }

namespace DevExpress.Utils.Serializing
{
    public partial class XtraObjectInfo { public XtraObjectInfo(string name, object value) { Name = name; Value = value; } public string Name { get; } public object Value { get; } }
    /// <summary>Saves and restores the public simple properties (sizes, positions, texts) of named objects as XML.</summary>
    public partial class XmlXtraSerializer
    {
        /// <summary>
        /// Only readable, writable, non-indexed properties named Width, Height, SplitterPosition or
        /// SplitterDistance are saved and restored in this stub, whereas DevExpress's serializer
        /// handles the properties that its serialization attributes mark.
        /// </summary>
        private static IEnumerable<System.Reflection.PropertyInfo> Props(object o) => o.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.Name == "Width" || p.Name == "Height" || p.Name == "SplitterPosition" || p.Name == "SplitterDistance"));
        public bool SerializeObjects(XtraObjectInfo[] objects, string path, string appName)
        {
            var doc = new System.Xml.Linq.XElement("XtraSerializer", new System.Xml.Linq.XAttribute("application", appName ?? ""),
                objects.Where(o => o.Value != null).Select(o => new System.Xml.Linq.XElement("object", new System.Xml.Linq.XAttribute("name", o.Name ?? ""),
                    Props(o.Value).Select(p => { try { return new System.Xml.Linq.XElement("property", new System.Xml.Linq.XAttribute("name", p.Name), Convert.ToString(p.GetValue(o.Value), System.Globalization.CultureInfo.InvariantCulture)); } catch (Exception) { return null; } }))));
            doc.Save(path);
            return true;
        }
        public bool DeserializeObjects(XtraObjectInfo[] objects, string path, string appName)
        {
            if (!File.Exists(path)) return false;
            System.Xml.Linq.XElement doc; try { doc = System.Xml.Linq.XElement.Load(path); } catch (System.Xml.XmlException) { return false; }
            foreach (var o in objects.Where(x => x.Value != null))
            {
                var e = doc.Elements("object").FirstOrDefault(x => (string)x.Attribute("name") == o.Name);
                if (e == null) continue;
                foreach (var pe in e.Elements("property"))
                {
                    var p = o.Value.GetType().GetProperty((string)pe.Attribute("name"));
                    try { if (p != null && p.CanWrite) p.SetValue(o.Value, Convert.ChangeType(pe.Value, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture)); } catch (Exception) { }
                }
            }
            return true;
        }
    }
    public enum SerializerType { Xml, Binary }
}
namespace DevExpress.Utils.Controls { internal class Marker { } }
namespace DevExpress.Utils.Defaults { internal class Marker { } }
namespace DevExpress.Utils.Extensions { internal class Marker { } }
namespace DevExpress.Utils.Localization { internal class Marker { } }
namespace DevExpress.Utils.ViewInfo { internal class Marker { } }
namespace DevExpress.Utils.MVVM { internal class Marker { } }
namespace DevExpress.Utils.DragDrop { internal class Marker { } }
namespace DevExpress.Utils.About { internal class Marker { } }
namespace DevExpress.Utils.MessageData { internal class Marker { } }
namespace DevExpress.Utils.Html.Internal { public enum CssVisibility { Visible, Hidden, Collapse } public enum CssDisplay { None, Inline, Block, InlineBlock, Flex } public partial class CssStyle { internal DevExpress.Utils.Html.DxHtmlElement Owner; public void SetVisibility(CssVisibility v) { if (Owner != null) Owner.Hidden = v != CssVisibility.Visible; } public void SetDisplay(CssDisplay d) { if (Owner != null) Owner.Hidden = d == CssDisplay.None; } public void SetProperty(string name, string value) { } } }
namespace DevExpress.Utils.Html.ViewInfo { internal class Marker { } }
namespace DevExpress.Common { internal class Marker { } }
namespace DevExpress.Drawing { internal class Marker { } }
namespace DevExpress.StackTrace { internal class Marker { } }
namespace DevExpress.CodeParser { internal class Marker { } }
namespace DevExpress.UI { internal class Marker { } }
namespace DevExpress.XtraEditors.Drawing { internal class Marker { } }
namespace DevExpress.XtraEditors.Popup { internal class Marker { } }
namespace DevExpress.XtraEditors.Filtering { internal class Marker { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal class Marker { } }
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout numbers of a text editor.</summary>
    public partial class BaseEditViewInfo { public BaseEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) { Item = item; } public DevExpress.XtraEditors.Repository.RepositoryItem Item { get; } public Rectangle Bounds { get; set; } }
    public partial class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item) : base(item) { } protected virtual Rectangle CalcMaskBoxRect(Rectangle content, ref Rectangle contextImageBounds) => content; }
    /// <summary>Memo layout: the height its text needs at a width.</summary>
    public partial class MemoEditViewInfo : TextEditViewInfo, IHeightAdaptable
    {
        private readonly TextBox _box;
        public MemoEditViewInfo(DevExpress.XtraEditors.Repository.RepositoryItem item, TextBox box) : base(item) { _box = box; }
        public Rectangle ClientRect => Bounds;
        public Rectangle MaskBoxRect => _box == null ? Bounds : _box.Bounds;
        public DevExpress.Utils.Drawing.ObjectPainter BorderPainter { get; } = new DevExpress.Utils.Drawing.ObjectPainter();
        public int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache, int width) => _box == null ? 0 : TextRenderer.MeasureText(_box.Text + " ", _box.Font, new Size(Math.Max(1, width), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.TextBoxControl).Height;
    }
    public interface IHeightAdaptable { int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache, int width); }
}
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton { object Tag { get; set; } string Caption { get; set; } bool Enabled { get; set; } bool Visible { get; set; } DevExpress.XtraEditors.ButtonsPanelControl.IButtonProperties Properties { get; } }
}
namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public interface IButtonProperties { bool Visible { get; set; } bool Enabled { get; set; } string Caption { get; set; } object Tag { get; set; } }
    public partial class BaseButtonCollection : List<DevExpress.XtraEditors.ButtonPanel.IBaseButton> { public new void AddRange(IEnumerable<DevExpress.XtraEditors.ButtonPanel.IBaseButton> b) => base.AddRange(b); }
}
namespace DevExpress.Utils
{
    /// <summary>A button of a flyout panel's button panel.</summary>
    public partial class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public PeekFormButton() { }
        /// <summary>
        /// Only the caption, enabled, visible, tag, tool tip and image options arguments are kept,
        /// and the checked state, style, width, super tip, use-caption and use-image flags, left
        /// placement and group index are ignored, while DevExpress's PeekFormButton keeps them as
        /// properties.
        /// </summary>
        public PeekFormButton(string caption, bool isChecked, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useCaption, bool visible, bool isLeft, object tag, int groupIndex, bool useImage) { Caption = caption; Enabled = enabled; Visible = visible; Tag = tag; ToolTip = toolTip; ImageOptions = imageOptions; }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; }
        public object Tag { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string ToolTip { get; set; }
        public DevExpress.XtraEditors.ButtonsPanelControl.IButtonProperties Properties => new Props(this);
        private class Props : DevExpress.XtraEditors.ButtonsPanelControl.IButtonProperties { private readonly PeekFormButton _b; public Props(PeekFormButton b) { _b = b; } public bool Visible { get => _b.Visible; set => _b.Visible = value; } public bool Enabled { get => _b.Enabled; set => _b.Enabled = value; } public string Caption { get => _b.Caption; set => _b.Caption = value; } public object Tag { get => _b.Tag; set => _b.Tag = value; } }
    }
}
namespace DevExpress.XtraEditors.ButtonsPanelControl { public partial class ButtonImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; public string ImageUri { get; set; } } }
namespace DevExpress.UserSkins { }
