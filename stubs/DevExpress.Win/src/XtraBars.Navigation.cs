// Stand-in for the vendor's DevExpress.XtraBars.Navigation, Ribbon, FluentDesignSystem, Docking2010, Docking and Alerter namespaces, written from the project's calls, on WinForms panels, tool strips and MDI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum AccordionControlViewType { Standard, HamburgerMenu }
    public enum ActiveGroupDisplayMode { Default, GroupHeaderAndContent, GroupContent }
    public enum ExpandElementMode { Default, Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Touch, Fluent, Hidden, Hover }
    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }
    public enum AccordionControlState { Normal, Minimized }
    public partial class HeaderElementInfo
    {
        public HeaderElementInfo() { }
        public HeaderElementInfo(HeaderElementType type) { Type = type; }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) : this(type) { Alignment = alignment; }
        public HeaderElementType Type { get; set; }
        public HeaderElementAlignment Alignment { get; set; }
    }
    public enum HeaderElementAlignment { Default, Left, Right }
    public partial class AccordionElementAppearances : StateAppearances { }
    public partial class AccordionControlAppearances
    {
        public StateAppearances Group { get; } = new StateAppearances();
        public StateAppearances Item { get; } = new StateAppearances();
        public StateAppearances ItemWithContainer { get; } = new StateAppearances();
        public AppearanceObject Hint { get; } = new AppearanceObject();
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
    }
    public partial class AccordionElementImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public DefaultBoolean AllowGlyphSkinning { get; set; } public int ImageIndex { get; set; } = -1; }
    public partial class AccordionOptionsFooter { public ActiveGroupDisplayMode ActiveGroupDisplayMode { get; set; } }
    public partial class AccordionOptionsMinimizing { public AccordionControlState State { get; set; } public bool AllowMinimizeMode { get; set; } = true; public int NormalWidth { get; set; } }
    public partial class AccordionOptionsHamburgerMenu { public HamburgerMenuDisplayMode DisplayMode { get; set; } }
    public enum HamburgerMenuDisplayMode { Default, Overlay, Inline, Minimal }
    public partial class AccordionContextButtonCollection : List<DevExpress.Utils.ContextItem> { }
    /// <summary>A group or item of an accordion; items raise Click.</summary>
    public partial class AccordionControlElement : Component
    {
        private string _text = ""; private bool _visible = true, _enabled = true, _expanded;
        internal AccordionControl Owner;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection(this); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        public AccordionControlElement(string text) : this() { Text = text; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; Owner?.Rebuild(); } }
        public string Hint { get; set; }
        public ElementStyle Style { get; set; } = ElementStyle.Group;
        public bool Visible { get => _visible; set { _visible = value; Owner?.Rebuild(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Owner?.Rebuild(); } }
        public bool Expanded { get => _expanded; set { _expanded = value; Owner?.Rebuild(); } }
        public int HeaderIndent { get; set; }
        public bool HeaderVisible { get; set; } = true;
        public AccordionControlElement OwnerElement { get; internal set; }
        public AccordionControl AccordionControl => Owner;
        public AccordionControlElementCollection Elements { get; }
        public AccordionElementAppearances Appearance { get; } = new AccordionElementAppearances();
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public List<HeaderElementInfo> HeaderTemplate { get; } = new List<HeaderElementInfo>();
        public AccordionContextButtonCollection ContextButtons { get; } = new AccordionContextButtonCollection();
        public Control HeaderControl { get; set; }
        public Control ContentContainer { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool AllowHtmlText { get; set; }
        public int Level => OwnerElement == null ? 0 : OwnerElement.Level + 1;
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        public override string ToString() => Text;
    }
    public partial class AccordionControlElementCollection : List<AccordionControlElement>
    {
        private readonly AccordionControlElement _ownerElement; internal AccordionControl Control;
        public AccordionControlElementCollection(AccordionControlElement owner) { _ownerElement = owner; }
        internal AccordionControlElementCollection(AccordionControl control) { Control = control; }
        private void Own(AccordionControlElement e) { e.OwnerElement = _ownerElement; var ctl = Control ?? _ownerElement?.Owner; if (ctl != null) ctl.Attach(e); }
        public new void Add(AccordionControlElement e) { Own(e); base.Add(e); (Control ?? _ownerElement?.Owner)?.Rebuild(); }
        public AccordionControlElement Add() { var e = new AccordionControlElement(); Add(e); return e; }
        public new void AddRange(IEnumerable<AccordionControlElement> items) { foreach (var e in items) { Own(e); base.Add(e); } (Control ?? _ownerElement?.Owner)?.Rebuild(); }
        public new void Remove(AccordionControlElement e) { base.Remove(e); (Control ?? _ownerElement?.Owner)?.Rebuild(); }
        public new void Clear() { base.Clear(); (Control ?? _ownerElement?.Owner)?.Rebuild(); }
        public new void Insert(int i, AccordionControlElement e) { Own(e); base.Insert(i, e); (Control ?? _ownerElement?.Owner)?.Rebuild(); }
    }
    public partial class SelectedElementChangedEventArgs : EventArgs { public SelectedElementChangedEventArgs(AccordionControlElement element) { Element = element; } public AccordionControlElement Element { get; } }
    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);
    public partial class ElementClickEventArgs : EventArgs { public ElementClickEventArgs(AccordionControlElement element) { Element = element; } public AccordionControlElement Element { get; } public bool Handled { get; set; } }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);
    public partial class CustomDrawElementEventArgs : EventArgs
    {
        public CustomDrawElementEventArgs(AccordionControlElement element, DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds) { Element = element; Cache = cache; Bounds = bounds; }
        public AccordionControlElement Element { get; } public DevExpress.Utils.Drawing.GraphicsCache Cache { get; } public Graphics Graphics => Cache.Graphics; public Rectangle Bounds { get; } public bool Handled { get; set; }
        public object ObjectInfo { get; set; }
        /// <summary>
        /// These methods are empty in this stub, so a handler that calls them to get the default
        /// header, text, image, expand button or context buttons gets nothing drawn, unlike
        /// DevExpress, where each one paints that part of the element.
        /// </summary>
        public void DrawHeaderBackground() { } public void DrawText() { } public void DrawImage() { } public void DrawExpandCollapseButton() { } public void DrawContextButtons() { }
    }
    public delegate void CustomDrawElementEventHandler(object sender, CustomDrawElementEventArgs e);
    public partial class ExpandStateChangedEventArgs : EventArgs { public ExpandStateChangedEventArgs(AccordionControlElement element) { Element = element; } public AccordionControlElement Element { get; } public bool Expanded => Element?.Expanded ?? false; }
    public delegate void ExpandStateChangedEventHandler(object sender, ExpandStateChangedEventArgs e);
    /// <summary>Navigation list of groups and items: a scrolling column of buttons; groups expand/collapse, items raise Click.</summary>
    public partial class AccordionControl : DevExpress.XtraEditors.XtraScrollableControl
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel { Dock = DockStyle.Top, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        private AccordionControlElement _selected; private int _updating;
        public AccordionControl() { Elements = new AccordionControlElementCollection(this); Controls.Add(_flow); Width = 220; }
        public AccordionControlElementCollection Elements { get; }
        public new AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public bool AllowHtmlText { get; set; }
        public bool AllowItemSelection { get; set; }
        public int ChildLevelIndent { get; set; } = 16;
        public ExpandElementMode ExpandElementMode { get; set; }
        /// <summary>
        /// ViewType is only stored in this stub, so HamburgerMenu still gives the same column of
        /// buttons, unlike DevExpress, where it switches the control to a hamburger-menu layout.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public bool ShowGroupExpandButtons { get; set; } = true;
        public bool ShowItemExpandButtons { get; set; } = true;
        public ShowFilterControl ShowFilterControl { get; set; }
        public AccordionOptionsFooter OptionsFooter { get; } = new AccordionOptionsFooter();
        /// <summary>
        /// OptionsMinimizing is only stored in this stub; setting State to Minimized leaves the
        /// control at full width with its captions, unlike DevExpress, which collapses the
        /// accordion to a narrow strip.
        /// </summary>
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public AccordionOptionsHamburgerMenu OptionsHamburgerMenu { get; } = new AccordionOptionsHamburgerMenu();
        public bool AnimationType { get; set; }
        public bool ExpandGroupOnHeaderClick { get; set; } = true;
        public AccordionControlElement SelectedElement { get => _selected; set { if (_selected == value) return; _selected = value; Rebuild(); SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value)); } }
        public event SelectedElementChangedEventHandler SelectedElementChanged;
        public event ElementClickEventHandler ElementClick;
        /// <summary>
        /// This stub never raises CustomDrawElement, because elements are plain buttons rather than
        /// painted, unlike DevExpress, which raises it as it paints each element.
        /// </summary>
        public event CustomDrawElementEventHandler CustomDrawElement;
        public event ExpandStateChangedEventHandler ExpandStateChanged;
        internal void Attach(AccordionControlElement e) { e.Owner = this; foreach (var c in e.Elements) Attach(c); }
        public void BeginUpdate() => _updating++;
        public void EndUpdate() { if (_updating > 0) _updating--; Rebuild(); }
        public void SelectElement(AccordionControlElement e) => SelectedElement = e;
        public void ExpandAll() { _updating++; foreach (var e in AllElements()) e.Expanded = true; _updating--; Rebuild(); }
        public void CollapseAll() { _updating++; foreach (var e in AllElements()) e.Expanded = false; _updating--; Rebuild(); }
        public void ExpandElement(AccordionControlElement e) { e.Expanded = true; ExpandStateChanged?.Invoke(this, new ExpandStateChangedEventArgs(e)); }
        public void CollapseElement(AccordionControlElement e) { e.Expanded = false; ExpandStateChanged?.Invoke(this, new ExpandStateChangedEventArgs(e)); }
        public IEnumerable<AccordionControlElement> AllElements() { IEnumerable<AccordionControlElement> Walk(IEnumerable<AccordionControlElement> l) { foreach (var e in l) { yield return e; foreach (var c in Walk(e.Elements)) yield return c; } } return Walk(Elements).ToList(); }
        public IEnumerable<AccordionControlElement> GetElements() => AllElements();
        public void ForEachElement(Action<AccordionControlElement> a) { foreach (var e in AllElements()) a(e); }
        public void Refresh2() => Rebuild();
        public override void Refresh() { Rebuild(); base.Refresh(); }
        /// <summary>Clicks an item as the user would.</summary>
        public void PerformClick(AccordionControlElement e) => OnElementClicked(e);
        internal void Rebuild()
        {
            if (_updating > 0 || _flow == null) return;
            // the focused element's new button takes the focus: Mono moves no focus (not even by a click on a text box of the page
            // shown) away from a button taken out of the form
            var focused = _flow.ContainsFocus ? _flow.Controls.Cast<Control>().SelectMany(c => c is Button ? new[] { c } : c.Controls.Cast<Control>()).FirstOrDefault(c => c.Focused)?.Tag : null;
            Button focus = null;
            _flow.SuspendLayout();
            _flow.Controls.Clear();
            void Add(IEnumerable<AccordionControlElement> list, int level)
            {
                foreach (var e in list)
                {
                    if (!e.Visible) continue;
                    bool group = e.Style == ElementStyle.Group;
                    var b = new Button
                    {
                        Text = (group && e.Elements.Count > 0 && ShowGroupExpandButtons ? (e.Expanded ? "▾ " : "▸ ") : "") + e.Text, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat,
                        Width = Math.Max(60, ClientSize.Width - 4 - (SystemInformation.VerticalScrollBarWidth)), Height = group ? 30 : 26, Margin = new Padding(level * Math.Min(ChildLevelIndent, 24), 0, 0, 0), Enabled = e.Enabled, Tag = e,
                        Image = e.ImageOptions.Image, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                    };
                    b.FlatAppearance.BorderSize = 0;
                    var font = (group ? Appearance.Group.Normal : Appearance.Item.Normal).IsFontSet ? (group ? Appearance.Group.Normal : Appearance.Item.Normal).Font : Font;
                    b.Font = group ? new Font(font, FontStyle.Bold) : font;
                    if (e == _selected && AllowItemSelection) { b.BackColor = SystemColors.Highlight; b.ForeColor = SystemColors.HighlightText; }
                    if (!string.IsNullOrEmpty(e.Hint)) new ToolTip().SetToolTip(b, e.Hint);
                    var el = e;
                    if (el == focused) focus = b;
                    b.Click += (s, a) => OnElementClicked(el);
                    if (e.ContextButtons.Count == 0) _flow.Controls.Add(b);
                    else
                    {
                        // The element's context buttons stand as small buttons to its right.
                        var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = b.Margin, Padding = Padding.Empty };
                        b.Margin = Padding.Empty; b.Width -= 28 * e.ContextButtons.Count;
                        row.Controls.Add(b);
                        foreach (var cb in e.ContextButtons)
                        {
                            var item = cb;
                            var cbtn = new Button { Width = 26, Height = b.Height, FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, Text = item is DevExpress.Utils.CheckContextButton ck ? (ck.Checked ? "☑" : "☐") : (item.Caption ?? "•"), Image = item.ImageOptions.Image, Enabled = item.Enabled };
                            cbtn.FlatAppearance.BorderSize = 0;
                            if (!string.IsNullOrEmpty(item.ToolTip)) new ToolTip().SetToolTip(cbtn, item.ToolTip);
                            cbtn.Click += (s, a) => { item.PerformClick(el); ContextButtonClick?.Invoke(this, new DevExpress.Utils.ContextItemClickEventArgs(item, el)); Rebuild(); };
                            row.Controls.Add(cbtn);
                        }
                        _flow.Controls.Add(row);
                    }
                    if (!group || e.Expanded) Add(e.Elements, level + 1);
                }
            }
            Add(Elements, 0);
            _flow.ResumeLayout();
            focus?.Focus();
        }
        private void OnElementClicked(AccordionControlElement e)
        {
            var a = new ElementClickEventArgs(e);
            ElementClick?.Invoke(this, a);
            if (a.Handled) return;
            if (e.Style == ElementStyle.Group) { if (ExpandElementMode == ExpandElementMode.Single && !e.Expanded) foreach (var o in (e.OwnerElement?.Elements ?? (List<AccordionControlElement>)Elements)) if (o != e) o.Expanded = false; e.Expanded = !e.Expanded; ExpandStateChanged?.Invoke(this, new ExpandStateChangedEventArgs(e)); }
            else if (AllowItemSelection) SelectedElement = e;
            e.RaiseClick();
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Rebuild(); }
    }

    /// <summary>Pages of which one is shown at a time.</summary>
    public partial class NavigationFrame : Panel
    {
        public NavigationFrame() { }
        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        private NavigationPage _selected;
        public NavigationPage SelectedPage { get => _selected; set { _selected = value; foreach (Control c in Controls) c.Visible = c == value; SelectedPageChanged?.Invoke(this, EventArgs.Empty); } }
        public int SelectedPageIndex { get => Pages.IndexOf(_selected); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        public event EventHandler SelectedPageChanged;
        /// <summary>
        /// AllowTransitionAnimation is only stored in this stub; SelectedPage swaps pages at once
        /// by toggling Visible, unlike DevExpress, which can animate the change of page.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean AllowTransitionAnimation { get; set; }
    }
    public partial class NavigationPage : NavigationPageBase { public NavigationPage() { Dock = DockStyle.Fill; } public string Caption { get; set; } public string PageText { get; set; } }
    public partial class TileBar : Control { }
}

