// Stand-in for the vendor's DevExpress.Utils sub-namespaces (Svg, Menu, Drawing, Html, VisualEffects), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image kept as its text; rendered as a blank bitmap of its size (no SVG renderer).</summary>
    [Serializable]
    public partial class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// Only the text is kept: Width and Height stay 16 unless set and are never read from the
        /// SVG document, whereas the library parses the document and takes the image's size from
        /// it.
        /// </summary>
        public SvgImage(Stream stream) { using (var r = new StreamReader(stream)) Text = r.ReadToEnd(); }
        public string Text { get; private set; } = "";
        public double Width { get; set; } = 16;
        public double Height { get; set; } = 16;
        public static SvgImage FromFile(string path) { using (var s = File.OpenRead(path)) return new SvgImage(s); }
        public static SvgImage FromStream(Stream s) => new SvgImage(s);
        public static SvgImage FromResources(string name, System.Reflection.Assembly asm) { var s = asm?.GetManifestResourceStream(name); return s == null ? new SvgImage() : new SvgImage(s); }
        /// <summary>
        /// The palette argument is not used and the bitmap is left blank; the library draws the
        /// image's shapes, coloured by the palette.
        /// </summary>
        public Image Render(ISvgPaletteProvider palette, double scale) => new Bitmap(Math.Max(1, (int)(Width * scale)), Math.Max(1, (int)(Height * scale)));
        public Image Render(Size size, ISvgPaletteProvider palette) => new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(new MemoryStream(data));
    }
    public interface ISvgPaletteProvider { }
    public partial class SvgPalette : ISvgPaletteProvider
    {
        public Dictionary<string, Color> Colors { get; } = new Dictionary<string, Color>();
        public void SetColor(string name, Color c) => Colors[name] = c;
    }
    public partial class SvgBitmap
    {
        public SvgBitmap(SvgImage image) { Image = image; }
        public SvgImage Image { get; }
        public Image Render(ISvgPaletteProvider palette, double scale) => Image.Render(palette, scale);
        public static SvgBitmap Create(SvgImage image) => new SvgBitmap(image);
    }
}

