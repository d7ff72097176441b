// Stand-in for further vendor WinForms types the project uses (settings, look-and-feel helpers, context buttons, popup container/token/tree look-up editors, HTML popups, report designer pieces), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum ContextItemAlignment { Default, TopNear, TopFar, BottomNear, BottomFar, NearTop, NearBottom, FarTop, FarBottom, Center, CenterTop, CenterBottom, TopLeft, TopRight, BottomLeft, BottomRight, MiddleLeft, MiddleRight }
    public enum ContextItemPanel { Default, Top, Bottom, Left, Right, Center }
    public enum ContextItemPosition { Default, Near, Center, Far }
    public enum AnchorAlignment { Default, Left, Right, Top, Bottom, Center }
    public partial class ContextItemAlignmentOptions { public ContextItemPanel Panel { get; set; } public ContextItemPosition Position { get; set; } }
    /// <summary>A button shown on an element (accordion item, card); Click passes the element.</summary>
    public partial class ContextItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; } = true;
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignment Alignment { get; set; }
        public AnchorAlignment AnchorAlignment { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event ContextItemClickEventHandler Click;
        internal virtual void PerformClick(object dataItem) => Click?.Invoke(this, new ContextItemClickEventArgs(this, dataItem));
    }
    public partial class ContextButton : ContextItem { }
    public partial class CheckContextButton : ContextItem
    {
        public bool Checked { get; set; }
        internal override void PerformClick(object dataItem) { Checked = !Checked; base.PerformClick(dataItem); }
    }
    public partial class ContextItemCollection : List<ContextItem> { }
    public partial class OptionsLayoutBase2 { }
    /// <summary>Scales sizes by the screen DPI.</summary>
    public static class ScaleDPI
    {
        private static float Factor { get { using (var g = Graphics.FromHwnd(IntPtr.Zero)) return g.DpiX / 96f; } }
        public static Size ScaleSize(Size s) { var f = Factor; return new Size((int)(s.Width * f), (int)(s.Height * f)); }
        public static int ScaleHorizontal(int v) => (int)(v * Factor);
        public static int ScaleVertical(int v) => (int)(v * Factor);
    }
}
namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum PropertiesRestoreMode { All, ControlsOnly, None }
    /// <summary>Layout save/restore options.</summary>
    public partial class OptionsLayout { public PropertiesRestoreMode PropertiesRestoreMode { get; set; } public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } }
}
namespace DevExpress.XtraBars.Navigation
{
    public partial class AccordionCheckContextButton : DevExpress.Utils.CheckContextButton { }
    public partial class AccordionContextButton : DevExpress.Utils.ContextButton { }
    /// <summary>A separator line between accordion elements.</summary>
    public partial class AccordionControlSeparator : AccordionControlElement { public AccordionControlSeparator() { Style = ElementStyle.Item; Enabled = false; } }
}
namespace DevExpress.Utils.Behaviors { public partial class BehaviorManager : Component { public BehaviorManager() { } public BehaviorManager(IContainer c) : this() { c?.Add(this); } } }
namespace DevExpress.Utils.DragDrop
{
    public partial class DragDropEvents : Component { public DragDropEvents() { } public DragDropEvents(IContainer c) : this() { c?.Add(this); } public event EventHandler DragDrop; public event EventHandler DragOver; public event EventHandler DragEnter; public event EventHandler DragLeave; public event EventHandler BeginDragDrop; public event EventHandler EndDragDrop; }
}
namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper { public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.RaiseChanged(); }
    /// <summary>Colours of the current skin by purpose.</summary>
    public static class DXSkinColors
    {
        /// <summary>
        /// These colours are fixed values in this stub; in DevExpress the DXSkinColors members are
        /// taken from the current skin and palette, so they change when the skin changes.
        /// </summary>
        public static class FillColors { public static Color Primary => SystemColors.Highlight; public static Color Success => Color.SeaGreen; public static Color Warning => Color.Orange; public static Color Danger => Color.Firebrick; public static Color Question => Color.RoyalBlue; }
        public static class ForeColors { public static Color ControlText => SystemColors.ControlText; public static Color DisabledText => SystemColors.GrayText; public static Color Critical => Color.Firebrick; public static Color Information => Color.RoyalBlue; public static Color Warning => Color.DarkOrange; public static Color Question => Color.RoyalBlue; }
    }
    /// <summary>A skin with one of its colour palettes (names only).</summary>
    public partial class SkinSvgPalette
    {
        private SkinSvgPalette(string skin, string palette) { SkinName = skin; PaletteName = palette; }
        public string SkinName { get; }
        public string PaletteName { get; }
        public override string ToString() => SkinName + "/" + PaletteName;
        public static class WXICompact { public static SkinSvgPalette Default => new SkinSvgPalette("WXI Compact", "Default"); public static SkinSvgPalette Calmness => new SkinSvgPalette("WXI Compact", "Calmness"); public static SkinSvgPalette Clearness => new SkinSvgPalette("WXI Compact", "Clearness"); public static SkinSvgPalette Darkness => new SkinSvgPalette("WXI Compact", "Darkness"); public static SkinSvgPalette Sharpness => new SkinSvgPalette("WXI Compact", "Sharpness"); public static SkinSvgPalette Freshness => new SkinSvgPalette("WXI Compact", "Freshness"); }
        public static class WXI { public static SkinSvgPalette Default => new SkinSvgPalette("WXI", "Default"); public static SkinSvgPalette Calmness => new SkinSvgPalette("WXI", "Calmness"); public static SkinSvgPalette Clearness => new SkinSvgPalette("WXI", "Clearness"); public static SkinSvgPalette Darkness => new SkinSvgPalette("WXI", "Darkness"); public static SkinSvgPalette Sharpness => new SkinSvgPalette("WXI", "Sharpness"); }
    }
}
namespace DevExpress.LookAndFeel.Helpers { internal class Marker { } }
namespace DevExpress.XtraEditors
{
    /// <summary>Application-wide settings of the library; kept as values.</summary>
    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowRoundedWindowCorners { get; set; }
        public static DefaultBoolean AllowDefaultSvgImages { get; set; }
        /// <summary>
        /// DefaultFont always returns Control.DefaultFont here, and any value assigned to it is
        /// dropped; in DevExpress, setting it changes the default font of the library's controls.
        /// </summary>
        public static Font DefaultFont { get => Control.DefaultFont; set { } }
        public static bool ShowTouchScrollBarOnMouseMove { get; set; }
        public static void RegisterUserSkins(Assembly asm) => DevExpress.Skins.SkinManager.Default.RegisterAssembly(asm);
        /// <summary>
        /// LoadApplicationSettings, SetDPIAware, SetPerMonitorDpiAware, EnableFormSkins,
        /// ForceDirectXPaint and ForceGDIPlusPaint are empty in this stub, unlike DevExpress, where
        /// each one changes application-wide behaviour such as DPI awareness, skinned form title
        /// bars or the paint engine.
        /// </summary>
        public static void LoadApplicationSettings() { }
        public static void SetDPIAware() { }
        public static void SetPerMonitorDpiAware() { }
        public static void EnableFormSkins() { }
        public static void ForceDirectXPaint() { }
        public static void ForceGDIPlusPaint() { }
    }
    /// <summary>A panel shown as the drop-down of a popup container editor.</summary>
    public partial class PopupContainerControl : PanelControl { public PopupContainerControl() { Visible = false; } public PopupContainerEdit OwnerEdit { get; internal set; } public RepositoryItemPopupContainerEdit PopupContainerProperties { get; internal set; } }
    public partial class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    /// <summary>Editor whose drop-down is a PopupContainerControl (shown in a borderless window of its own below the editor).</summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        private Form _drop;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        public event CancelEventHandler QueryCloseUp;
        public PopupContainerEdit()
        {
            PerformClickOnButton = true;
            // its drop-down button opens and closes the pop-up
            ButtonClick += (s, e) => { if (e.Button.Kind != ButtonPredefines.Combo && e.Button.Kind != ButtonPredefines.DropDown) return; if (IsPopupOpen) ClosePopup(); else ShowPopup(); };
        }
        internal bool PerformClickOnButton;
        public override bool IsPopupOpen => _drop != null && _drop.Visible;
        public override void ShowPopup()
        {
            var c = Properties.PopupControl;
            if (c == null) return;
            c.OwnerEdit = this;
            RaisePopup();
            // a window of its own below the editor (above it where the screen ends), within the screen (in a tool strip drop-down the
            // lists of the editors on the control did not open); Escape closes it, and a click outside when CloseOnOuterMouseClick; the
            // control goes back to its place when it closes
            var home = c.Parent;
            var area = Screen.FromControl(this).WorkingArea;
            var at = PointToScreen(new Point(0, Height));
            at = new Point(Math.Max(area.Left, Math.Min(at.X, area.Right - c.Width)), Math.Max(area.Top, at.Y + c.Height > area.Bottom ? at.Y - Height - c.Height : at.Y));
            _drop = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true, ClientSize = c.Size, Location = at };
            c.Location = Point.Empty;
            _drop.Controls.Add(c);
            c.Visible = true;
            _drop.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            var outer = Properties.CloseOnOuterMouseClick ? new OuterClick(this) : null;
            if (outer != null) Application.AddMessageFilter(outer);
            _drop.FormClosed += (s, e) =>
            {
                if (outer != null) Application.RemoveMessageFilter(outer);
                _drop = null;
                c.Visible = false;
                home?.Controls.Add(c);
                var q = new QueryResultValueEventArgs { Value = EditValue }; QueryResultValue?.Invoke(this, q); SetEditValue(q.Value, true); RaiseCloseUp(q.Value);
            };
            _drop.Show(TopLevelControl as Form);
        }
        /// <summary>A mouse press in the window the pop-up belongs to (outside the pop-up and its editor) closes it.</summary>
        private sealed class OuterClick : IMessageFilter
        {
            private readonly PopupContainerEdit _edit;
            public OuterClick(PopupContainerEdit edit) { _edit = edit; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != 0x201 && m.Msg != 0x204 || !_edit.IsPopupOpen) return false;
                var target = Control.FromHandle(m.HWnd);
                if (target == null || target.TopLevelControl != _edit._drop.Owner || target == _edit || _edit.Contains(target)) return false;
                _edit.ClosePopup();
                return false;
            }
        }
        public override void ClosePopup() { if (!IsPopupOpen) return; var a = new CancelEventArgs(); QueryCloseUp?.Invoke(this, a); if (!a.Cancel) _drop.Close(); }
        protected override void UpdateInner()
        {
            var e = new QueryDisplayTextEventArgs(EditValue, EditValue == null ? Properties.NullText : Convert.ToString(EditValue));
            QueryDisplayText?.Invoke(this, e);
            if (Inner.Text != e.DisplayText) Inner.Text = e.DisplayText ?? "";
        }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (TextBox != null) TextBox.ReadOnly = true; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); if (!IsPopupOpen) ShowPopup(); }
    }
    /// <summary>
    /// Tokens typed into a text box (their descriptions, separated by the separator) or toggled in its context menu;
    /// the selected items are the tokens of Properties.Tokens whose description (or value) the text names.
    /// </summary>
    public partial class TokenEdit : TextEdit
    {
        public TokenEdit()
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                menu.Items.Clear();
                var selected = SelectedItems;
                foreach (var token in Properties.Tokens)
                {
                    var item = new ToolStripMenuItem(token.Description) { Checked = selected.Contains(token) };
                    item.Click += (s2, e2) => { if (item.Checked) UnselectItem(token.Value); else SelectItem(token.Value); };
                    menu.Items.Add(item);
                }
                e.Cancel = menu.Items.Count == 0;
            };
            ContextMenuStrip = menu;
            TextChanged += (s, e) => SelectedItemsChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTokenEdit();
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
        public event ListChangedEventHandler SelectedItemsChanged;
        public List<TokenEditToken> SelectedItems => (Text ?? "").Split(new[] { Properties.EditValueSeparatorChar }, StringSplitOptions.RemoveEmptyEntries)
            .Select(t => t.Trim()).Select(t => Properties.Tokens.FirstOrDefault(k => string.Equals(k.Description, t, StringComparison.OrdinalIgnoreCase) || string.Equals(Convert.ToString(k.Value), t)))
            .Where(k => k != null).Distinct().ToList();
        public List<TokenEditToken> GetTokenList() => SelectedItems;
        public void SelectItem(object value)
        {
            var token = Properties.Tokens.FirstOrDefault(k => Equals(k.Value, value) || Equals(Convert.ToString(k.Value), Convert.ToString(value)));
            if (token == null || SelectedItems.Contains(token)) return;
            Text = string.Join(Properties.EditValueSeparatorChar + " ", SelectedItems.Concat(new[] { token }).Select(k => k.Description));
        }
        private void UnselectItem(object value) => Text = string.Join(Properties.EditValueSeparatorChar + " ", SelectedItems.Where(k => !Equals(k.Value, value)).Select(k => k.Description));
    }
    public partial class DateTimeOffsetEdit : DateEdit { public DateTimeOffset DateTimeOffset2 => new DateTimeOffset(DateTime); }
    /// <summary>Shows an SVG image (blank here: no SVG renderer).</summary>
    public partial class SvgImageBox : PictureBox { public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public BorderStyles BorderStyle2 { get; set; } public new BorderStyles BorderStyle { get; set; } public SizeMode SizeMode2 { get; set; } public new SvgImageSizeMode SizeMode { get; set; } }
    public enum SizeMode { Clip, Stretch, Zoom, Squeeze }
    /// <summary>Look-up editor whose drop-down is a tree list; behaves as a look-up over the tree's data source.</summary>
    public partial class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }
    /// <summary>Pop-up of HTML content near an element; shows its template's text in a drop-down.</summary>
    public partial class HtmlContentPopup : Component
    {
        private ToolStripDropDown _drop;
        public HtmlContentPopup() { }
        public HtmlContentPopup(IContainer c) : this() { c?.Add(this); }
        public DevExpress.Utils.Html.HtmlTemplate HtmlTemplate { get; } = new DevExpress.Utils.Html.HtmlTemplate();
        public object HtmlImages { get; set; }
        public object DataContext { get; set; }
        public Control ContainerControl { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }
        public DefaultBoolean HideOnElementClick { get; set; }
        public event DevExpress.Utils.Html.DxHtmlElementMouseEventHandler ElementMouseClick;
        /// <summary>
        /// CalcBestSize returns the given width and a fixed height of 120 in this stub, without
        /// measuring anything; in DevExpress it measures the HTML template's content to find the
        /// size.
        /// </summary>
        public Size CalcBestSize(Control owner, int width) => new Size(width, 120);
        public void Show(Control owner, Rectangle rect) => Show(owner, rect.Location);
        public void Show(Control owner, Point screenPoint)
        {
            // The popup always has a fixed size of 220 by 120 in this stub, whatever the template
            // holds.
            var content = new HtmlContentControl { Size = new Size(220, 120), DataContext = DataContext };
            content.HtmlTemplate.Styles = HtmlTemplate.Styles; content.HtmlTemplate.Template = HtmlTemplate.Template;
            content.ElementMouseClick += (s, e) => { ElementMouseClick?.Invoke(this, e); if (HideOnElementClick != DefaultBoolean.False) Hide(); };
            _drop = new ToolStripDropDown { Padding = Padding.Empty };
            _drop.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size });
            // disposed once closed, on the UI thread: left to the collector, Mono's host disposes the content on the finalizer thread, which ends the program
            var drop = _drop;
            drop.Closed += (s, e) => owner.BeginInvoke(new Action(drop.Dispose));
            _drop.Show(screenPoint);
        }
        public void Hide() => _drop?.Close();
        public void Close() => Hide();
    }
}
namespace DevExpress.XtraEditors.Controls
{
    public partial class QueryDisplayTextEventArgs : EventArgs { public QueryDisplayTextEventArgs(object value, string text) { EditValue = value; DisplayText = text; } public object EditValue { get; } public string DisplayText { get; set; } }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);
}
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase { private DevExpress.XtraEditors.PopupContainerControl _popupControl; public DevExpress.XtraEditors.PopupContainerControl PopupControl { get => _popupControl; set { _popupControl = value; if (value != null) value.PopupContainerProperties = this; } } public new string NullText { get; set; } public bool PopupSizeable { get; set; } public bool ShowPopupCloseButton { get; set; } public bool CloseOnLostFocus { get; set; } = true; }
    public partial class RepositoryItemTokenEdit : RepositoryItemTextEdit { public char EditValueSeparatorChar { get; set; } = ','; public List<DevExpress.XtraEditors.TokenEditToken> Tokens { get; } = new List<DevExpress.XtraEditors.TokenEditToken>(); public object EditMode { get; set; } public object DropDownShowMode { get; set; } public int DropDownRowCount { get; set; } public List<string> Separators { get; } = new List<string>(); }
    public partial class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase { public DevExpress.XtraTreeList.TreeList TreeList { get; } = new DevExpress.XtraTreeList.TreeList(); }
}
namespace DevExpress.XtraEditors.Drawing
{
    public partial class GridFilterButtonInfoArgs : DevExpress.Utils.Drawing.ObjectInfoArgs { public bool Filtered { get; set; } }
}
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridGroupRowInfo : GridRowInfo { public object EditValue { get; set; } public string GroupText { get; set; } public int Level { get; set; } public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } public string GroupValueText { get; set; } }
}
namespace DevExpress.XtraGrid.Views.WinExplorer.ViewInfo
{
    public enum WinExplorerViewHitTest { None, Item, Group, ItemCheck, ItemImage, ItemText, CardViewCardAppearanceObject }
}
namespace DevExpress.XtraBars
{
    public partial class BarButtonGroup : BarLinkContainerItem { }
    public partial class BarDockingMenuItem : BarSubItem { }
    public partial class SkinPaletteDropDownButtonItem : BarSubItem { public bool VisibleInSearchMenu { get; set; } = true; }
    public partial class SkinDropDownButtonItem : BarSubItem { }
    /// <summary>Default bar settings of the application.</summary>
    public partial class DefaultBarAndDockingController : Component { public DefaultBarAndDockingController() { } public DefaultBarAndDockingController(IContainer c) : this() { c?.Add(this); } public BarAndDockingController Controller { get; } = new BarAndDockingController(); }
}
namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility { None, Toolbar, Menu, All }
    public enum PrintingSystemCommand { None, Print, PrintDirect, ExportPdf, ExportXlsx, ExportCsv, ExportHtm, ExportRtf, ExportTxt, SendPdf, Open, Save, PageSetup, Find, Parameters }
}
namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, SaveAll, Close, Exit, Undo, Redo, ShowPreviewTab, ShowDesignerTab, AddNewDataSource }
    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }
    /// <summary>Handles designer commands before (or instead of) the panel's own handling.</summary>
    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }
    /// <summary>Design surface of one report: shows the report's name with Save and Close buttons; commands go through the controller's handlers.</summary>
    public partial class XRDesignPanel : Panel
    {
        private readonly Label _title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private ReportState _state;
        internal XRDesignMdiController Controller;
        public XRDesignPanel()
        {
            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add(new ToolStripButton("Save", null, (s, e) => ExecCommand(ReportCommand.SaveFile)));
            bar.Items.Add(new ToolStripButton("Close", null, (s, e) => ExecCommand(ReportCommand.Close)));
            Controls.Add(_title); Controls.Add(bar);
        }
        public DevExpress.XtraReports.UI.XtraReport Report { get; private set; }
        public ReportState ReportState { get => _state; set { if (_state == value) return; _state = value; ReportStateChanged?.Invoke(this, EventArgs.Empty); } }
        public string FileName { get; set; }
        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report) { Report = report; _title.Text = report?.DisplayName ?? report?.Name ?? ""; ReportState = ReportState.Opened; }
        public void OpenReport(string fileName) { FileName = fileName; _title.Text = System.IO.Path.GetFileName(fileName); ReportState = ReportState.Opened; }
        public void SaveReport(string fileName) { Report?.SaveLayoutToXml(fileName); ReportState = ReportState.Saved; }
        public void SaveReport() { if (FileName != null) SaveReport(FileName); }
        public void CloseReport() { Report = null; _title.Text = ""; ReportState = ReportState.None; }
        public void ExecCommand(ReportCommand command) => ExecCommand(command, new object[0]);
        /// <summary>Offers the command to the controller's handlers (last added first); without one that ends the chain the panel saves or closes itself.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            if (Controller != null)
                foreach (var h in Controller.CommandHandlers.AsEnumerable().Reverse().ToList())
                {
                    bool useNext = true;
                    if (h.CanHandleCommand(command, ref useNext)) h.HandleCommand(command, args);
                    if (!useNext) return;
                }
            // When no handler ends the chain, this stub acts only on SaveFile, Close and Exit and
            // ignores every other command; the DevExpress design panel carries out each command
            // itself.
            if (command == ReportCommand.SaveFile) SaveReport();
            else if (command == ReportCommand.Close || command == ReportCommand.Exit) { CloseReport(); FindForm()?.Close(); }
        }
        public event EventHandler ReportStateChanged;
        /// <summary>
        /// This event is declared but nothing in this stub raises it, while DevExpress raises it
        /// once the panel's designer host has loaded.
        /// </summary>
        public event EventHandler DesignerHostLoaded;
    }
    public partial class XRDesignMdiController : Component
    {
        internal readonly List<ICommandHandler> CommandHandlers = new List<ICommandHandler>();
        public List<XRDesignPanel> DesignPanels { get; } = new List<XRDesignPanel>();
        /// <summary>
        /// ActiveDesignPanel is always the first opened panel here (null when there is none), not
        /// the panel the user last activated as in DevExpress.
        /// </summary>
        public XRDesignPanel ActiveDesignPanel => DesignPanels.FirstOrDefault();
        public Form Form { get; set; }
        /// <summary>
        /// Both SetCommandVisibility overloads ignore their arguments in this stub; in DevExpress
        /// they show or hide the given commands in the designer's toolbars and menus.
        /// </summary>
        public void SetCommandVisibility(ReportCommand command, DevExpress.XtraPrinting.CommandVisibility visibility) { }
        public void SetCommandVisibility(ReportCommand[] commands, DevExpress.XtraPrinting.CommandVisibility visibility) { }
        public void AddCommandHandler(ICommandHandler handler) { if (handler != null) CommandHandlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) => CommandHandlers.Remove(handler);
        /// <summary>Opens the report on a new design panel (inside the controller's form when there is one) and raises DesignPanelLoaded.</summary>
        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report)
        {
            var p = new XRDesignPanel { Controller = this, Dock = DockStyle.Fill };
            p.OpenReport(report);
            DesignPanels.Add(p);
            Form?.Controls.Add(p);
            // The arguments carry a null DesignerHost in this stub, whereas DevExpress passes the
            // panel's real designer host.
            DesignPanelLoaded?.Invoke(p, new DesignerLoadedEventArgs(null));
            AnyDocumentActivated?.Invoke(p, EventArgs.Empty);
        }
        public event DesignerLoadedEventHandler DesignPanelLoaded;
        public event EventHandler AnyDocumentActivated;
    }
    /// <summary>End-user designer window holding a design MDI controller.</summary>
    public partial class XRDesignForm : DevExpress.XtraEditors.XtraForm
    {
        public XRDesignForm() { Size = new Size(800, 600); StartPosition = FormStartPosition.CenterParent; DesignMdiController = new XRDesignMdiController { Form = this }; }
        public XRDesignMdiController DesignMdiController { get; }
        public XRDesignPanel DesignPanel => DesignMdiController.ActiveDesignPanel;
        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report) { DesignMdiController.OpenReport(report); Text = report?.DisplayName ?? report?.Name ?? Text; }
    }
    public partial class DesignerLoadedEventArgs : EventArgs { public DesignerLoadedEventArgs(System.ComponentModel.Design.IDesignerHost host) { DesignerHost = host; } public System.ComponentModel.Design.IDesignerHost DesignerHost { get; } }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);
    public partial class DesignDockManager : Component { }
}
namespace DevExpress.XtraReports.UI
{
    public partial class SaveComponentsEventArgs : EventArgs { public SaveComponentsEventArgs(IList components) { Components = components; } public IList Components { get; } }
    public delegate void SaveComponentsEventHandler(object sender, SaveComponentsEventArgs e);
    public partial class ParametersRequestEventArgs : EventArgs { public DevExpress.XtraReports.Parameters.Parameter[] ParametersInformation { get; set; } = new DevExpress.XtraReports.Parameters.Parameter[0]; }
    public delegate void ParametersRequestEventHandler(object sender, ParametersRequestEventArgs e);
}
namespace DevExpress.XtraReports.Extensions
{
    /// <summary>Designer extensions registered by name.</summary>
    public partial class ReportDesignExtension
    {
        private static readonly Dictionary<string, ReportDesignExtension> _byName = new Dictionary<string, ReportDesignExtension>();
        private static readonly Dictionary<object, string> _reports = new Dictionary<object, string>();
        public static void RegisterExtension(ReportDesignExtension extension, string name) { _byName[name] = extension; }
        public static void AssociateReportWithExtension(DevExpress.XtraReports.UI.XtraReport report, string name) { _reports[report] = name; }
        protected virtual bool CanSerialize(object data) => false;
        protected virtual string SerializeData(object data, DevExpress.XtraReports.UI.XtraReport report) => null;
        protected virtual bool CanDeserialize(string value, string typeName) => false;
        protected virtual object DeserializeData(string value, string typeName, DevExpress.XtraReports.UI.XtraReport report) => null;
    }
    /// <summary>Storage of report layouts (the project's own subclass decides where).</summary>
    public partial class ReportStorageExtension
    {
        public static void RegisterExtensionGlobal(ReportStorageExtension extension) { Global = extension; }
        internal static ReportStorageExtension Global;
        /// <summary>Stores a report layout (the project's subclass writes it).</summary>
        public virtual void SetData(DevExpress.XtraReports.UI.XtraReport report, System.IO.Stream stream) { }
    }
    public partial class FilterComponentPropertiesEventArgs : EventArgs { public object Component { get; set; } public IDictionary Properties { get; } = new Hashtable(); }
    public delegate void FilterComponentPropertiesEventHandler(object sender, FilterComponentPropertiesEventArgs e);
    public partial class DocumentCancelEventArgs : CancelEventArgs { }
    public partial class SelectedEventArgs : EventArgs { public object Selected { get; set; } }
}
