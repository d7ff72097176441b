// Stand-in for the vendor's smaller WinForms namespaces (XtraWizard, XtraTab, XtraTabbedMdi, XtraLayout, XtraNavBar, XtraVerticalGrid, XtraDialogs), written from the project's calls, on WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }
    /// <summary>A page of a wizard.</summary>
    public partial class BaseWizardPage : Panel
    {
        public BaseWizardPage() { Dock = DockStyle.Fill; }
        private bool _allowBack = true, _allowNext = true, _allowCancel = true, _allowFinish = true;
        public bool AllowBack { get => _allowBack; set { _allowBack = value; Owner?.UpdateButtons(); } }
        public bool AllowNext { get => _allowNext; set { _allowNext = value; Owner?.UpdateButtons(); } }
        public bool AllowCancel { get => _allowCancel; set { _allowCancel = value; Owner?.UpdateButtons(); } }
        public bool AllowFinish { get => _allowFinish; set { _allowFinish = value; Owner?.UpdateButtons(); } }
        public string DescriptionText { get; set; }
        public WizardControl Owner => Parent as WizardControl;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        /// <summary>
        /// Never raised in this stub, and neither is PageRollback; DevExpress raises PageValidating
        /// before the wizard leaves the page, so a handler can keep the wizard on that page.
        /// </summary>
        public event EventHandler PageValidating;
        public event EventHandler PageRollback;
        internal void RaiseInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void RaiseCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
    }
    public partial class WizardPage : BaseWizardPage { }
    public partial class WelcomeWizardPage : BaseWizardPage { public string IntroductionText { get; set; } public string ProceedText { get; set; } }
    public partial class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } public string ProceedText { get; set; } }
    public partial class WizardPageChangedEventArgs : EventArgs { public WizardPageChangedEventArgs(BaseWizardPage prev, BaseWizardPage page, Direction d) { PrevPage = prev; Page = page; Direction = d; } public BaseWizardPage PrevPage { get; } public BaseWizardPage Page { get; } public Direction Direction { get; } }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public partial class WizardPageChangingEventArgs : WizardPageChangedEventArgs { public WizardPageChangingEventArgs(BaseWizardPage prev, BaseWizardPage page, Direction d) : base(prev, page, d) { } public bool Cancel { get; set; } public new BaseWizardPage Page { get; set; } }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public partial class WizardCommandButtonClickEventArgs : CancelEventArgs { public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; } public BaseWizardPage Page { get; } public bool Handled { get => Cancel; set => Cancel = value; } }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);
    public partial class WizardImageOptions { public int ImageWidth { get; set; } public Image Image { get; set; } public Image HeaderImage { get; set; } }
    public partial class WizardPageCollection : List<BaseWizardPage>
    {
        private readonly WizardControl _w; public WizardPageCollection(WizardControl w) { _w = w; }
        public new void Add(BaseWizardPage p) { base.Add(p); _w.AddPage(p); }
        public new void AddRange(IEnumerable<BaseWizardPage> pages) { foreach (var p in pages) Add(p); }
    }
    /// <summary>Wizard: one page at a time with Back/Next/Cancel/Finish buttons.</summary>
    public partial class WizardControl : Control
    {
        private readonly Panel _buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        private readonly Button _back = new Button { Text = "< Back", Width = 80 }, _next = new Button { Text = "Next >", Width = 80 }, _cancel = new Button { Text = "Cancel", Width = 80 };
        private BaseWizardPage _selected;
        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            _buttons.Controls.AddRange(new Control[] { _back, _next, _cancel });
            _buttons.Resize += (s, e) => { _cancel.Location = new Point(_buttons.Width - 90, 8); _next.Location = new Point(_buttons.Width - 180, 8); _back.Location = new Point(_buttons.Width - 265, 8); };
            Controls.Add(_buttons);
            _back.Click += (s, e) => { var a = new WizardCommandButtonClickEventArgs(_selected); PrevClick?.Invoke(this, a); if (!a.Handled) SelectedPageIndex--; };
            _next.Click += (s, e) =>
            {
                var a = new WizardCommandButtonClickEventArgs(_selected);
                if (SelectedPageIndex == Pages.Count - 1) { FinishClick?.Invoke(this, a); if (!a.Cancel) FindForm()?.Close(); return; }
                NextClick?.Invoke(this, a); if (!a.Handled) { _selected?.RaiseCommit(); SelectedPageIndex++; }
            };
            _cancel.Click += (s, e) => { var a = new CancelEventArgs(); CancelClick?.Invoke(this, a); if (!a.Cancel) FindForm()?.Close(); };
        }
        public WizardPageCollection Pages { get; }
        public WizardStyle WizardStyle { get; set; }
        public WizardImageOptions ImageOptions { get; } = new WizardImageOptions();
        public string Title { get; set; }
        public string NextText { get => _next.Text; set => _next.Text = value; }
        public string PreviousText { get => _back.Text; set => _back.Text = value; }
        public string CancelText { get => _cancel.Text; set => _cancel.Text = value; }
        public string FinishText { get; set; } = "Finish";
        public bool UseCancelButton { get => _cancel.Visible; set => _cancel.Visible = value; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick2;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event EventHandler HelpClick;
        internal void AddPage(BaseWizardPage p) { if (!Controls.Contains(p)) Controls.Add(p); p.Visible = false; if (_selected == null) SelectedPage = p; UpdateButtons(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is BaseWizardPage p) { p.Visible = p == _selected; _buttons.SendToBack(); } }
        /// <summary>The pages and the buttons take their places at once when the wizard's size changes, also while a designer suspends the layout
        /// (its ResumeLayout(false) drops the layout asked for), so the fields anchored on a page keep their places on the page's whole size.</summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            _buttons.Bounds = new Rectangle(0, ClientSize.Height - _buttons.Height, ClientSize.Width, _buttons.Height);
            foreach (var p in Controls.OfType<BaseWizardPage>()) p.Bounds = new Rectangle(0, 0, ClientSize.Width, _buttons.Top);
        }
        public BaseWizardPage SelectedPage
        {
            get => _selected;
            set
            {
                if (value == _selected || value == null) return;
                var prev = _selected;
                var dir = prev == null || Pages.IndexOf(value) > Pages.IndexOf(prev) ? Direction.Forward : Direction.Backward;
                var c = new WizardPageChangingEventArgs(prev, value, dir);
                SelectedPageChanging?.Invoke(this, c);
                if (c.Cancel) return;
                value = c.Page ?? value;
                _selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                value.BringToFront();
                UpdateButtons();
                value.RaiseInit();
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, value, dir));
            }
        }
        public int SelectedPageIndex { get => Pages.IndexOf(_selected); set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; } }
        public void SetNextPage() => SelectedPageIndex++;
        public void SetPreviousPage() => SelectedPageIndex--;
        public void UpdateButtons()
        {
            var i = SelectedPageIndex;
            _back.Enabled = i > 0 && (_selected?.AllowBack ?? true);
            // Writes "Next >" on each update that is not on the last page, so a NextText set
            // earlier lasts only until the next UpdateButtons call; in DevExpress the Next button
            // keeps the NextText it was given.
            _next.Text = i == Pages.Count - 1 ? FinishText : "Next >";
            _next.Enabled = _selected == null || (i == Pages.Count - 1 ? _selected.AllowFinish : _selected.AllowNext);
            _cancel.Enabled = _selected?.AllowCancel ?? true;
        }
        public Button NextButton => _next;
        public Button BackButton => _back;
    }
}
namespace DevExpress.XtraWizard.Views { internal class Marker { } }

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public partial class TabPageChangedEventArgs : EventArgs { public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; } public XtraTabPage PrevPage { get; } public XtraTabPage Page { get; } }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs { public TabPageChangingEventArgs(XtraTabPage prev, XtraTabPage page) : base(prev, page) { } public bool Cancel { get; set; } }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public partial class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The setter ignores its value in this stub, and the getter only tells whether the page
        /// sits in a tab control; in DevExpress, setting PageVisible to false hides the page's tab.
        /// </summary>
        public bool PageVisible { get => Parent != null; set { } }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public DevExpress.XtraEditors.Controls.EditorButtonImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        public string Tooltip { get; set; }
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
    }
    /// <summary>Tab control on a WinForms TabControl.</summary>
    public partial class XtraTabControl : TabControl
    {
        private XtraTabPage _prev;
        public XtraTabControl() { }
        public TabPageCollection TabPages2 => TabPages;
        public TabPageCollection Pages => TabPages;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public TabHeaderLocation HeaderLocation { get => (TabHeaderLocation)(int)Alignment; set => Alignment = (TabAlignment)(int)value; }
        /// <summary>
        /// Only stored in this stub, and the tab headers show whatever its value; in DevExpress,
        /// DefaultBoolean.False hides the tab headers.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public AppearanceObject AppearancePage2 { get; } = new AppearanceObject();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        protected override void OnSelecting(TabControlCancelEventArgs e) { base.OnSelecting(e); var a = new TabPageChangingEventArgs(SelectedTab as XtraTabPage, e.TabPage as XtraTabPage); SelectedPageChanging?.Invoke(this, a); e.Cancel = a.Cancel; }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); var now = SelectedTab as XtraTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_prev, now)); _prev = now; }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows the MDI children of its MdiParent as tabs.</summary>
    public partial class XtraTabbedMdiManager : Component
    {
        private Form _parent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer c) : this() { c?.Add(this); }
        public Form MdiParent { get => _parent; set { _parent = value; if (value != null) { value.IsMdiContainer = true; DevExpress.XtraBars.Docking2010.MdiTabsHost.Attach(value); } } }
        /// <summary>
        /// Only stored in this stub, and so is ClosePageButtonShowMode: SelectedPage neither
        /// follows nor changes the active MDI child, whereas in DevExpress it reports and selects
        /// the tab of the active child form.
        /// </summary>
        public XtraTab.XtraTabPage SelectedPage { get; set; }
        public DefaultBoolean ClosePageButtonShowMode { get; set; }
    }
}
namespace DevExpress.XtraBars.Docking2010 { internal static class MdiTabsHost { public static void Attach(Form f) => MdiTabs.Attach(f); } }