namespace DevExpress.Utils.Menu
{
    public enum DXMenuViewType { Menu, Toolbar }
    /// <summary>A context-menu entry; turned into a ToolStripMenuItem when its menu is shown.</summary>
    public partial class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public DXMenuItem(string caption, EventHandler click, Image image, Image imageDisabled) : this(caption, click, image) { }
        public DXMenuItem(string caption, EventHandler click, DevExpress.Utils.Svg.SvgImage svgImage) : this(caption, click) { SvgImage = svgImage; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Keys Shortcut { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public DXMenuItemPriority Priority { get; set; }
        public event EventHandler Click;
        public void GenerateClickEvent() => OnClick();
        protected virtual void OnClick() => Click?.Invoke(this, EventArgs.Empty);
        /// <summary>Detaches the click handlers and drops the images.</summary>
        public virtual void Dispose() { Click = null; Image = null; ImageOptions.Image = null; }
        internal virtual ToolStripItem ToToolStrip()
        {
            // Shortcut, SvgImage, SuperTip and Appearance don't reach the WinForms item, so none
            // of them is shown; the library's menus show an SVG glyph and the shortcut text.
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => OnClick();
            return t;
        }
    }
    public enum DXMenuItemPriority { Low, Normal, High }
    public partial class DXMenuItemImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    public partial class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
    }
    public partial class DXMenuItemCollection : List<DXMenuItem>
    {
        public void Insert(DXMenuItem item, int index) => base.Insert(index, item);
    }
    /// <summary>A menu entry with child entries.</summary>
    public partial class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption, Image ?? ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            foreach (var i in Items) { if (i.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(i.ToToolStrip()); }
            return t;
        }
    }
    /// <summary>A popup menu of DXMenuItems shown as a ContextMenuStrip.</summary>
    public partial class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXMenuViewType MenuViewType { get; set; }
        public ContextMenuStrip ToContextMenuStrip()
        {
            var cms = new ContextMenuStrip();
            foreach (var i in Items) { if (i.BeginGroup && cms.Items.Count > 0) cms.Items.Add(new ToolStripSeparator()); cms.Items.Add(i.ToToolStrip()); }
            return cms;
        }
        public void ShowPopup(Control control, Point pos) => ToContextMenuStrip().Show(control, pos);
    }
    public static partial class MenuManagerHelper { public static IDXMenuManager GetMenuManager(object o) => null; }
    public interface IDXMenuManager { void ShowPopupMenu(DXPopupMenu menu, Control control, Point pos); }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    /// <summary>Graphics with cached pens and brushes.</summary>
    public partial class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; PaintArgs = e; }
        public Graphics Graphics { get; }
        public PaintEventArgs PaintArgs { get; }
        /// <summary>
        /// Each call makes a new brush, pen or font that the cache never frees, and Dispose below
        /// is empty; the library keeps one per colour or font and frees them when the cache is
        /// disposed, so its callers don't dispose them.
        /// </summary>
        public Brush GetSolidBrush(Color c) => new SolidBrush(c);
        public Pen GetPen(Color c) => new Pen(c);
        public Pen GetPen(Color c, int width) => new Pen(c, width);
        public Font GetFont(Font f, FontStyle style) => new Font(f, style);
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void DrawLine(Pen p, Point a, Point b) => Graphics.DrawLine(p, a, b);
        public void DrawRectangle(Rectangle r, Color c, int thickness) { using (var p = new Pen(c, thickness)) Graphics.DrawRectangle(p, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat fmt) => Graphics.DrawString(s, f, b, r, fmt);
        public void DrawString(string s, Font f, Brush b, Rectangle r) => Graphics.DrawString(s, f, b, r);
        public void DrawImage(Image i, Rectangle r) => Graphics.DrawImage(i, r);
        public void DrawImage(Image i, Point p) => Graphics.DrawImage(i, p);
        public SizeF CalcTextSize(string s, Font f) => Graphics.MeasureString(s, f);
        public void Dispose() { }
    }
    /// <summary>Arguments of an object being drawn.</summary>
    public partial class ObjectInfoArgs
    {
        public ObjectInfoArgs() { }
        public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get => _graphics ?? Cache?.Graphics; set => _graphics = value; }
        private Graphics _graphics;
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }
    public partial class StyleObjectInfoArgs : ObjectInfoArgs
    {
        public AppearanceObject Appearance { get; private set; } = new AppearanceObject();
        public void SetAppearance(AppearanceObject a) { Appearance = a ?? new AppearanceObject(); }
    }
    public partial class HeaderObjectInfoArgs : StyleObjectInfoArgs { public string Caption { get; set; } public List<DrawElementInfo> InnerElements { get; } = new List<DrawElementInfo>(); }
    public partial class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public IndicatorObjectInfoArgs() { }
        public IndicatorObjectInfoArgs(ImageCollection images) { Images = images; }
        public ImageCollection Images { get; }
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; }
        public bool IsRowIndicator { get; set; }
    }
    public partial class GroupObjectInfoArgs : StyleObjectInfoArgs
    {
        public bool Expanded { get; set; } = true;
        public string Caption { get; set; }
        public bool ShowCaption { get; set; } = true;
        public Rectangle CaptionBounds { get; set; }
        public Rectangle ButtonBounds { get; set; }
    }
    public partial class DrawElementInfo
    {
        public DrawElementInfo() { }
        public DrawElementInfo(ObjectPainter painter, ObjectInfoArgs args) { ElementPainter = painter; ElementInfo = args; }
        public ObjectPainter ElementPainter { get; set; }
        public ObjectInfoArgs ElementInfo { get; set; }
        public bool Visible { get; set; } = true;
        public Rectangle Bounds { get => ElementInfo?.Bounds ?? Rectangle.Empty; set { if (ElementInfo != null) ElementInfo.Bounds = value; } }
    }
    /// <summary>Draws an object from its info args.</summary>
    public partial class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
        public virtual Rectangle CalcObjectMinBounds(ObjectInfoArgs e) => e.Bounds;
        public virtual Rectangle CalcObjectBounds(ObjectInfoArgs e) => e.Bounds;
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) => client;
        public virtual Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e) => e.Bounds;
        public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) => e.Bounds;
    }
    public partial class StyleObjectPainter : ObjectPainter { }
    public partial class HeaderObjectPainter : StyleObjectPainter { }
    public partial class IndicatorObjectPainter : StyleObjectPainter
    {
        public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) => new Rectangle(0, 0, 20, e.Bounds.Height);
    }
    public interface IPanelControlOwner { }
    /// <summary>Draws a group box: border, caption, button.</summary>
    public partial class GroupObjectPainter : ObjectPainter
    {
        public GroupObjectPainter(IPanelControlOwner owner) { Owner = owner; }
        public IPanelControlOwner Owner { get; }
        /// <summary>
        /// Only a plain border and the caption are drawn, with no skin, and DrawButton draws no
        /// expand button; the library paints the group box with the current skin.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e) { var g = (GroupObjectInfoArgs)e; DrawBorder(g); DrawCaption(g); DrawButton(g); }
        protected virtual void DrawCaption(GroupObjectInfoArgs info)
        {
            if (info.Graphics == null || !info.ShowCaption) return;
            using (var b = new SolidBrush(info.Appearance.ForeColor.IsEmpty ? Color.Black : info.Appearance.ForeColor))
                info.Graphics.DrawString(info.Caption ?? "", info.Appearance.Font, b, info.CaptionBounds.IsEmpty ? info.Bounds : info.CaptionBounds);
        }
        protected virtual void DrawBorder(GroupObjectInfoArgs info) { if (info.Graphics != null) info.Graphics.DrawRectangle(SystemPens.ControlDark, new Rectangle(info.Bounds.X, info.Bounds.Y, info.Bounds.Width - 1, info.Bounds.Height - 1)); }
        protected virtual void DrawButton(GroupObjectInfoArgs info) { }
    }
}

