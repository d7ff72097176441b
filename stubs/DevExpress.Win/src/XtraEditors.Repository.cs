// Stand-in for the vendor's DevExpress.XtraEditors.Repository namespace: editor settings (repository items) that editors and grid columns read, written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; the owning editor re-applies them when one changes.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly; private BorderStyles _borderStyle;
        public RepositoryItem() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public bool ReadOnly { get => _readOnly; set { if (_readOnly == value) return; _readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public BorderStyles BorderStyle { get => _borderStyle; set { _borderStyle = value; OnChanged(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public ExceptionMode ExceptionMode { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        private CustomDisplayTextEventHandler _customDisplayText;
        /// <summary>Changes the shown text of a value; adding or removing a handler refreshes the editor.</summary>
        public event CustomDisplayTextEventHandler CustomDisplayText { add { _customDisplayText += value; OnChanged(); } remove { _customDisplayText -= value; OnChanged(); } }
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event EventHandler Validating;
        public event MouseEventHandler MouseWheel;
        internal void RaiseMouseWheel(object sender, MouseEventArgs e) => MouseWheel?.Invoke(sender, e);
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal bool HasCustomDisplayText => _customDisplayText != null;
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            return RaiseCustomDisplayText(editValue, format.GetDisplayText(editValue));
        }
        /// <summary>Lets CustomDisplayText handlers replace the text shown for an edit value.</summary>
        protected internal string RaiseCustomDisplayText(object editValue, string text)
        {
            if (_customDisplayText != null) { var e = new CustomDisplayTextEventArgs(editValue, text); _customDisplayText(OwnerEdit ?? (object)this, e); text = e.DisplayText; }
            return text;
        }
        public void BeginUpdate() { _updating++; }
        public void EndUpdate() { if (_updating > 0) _updating--; OnChanged(); }
        public void BeginInit() { _updating++; }
        public void EndInit() { EndUpdate(); }
        private int _updating;
        protected void OnChanged() { if (_updating == 0) OwnerEdit?.OnPropertiesChanged(); }
        /// <summary>
        /// Only ReadOnly and the Appearance settings are copied in this stub, unlike DevExpress,
        /// where Assign copies all the settings of the source item.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; ReadOnly = item.ReadOnly; Appearance.Assign(item.Appearance); }
        /// <summary>
        /// The editor here is always a TextEdit, and subclasses without their own override get
        /// their parent's editor. So the calc, time, color and search items give a ButtonEdit, the
        /// toggle switch gives a CheckEdit, and the memo-ex item gives a MemoEdit. In DevExpress,
        /// each item creates the editor of its own type.
        /// </summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();
        /// <summary>Copy of these settings bound to a new editor (used for in-place editing).</summary>
        public virtual RepositoryItem Clone() { var r = (RepositoryItem)MemberwiseClone(); r.OwnerEdit = null; return r; }
    }
    public partial class RepositoryItemMaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength; private bool _pwd; private char _pwdChar; private CharacterCasing _casing; private string _prompt;
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _pwd; set { _pwd = value; OnChanged(); } }
        public char PasswordChar { get => _pwdChar; set { _pwdChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get => _casing; set { _casing = value; OnChanged(); } }
        public string NullValuePrompt { get => _prompt; set { _prompt = value; OnChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; }
        public HorzAlignment TextAlignment { get; set; }
        public RepositoryItemMaskProperties Mask { get; } = new RepositoryItemMaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool HideSelection { get; set; } = true;
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public override BaseEdit CreateEditor() => new TextEdit();
    }
    public partial class ContextImageOptions { public Image Image { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; } public Size SvgImageSize { get; set; } public DefaultBoolean AllowGlyphSkinning { get; set; } public ContextImageAlignment Alignment { get; set; } }
    public enum ContextImageAlignment { Near, Far }
    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _style;
        public RepositoryItemButtonEdit() { Buttons.Changed = OnChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Both events fire together here on one click. In DevExpress, ButtonPressed fires when the
        /// button is pressed down, and ButtonClick fires when it is clicked.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }
    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupWidthMode PopupWidthMode { get; set; }
        public bool ShowPopupShadow { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        /// <summary>QueryPopUp first (its handler may fill the list, or cancel: the drop-down closes), then Popup.</summary>
        internal void RaisePopup(object sender)
        {
            var query = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, query);
            if (query.Cancel) (sender as PopupBaseEdit)?.ClosePopup(); else Popup?.Invoke(sender, EventArgs.Empty);
        }
    }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; }
        public bool UseCtrlScroll { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items.Changed = OnChanged; }
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var item = Items.GetItem(editValue);
            return RaiseCustomDisplayText(editValue, format.GetDisplayText(item != null ? (object)item.Description : editValue));
        }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }
    public partial class RepositoryItemLookUpEditBase : RepositoryItemComboBox
    {
        private object _dataSource; private string _displayMember = "", _valueMember = "";
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnChanged(); } }
        /// <summary>
        /// This stub defaults to an empty string, unlike DevExpress, whose lookup items show
        /// "[EditValue is null]" for a null value.
        /// </summary>
        public new string NullText { get; set; } = "";
        public bool AllowNullInput2 { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ImmediatePopup { get; set; }
        /// <summary>The rows of the data source.</summary>
        public IList GetRows() => ListBinding.ToList(_dataSource);
        public object GetRowByKeyValue(object key) { foreach (var r in GetRows()) if (Equals(GetKey(r), key) || (key != null && Convert.ToString(GetKey(r)) == Convert.ToString(key) && GetKey(r)?.GetType() != key.GetType())) return r; return null; }
        public object GetDataSourceRowByKeyValue(object key) => GetRowByKeyValue(key);
        public object GetKeyValue(int index) { var rows = GetRows(); return index >= 0 && index < rows.Count ? GetKey(rows[index]) : null; }
        public object GetDisplayValueByKeyValue(object key) { var r = GetRowByKeyValue(key); return r == null ? null : GetDisplay(r); }
        public string GetDisplayTextByKeyValue(object key) => Convert.ToString(GetDisplayValueByKeyValue(key));
        public int GetIndexByKeyValue(object key) { var rows = GetRows(); for (int i = 0; i < rows.Count; i++) if (Equals(GetKey(rows[i]), key)) return i; return -1; }
        internal object GetKey(object row) => string.IsNullOrEmpty(ValueMember) ? row : ListBinding.GetValue(row, ValueMember);
        internal object GetDisplay(object row) => string.IsNullOrEmpty(DisplayMember) ? row : ListBinding.GetValue(row, DisplayMember);
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            var row = editValue == null ? null : GetRowByKeyValue(editValue);
            var text = editValue == null ? NullText : row != null ? Convert.ToString(GetDisplay(row)) : Convert.ToString(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }
        /// <summary>The text a row shows in the list: its display member (CustomDisplayText is the edit box's text of the chosen value);
        /// the rows of a list without a display member show what CustomDisplayText handlers give for their keys.</summary>
        internal virtual string GetRowDisplayText(object row)
        {
            var text = Convert.ToString(GetDisplay(row));
            if (!string.IsNullOrEmpty(DisplayMember)) return text;
            // a handler written for the edit box's chosen value (not for list rows) may fail while nothing is chosen, or on a row
            // of another type (the "none" row of a DatasourceWithNullableEntry)
            try { return RaiseCustomDisplayText(GetKey(row), text); } catch (Exception e) when (e is NullReferenceException || e is InvalidCastException) { return text; }
        }
    }
    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns.Changed = OnChanged; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool AutoSearchColumnIndex { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public HorzAlignment HeaderClickMode { get; set; }
        public void PopulateColumns() { Columns.Clear(); foreach (PropertyDescriptor p in ListBinding.GetProperties(DataSource)) Columns.Add(new LookUpColumnInfo(p.Name)); }
        /// <summary>
        /// The body is empty in this stub, unlike DevExpress, where this call makes the lookup
        /// finish its initialization.
        /// </summary>
        public void ForceInitialize() { }
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridView();
        public DevExpress.XtraGrid.Views.Grid.GridView View => PopupView as DevExpress.XtraGrid.Views.Grid.GridView;
        public bool ShowFooter { get; set; }
        public bool AutoComplete { get; set; }
        /// <summary>A row shows the texts of the popup view's visible columns (as the popup grid shows it: with the view's CustomColumnDisplayText
        /// for the row's place in the list); a row without such texts shows its display member or what a display-text handler gives.</summary>
        internal override string GetRowDisplayText(object row)
        {
            var index = GetRows().IndexOf(row);
            var text = PopupView == null ? null : string.Join(" ", System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(PopupView.VisibleColumns, c => PopupView.GetDisplayTextCore(index, c, ListBinding.GetValue(row, c.FieldName))), x => !string.IsNullOrWhiteSpace(x)));
            return !string.IsNullOrEmpty(text) ? text : base.GetRowDisplayText(row);
        }
    }
    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { public override BaseEdit CreateEditor() => new GridLookUpEdit(); }
    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase { public bool ShowClearButton { get; set; } public bool ShowAddNewButton { get; set; } public override BaseEdit CreateEditor() => new SearchLookUpEdit(); }
    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCalcEdit CalendarTimeProperties { get; } = new RepositoryItemCalcEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DevExpress.XtraEditors.Repository.CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public DefaultBoolean ShowWeekNumbers { get; set; }
        public object NullDate { get; set; }
        public override BaseEdit CreateEditor() => new DateEdit();
    }
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public partial class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal Increment { get; set; } = 1;
        public override BaseEdit CreateEditor() => new SpinEdit();
    }
    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public bool LinesCount { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }
    public partial class RepositoryItemMemoExEdit : RepositoryItemMemoEdit { }
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public bool AutoWidth { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public bool FullFocusRect { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new CheckEdit();
    }
    public partial class CheckBoxOptions { public DevExpress.XtraEditors.Controls.CheckBoxStyle Style { get; set; } public Size SvgImageSize { get; set; } }
    public partial class RepositoryItemToggleSwitch : RepositoryItemCheckEdit { public string OnText { get; set; } public string OffText { get; set; } public bool ShowText { get; set; } }
    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public override BaseEdit CreateEditor() => new RadioGroup();
    }
    public partial class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public bool FlowAnimationEnabled { get; set; }
    }
    public enum ProgressKind { Horizontal, Vertical }
    public partial class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        private int _max = 100, _min;
        public int Maximum { get => _max; set { _max = value; OnChanged(); } }
        public int Minimum { get => _min; set { _min = value; OnChanged(); } }
        public int Step { get; set; } = 10;
        public bool PercentView { get; set; } = true;
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }
    public partial class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        private bool _stopped, _paused;
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public int MarqueeWidth { get; set; }
        public bool Stopped { get => _stopped; set { _stopped = value; OnChanged(); } }
        public bool Paused { get => _paused; set { _paused = value; OnChanged(); } }
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl();
    }
    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public DevExpress.XtraEditors.Controls.PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public ImageLayout PictureStoreMode { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DevExpress.XtraEditors.Controls.PictureAlignment PictureAlignment { get; set; }
        public override BaseEdit CreateEditor() => new PictureEdit();
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<byte[], Image> Decoded = new();
        /// <summary>The image of an edit value: an image, or the bytes of one (decoded once per byte array: a grid asks on every paint); null for SVG bytes (no SVG rendering here) or none.</summary>
        internal static Image ToImage(object value)
        {
            if (value is Image image) return image;
            if (value is byte[] b && b.Length > 0 && b[0] != (byte)'<')
                return Decoded.GetValue(b, bytes => { try { using (var ms = new System.IO.MemoryStream(bytes)) using (var read = Image.FromStream(ms)) return new Bitmap(read); } catch (ArgumentException) { return null; } });
            return null;
        }
    }
    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit { public string Caption { get; set; } public bool SingleClick { get; set; } public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink; }
    public partial class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public object Client { get; set; }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowSearchButton { get; set; } = true;
        public bool ShowMRUButton { get; set; }
        public bool ShowDefaultButtonsMode { get; set; }
        public int FindDelay { get; set; } = 1000;
    }
    public partial class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public partial class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }
    public partial class MultiSelectButton : EditorButton { public MultiSelectButton() : base(ButtonPredefines.DropDown) { } }
    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        private object _dataSource;
        /// <summary>A bound list fills Items: each row's ValueMember as the value, its DisplayMember as the text.</summary>
        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                Items.Clear();
                if (value is System.Collections.IEnumerable rows)
                    foreach (var row in rows)
                        Items.Add(new CheckedListBoxItem(Member(row, ValueMember), Convert.ToString(Member(row, DisplayMember))));
            }
        }
        private static object Member(object row, string name) => string.IsNullOrEmpty(name) ? row : row?.GetType().GetProperty(name)?.GetValue(row);
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }
    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemColorEdit : RepositoryItemButtonEdit { }
    public partial class RepositoryItemTrackBar : RepositoryItem { public int Minimum { get; set; } public int Maximum { get; set; } = 10; }
    public partial class RepositoryItemRichTextEdit : RepositoryItem { }
    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase { }
    public partial class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public partial class RepositoryItemCollection : List<RepositoryItem>
    {
        public RepositoryItem this[string name] { get { foreach (var r in this) if (r.Name == name) return r; return null; } }
        public T Add<T>() where T : RepositoryItem, new() { var t = new T(); Add(t); return t; }
        /// <summary>
        /// In this stub, the editor name is ignored and a text-edit item is always added. In
        /// DevExpress, the item added matches the named editor type.
        /// </summary>
        public RepositoryItem Add(string editorName) { var r = new RepositoryItemTextEdit(); Add(r); return r; }
    }
    /// <summary>Repository items shared by several controls.</summary>
    public partial class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer c) : this() { c?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckBoxStyle { Default, Custom, SvgCheckBox1, SvgCheckBox2, SvgRadio1, SvgToggle1, SvgFlag1, SvgStar1, SvgHeart1, SvgThumb1, SvgLock1 }
    public enum PictureAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public partial class OpenLinkEventArgs : EventArgs { public OpenLinkEventArgs(object link) { EditValue = link; } public object EditValue { get; set; } public bool Handled { get; set; } }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    [System.Flags] public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8 }
    /// <summary>Reads rows and member values of a data source (list, list source, binding source, DataTable).</summary>
    public static partial class ListBinding
    {
        public static IList ToList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) { var r = new ArrayList(); foreach (var o in e) r.Add(o); return r; }
            return new object[0];
        }
        public static PropertyDescriptorCollection GetProperties(object dataSource)
        {
            var list = ToList(dataSource);
            if (list is ITypedList tl) return tl.GetItemProperties(null);
            var t = dataSource?.GetType();
            if (t != null)
            {
                foreach (var i in t.GetInterfaces())
                    if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)) return TypeDescriptor.GetProperties(i.GetGenericArguments()[0]);
                if (t.IsArray) return TypeDescriptor.GetProperties(t.GetElementType());
            }
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }
        /// <summary>Value of a member (dotted paths allowed) of a row.</summary>
        public static object GetValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            object cur = row;
            foreach (var part in member.Split('.'))
            {
                if (cur == null) return null;
                if (part.Equals("this", StringComparison.OrdinalIgnoreCase) && TypeDescriptor.GetProperties(cur).Find(part, true) == null) continue; // the row itself
                if (cur is System.Data.DataRowView drv) { cur = drv.Row.Table.Columns.Contains(part) ? drv[part] : null; if (cur == DBNull.Value) cur = null; continue; }
                if (cur is System.Data.DataRow dr) { cur = dr.Table.Columns.Contains(part) ? dr[part] : null; if (cur == DBNull.Value) cur = null; continue; }
                if (cur is IDictionary dict) { cur = dict.Contains(part) ? dict[part] : null; continue; }
                var p = TypeDescriptor.GetProperties(cur).Find(part, false);
                if (p == null) { var f = cur.GetType().GetField(part); cur = f?.GetValue(cur); continue; }
                cur = p.GetValue(cur);
            }
            return cur;
        }
        public static bool SetValue(object row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member)) return false;
            if (row is System.Data.DataRowView drv) { drv[member] = value ?? DBNull.Value; return true; }
            var dot = member.LastIndexOf('.');
            if (dot > 0) return SetValue(GetValue(row, member.Substring(0, dot)), member.Substring(dot + 1), value);
            var p = TypeDescriptor.GetProperties(row).Find(member, false);
            if (p == null || p.IsReadOnly) return false;
            p.SetValue(row, ChangeType(value, p.PropertyType));
            return true;
        }
        public static Type GetMemberType(object dataSource, string member)
        {
            var p = GetProperties(dataSource).Find(member ?? "", false);
            return p?.PropertyType;
        }
        public static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && string.IsNullOrEmpty(s) && t != typeof(string)) return Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(t);
            if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
            try { return Convert.ChangeType(value, t); } catch { return value; }
        }
    }
}
