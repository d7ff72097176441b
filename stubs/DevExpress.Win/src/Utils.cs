// Stand-in for the vendor's DevExpress.Utils namespace (appearance, tool tips, images, small helpers), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils.Win;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    /// <summary>Alignment and wrapping of an appearance's text.</summary>
    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public StringFormat GetStringFormat()
        {
            // Trimming is not applied, so text is cut as a default StringFormat cuts it; the
            // library maps the Trimming option onto StringFormat.Trimming.
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
        public ContentAlignment ToContentAlignment()
        {
            int h = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (v * 4 + h));
        }
    }

    /// <summary>Which values of an appearance are in use.</summary>
    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font and text options of a control part; setting a value marks it used and raises Changed.</summary>
    public partial class AppearanceObject
    {
        private Font _font; private Color _foreColor, _backColor, _backColor2, _borderColor;
        public AppearanceObject() { }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// FontSizeDelta and FontStyleDelta are only stored and never change the font this returns;
        /// in the library they enlarge or restyle the appearance's font.
        /// </summary>
        public Font Font { get => _font ?? Control.DefaultFont; set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => _backColor; set { _backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get => _backColor2; set { _backColor2 = value; OnChanged(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public HorzAlignment HAlignment { get => TextOptions.HAlignment; set => TextOptions.HAlignment = value; }
        public bool IsFontSet => _font != null;
        public Font GetFont() => Font;
        /// <summary>
        /// The cache argument is ignored and a new brush comes back that the caller must dispose;
        /// the library takes the brush from the cache, which owns it.
        /// </summary>
        public Brush GetBackBrush(DevExpress.Utils.Drawing.GraphicsCache cache) => new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor);
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        /// <summary>Takes over the values the other appearance uses and this one does not.</summary>
        public void Combine(AppearanceObject other)
        {
            if (other == null) return;
            if (!Options.UseFont && other.Options.UseFont) Font = other.Font;
            if (!Options.UseForeColor && other.Options.UseForeColor) ForeColor = other.ForeColor;
            if (!Options.UseBackColor && other.Options.UseBackColor) BackColor = other.BackColor;
            if (!Options.UseTextOptions && other.Options.UseTextOptions) { TextOptions.HAlignment = other.TextOptions.HAlignment; TextOptions.VAlignment = other.TextOptions.VAlignment; TextOptions.WordWrap = other.TextOptions.WordWrap; }
        }
        public Color GetForeColor() => ForeColor;
        public Color GetBackColor() => BackColor;
        public void Reset() { _font = null; _foreColor = _backColor = _backColor2 = _borderColor = Color.Empty; Options.UseFont = Options.UseForeColor = Options.UseBackColor = Options.UseBorderColor = false; OnChanged(); }
        public void Assign(AppearanceObject other)
        {
            if (other == null) return;
            // Image, GradientMode, the two font deltas, Trimming and the UseBorderColor and
            // UseTextOptions flags are not copied here, while the library's Assign copies the
            // whole appearance.
            _font = other._font; _foreColor = other._foreColor; _backColor = other._backColor; _backColor2 = other._backColor2; _borderColor = other._borderColor;
            Options.UseFont = other.Options.UseFont; Options.UseForeColor = other.Options.UseForeColor; Options.UseBackColor = other.Options.UseBackColor;
            TextOptions.HAlignment = other.TextOptions.HAlignment; TextOptions.VAlignment = other.TextOptions.VAlignment; TextOptions.WordWrap = other.TextOptions.WordWrap;
            OnChanged();
        }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void DrawString(DevExpress.Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var b = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor))
                cache.Graphics.DrawString(text, Font, b, bounds, TextOptions.GetStringFormat());
        }
        public void FillRectangle(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor)) cache.Graphics.FillRectangle(b, bounds);
        }
        /// <summary>Applies the used values to a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseFont && _font != null) c.Font = _font;
            if (Options.UseForeColor && !_foreColor.IsEmpty) c.ForeColor = _foreColor;
            if (Options.UseBackColor && !_backColor.IsEmpty) { try { c.BackColor = _backColor; } catch (ArgumentException) { } }
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }
    /// <summary>Image settings of an element (image, SVG image and its size).</summary>
    public partial class ImageOptions { public System.Drawing.Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public int ImageIndex { get; set; } = -1; public string ImageKey { get; set; } public string ImageUri { get; set; } public DefaultBoolean AllowGlyphSkinning { get; set; } public object Images { get; set; } public object SvgImageColorizationMode { get; set; } public object Location { get; set; } }
    public partial class AppearanceDefault : AppearanceObject { }

    /// <summary>Appearance per state (normal, hovered, pressed, disabled).</summary>
    public partial class StateAppearances
    {
        public AppearanceObject Default { get; } = new AppearanceObject();
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(FormatString))
            {
                if (value is IFormattable f) return FormatString.Contains("{") ? string.Format(Format, FormatString, value) : f.ToString(FormatString, Format);
                if (FormatString.Contains("{")) return string.Format(Format, FormatString, value);
            }
            return Convert.ToString(value);
        }
    }

    public partial class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static KeyShortcut Empty => new KeyShortcut();
        public override string ToString() => Key == Keys.None ? "" : new KeysConverter().ConvertToString(Key);
    }

    // ---- tool tips ----
    public partial class BaseToolTipItem { }
    public partial class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public int LeftIndent { get; set; }
        public int MaxWidth { get; set; }
    }
    public partial class ToolTipItemImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : BaseToolTipItem { }
    public partial class ToolTipItemCollection : List<BaseToolTipItem> { }
    /// <summary>A tool tip made of title/text items; shown as plain text.</summary>
    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public DefaultBoolean AllowHtmlTextDefault { get; set; }
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public ToolTipTitleItem Title { get; set; }
        public Padding Padding { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
            // The separator goes before any non-empty footer whatever ShowFooterSeparator says; in
            // the library that flag decides whether the separator is added.
            if (!string.IsNullOrEmpty(args.Footer.Text)) { Items.Add(new ToolTipSeparatorItem()); Items.Add(args.Footer); }
        }
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Items.Add(i); return i; }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }
    public partial class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs() { }
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
        public bool AllowHtmlText { get; set; }
        public bool ShowFooterSeparator { get; set; }
    }

    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public bool Interval { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool ImmediateToolTip { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    public partial class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public bool Show { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public DefaultBoolean AllowHtmlTextDefault { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool ShowBeak { get; set; }
        public int AutoHide { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);
    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, Point pt) { SelectedControl = control; SelectedObject = selectedObject; ControlMousePosition = pt; }
        public ToolTipControlInfo Info { get; set; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Tool tips over a WinForms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public static ToolTipController DefaultController { get; } = new ToolTipController();
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get => _tip.AutoPopDelay; set => _tip.AutoPopDelay = value; }
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public int ReshowDelay { get => _tip.ReshowDelay; set => _tip.ReshowDelay = value; }
        public bool KeepWhileHovered { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public bool Active { get => _tip.Active; set => _tip.Active = value; }
        public void SetToolTip(Control c, string text) => _tip.SetToolTip(c, text);
        public void SetSuperTip(Control c, SuperToolTip tip) => _tip.SetToolTip(c, tip?.ToString());
        /// <summary>
        /// Both are empty, so a title or icon set this way never shows; the library shows them in
        /// the tool tip of that control.
        /// </summary>
        public void SetTitle(Control c, string title) { }
        public void SetToolTipIconType(Control c, ToolTipIconType type) { }
        public void ShowHint(string text, Point p) => ShowHint(text, null, p);
        public void ShowHint(string text, string title, Point p)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = text, Title = title };
            BeforeShow?.Invoke(this, e);
            if (!e.Show) return;
            var owner = Form.ActiveForm;
            // The hint appears only while some form is active and always hides after 4000 ms, so
            // AutoPopDelay has no effect here; the library shows the hint at screen point p
            // whether or not a form is active.
            if (owner != null) _tip.Show(string.IsNullOrEmpty(e.Title) ? e.ToolTip : e.Title + Environment.NewLine + e.ToolTip, owner, owner.PointToClient(p), 4000);
        }
        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            BeforeShow?.Invoke(this, e);
            var owner = e.SelectedControl ?? Form.ActiveForm;
            var text = e.SuperTip != null ? e.SuperTip.ToString() : e.ToolTip;
            // Only the text is shown, at the cursor: Title, IconType and ToolTipLocation are
            // dropped, and a handler can stop the hint only by clearing e.Show; the library shows
            // the title and icon and honours the location.
            if (e.Show && owner != null && !string.IsNullOrEmpty(text)) _tip.Show(text, owner, owner.PointToClient(Cursor.Position), 4000);
        }
        public void ShowHint(ToolTipControlInfo info)
        {
            var e = new ToolTipControllerShowEventArgs { ToolTip = info.Text, Title = info.Title, SuperTip = info.SuperTip };
            ShowHint(e);
        }
        public void HideHint() { var owner = Form.ActiveForm; if (owner != null) _tip.Hide(owner); }
        public ToolTipControllerShowEventArgs CreateShowArgs() => new ToolTipControllerShowEventArgs();
        /// <summary>Asks the handlers of GetActiveObjectInfo for the tool tip at a point of a control.</summary>
        public ToolTipControlInfo RequestInfo(Control c, object obj, Point pt)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(c, obj, pt);
            GetActiveObjectInfo?.Invoke(this, e);
            return e.Info;
        }
        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs() { }
        public string Link { get; set; }
        public string Text { get; set; }
        public MouseEventArgs MouseArgs { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    /// <summary>Images by index or name.</summary>
    public partial class ImageCollection : Component
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageList.ImageCollection Images => _list.Images;
        private readonly ImageList _list = new ImageList();
        public Size ImageSize { get => _list.ImageSize; set => _list.ImageSize = value; }
        /// <summary>
        /// The property is not linked to the ImageList, so setting it adds no images; in the
        /// library the stream fills the collection with the designer's images.
        /// </summary>
        public ImageList.ImageCollection ImageStream { get; set; }
        public void AddImage(Image image) => _list.Images.Add(image);
        public void AddImage(Image image, string name) => _list.Images.Add(name, image);
    }

    /// <summary>Named SVG images.</summary>
    public partial class SvgImageCollection : Component, IEnumerable<DevExpress.Utils.Svg.SvgImage>
    {
        private readonly List<KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>> _items = new List<KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) : this() { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void Add(string name, DevExpress.Utils.Svg.SvgImage image) => _items.Add(new KeyValuePair<string, DevExpress.Utils.Svg.SvgImage>(name, image));
        public void Add(DevExpress.Utils.Svg.SvgImage image) => Add("", image);
        /// <summary>Adds a named image given by an image URI (the vendor's image gallery); kept as a blank image.</summary>
        public void Add(string name, string imageUri) => Add(name, new DevExpress.Utils.Svg.SvgImage());
        public int Count => _items.Count;
        public DevExpress.Utils.Svg.SvgImage this[int index] => _items[index].Value;
        public DevExpress.Utils.Svg.SvgImage this[string name] { get { foreach (var kv in _items) if (kv.Key == name) return kv.Value; return null; } }
        /// <summary>
        /// ImageSize plays no part: the bitmap has the SVG's own size, 16 by 16 unless set, and is
        /// blank because Render here draws nothing; the library renders the image at ImageSize.
        /// </summary>
        public Image GetImage(int index) => this[index]?.Render(null, 1);
        public IEnumerator<DevExpress.Utils.Svg.SvgImage> GetEnumerator() { foreach (var kv in _items) yield return kv.Value; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class WaitCursorHelper { }

    /// <summary>A panel that flies out over its owner control.</summary>
    public partial class FlyoutPanel : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanel() { Visible = false; }
        public Control OwnerControl { get; set; }
        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        public event FlyoutPanelButtonClickEventHandler ButtonClick;
        public event FlyoutPanelEventHandler Shown;
        public event FlyoutPanelEventHandler Hidden;
        public bool IsPopupOpen => Visible;
        public bool ShowPopup() => ShowPopup(false);
        /// <summary>
        /// Both the immediate flag and Options.AnimationType are ignored, and the panel appears at
        /// once; the library slides or fades it in unless immediate is set.
        /// </summary>
        public bool ShowPopup(bool immediate)
        {
            var owner = OwnerControl;
            if (owner != null && Parent != owner && !(owner is Form f && f.IsMdiContainer)) { owner.Controls.Add(this); }
            if (owner != null)
            {
                var loc = Options.AnchorType;
                // Left, Top, TopLeft, Center and Manual all take Options.Location, and HorzIndent
                // and VertIndent are never added; the library places the panel at each of those
                // anchors.
                Location = loc == PopupToolWindowAnchor.TopRight || loc == PopupToolWindowAnchor.Right ? new Point(Math.Max(0, owner.ClientSize.Width - Width), 0)
                    : loc == PopupToolWindowAnchor.Bottom ? new Point(0, Math.Max(0, owner.ClientSize.Height - Height)) : Options.Location;
            }
            BuildButtonPanel();
            Visible = true; BringToFront();
            Shown?.Invoke(this, new FlyoutPanelEventArgs());
            return true;
        }
        /// <summary>
        /// No beak form opens: the panel shows inside its owner as in ShowPopup, and
        /// OptionsBeakPanel and CloseOnOuterClick are never read; the library shows a separate
        /// popup with a pointer beak.
        /// </summary>
        public bool ShowBeakForm() => ShowPopup();
        public bool ShowBeakForm(Point p) { Location = p; return ShowPopup(); }
        public bool ShowBeakForm(bool immediate) => ShowPopup();
        public bool HidePopup() => HidePopup(false);
        public bool HidePopup(bool immediate) { Visible = false; Hidden?.Invoke(this, new FlyoutPanelEventArgs()); return true; }
        public void HideBeakForm() => HidePopup();
        public void HideBeakForm(bool immediate) => HidePopup();
        internal void RaiseButtonClick(FlyoutPanelButtonClickEventArgs e) => ButtonClick?.Invoke(this, e);
        private FlowLayoutPanel _buttonPanel;
        /// <summary>Shows the option's buttons as a row of WinForms buttons on top; a click raises ButtonClick with the button.</summary>
        private void BuildButtonPanel()
        {
            if (_buttonPanel == null)
            {
                if (!OptionsButtonPanel.ShowButtonPanel || OptionsButtonPanel.Buttons.Count == 0) return;
                _buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, WrapContents = false };
                Controls.Add(_buttonPanel);
                _buttonPanel.SendToBack();
            }
            _buttonPanel.Height = OptionsButtonPanel.ButtonPanelHeight > 0 ? OptionsButtonPanel.ButtonPanelHeight : 30;
            _buttonPanel.FlowDirection = OptionsButtonPanel.ButtonPanelContentAlignment == ContentAlignment.MiddleRight || OptionsButtonPanel.ButtonPanelContentAlignment == ContentAlignment.TopRight || OptionsButtonPanel.ButtonPanelContentAlignment == ContentAlignment.BottomRight ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
            _buttonPanel.Controls.Clear();
            foreach (var b in OptionsButtonPanel.Buttons)
            {
                if (!b.Visible) continue;
                var image = (b as PeekFormButton)?.ImageOptions?.Image;
                var button = new Button { Text = image == null ? b.Caption : "", Image = image, Enabled = b.Enabled, AutoSize = true, Height = Math.Max(23, _buttonPanel.Height - 8) };
                var tip = (b as PeekFormButton)?.ToolTip;
                if (string.IsNullOrEmpty(button.Text) && image == null) button.Text = tip ?? "";
                var bb = b;
                button.Click += (s, e) => RaiseButtonClick(new FlyoutPanelButtonClickEventArgs(bb));
                _buttonPanel.Controls.Add(button);
            }
        }
    }
    namespace Win { public enum PopupToolWindowAnchor { Manual, Left, Top, Right, Bottom, TopLeft, TopRight, Center } }
    public enum PopupToolWindowAnimation { Slide, Fade }
    public partial class FlyoutPanelOptions
    {
        public PopupToolWindowAnchor AnchorType { get; set; }
        public PopupToolWindowAnimation AnimationType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public bool CloseOnHidingOwner { get; set; }
        public Point Location { get; set; }
        public int HorzIndent { get; set; }
        public int VertIndent { get; set; }
    }
    public partial class FlyoutPanelButtonOptions { public bool ShowButtonPanel { get; set; } public int ButtonPanelHeight { get; set; } public DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection Buttons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection(); public ContentAlignment ButtonPanelContentAlignment { get; set; } }
    public partial class FlyoutPanelBeakOptions { public Color BackColor { get; set; } public Color BorderColor { get; set; } public bool CloseOnOuterClick { get; set; } }
    public partial class FlyoutPanelButtonClickEventArgs : EventArgs { public FlyoutPanelButtonClickEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; } public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; } }
    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);
    public partial class FlyoutPanelEventArgs : EventArgs { }
    public delegate void FlyoutPanelEventHandler(object sender, FlyoutPanelEventArgs e);
    /// <summary>The content area of a flyout panel.</summary>
    public partial class FlyoutPanelControl : DevExpress.XtraEditors.PanelControl
    {
        public FlyoutPanelControl() { }
        public FlyoutPanelControl(FlyoutPanel panel) { FlyoutPanel = panel; }
        private FlyoutPanel _panel;
        public FlyoutPanel FlyoutPanel { get => _panel; set { _panel = value; if (value != null && Parent != value) { Dock = DockStyle.Fill; value.Controls.Add(this); } } }
    }

    /// <summary>Saves and restores the layouts of the grids under the target control: a workspace holds each grid view's
    /// layout (columns, widths, order, sorting) by the grid's name path; saved as an XML file.</summary>
    public partial class WorkspaceManager : Component
    {
        private readonly Dictionary<string, Dictionary<string, string>> _layouts = new Dictionary<string, Dictionary<string, string>>();
        public WorkspaceManager() { }
        public WorkspaceManager(IContainer container) : this() { container?.Add(this); }
        public object TargetControl { get; set; }
        public List<string> Workspaces { get; } = new List<string>();
        private IEnumerable<KeyValuePair<string, DevExpress.XtraGrid.Views.Base.ColumnView>> Views()
        {
            var root = TargetControl as Control;
            if (root == null) yield break;
            var stack = new Stack<KeyValuePair<string, Control>>();
            stack.Push(new KeyValuePair<string, Control>("", root));
            while (stack.Count > 0)
            {
                var p = stack.Pop();
                foreach (Control c in p.Value.Controls)
                {
                    var path = p.Key + "/" + (string.IsNullOrEmpty(c.Name) ? c.GetType().Name : c.Name);
                    // Only a grid's MainView is saved; layout controls, bars and docking panels
                    // are skipped, though the library's workspaces hold their layouts as well.
                    if (c is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v) yield return new KeyValuePair<string, DevExpress.XtraGrid.Views.Base.ColumnView>(path, v);
                    stack.Push(new KeyValuePair<string, Control>(path, c));
                }
            }
        }
        public void CaptureWorkspace(string name)
        {
            var layouts = new Dictionary<string, string>();
            foreach (var v in Views()) using (var ms = new System.IO.MemoryStream()) { v.Value.SaveLayoutToStream(ms); layouts[v.Key] = System.Text.Encoding.UTF8.GetString(ms.ToArray()); }
            _layouts[name] = layouts;
            if (!Workspaces.Contains(name)) Workspaces.Add(name);
        }
        public void CaptureWorkspace(string name, bool overwrite) { if (overwrite || !Workspaces.Contains(name)) CaptureWorkspace(name); }
        public bool ApplyWorkspace(string name)
        {
            if (!_layouts.TryGetValue(name, out var layouts)) return false;
            foreach (var v in Views())
                if (layouts.TryGetValue(v.Key, out var xml)) using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml))) v.Value.RestoreLayoutFromStream(ms);
            return true;
        }
        public void SaveWorkspace(string name, string path) => SaveWorkspace(name, path, false);
        public void SaveWorkspace(string name, string path, bool createDirectory)
        {
            if (!_layouts.TryGetValue(name, out var layouts)) return;
            var dir = System.IO.Path.GetDirectoryName(path);
            if (createDirectory && !string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
            new System.Xml.Linq.XElement("Workspace", new System.Xml.Linq.XAttribute("Name", name),
                layouts.Select(l => new System.Xml.Linq.XElement("View", new System.Xml.Linq.XAttribute("Path", l.Key), l.Value))).Save(path);
        }
        public void LoadWorkspace(string name, string path) => LoadWorkspace(name, path, false);
        /// <summary>Reads the workspace from the file; false when there is no readable file.</summary>
        public bool LoadWorkspace(string name, string path, bool isLayoutEmbedded)
        {
            if (!System.IO.File.Exists(path)) return false;
            System.Xml.Linq.XElement x;
            try { x = System.Xml.Linq.XElement.Load(path); } catch (System.Xml.XmlException) { return false; }
            _layouts[name] = x.Elements("View").GroupBy(e => (string)e.Attribute("Path") ?? "").ToDictionary(g => g.Key, g => g.Last().Value);
            if (!Workspaces.Contains(name)) Workspaces.Add(name);
            return true;
        }
        /// <summary>
        /// Neither flag is read anywhere here, and LoadWorkspace ignores isLayoutEmbedded; in the
        /// library SaveTargetControlSettings also stores the target form's own size and position.
        /// </summary>
        public bool SaveTargetControlSettings { get; set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
    }

    public static partial class ResourceImageHelper
    {
        public static Image CreateImageFromResources(string name, System.Reflection.Assembly asm)
        {
            var s = asm?.GetManifestResourceStream(name);
            return s == null ? null : Image.FromStream(s);
        }
    }

    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public bool IsHMouseWheel { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control c, EventArgs e) { var p = c.PointToClient(Control.MousePosition); return e as DXMouseEventArgs ?? new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0); }
    }
}