namespace DevExpress.XtraLayout
{
    public partial class BaseLayoutItem : Component { public string Name { get; set; } public string Text { get; set; } public bool TextVisible { get; set; } = true; public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; } public Size Size { get; set; } public Point Location { get; set; } }
    public partial class LayoutControlItem : BaseLayoutItem { public Control Control { get; set; } }
    public partial class EmptySpaceItem : BaseLayoutItem { }
    public partial class LayoutControlGroup : BaseLayoutItem { public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>(); public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; } public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; } public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; } public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; } public LayoutControlGroup AddGroup(LayoutControlGroup g) { Items.Add(g); return g; } public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; } public bool GroupBordersVisible { get; set; } = true; public DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; } }
    /// <summary>Layout container: controls the designer placed keep their positions; once Root holds items whose controls
    /// are not yet children (added at run time), the whole Root is laid out top to bottom (group heading, then per item its
    /// caption left of its control) and the controls become children.</summary>
    public partial class LayoutControl : Panel, ILayoutControlOwner, DevExpress.LookAndFeel.ISupportLookAndFeel
    {
        private bool _flow, _arranging;
        private readonly Dictionary<BaseLayoutItem, Label> _captions = new Dictionary<BaseLayoutItem, Label>();
        public LayoutControl() { Root = new LayoutControlGroup(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); ArrangeItems(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) ArrangeItems(); }
        private static IEnumerable<BaseLayoutItem> AllItems(LayoutControlGroup g) { if (g == null) yield break; foreach (var i in g.Items) { yield return i; if (i is LayoutControlGroup sub) foreach (var s in AllItems(sub)) yield return s; } }
        /// <summary>Lays out Root's items when some item's control is not a child yet (or they were laid out so before).</summary>
        private void ArrangeItems()
        {
            if (_arranging || Root == null) return;
            if (!_flow && !AllItems(Root).Any(i => i is LayoutControlItem li && li.Control != null && li.Control.Parent != this)) return;
            _flow = true; _arranging = true;
            SuspendLayout();
            try
            {
                AutoScroll = true;
                var width = Math.Max(50, ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 8);
                var captionWidth = Math.Min(width / 2, AllItems(Root).OfType<LayoutControlItem>().Where(i => i.TextVisible && !string.IsNullOrEmpty(i.Text) && i.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never)
                    .Select(i => TextRenderer.MeasureText(i.Text, Font).Width + 8).DefaultIfEmpty(0).Max());
                int y = 4, tab = 0;
                ArrangeGroup(Root, 4 + AutoScrollPosition.X, width, captionWidth, ref y, ref tab, true);
            }
            finally { ResumeLayout(false); _arranging = false; }
        }
        private Label CaptionOf(BaseLayoutItem item, bool heading)
        {
            if (!_captions.TryGetValue(item, out var l))
            {
                l = new Label { AutoSize = false, AutoEllipsis = true, TextAlign = heading ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft };
                if (heading) l.Font = new Font(Font.FontFamily, Font.Size + 1, FontStyle.Bold);
                _captions[item] = l; Controls.Add(l);
            }
            l.Text = item.Text; l.Visible = true;
            return l;
        }
        private void ArrangeGroup(LayoutControlGroup group, int x, int width, int captionWidth, ref int y, ref int tab, bool isRoot)
        {
            var top = AutoScrollPosition.Y;
            if (!isRoot && group.TextVisible && !string.IsNullOrEmpty(group.Text))
            {
                var h = CaptionOf(group, true);
                var hh = TextRenderer.MeasureText(group.Text, h.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak).Height + 6;
                h.SetBounds(x, y + top, width, hh); y += hh + 2;
            }
            else if (_captions.TryGetValue(group, out var old)) old.Visible = false;
            foreach (var item in group.Items)
            {
                var shown = item.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never && item.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
                if (item is LayoutControlGroup sub) { if (shown) ArrangeGroup(sub, x, width, captionWidth, ref y, ref tab, false); continue; }
                if (item is EmptySpaceItem) { if (shown) y += 10; continue; }
                if (!(item is LayoutControlItem li)) continue;
                var c = li.Control;
                var withCaption = shown && li.TextVisible && !string.IsNullOrEmpty(li.Text);
                if (!withCaption && _captions.TryGetValue(li, out var oldCaption)) oldCaption.Visible = false;
                if (c == null) { if (withCaption) { var l0 = CaptionOf(li, false); l0.SetBounds(x, y + top, width, 20); y += 24; } continue; }
                if (c.Parent != this) Controls.Add(c);
                c.Visible = shown;
                if (!shown) continue;
                int cx = x, cw = width, rowHeight = c.Height;
                if (withCaption)
                {
                    var l = CaptionOf(li, false);
                    var lh = TextRenderer.MeasureText(li.Text, l.Font, new Size(captionWidth, int.MaxValue), TextFormatFlags.WordBreak).Height + 4;
                    rowHeight = Math.Max(rowHeight, lh);
                    l.SetBounds(x, y + top, captionWidth, Math.Max(lh, c.Height));
                    cx = x + captionWidth + 6; cw = Math.Max(20, width - captionWidth - 6);
                }
                c.SetBounds(cx, y + top, cw, c.Height);
                c.TabIndex = tab++;
                y += rowHeight + 4;
            }
            y += group.Spacing.Bottom;
        }
        public LayoutControlGroup Root { get; set; }
        public DevExpress.XtraLayout.Helpers.OptionsView OptionsView { get; } = new DevExpress.XtraLayout.Helpers.OptionsView();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        public bool IgnoreChildren => false;
        public DevExpress.LookAndFeel.ISupportLookAndFeel GetISupportLookAndFeel() => this;
        public virtual ILayoutControlOwner Owner { get; set; }
        protected virtual LayoutControlImplementor CreateILayoutControlImplementorCore() => new LayoutControlImplementor(this as ILayoutControlOwner);
    }
    public interface ILayoutControlOwner { DevExpress.LookAndFeel.ISupportLookAndFeel GetISupportLookAndFeel(); }
    /// <summary>Holds a layout control's paint styles.</summary>
    public partial class LayoutControlImplementor
    {
        protected ILayoutControlOwner owner;
        public LayoutControlImplementor(ILayoutControlOwner owner) { this.owner = owner; }
        public List<DevExpress.XtraLayout.Registrator.LayoutPaintStyle> PaintStyles { get; } = new List<DevExpress.XtraLayout.Registrator.LayoutPaintStyle>();
        protected virtual void InitializePaintStyles() { }
    }
    public partial class GroupControl2 { }
}
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    /// <summary>Spacing of a layout item or group (left, right, top, bottom).</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public static readonly Padding Empty = new Padding(0);
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
    }
}
namespace DevExpress.XtraLayout.Helpers { public partial class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } public bool AlwaysScrollActiveControlIntoView { get; set; } } }
namespace DevExpress.XtraLayout.Customization { internal class Marker { } }
namespace DevExpress.XtraLayout.Registrator
{
    /// <summary>Paint style of a layout control.</summary>
    public partial class LayoutPaintStyle { public LayoutPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel owner) { } }
    public partial class LayoutSkinPaintStyle : LayoutPaintStyle
    {
        public LayoutSkinPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel owner) : base(owner) { LookAndFeel = new SkinProviderOf(owner); }
        public DevExpress.Skins.ISkinProvider LookAndFeel { get; }
        public virtual DevExpress.Utils.Drawing.GroupObjectPainter CreateGroupPainter(DevExpress.Utils.Drawing.IPanelControlOwner owner) => new DevExpress.Skins.SkinGroupObjectPainter(owner, LookAndFeel);
        private class SkinProviderOf : DevExpress.Skins.ISkinProvider { public SkinProviderOf(DevExpress.LookAndFeel.ISupportLookAndFeel o) { SkinName = o?.LookAndFeel?.ActiveSkinName; } public string SkinName { get; } }
    }
    public partial class LayoutOffice2003PaintStyle : LayoutPaintStyle { public LayoutOffice2003PaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel o) : base(o) { } }
    public partial class LayoutWindowsXPPaintStyle : LayoutPaintStyle { public LayoutWindowsXPPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel o) : base(o) { } }
    public partial class Style3DPaintStyle : LayoutPaintStyle { public Style3DPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel o) : base(o) { } }
    public partial class UltraFlatPaintStyle : LayoutPaintStyle { public UltraFlatPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel o) : base(o) { } }
    public partial class FlatPaintStyle : LayoutPaintStyle { public FlatPaintStyle(DevExpress.LookAndFeel.ISupportLookAndFeel o) : base(o) { } }
}