namespace DevExpress.XtraBars.Navigation.StateManager { internal class Marker { } }

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, TabletOffice, Office2019, Office365, OfficeUniversal, MacOffice }
    public enum CommandLayout { Classic, Simplified }
    public enum RibbonPageGroupAlignment { Near, Far }
    public partial class RibbonOptionsPageCategories { public bool ShowCaptions { get; set; } = true; }
    public partial class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupAlignment Alignment { get; set; }
        public bool AllowTextClipping { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
    public partial class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }
    /// <summary>Ribbon: the selected page's groups shown as one tool strip.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private int _init;
        public RibbonControl() { Dock = DockStyle.Top; Height = 32; Controls.Add(_strip); Manager = new BarManager(); Items.Changed = Rebuild; CaptionBarItemLinks.Changed = Rebuild; PageHeaderItemLinks.Changed = Rebuild; }
        public BarManager Manager { get; }
        public RibbonItems Items { get; } = new RibbonItems();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonPage SelectedPage { get => _selected ?? Pages.FirstOrDefault(); set { _selected = value; Rebuild(); } }
        private RibbonPage _selected;
        public BarItemLinkCollection CaptionBarItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// QuickToolbarItemLinks is never read by Rebuild in this stub, so its items appear
        /// nowhere, unlike DevExpress, which shows them in the Quick Access Toolbar.
        /// </summary>
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonControlStyle RibbonStyle { get; set; }
        public CommandLayout CommandLayout { get; set; }
        public DefaultBoolean DrawGroupCaptions { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
        public DefaultBoolean ShowToolbarCustomizeItem { get; set; }
        public bool ShowPageHeadersMode { get; set; }
        public RibbonOptionsPageCategories OptionsPageCategories { get; } = new RibbonOptionsPageCategories();
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// Minimized is only stored in this stub and the strip stays at full height, unlike
        /// DevExpress, where a minimized ribbon shows only its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public void BeginInit() => _init++;
        public void EndInit() { if (_init > 0) _init--; Rebuild(); }
        public void ForceInitialize() => Rebuild();
        /// <summary>
        /// Only the selected page's groups reach the strip in this stub and no page tabs are drawn,
        /// so the user cannot switch pages, unlike DevExpress, which shows a header for each
        /// visible page and switches on click.
        /// </summary>
        internal void Rebuild()
        {
            if (_init > 0) return;
            _strip.Items.Clear();
            var page = SelectedPage;
            if (page != null)
                foreach (var g in page.Groups.Where(g => g.Visible).OrderBy(g => g.Alignment))
                {
                    if (_strip.Items.Count > 0) _strip.Items.Add(new ToolStripSeparator());
                    foreach (var l in g.ItemLinks) { var t = l.Item.CreateToolStripItem(false); if (g.Alignment == RibbonPageGroupAlignment.Far) t.Alignment = ToolStripItemAlignment.Right; _strip.Items.Add(t); }
                }
            foreach (var l in PageHeaderItemLinks.Concat(CaptionBarItemLinks)) { var t = l.Item.CreateToolStripItem(false); t.Alignment = ToolStripItemAlignment.Right; _strip.Items.Add(t); }
            StatusBar?.Rebuild();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }
    public partial class RibbonItems : List<BarItem> { internal Action Changed; public new void AddRange(IEnumerable<BarItem> items) { base.AddRange(items); Changed?.Invoke(); } public new void Add(BarItem i) { base.Add(i); Changed?.Invoke(); } }
    /// <summary>Status bar of a ribbon form: its item links in a StatusStrip.</summary>
    public partial class RibbonStatusBar : Control
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; Controls.Add(_strip); ItemLinks.Changed = Rebuild; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal void Rebuild()
        {
            _strip.Items.Clear();
            foreach (var l in ItemLinks) { var t = l.Item.CreateToolStripItem(false); if (l.Item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right; _strip.Items.Add(t); }
        }
    }
    public partial class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public bool RibbonVisibility { get; set; }
    }
    public partial class BackstageViewControl : Control { }
    public partial class GalleryDropDown : PopupMenu { }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>Form of the Fluent design: a library form.</summary>
    public partial class FluentDesignForm : DevExpress.XtraEditors.XtraForm
    {
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public FluentDesignFormContainer FluentDesignFormContainer { get; set; }
        /// <summary>The container the form's content pages are shown in.</summary>
        public Control ControlContainer { get; set; }
        /// <summary>The navigation (accordion) of the form.</summary>
        public DevExpress.XtraBars.Navigation.AccordionControl NavigationControl { get; set; }
        public NavigationControlLayoutMode NavigationControlLayoutMode { get; set; }
    }
    public enum NavigationControlLayoutMode { Default, StretchToTop, Inline }
    /// <summary>The content area of a Fluent form.</summary>
    public partial class FluentDesignFormContainer : DevExpress.XtraEditors.XtraUserControl { }
    /// <summary>Title bar of a Fluent form with bar items: a tool strip.</summary>
    public partial class FluentDesignFormControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        public FluentDesignFormControl() { Dock = DockStyle.Top; Height = 31; Controls.Add(_strip); }
        public FluentDesignForm FluentDesignForm { get; set; }
        public FluentFormDefaultManager Manager { get; set; }
        public List<BarItem> Items { get; } = new List<BarItem>();
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// BeginInit does nothing in this stub, and only EndInit copies TitleItemLinks to the
        /// strip, so links added after EndInit do not appear.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { _strip.Items.Clear(); foreach (var l in TitleItemLinks) _strip.Items.Add(l.Item.CreateToolStripItem(false)); }
    }
    public partial class FluentFormDefaultManager : BarManager
    {
        public FluentFormDefaultManager() { }
        public FluentFormDefaultManager(IContainer c) : base(c) { }
    }
}
namespace DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl_ { internal class Marker { } }

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public partial class BaseButtonEventArgs : EventArgs { public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; } public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; } }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public partial class WindowsUIButton { public WindowsUIButton() { } public WindowsUIButton(string caption, object image, int imageIndex, ButtonStyle style, object tag) { Caption = caption; Style = style; Tag = tag; } public string Caption { get; set; } public ButtonStyle Style { get; set; } public object Tag { get; set; } public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public bool Checked { get; set; } }
    /// <summary>Shows the MDI children of its MdiParent as tabs.</summary>
    /// <summary>Documents are the MDI children of MdiParent; in a tabbed view each fills the client area under the tab strip.</summary>
    public partial class DocumentManager : Component
    {
        private Form _parent; private MdiTabs _tabs;
        public DocumentManager() { }
        public DocumentManager(IContainer c) : this() { c?.Add(this); }
        public Form MdiParent { get => _parent; set { _parent = value; if (value != null) { value.IsMdiContainer = true; _tabs = MdiTabs.Attach(value); value.MdiChildActivate += (s, e) => { if (value.ActiveMdiChild != null) { if (View is Views.Tabbed.TabbedView) Fill(value.ActiveMdiChild); var d = new Views.BaseDocument(value.ActiveMdiChild); DocumentActivate?.Invoke(this, new Views.DocumentEventArgs(d)); View?.RaiseActivated(d); } }; } } }
        public event Views.DocumentEventHandler DocumentActivate;
        private readonly HashSet<Form> _filled = new HashSet<Form>();
        /// <summary>A tabbed document covers the MDI client area and follows its size.</summary>
        private void Fill(Form child)
        {
            var client = _parent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null || !_filled.Add(child)) return;
            void Size() { if (!child.IsDisposed && child.WindowState == FormWindowState.Normal) child.SetBounds(0, 0, client.ClientSize.Width, client.ClientSize.Height); }
            Size();
            client.Resize += (s, e) => Size();
        }
        private Views.BaseView _view;
        public Views.BaseView View { get => _view; set { _view = value; if (value != null) value.Manager = this; } }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public Control ContainerControl { get; set; }
        public BarManager MenuManager { get; set; }
        public bool ShowThumbnailsInTaskBar { get; set; }
        public Views.BaseDocument ActiveDocument => _parent?.ActiveMdiChild == null ? null : new Views.BaseDocument(_parent.ActiveMdiChild);
    }
    /// <summary>Tab strip above an MDI client: one tab per child form; clicking activates it.</summary>
    internal class MdiTabs : TabControl
    {
        private Form _parent;
        public static MdiTabs Attach(Form parent)
        {
            foreach (Control c in parent.Controls) if (c is MdiTabs t) return t;
            var tabs = new MdiTabs { _parent = parent, Dock = DockStyle.Top, Height = 24 };
            parent.Controls.Add(tabs);
            parent.MdiChildActivate += (s, e) => tabs.Sync();
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.SelectedTab?.Tag is Form f && f != parent.ActiveMdiChild && !f.IsDisposed) f.Activate(); };
            return tabs;
        }
        private void Sync()
        {
            var children = _parent.MdiChildren.Where(f => !f.IsDisposed).ToList();
            foreach (var p in TabPages.Cast<TabPage>().ToList()) if (!children.Contains(p.Tag as Form)) TabPages.Remove(p);
            foreach (var f in children)
                if (!TabPages.Cast<TabPage>().Any(p => p.Tag == f)) { var p = new TabPage(f.Text) { Tag = f }; TabPages.Add(p); var ff = f; f.TextChanged += (s, e) => p.Text = ff.Text; f.FormClosed += (s, e) => TabPages.Remove(p); }
            var act = TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == _parent.ActiveMdiChild);
            if (act != null && SelectedTab != act) SelectedTab = act;
            Visible = TabPages.Count > 0;
        }
        internal void SyncNow() => Sync();
    }
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    public partial class BaseDocument { public BaseDocument(Form form) { Form = form; Control = form; } public Form Form { get; } public Control Control { get; } public string Caption { get => Form.Text; set => Form.Text = value; } }
    public partial class DocumentEventArgs : EventArgs { public DocumentEventArgs(BaseDocument d) { Document = d; } public BaseDocument Document { get; } }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
    /// <summary>A view of a document manager: its documents are the MDI children of the manager's form.</summary>
    public partial class BaseView : Component
    {
        internal DocumentManager Manager;
        public event DocumentEventHandler DocumentActivated; public event DocumentEventHandler DocumentClosed; public event DocumentEventHandler DocumentAdded;
        internal void RaiseActivated(BaseDocument d) => DocumentActivated?.Invoke(this, new DocumentEventArgs(d));
        public BaseDocument ActiveDocument => Manager?.MdiParent?.ActiveMdiChild == null ? null : new BaseDocument(Manager.MdiParent.ActiveMdiChild);
        public List<BaseDocument> Documents => Manager?.MdiParent == null ? new List<BaseDocument>() : Manager.MdiParent.MdiChildren.Select(f => new BaseDocument(f)).ToList();
        public void ActivateDocument(Control c) { (c as Form ?? c?.FindForm())?.Activate(); }
    }
}
namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public partial class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView { public TabbedView() { } public TabbedView(IContainer c) : this() { c?.Add(this); } }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public partial class DockPanel : Panel { public string Caption { get => Text; set => Text = value; } public DockingStyle DockedAsTabbedDocument { get; set; } public ControlContainer ControlContainer { get; } = new ControlContainer(); public DockVisibility Visibility { get => Visible ? DockVisibility.Visible : DockVisibility.Hidden; set => Visible = value != DockVisibility.Hidden; } }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public partial class ControlContainer : Panel { }
    public partial class DockManager : Component { public DockManager() { } public DockManager(IContainer c) : this() { c?.Add(this); } public ContainerControl Form { get; set; } public List<DockPanel> Panels { get; } = new List<DockPanel>(); public DockPanel AddPanel(DockingStyle style) { var p = new DockPanel(); Panels.Add(p); return p; } }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Toast notifications: a small borderless window at the bottom right that closes itself.</summary>
    public partial class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer c) : this() { c?.Add(this); }
        public int AutoFormDelay { get; set; } = 5000;
        public bool AllowHtmlText { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public event AlertClickEventHandler AlertClick;
        public void Show(Form owner, string caption, string text) => Show(owner, caption, text, null);
        /// <summary>
        /// The image argument and the ShowPinButton, ShowCloseButton and AllowHtmlText settings are
        /// not used by this stub, which shows only the caption and plain text, unlike DevExpress,
        /// whose alert window can show the image and the pin and close buttons.
        /// </summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(320, 110), Text = caption };
            var l = new Label { Dock = DockStyle.Fill, Text = text, Padding = new Padding(8) };
            l.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(caption, text));
            f.Controls.Add(l);
            var wa = Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(wa.Right - f.Width - 8, wa.Bottom - f.Height - 8);
            var t = new Timer { Interval = AutoFormDelay };
            t.Tick += (s, e) => { t.Dispose(); f.Close(); };
            f.Show(owner); t.Start();
        }
    }
    public partial class AlertClickEventArgs : EventArgs { public AlertClickEventArgs(string caption, string text) { Caption = caption; Text = text; } public string Caption { get; } public string Text { get; } }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
}
namespace DevExpress.XtraBars.Localization { internal class Marker { } }
