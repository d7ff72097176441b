// Stand-in for the vendor's DevExpress.XtraBars namespace (bar manager, bars, bar items, popup menus), written from the project's calls: bars are shown as WinForms tool strips in their dock controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bar items become WinForms tool strip items only when BarManager.Rebuild runs. A rebuild
    /// starts when a bar's links, visibility or standalone host change, when Form is set, or when
    /// EndInit or EndUpdate is called, and it is held back while BeginInit or BeginUpdate calls are
    /// outstanding. It disposes the old strips and builds one strip for each visible bar that has
    /// items, in DockRow then DockCol order. Each item records its live tool strip items in Shown
    /// so later caption, enabled, visibility and check changes reach them. A click runs OnClick,
    /// which raises ItemPress, then ItemClick, then the manager's ItemClick.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarAutoPopupMode { Default, All, OnlyMenus, None }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16, UserWidth = 32 }
    public enum BarItemBorderStyle { Default, None, Single }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public partial class BarItemLink { public BarItemLink(BarItem item) { Item = item; } public BarItem Item { get; } public bool BeginGroup { get; set; } public string Caption => Item.Caption; public bool Visible { get; set; } = true; public bool IsChecked => Item is BarButtonItem b && b.Down; }
    public partial class BarItemLinkCollection : List<BarItemLink>
    {
        internal Action Changed;
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); base.Add(l); Changed?.Invoke(); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) base.Add(new BarItemLink(i)); Changed?.Invoke(); }
        public void Remove(BarItem item) { RemoveAll(l => l.Item == item); Changed?.Invoke(); }
        public new void Clear() { base.Clear(); Changed?.Invoke(); }
    }
    public partial class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public string ImageUri { get; set; }
        internal Image Shown => Image ?? LargeImage ?? (SvgImage != null ? SvgImage.Render(SvgImageSize.IsEmpty ? new Size(16, 16) : SvgImageSize, null) : null);
    }
    public partial class BarItemAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); public AppearanceObject Hovered { get; } = new AppearanceObject(); public AppearanceObject Pressed { get; } = new AppearanceObject(); public AppearanceObject Disabled { get; } = new AppearanceObject(); }
    /// <summary>A command of a bar or menu; becomes a tool strip item when its bar is shown.</summary>
    public partial class BarItem : Component
    {
        private string _caption = ""; private bool _enabled = true; private BarItemVisibility _visibility;
        internal BarManager OwnerManager;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();
        public BarItem() { }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get => OwnerManager; set => OwnerManager = value; }
        public string Caption { get => _caption; set { _caption = value ?? ""; foreach (var t in Shown) t.Text = _caption; } }
        public bool Enabled { get => _enabled; set { _enabled = value; foreach (var t in Shown) t.Enabled = value; } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; foreach (var t in Shown) { t.Visible = value == BarItemVisibility.Always || value == BarItemVisibility.OnlyInRuntime; t.Owner?.PerformLayout(); } } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemBorderStyle Border2 { get; set; }
        public BorderStyles Border { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// The shortcut is only stored here: no key handling is wired to it, so pressing the keys
        /// raises nothing, unlike DevExpress, where an item's shortcut raises its ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string Description { get; set; }
        public string SearchTags { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlText { get; set; }
        public DefaultBoolean AllowDrawArrow { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public void PerformClick() => OnClick(null);
        protected internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            OwnerManager?.RaiseItemClick(e);
        }
        internal bool IsVisible => Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
        /// <summary>The tool strip item for this bar item (menu item inside menus).</summary>
        internal virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            Configure(t);
            t.Click += (s, e) => OnClick(null);
            return t;
        }
        protected void Configure(ToolStripItem t)
        {
            t.Text = Caption; t.Enabled = Enabled; t.Visible = IsVisible; t.Image = ImageOptions.Shown; t.ToolTipText = Hint ?? SuperTip?.ToString();
            t.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : t.Image == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.Standard && !string.IsNullOrEmpty(Caption) && t is ToolStripButton ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.ImageAndText;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            t.Tag = this;
            Shown.Add(t);
            t.Disposed += (s, e) => Shown.Remove(t);
        }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where Refresh repaints the item's links.
        /// </summary>
        public void Refresh() { }
    }
    public partial class BarShortcut { public BarShortcut() { } public BarShortcut(Keys key) { Key = key; } public Keys Key { get; set; } }
    public partial class BarBaseButtonItem : BarItem { public event ItemClickEventHandler DownChanged; protected void RaiseDownChanged(ItemClickEventArgs e) => DownChanged?.Invoke(this, e); }
    public partial class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        private bool _down;
        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>Pressed state of a check button; a change raises DownChanged.</summary>
        public bool Down { get => _down; set { if (_down == value) return; _down = value; foreach (var t in Shown) { if (t is ToolStripButton b) b.Checked = value; if (t is ToolStripMenuItem m) m.Checked = value; } RaiseDownChanged(new ItemClickEventArgs(this, Links.Count > 0 ? Links[0] : new BarItemLink(this))); } }
        public bool ActAsDropDown { get; set; }
        protected internal override void OnClick(BarItemLink link) { if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down; base.OnClick(link); }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool RememberLastCommand { get; set; }
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            if (DropDownControl != null && !inMenu)
            {
                var d = new ToolStripDropDownButton(); Configure(d);
                foreach (var l in DropDownControl.ItemLinks) d.DropDownItems.Add(l.Item.CreateToolStripItem(true));
                return d;
            }
            return base.CreateToolStripItem(inMenu);
        }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public partial class BarCheckItem : BarItem
    {
        private bool _checked;
        /// <summary>
        /// Every set raises CheckedChanged here, even when the value stays the same. GroupIndex is
        /// never read, so checking one item leaves the others in its group checked, unlike
        /// DevExpress, where items that share a nonzero GroupIndex behave as radio buttons.
        /// </summary>
        public bool Checked { get => _checked; set { _checked = value; foreach (var t in Shown) { if (t is ToolStripButton b) b.Checked = value; if (t is ToolStripMenuItem m) m.Checked = value; } CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
    }
    public partial class BarToggleSwitchItem : BarCheckItem { }
    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; }
        public int Width { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            var t = new ToolStripLabel(); Configure(t); t.Click += (s, e) => OnClick(null); return t;
        }
    }
    public partial class BarHeaderItem : BarStaticItem { }
    public partial class BarLinkContainerItem : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
        internal IEnumerable<BarItemLink> AllLinks => ItemLinks.Concat(LinksPersistInfo.Select(p => new BarItemLink(p.Item) { BeginGroup = p.BeginGroup }));
    }
    /// <summary>A bar item that opens a sub-menu.</summary>
    public partial class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public bool ShowMenuCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public event EventHandler Popup;
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Configure(t);
            foreach (var l in AllLinks) { if (l.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator()); t.DropDownItems.Add(l.Item.CreateToolStripItem(true)); }
            t.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return t;
        }
    }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public partial class BarListItem : BarItem { public List<string> Strings { get; } = new List<string>(); public int ItemIndex { get; set; } = -1; public event ListItemClickEventHandler ListItemClick; }
    public partial class ListItemClickEventArgs : EventArgs { public int Index { get; set; } }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
    /// <summary>A bar item that hosts an editor (shown as a text box/combo in the tool strip).</summary>
    public partial class BarEditItem : BarItem
    {
        private object _value;
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get => _value; set { _value = value; foreach (var t in Shown) t.Text = Convert.ToString(value); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem t;
            if (Edit is DevExpress.XtraEditors.Repository.RepositoryItemComboBox cb)
            {
                var c = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = EditWidth };
                foreach (var i in cb.Items) c.Items.Add(i);
                c.SelectedItem = _value;
                c.SelectedIndexChanged += (s, e) => { _value = c.SelectedItem; EditValueChanged?.Invoke(this, EventArgs.Empty); };
                t = c;
            }
            else
            {
                var tb = new ToolStripTextBox { Width = EditWidth, Text = Convert.ToString(_value) };
                tb.TextChanged += (s, e) => { _value = tb.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); };
                t = tb;
            }
            t.Tag = this; Shown.Add(t);
            return t;
        }
    }
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, string caption, bool beginGroup, bool visible, bool userWidth, int width, object keyTipOrGlyph, BarItemPaintStyle paintStyle) : this(item, beginGroup) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines defines, BarItem item, string caption, bool beginGroup, bool visible, bool userWidth, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(item, beginGroup) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }
    public partial class LinksInfo : List<LinkPersistInfo> { internal Action Changed; public new void AddRange(IEnumerable<LinkPersistInfo> items) { base.AddRange(items); Changed?.Invoke(); } }
    public partial class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public int MinHeight { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowCollapse { get; set; }
        public bool AllowRename { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool Hidden { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }
    public partial class BarAppearances { public AppearanceObject Normal { get; } = new AppearanceObject(); public AppearanceObject Hovered { get; } = new AppearanceObject(); public AppearanceObject Pressed { get; } = new AppearanceObject(); public AppearanceObject Disabled { get; } = new AppearanceObject(); }
    /// <summary>A tool bar: its item links shown as a ToolStrip in its dock control.</summary>
    public partial class Bar
    {
        internal BarManager Manager;
        private bool _visible = true;
        public Bar() { LinksPersistInfo.Changed = () => Manager?.Rebuild(); ItemLinks.Changed = () => Manager?.Rebuild(); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get => _visible; set { _visible = value; Manager?.Rebuild(); } }
        private StandaloneBarDockControl _standalone;
        /// <summary>Assigning a standalone dock control moves the bar into it (its dock style becomes Standalone).</summary>
        public StandaloneBarDockControl StandaloneBarDockControl { get => _standalone; set { _standalone = value; if (value != null) DockStyle = BarDockStyle.Standalone; Manager?.Rebuild(); } }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public void AddItem(BarItem item) => ItemLinks.Add(item);
        /// <summary>Rebuilds the tool strips of the bar's manager from the links.</summary>
        public void ForceUpdateBar() => Manager?.Rebuild();
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
        /// <summary>
        /// Has an empty body here, unlike DevExpress, which moves the bar to its DockRow and
        /// DockCol. Here those values only set the order in which Rebuild places the strips.
        /// </summary>
        public void ApplyDockRowCol() { }
        internal IEnumerable<BarItemLink> AllLinks => ItemLinks.Concat(LinksPersistInfo.Select(p => new BarItemLink(p.Item) { BeginGroup = p.BeginGroup }));
        internal ToolStrip Strip;
    }
    public partial class Bars : List<Bar>
    {
        private readonly BarManager _m;
        public Bars(BarManager m) { _m = m; }
        public new void Add(Bar b) { b.Manager = _m; base.Add(b); _m.Rebuild(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) { b.Manager = _m; base.Add(b); } _m.Rebuild(); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }
    public partial class BarItems : List<BarItem>
    {
        private readonly BarManager _m;
        public BarItems(BarManager m) { _m = m; }
        public new void Add(BarItem i) { i.OwnerManager = _m; base.Add(i); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }
    public partial class BarDockControls : List<BarDockControl> { }
    public partial class BarManagerProperties { public bool AllowLinkLighting { get; set; } }
    /// <summary>Keeps the bars and items of a form and shows each bar as a ToolStrip in its dock control.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        private Control _form; private int _init;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get => _form; set { _form = value; Rebuild(); } }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool CloseButtonAffectAllTabs { get; set; }
        public object DockManager { get; set; }
        public bool TransparentEditors { get; set; }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() { _init++; }
        public void EndInit() { if (_init > 0) _init--; Rebuild(); }
        public void BeginUpdate() { _init++; }
        public void EndUpdate() => EndInit();
        public void ForceInitialize() => Rebuild();
        public void ForceLinkCreate() => Rebuild();
        public int GetNewItemId() => MaxItemId++;
        /// <summary>Creates the tool strips of all bars and puts them in their dock controls.</summary>
        internal void Rebuild()
        {
            if (_init > 0 || _form == null) return;
            foreach (var dc in DockControls) dc.ClearStrips();
            foreach (var b in Bars) b.Strip?.Dispose();
            foreach (var bar in Bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                bar.Strip = null;
                if (!bar.Visible || !bar.AllLinks.Any(l => l.Item != null)) continue; // a bar with nothing to show takes no room
                BarDockControl host = bar.DockStyle == BarDockStyle.Standalone ? bar.StandaloneBarDockControl
                    : DockControls.FirstOrDefault(d => !(d is StandaloneBarDockControl) && d.Dock == ToDock(bar.DockStyle)) ?? AddDockControl(ToDock(bar.DockStyle));
                if (host == null) continue;
                ToolStrip strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                strip.Stretch = bar.OptionsBar.UseWholeRow || bar == MainMenu || bar == StatusBar;
                bool inMenu = bar == MainMenu;
                foreach (var l in bar.AllLinks)
                {
                    if (l.Item == null) continue;
                    if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(l.Item.CreateToolStripItem(inMenu));
                }
                bar.Strip = strip;
                host.AddStrip(strip);
            }
        }
        /// <summary>
        /// The dock control a bar needs where the form has none (a bar made in code): made on the form as the real manager makes
        /// its dock controls when Form is set, and kept behind the form's other controls so that it takes its edge first.
        /// </summary>
        private BarDockControl AddDockControl(DockStyle dock)
        {
            if (dock == DockStyle.None) return null;
            var dc = new BarDockControl { Dock = dock, CausesValidation = false, Manager = this };
            _form.Controls.Add(dc);
            dc.SendToBack();
            _form.ControlAdded += (s, e) => { if (e.Control != dc && !dc.IsDisposed) dc.SendToBack(); };
            return dc;
        }
        private static DockStyle ToDock(BarDockStyle s) => s == BarDockStyle.Top ? DockStyle.Top : s == BarDockStyle.Bottom ? DockStyle.Bottom : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.None;
        protected override void Dispose(bool disposing) { if (disposing) foreach (var b in Bars) b.Strip?.Dispose(); base.Dispose(disposing); }
    }
    public partial class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer c) : this() { c?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public BarAppearances AppearancesBar { get; } = new BarAppearances();
    }
    /// <summary>The place at a form edge where bars dock; sized to its tool strips.</summary>
    public partial class BarDockControl : Panel
    {
        private BarManager _manager;
        public BarDockControl() { }
        public BarManager Manager { get => _manager; set { _manager = value; if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoSizeInLayoutControl { get; set; }
        internal void ClearStrips() { Controls.Clear(); UpdateSize(); }
        internal void AddStrip(ToolStrip s) { Controls.Add(s); s.BringToFront(); UpdateSize(); }
        private void UpdateSize()
        {
            int total = 0; foreach (Control c in Controls) total += c.PreferredSize.Height;
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom || this is StandaloneBarDockControl) Height = total;
            else if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = Controls.Count == 0 ? 0 : Width;
        }
    }
    public partial class StandaloneBarDockControl : BarDockControl { public bool IsVertical { get; set; } }

    /// <summary>A popup menu of bar items shown as a ContextMenuStrip.</summary>
    public partial class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(IContainer c) : this() { c?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public string Name { get; set; }
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
        public bool Visible { get; private set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) => ItemLinks.AddRange(items);
        public void ClearLinks() => ItemLinks.Clear();
        public void ShowPopup(Point screenPoint)
        {
            var c = new CancelEventArgs(); BeforePopup?.Invoke(this, c); if (c.Cancel) return;
            var cms = new ContextMenuStrip();
            foreach (var l in ItemLinks.Concat(LinksPersistInfo.Select(p => new BarItemLink(p.Item) { BeginGroup = p.BeginGroup })))
            { if (l.BeginGroup && cms.Items.Count > 0) cms.Items.Add(new ToolStripSeparator()); cms.Items.Add(l.Item.CreateToolStripItem(true)); }
            cms.Closed += (s, e) => { Visible = false; CloseUp?.Invoke(this, EventArgs.Empty); };
            Visible = true;
            Popup?.Invoke(this, EventArgs.Empty);
            cms.Show(screenPoint);
        }
        /// <summary>
        /// The manager argument is ignored here, and the menu is shown exactly as the one-argument
        /// overload shows it.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where HidePopup closes the open menu. The
        /// ContextMenuStrip made by ShowPopup closes only on its own.
        /// </summary>
        public void HidePopup() { }
    }
    public partial class PopupControlContainer : DevExpress.XtraEditors.PanelControl
    {
        public BarManager Manager { get; set; }
        public bool ShowCloseButton { get; set; }
        /// <summary>
        /// The point is ignored here: the panel is only made visible and brought to the front where
        /// it already sits, unlike DevExpress, which opens the container as a popup at the given
        /// point.
        /// </summary>
        public void ShowPopup(Point p) { Visible = true; BringToFront(); }
        public void HidePopup() { Visible = false; }
    }
    /// <summary>Form whose title bar hosts bar items (shown here as a tool strip at its top).</summary>
    public partial class ToolbarFormDummy { }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    public partial class ToolbarForm : DevExpress.XtraEditors.XtraForm { public ToolbarFormControl ToolbarFormControl { get; set; } }
    public partial class ToolbarFormControl : Control { public ToolbarForm ToolbarForm { get; set; } public DevExpress.XtraBars.BarItemLinkCollection TitleItemLinks { get; } = new DevExpress.XtraBars.BarItemLinkCollection(); public ToolbarFormManager Manager { get; set; } }
    public partial class ToolbarFormManager : DevExpress.XtraBars.BarManager { public ToolbarFormManager() { } public ToolbarFormManager(IContainer c) : base(c) { } }
}
