// Stand-in for the vendor's DevExpress.XtraEditors extras (message box, file dialogs, list boxes, HTML content, step progress bar, masks, validation provider), written from the project's calls, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public int AutoCloseOptions { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    /// <summary>Message box: hands on to the WinForms MessageBox (HTML tags stripped).</summary>
    public static partial class XtraMessageBox
    {
        public static bool AllowHtmlText { get; set; }
        public static bool SmartTextWrap { get; set; }
        public static DefaultBoolean AllowCustomLookAndFeel { get; set; }
        /// <summary>
        /// Tags are removed and br becomes a line break whatever AllowHtmlText or an allowHtml
        /// argument says, whereas the DevExpress message box renders these tags as formatting when
        /// HTML text is allowed.
        /// </summary>
        private static string Plain(string s) => s == null ? "" : System.Text.RegularExpressions.Regex.Replace(s, "<(/?)(b|i|u|br|color[^>]*|size[^>]*|href[^>]*)>", m => m.Value.StartsWith("<br") ? Environment.NewLine : "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def) => Show(null, text, caption, buttons, icon, def);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtml) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtml) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def)
            => owner == null ? MessageBox.Show(Plain(text), caption ?? "", buttons, icon, def) : MessageBox.Show(owner, Plain(text), caption ?? "", buttons, icon, def);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton def, DefaultBoolean allowHtml) => Show(owner, text, caption, buttons, icon, def);
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            var buttons = MessageBoxButtons.OK;
            var b = args.Buttons ?? new DialogResult[0];
            if (b.Contains(DialogResult.Yes) && b.Contains(DialogResult.Cancel)) buttons = MessageBoxButtons.YesNoCancel;
            else if (b.Contains(DialogResult.Yes)) buttons = MessageBoxButtons.YesNo;
            else if (b.Contains(DialogResult.Cancel)) buttons = MessageBoxButtons.OKCancel;
            // Only Yes and Cancel in Buttons choose the WinForms button set, so buttons such as
            // Retry or Abort are dropped. args.Icon and AutoCloseOptions are also ignored, whereas
            // the DevExpress box shows the given buttons and icon.
            return Show(args.Owner, args.Text, args.Caption, buttons, MessageBoxIcon.None, (MessageBoxDefaultButton)(args.DefaultButtonIndex * 256));
        }
    }

    public enum FileDialogStyle { Default, Windows, Skin }
    /// <summary>File-open dialog: hands on to OpenFileDialog.</summary>
    public partial class XtraOpenFileDialog : CommonDialog
    {
        private readonly OpenFileDialog _d = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer c) : this() { c?.Add(this); }
        public System.IO.Stream OpenFile() => _d is FileDialog fd ? (fd is SaveFileDialog sd ? sd.OpenFile() : ((OpenFileDialog)fd).OpenFile()) : null;
        public string FileName { get => _d.FileName; set => _d.FileName = value; }
        public string[] FileNames => _d.FileNames;
        public string Filter { get => _d.Filter; set => _d.Filter = value; }
        public int FilterIndex { get => _d.FilterIndex; set => _d.FilterIndex = value; }
        public string Title { get => _d.Title; set => _d.Title = value; }
        public string InitialDirectory { get => _d.InitialDirectory; set => _d.InitialDirectory = value; }
        public bool Multiselect { get => _d.Multiselect; set => _d.Multiselect = value; }
        public bool CheckFileExists { get => _d.CheckFileExists; set => _d.CheckFileExists = value; }
        public bool RestoreDirectory { get => _d.RestoreDirectory; set => _d.RestoreDirectory = value; }
        public string DefaultExt { get => _d.DefaultExt; set => _d.DefaultExt = value; }
        public bool AddExtension { get => _d.AddExtension; set => _d.AddExtension = value; }
        /// <summary>
        /// ShowDragDropConfirmation, KeepPosition and DialogStyle are stored but ignored, so the
        /// standard Windows dialog always opens, whereas DevExpress draws a skinned dialog for the
        /// Skin style.
        /// </summary>
        public bool ShowDragDropConfirmation { get; set; }
        public bool KeepPosition { get; set; }
        public FileDialogStyle DialogStyle { get; set; }
        public new DialogResult ShowDialog() => _d.ShowDialog();
        public new DialogResult ShowDialog(IWin32Window owner) => _d.ShowDialog(owner);
        /// <summary>
        /// hwndOwner is ignored, so a call through CommonDialog.ShowDialog(owner) opens an unowned
        /// dialog, unlike the WinForms dialogs, which use the owner window.
        /// </summary>
        protected override bool RunDialog(IntPtr hwndOwner) => _d.ShowDialog() == DialogResult.OK;
        public override void Reset() => _d.Reset();
        protected override void Dispose(bool disposing) { if (disposing) _d.Dispose(); base.Dispose(disposing); }
    }
    /// <summary>File-save dialog: hands on to SaveFileDialog.</summary>
    public partial class XtraSaveFileDialog : FileDialogBase
    {
        private readonly SaveFileDialog _d = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer c) : this() { c?.Add(this); }
        public System.IO.Stream OpenFile() => _d is FileDialog fd ? (fd is SaveFileDialog sd ? sd.OpenFile() : ((OpenFileDialog)fd).OpenFile()) : null;
        public override string FileName { get => _d.FileName; set => _d.FileName = value; }
        public string Filter { get => _d.Filter; set => _d.Filter = value; }
        public int FilterIndex { get => _d.FilterIndex; set => _d.FilterIndex = value; }
        public string Title { get => _d.Title; set => _d.Title = value; }
        public string InitialDirectory { get => _d.InitialDirectory; set => _d.InitialDirectory = value; }
        public bool OverwritePrompt { get => _d.OverwritePrompt; set => _d.OverwritePrompt = value; }
        public bool RestoreDirectory { get => _d.RestoreDirectory; set => _d.RestoreDirectory = value; }
        public string DefaultExt { get => _d.DefaultExt; set => _d.DefaultExt = value; }
        public bool AddExtension { get => _d.AddExtension; set => _d.AddExtension = value; }
        public bool CheckPathExists { get => _d.CheckPathExists; set => _d.CheckPathExists = value; }
        public new bool ShowHelp { get => _d.ShowHelp; set => _d.ShowHelp = value; }
        public bool CreatePrompt { get => _d.CreatePrompt; set => _d.CreatePrompt = value; }
        /// <summary>
        /// DialogStyle is stored but ignored here, as in XtraOpenFileDialog, so no skinned dialog
        /// is ever shown.
        /// </summary>
        public FileDialogStyle DialogStyle { get; set; }
        public new DialogResult ShowDialog() => _d.ShowDialog();
        public new DialogResult ShowDialog(IWin32Window owner) => _d.ShowDialog(owner);
        protected override bool RunDialog(IntPtr hwndOwner) => _d.ShowDialog() == DialogResult.OK;
        public override void Reset() => _d.Reset();
        protected override void Dispose(bool disposing) { if (disposing) _d.Dispose(); base.Dispose(disposing); }
    }
    /// <summary>Folder dialog: hands on to FolderBrowserDialog.</summary>
    public partial class XtraFolderBrowserDialog : CommonDialog
    {
        private readonly FolderBrowserDialog _d = new FolderBrowserDialog();
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer c) : this() { c?.Add(this); }
        public string SelectedPath { get => _d.SelectedPath; set => _d.SelectedPath = value; }
        public string Description { get => _d.Description; set => _d.Description = value; }
        public string Title { get => _d.Description; set => _d.Description = value; }
        public bool ShowNewFolderButton { get => _d.ShowNewFolderButton; set => _d.ShowNewFolderButton = value; }
        public Environment.SpecialFolder RootFolder { get => _d.RootFolder; set => _d.RootFolder = value; }
        public FileDialogStyle DialogStyle { get; set; }
        public new DialogResult ShowDialog() => _d.ShowDialog();
        public new DialogResult ShowDialog(IWin32Window owner) => _d.ShowDialog(owner);
        protected override bool RunDialog(IntPtr hwndOwner) => _d.ShowDialog() == DialogResult.OK;
        public override void Reset() => _d.Reset();
        protected override void Dispose(bool disposing) { if (disposing) _d.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>List box of the library: a WinForms ListBox.</summary>
    public partial class ListBoxControl : ListBox
    {
        /// <summary>
        /// Appearance, ItemAutoHeight, HotTrackItems, BorderStyle and LookAndFeel are stored but
        /// never applied to the ListBox, whereas DevExpress uses them for drawing, item heights and
        /// hot-tracking.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ItemAutoHeight { get; set; }
        public bool HotTrackItems { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public string GetItemText(int index) => index >= 0 && index < Items.Count ? GetItemText(Items[index]) : "";
        public object GetItem(int index) => Items[index];
        public object GetItemValue(int index) => index >= 0 && index < Items.Count ? (string.IsNullOrEmpty(ValueMember) ? Items[index] : ListBinding.GetValue(Items[index], ValueMember)) : null;
    }
    public partial class ImageListBoxControl : ListBoxControl { }

    /// <summary>List of check boxes on a CheckedListBox; Items hold CheckedListBoxItems.</summary>
    public partial class CheckedListBoxControl : BaseStyleControl
    {
        private readonly CheckedListBox _box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private int _updating;
        public CheckedListBoxControl()
        {
            Controls.Add(_box);
            Items.Changed = Rebuild;
            _box.ItemCheck += (s, e) =>
            {
                if (_updating > 0 || e.Index >= Items.Count) return;
                Items[e.Index].CheckState = e.NewValue;
                ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue));
            };
            _box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            Size = new Size(120, 95);
        }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event EventHandler SelectedIndexChanged;
        public bool CheckOnClick { get => _box.CheckOnClick; set => _box.CheckOnClick = value; }
        public bool ItemAutoHeight { get; set; }
        public int SelectedIndex { get => _box.SelectedIndex; set => _box.SelectedIndex = value; }
        public object SelectedItem => SelectedIndex >= 0 ? Items[SelectedIndex] : null;
        public int CheckedItemsCount => Items.Count(i => i.CheckState == CheckState.Checked);
        /// <summary>The checked items; bound to a DataSource, the checked rows of the data source.</summary>
        public List<object> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Tag ?? (object)i).ToList();
        public int ItemCount => Items.Count;
        private object _dataSource;
        /// <summary>One item per row of the list: its value is the row's ValueMember, its text the DisplayMember (the row kept in Tag).</summary>
        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                Items.Clear();
                foreach (var row in ListBinding.ToList(value) ?? new object[0])
                {
                    var item = new CheckedListBoxItem(string.IsNullOrEmpty(ValueMember) ? row : ListBinding.GetValue(row, ValueMember),
                        Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : ListBinding.GetValue(row, DisplayMember))) { Tag = row };
                    Items.Add(item);
                }
                Rebuild();
            }
        }
        public void CheckAll() { foreach (var i in Items) i.CheckState = CheckState.Checked; Rebuild(); }
        public void UnCheckAll() { foreach (var i in Items) i.CheckState = CheckState.Unchecked; Rebuild(); }
        /// <summary>
        /// Each change rebuilds every row of the inner CheckedListBox, which clears its selection,
        /// whereas the DevExpress control updates only the one item.
        /// </summary>
        public void SetItemChecked(int index, bool value) { Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked; Rebuild(); }
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;
        public CheckState GetItemCheckState(int index) => Items[index].CheckState;
        public object GetItemValue(int index) => Items[index].Value;
        public string GetItemText(int index) => Items[index].ToString();
        public void BeginUpdate() { _updating++; _box.BeginUpdate(); }
        public void EndUpdate() { _updating--; _box.EndUpdate(); Rebuild(); }
        public void Refresh2() => Rebuild();
        private void Rebuild()
        {
            if (_updating > 0 && _box.Items.Count > 0) return;
            _updating++;
            try
            {
                _box.BeginUpdate();
                _box.Items.Clear();
                foreach (var i in Items) _box.Items.Add(i.ToString(), i.CheckState);
                _box.EndUpdate();
            }
            finally { _updating--; }
        }
    }

    /// <summary>Shows an HTML template; renders its text content and raises ElementMouseClick for elements with an id.</summary>
    public partial class HtmlContentControl : XtraScrollableControl
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = true };
        /// <summary>
        /// Only the text and ids of tags become labels in a flow panel. Styles, CSS layout, images
        /// and HtmlImages are never rendered, whereas DevExpress draws the template with its
        /// styles.
        /// </summary>
        public HtmlContentControl() { Controls.Add(_flow); HtmlTemplate.Changed = Rebuild; }
        public HtmlTemplateEx HtmlTemplate { get; } = new HtmlTemplateEx();
        public object HtmlImages { get; set; }
        public object DataContext { get => _ctx; set { _ctx = value; Rebuild(); } }
        private object _ctx;
        public event DevExpress.Utils.Html.DxHtmlElementMouseEventHandler ElementMouseClick;
        public event DevExpress.Utils.Html.DxHtmlElementMouseEventHandler ElementMouseDown;
        public event DevExpress.Utils.Html.DxHtmlElementMouseEventHandler ElementMouseUp;
        public void UpdateContent() => Rebuild();
        public void ForceInitialize() => Rebuild();
        public DevExpress.Utils.Html.DxHtmlElement FindElementById(string id) { foreach (Control c in _flow.Controls) if ((c.Tag as DevExpress.Utils.Html.DxHtmlElement)?.Id == id) return (DevExpress.Utils.Html.DxHtmlElement)c.Tag; return null; }
        /// <summary>One label per element that has an id (clickable) or direct text; an image shows no text, a hidden element no label.</summary>
        private void Rebuild()
        {
            _flow.Controls.Clear();
            var html = HtmlTemplate.Template ?? "";
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<(\\w+)([^>]*)>([^<]*)"))
            {
                var text = System.Net.WebUtility.HtmlDecode(m.Groups[3].Value).Trim();
                var attrs = m.Groups[2].Value;
                var id = System.Text.RegularExpressions.Regex.Match(attrs, "id\\s*=\\s*\"([^\"]*)\"").Groups[1].Value;
                var cls = System.Text.RegularExpressions.Regex.Match(attrs, "class\\s*=\\s*\"([^\"]*)\"").Groups[1].Value;
                if (text.Length == 0 && id.Length == 0) continue;
                text = System.Text.RegularExpressions.Regex.Replace(text, "\\$\\{?(\\w+)\\}?", k => Convert.ToString(ListBinding.GetValue(_ctx, k.Groups[1].Value)));
                var el = new DevExpress.Utils.Html.DxHtmlElement { Id = id, ClassName = cls, TagName = m.Groups[1].Value, InnerText = text };
                var lbl = new Label { Text = text.Length > 0 || el.TagName == "img" ? text : id, AutoSize = true, Tag = el, Cursor = id.Length > 0 ? Cursors.Hand : Cursors.Default, Margin = new Padding(4) };
                el.HiddenChanged = () => lbl.Visible = !el.Hidden;
                // A click raises ElementMouseDown, ElementMouseUp and ElementMouseClick one after
                // another, while DevExpress raises the down and up events on the actual button
                // press and release.
                lbl.Click += (s, e) => { var a = new DevExpress.Utils.Html.DxHtmlElementMouseEventArgs(el, e as MouseEventArgs); ElementMouseDown?.Invoke(this, a); ElementMouseUp?.Invoke(this, a); ElementMouseClick?.Invoke(this, a); };
                _flow.Controls.Add(lbl);
            }
        }
    }
    public partial class HtmlTemplateEx : DevExpress.Utils.Html.HtmlTemplate
    {
        internal Action Changed;
        public new string Template { get => base.Template; set { base.Template = value; Changed?.Invoke(); } }
        public new string Styles { get => base.Styles; set { base.Styles = value; Changed?.Invoke(); } }
    }

    // ---- step progress bar ----
    public partial class StepProgressBarItemProgress { public string Caption { get; set; } public string Description { get; set; } public DevExpress.Utils.ImageOptions ActiveStateImageOptions { get; } = new DevExpress.Utils.ImageOptions(); }
    /// <summary>A step of a step progress bar.</summary>
    public partial class StepProgressBarItem
    {
        public StepProgressBarItem() { }
        public StepProgressBarItem(string caption) { ContentBlock2.Caption = caption; }
        internal StepProgressBar Owner;
        private bool _enabled = true;
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get => _enabled; set { _enabled = value; Owner?.Rebuild(); } }
        /// <summary>
        /// Setting Visible does not rebuild the bar, unlike Enabled, so the change shows only after
        /// the next Rebuild, whereas DevExpress hides or shows the step at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public StepProgressBarItemProgress ContentBlock1 { get; } = new StepProgressBarItemProgress();
        public StepProgressBarItemProgress ContentBlock2 { get; } = new StepProgressBarItemProgress();
        public StepProgressBarItemOptions Options { get; } = new StepProgressBarItemOptions();
        public StepProgressBarItemState State { get; set; }
        /// <summary>
        /// Progress, the content block descriptions and the indicator images are never drawn here,
        /// because each step is a button that shows only Caption.
        /// </summary>
        public int Progress { get; set; }
        public string Caption => ContentBlock2.Caption ?? ContentBlock1.Caption ?? Name;
    }
    public enum StepProgressBarItemState { Inactive, Active }
    public partial class StepProgressBarItemOptions { public StepProgressBarItemIndicatorOptions Indicator { get; } = new StepProgressBarItemIndicatorOptions(); }
    public partial class StepProgressBarItemIndicatorOptions { public Image ActiveStateImage { get; set; } public DevExpress.Utils.Svg.SvgImage ActiveStateImageOptionsSvgImage { get; set; } }
    public partial class StepProgressBarItemCollection : DevExpress.XtraEditors.Controls.NotifyingList<StepProgressBarItem> { }
    public partial class StepProgressBarSelectedItemChangedEventArgs : EventArgs
    {
        public StepProgressBarSelectedItemChangedEventArgs(StepProgressBarItem old, StepProgressBarItem item, IList<StepProgressBarItem> selected) { OldItem = old; NewItem = item; SelectedItems = selected; }
        public StepProgressBarItem OldItem { get; }
        public StepProgressBarItem NewItem { get; }
        public IList<StepProgressBarItem> SelectedItems { get; }
    }
    public delegate void StepProgressBarSelectedItemChangedEventHandler(object sender, StepProgressBarSelectedItemChangedEventArgs e);
    public partial class StepProgressBarItemClickEventArgs : EventArgs
    {
        public StepProgressBarItemClickEventArgs(StepProgressBarItem item) { Item = item; }
        public StepProgressBarItem Item { get; }
        public bool Handled { get; set; }
    }
    public delegate void StepProgressBarItemClickEventHandler(object sender, StepProgressBarItemClickEventArgs e);
    /// <summary>Steps shown as a row of buttons; all steps up to the selected one are marked.</summary>
    public partial class StepProgressBar : BaseStyleControl
    {
        private readonly FlowLayoutPanel _flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        private int _selected = -1;
        public StepProgressBar() { Controls.Add(_flow); Items.Changed = Rebuild; Size = new Size(400, 60); }
        public StepProgressBarItemCollection Items { get; } = new StepProgressBarItemCollection();
        public DefaultBoolean AllowUserInteraction { get; set; }
        /// <summary>
        /// Orientation and ItemOptionsIndicatorWidth are ignored, so the steps always run left to
        /// right in the flow panel, whereas DevExpress can lay them out vertically.
        /// </summary>
        public Orientation Orientation { get; set; }
        public int ItemOptionsIndicatorWidth { get; set; }
        public event StepProgressBarSelectedItemChangedEventHandler SelectedItemChanged;
        public event StepProgressBarItemClickEventHandler ItemClick;
        public int SelectedItemIndex { get => _selected; set => Select(value); }
        public StepProgressBarItem SelectedItem { get => _selected >= 0 && _selected < Items.Count ? Items[_selected] : null; set => Select(Items.IndexOf(value)); }
        public void SelectNext() { if (_selected < Items.Count - 1) Select(_selected + 1); }
        public void SelectPrevious() { if (_selected > 0) Select(_selected - 1); }
        public void SelectItem(StepProgressBarItem item) => SelectedItem = item;
        private void Select(int index)
        {
            if (index == _selected || index < -1 || index >= Items.Count) return;
            var old = SelectedItem;
            _selected = index;
            for (int i = 0; i < Items.Count; i++) Items[i].State = i <= _selected ? StepProgressBarItemState.Active : StepProgressBarItemState.Inactive;
            Rebuild();
            SelectedItemChanged?.Invoke(this, new StepProgressBarSelectedItemChangedEventArgs(old, SelectedItem, Items.Take(_selected + 1).ToList()));
        }
        internal void Rebuild()
        {
            _flow.Controls.Clear();
            foreach (var it in Items)
            {
                it.Owner = this;
                if (!it.Visible) continue;
                var item = it;
                var b = new Button { Text = it.Caption, AutoSize = true, Enabled = it.Enabled, FlatStyle = FlatStyle.Flat, BackColor = it.State == StepProgressBarItemState.Active ? SystemColors.Highlight : SystemColors.Control, ForeColor = it.State == StepProgressBarItemState.Active ? SystemColors.HighlightText : SystemColors.ControlText };
                b.Click += (s, e) =>
                {
                    if (AllowUserInteraction == DefaultBoolean.False) return;
                    var a = new StepProgressBarItemClickEventArgs(item);
                    ItemClick?.Invoke(this, a);
                    if (!a.Handled) SelectedItem = item;
                };
                _flow.Controls.Add(b);
            }
        }
    }

    public partial class XtraPanel : Panel { }
    public partial class BaseListBoxControl : ListBoxControl { }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class ItemCheckEventArgs : EventArgs { public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; } public int Index { get; } public CheckState State { get; } }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    /// <summary>Mask settings kept as name/value pairs.</summary>
    public partial class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public string MaskManagerType { get; set; }
        public string MaskExpression { get => Get<string>("mask"); set => Set("mask", value); }
        public void Set(string name, object value) => _values[name] = value;
        public T Get<T>(string name) => _values.TryGetValue(name, out var v) && v is T t ? t : default;
        /// <summary>
        /// Returns a fresh T that is not linked to these settings, so changes to it have no effect,
        /// unlike DevExpress, where the returned object configures this mask. MaskManagerType and
        /// UseMaskAsDisplayFormat are ignored and no mask is applied.
        /// </summary>
        public T Configure<T>() where T : new() => new T();
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}


namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    /// <summary>A rule that checks one control.</summary>
    public abstract partial class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }
    public partial class ValidationRule : ValidationRuleBase
    {
        public override bool Validate(Control control, object value) => true;
    }
    public partial class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator op) { ConditionOperator = op; }
        public ConditionValidationRule(string name, ConditionOperator op, object value1) : this(name, op) { Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        /// <summary>
        /// Only blank, equality, Contains, BeginsWith and EndsWith are checked, always
        /// case-sensitively whatever CaseSensitive says. Between, Less, Greater, Like, AnyOf and
        /// the other operators pass every value, whereas DevExpress evaluates them.
        /// </summary>
        public override bool Validate(Control control, object value)
        {
            var s = Convert.ToString(value);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !string.IsNullOrWhiteSpace(s);
                case ConditionOperator.IsBlank: return string.IsNullOrWhiteSpace(s);
                case ConditionOperator.Equals: return Equals(value, Value1) || s == Convert.ToString(Value1);
                case ConditionOperator.NotEquals: return !(Equals(value, Value1) || s == Convert.ToString(Value1));
                case ConditionOperator.Contains: return s.Contains(Convert.ToString(Value1));
                case ConditionOperator.BeginsWith: return s.StartsWith(Convert.ToString(Value1));
                case ConditionOperator.EndsWith: return s.EndsWith(Convert.ToString(Value1));
                default: return true;
            }
        }
    }
    /// <summary>Checks controls against their rules and shows the errors with an ErrorProvider.</summary>
    public partial class DXValidationProvider : Component
    {
        private readonly Dictionary<Control, ValidationRuleBase> _rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXValidationProvider() { }
        public DXValidationProvider(IContainer c) : this() { c?.Add(this); }
        /// <summary>
        /// ValidationMode is stored, but nothing validates on its own and errors appear only after
        /// Validate is called, whereas DevExpress in Auto mode validates when a control loses
        /// focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;
        public void SetValidationRule(Control control, ValidationRuleBase rule) { if (rule == null) _rules.Remove(control); else _rules[control] = rule; }
        public ValidationRuleBase GetValidationRule(Control control) => _rules.TryGetValue(control, out var r) ? r : null;
        public void SetIconAlignment(Control control, ErrorIconAlignment a) => _errors.SetIconAlignment(control, a);
        public bool Validate() { bool ok = true; foreach (var c in _rules.Keys.ToList()) ok &= Validate(c); return ok; }
        public bool Validate(Control control)
        {
            if (!_rules.TryGetValue(control, out var rule)) return true;
            var value = control is BaseEdit be ? be.EditValue : control.Text;
            bool ok = rule.Validate(control, value);
            // ErrorType is ignored, so every failed rule shows the same ErrorProvider icon, unlike
            // DevExpress, which picks the icon by error type.
            _errors.SetError(control, ok ? "" : rule.ErrorText);
            if (ok) ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control)); else ValidationFailed?.Invoke(this, new ValidationFailedEventArgs(control, rule.ErrorText));
            return ok;
        }
        public IList<Control> GetInvalidControls() => _rules.Keys.Where(c => !string.IsNullOrEmpty(_errors.GetError(c))).ToList();
        public void RemoveControlError(Control c) => _errors.SetError(c, "");
    }
    public enum ValidationMode { Default, Auto, Manual }
    public partial class ValidationFailedEventArgs : EventArgs { public ValidationFailedEventArgs(Control c, string text) { InvalidControl = c; ErrorText = text; } public Control InvalidControl { get; } public string ErrorText { get; set; } }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);
    public partial class ValidationSucceededEventArgs : EventArgs { public ValidationSucceededEventArgs(Control c) { ValidatedControl = c; } public Control ValidatedControl { get; } }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);
    /// <summary>Error texts of controls shown with an ErrorProvider.</summary>
    public partial class DXErrorProvider : Component
    {
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) : this() { c?.Add(this); }
        public ContainerControl ContainerControl { get => _errors.ContainerControl; set => _errors.ContainerControl = value; }
        public void SetError(Control c, string text) => _errors.SetError(c, text ?? "");
        /// <summary>
        /// type is ignored here, so the same icon shows for every error type.
        /// </summary>
        public void SetError(Control c, string text, ErrorType type) => SetError(c, text);
        public string GetError(Control c) => _errors.GetError(c);
        public void ClearErrors() => _errors.Clear();
        /// <summary>
        /// HasErrors is never set and stays false here, whereas DevExpress reports whether any
        /// control has an error.
        /// </summary>
        public bool HasErrors { get; private set; }
    }
}