namespace DevExpress.XtraNavBar
{
    public partial class NavBarItemImageOptions { public int SmallImageIndex { get; set; } = -1; public int LargeImageIndex { get; set; } = -1; public Image SmallImage { get; set; } public Image LargeImage { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } }
    public partial class NavBarItem : Component { public NavBarItem() { } public NavBarItem(string caption) { Caption = caption; } public string Name { get; set; } public string Caption { get; set; } public object Tag { get; set; } public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public NavBarItemImageOptions ImageOptions { get; } = new NavBarItemImageOptions(); public Image SmallImage { get => ImageOptions.SmallImage; set => ImageOptions.SmallImage = value; } public event NavBarLinkEventHandler LinkClicked; internal void RaiseClicked(NavBarItemLink l) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); }
    public partial class NavBarItemLink { public NavBarItemLink(NavBarItem item) { Item = item; } public NavBarItem Item { get; } public NavBarGroup Group { get; internal set; } public bool Visible { get; set; } = true; }
    public partial class NavBarItemLinkCollection : List<NavBarItemLink> { internal NavBarGroup Group; public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item) { Group = Group }; base.Add(l); Group?.Owner?.Rebuild(); return l; } public void AddRange(NavBarItemLink[] links) { foreach (var l in links) { l.Group = Group; base.Add(l); } Group?.Owner?.Rebuild(); } }
    public partial class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks.Group = this; }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        internal NavBarControl Owner;
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
        public NavBarGroupStyle GroupStyle { get; set; }
        public Control ControlContainer { get; set; }
        public NavBarItemLink AddItem() { var i = new NavBarItem(); return ItemLinks.Add(i); }
        public NavBarItemImageOptions ImageOptions { get; } = new NavBarItemImageOptions();
        public int SelectedLinkIndex { get; set; } = -1;
        public NavBarItemLink SelectedLink { get => SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null; set => SelectedLinkIndex = ItemLinks.IndexOf(value); }
    }
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public partial class NavBarGroupEventArgs : EventArgs { public NavBarGroupEventArgs(NavBarGroup g) { Group = g; } public NavBarGroup Group { get; } }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);
    public partial class NavBarLinkEventArgs : EventArgs { public NavBarLinkEventArgs(NavBarItemLink l) { Link = l; } public NavBarItemLink Link { get; } }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
    public partial class NavBarGroupCollection : List<NavBarGroup> { internal NavBarControl Owner; public new void Add(NavBarGroup g) { g.Owner = Owner; base.Add(g); Owner?.Rebuild(); } public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; } public new void AddRange(IEnumerable<NavBarGroup> gs) { foreach (var g in gs) { g.Owner = Owner; base.Add(g); } Owner?.Rebuild(); } }
    public partial class NavBarItemCollection : List<NavBarItem> { public new void AddRange(IEnumerable<NavBarItem> items) => base.AddRange(items); }
    /// <summary>Navigation bar: groups as bold headers with their item links as link labels.</summary>
    public partial class NavBarControl : DevExpress.XtraEditors.XtraScrollableControl
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
        public NavBarControl() { Groups.Owner = this; Controls.Add(_flow); }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        public NavBarGroup ActiveGroup { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarGroupEventHandler ActiveGroupChanged;
        /// <summary>
        /// Does nothing in this stub, and each add to Groups or ItemLinks rebuilds the bar at once;
        /// in DevExpress, BeginUpdate holds back repainting until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Rebuild();
        internal void Rebuild()
        {
            _flow.Controls.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var h = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(3, 8, 3, 3) };
                var grp = g; h.Click += (s, e) => { grp.Expanded = !grp.Expanded; (grp.Expanded ? GroupExpanded : GroupCollapsed)?.Invoke(this, new NavBarGroupEventArgs(grp)); ActiveGroup = grp; ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(grp)); Rebuild(); };
                _flow.Controls.Add(h);
                if (!g.Expanded) continue;
                foreach (var l in g.ItemLinks.Where(l => l.Visible && l.Item.Visible))
                {
                    var ll = new LinkLabel { Text = l.Item.Caption, AutoSize = true, Enabled = l.Item.Enabled, Margin = new Padding(16, 2, 3, 2) };
                    var link = l; ll.LinkClicked += (s, e) => { link.Item.RaiseClicked(link); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); };
                    _flow.Controls.Add(ll);
                }
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public partial class RowProperties { public string FieldName { get; set; } public string Caption { get; set; } public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; } public bool ReadOnly { get; set; } public object Value { get; set; } public FormatInfo Format { get; } = new FormatInfo(); }
    public partial class BaseRow : Component { public BaseRow ParentRow { get; set; } public string Name { get; set; } public bool Visible { get; set; } = true; public RowProperties Properties { get; } = new RowProperties(); public List<BaseRow> ChildRows { get; } = new List<BaseRow>(); public bool Expanded { get; set; } = true; public int Height { get; set; } }
    public partial class EditorRow : BaseRow { }
    public partial class CategoryRow : BaseRow { public CategoryRow() { } public CategoryRow(string caption) { Properties.Caption = caption; } }
    public partial class MultiEditorRow : BaseRow { }
}
namespace DevExpress.XtraVerticalGrid
{
    using DevExpress.XtraVerticalGrid.Rows;
    public partial class VGridControl : VGridControlBase { }
    /// <summary>The grid's rows; a row is also found by its name (null when there is none).</summary>
    public partial class VGridRows : List<BaseRow> { public BaseRow this[string name] => Find(r => r.Name == name); }
    public partial class PropertyGridControl : VGridControlBase { }
    public partial class VGridOptionsBehavior { public bool Editable { get; set; } = true; public bool ResizeRowHeaders { get; set; } = true; public bool ResizeHeaderPanel { get; set; } = true; public bool UseEnterAsTab { get; set; } }
    public partial class VGridOptionsView { public bool ShowRootCategories { get; set; } = true; public bool ShowButtons { get; set; } = true; public bool ShowEmptyRowImage { get; set; } public bool AutoScaleBands { get; set; } }
}
namespace DevExpress.XtraVerticalGrid.Events
{
    public partial class CellValueChangedEventArgs : EventArgs { public CellValueChangedEventArgs(DevExpress.XtraVerticalGrid.Rows.BaseRow row, object value) { Row = row; Value = value; } public DevExpress.XtraVerticalGrid.Rows.BaseRow Row { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraDialogs { internal class Marker { } }
namespace DevExpress.XtraDialogs.Native.ButtonPanel { internal class Marker { } }