namespace DevExpress.Utils.Html
{
    /// <summary>HTML/CSS template text of a templated control.</summary>
    public partial class HtmlTemplate
    {
        public HtmlTemplate() { }
        public HtmlTemplate(string template, string styles) { Template = template; Styles = styles; }
        public string Template { get; set; } = "";
        public string Styles { get; set; } = "";
        public string Name { get; set; }
        public void Assign(HtmlTemplate t) { Template = t?.Template ?? ""; Styles = t?.Styles ?? ""; }
    }
    public partial class HtmlTemplateCollection : List<HtmlTemplate> { }
    /// <summary>An element of a rendered template (its id, class and tag).</summary>
    public partial class DxHtmlElement
    {
        public string Id { get; set; }
        public string ClassName { get; set; }
        public string TagName { get; set; }
        public string InnerText { get; set; }
        private bool _hidden;
        internal Action HiddenChanged;
        /// <summary>Set through Style (visibility hidden or display none); the control hides the element's label.</summary>
        public bool Hidden { get => _hidden; set { _hidden = value; HiddenChanged?.Invoke(); } }
        public DxHtmlElement ParentElement { get; set; }
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();
        public DevExpress.Utils.Html.Internal.CssStyle Style => new DevExpress.Utils.Html.Internal.CssStyle { Owner = this };
        public string GetAttribute(string name) => Attributes.TryGetValue(name, out var v) ? v : null;
        public void SetAttribute(string name, string value) => Attributes[name] = value;
        public bool HasClass(string name) => (ClassName ?? "").Split(' ').Contains(name);
        public List<DxHtmlElement> Children { get; } = new List<DxHtmlElement>();
        public DxHtmlElementViewInfo ViewInfo { get; } = new DxHtmlElementViewInfo();
        public DxHtmlElement FindElementById(string id) { foreach (var c in Children) { if (c.Id == id) return c; var f = c.FindElementById(id); if (f != null) return f; } return null; }
    }
    public partial class DxHtmlElementMouseEventArgs : EventArgs
    {
        public DxHtmlElementMouseEventArgs(DxHtmlElement element, MouseEventArgs mouse) { Element = element; MouseArgs = mouse; }
        public DxHtmlElement Element { get; }
        public string ElementId => Element?.Id;
        public MouseEventArgs MouseArgs { get; }
        public bool Handled { get; set; }
        public bool SuppressOwnerEvent { get; set; }
    }
    public delegate void DxHtmlElementMouseEventHandler(object sender, DxHtmlElementMouseEventArgs e);
}

namespace DevExpress.Utils.VisualEffects
{
    public abstract partial class AdornerElement : Component { public object TargetElement { get; set; } public bool Visible { get; set; } = true; }
    public partial class BadgeProperties { public ContentAlignment Location { get; set; } public string Text { get; set; } public Point Offset { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    /// <summary>A small marker (count) shown on a target element.</summary>
    public partial class Badge : AdornerElement
    {
        public Badge() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BadgeProperties Properties { get; } = new BadgeProperties();
    }
    public partial class ValidationHintStateProperties { public string Text { get; set; } }
    public partial class ValidationHintProperties
    {
        public ValidationHintStateProperties IndeterminateState { get; } = new ValidationHintStateProperties();
        public ValidationHintStateProperties InvalidState { get; } = new ValidationHintStateProperties();
        public ValidationHintStateProperties ValidState { get; } = new ValidationHintStateProperties();
    }
    /// <summary>Keeps adorner elements (badges) of a form.</summary>
    public partial class AdornerUIManager : Component
    {
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) : this() { container?.Add(this); }
        public Control Owner { get; set; }
        public List<AdornerElement> Elements { get; } = new List<AdornerElement>();
        public ValidationHintProperties ValidationHintProperties { get; } = new ValidationHintProperties();
        /// <summary>
        /// These four do nothing, so badges and validation hints are stored but never drawn; the
        /// library paints them over the owner control.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void Show() { }
        public void Hide() { }
    }
}
