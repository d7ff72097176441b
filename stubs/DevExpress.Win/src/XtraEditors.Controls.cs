// Stand-in for the vendor's DevExpress.XtraEditors.Controls namespace (editor buttons, look-up columns, event args, enums), written from the project's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// Imitates the DevExpress XtraEditors.Controls types the program uses: enums, editor buttons,
    /// item and column lists, and event arguments. The lists derived from NotifyingList report
    /// every insert, remove, set or clear through an internal Changed callback.
    /// EditorButtonCollection also hooks each added button's Caption, Enabled and Visible setters
    /// into that callback, so an owner listening on the collection sees button edits too.
    /// </summary>
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, WindowsXP }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Minus, Plus, Redo, Undo, Delete, OK, Search, Clear, Separator, DropDown }
    public enum PaintStyles { Default, Light }
    public enum ProgressViewStyle { Solid, Broken }
    public enum SearchMode { AutoFilter, AutoComplete, AutoSearch, OnlyInPopup }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None, BestFit, BestFitResizePopup, BestFitResizePopupAndEditor }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PopupCloseMode { Normal, Cancel, CloseUpKey, ButtonClick, Immediate }

    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ImageKey { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ImageList Images { get; set; }
        public object ImageUri { get; set; }
    }
    /// <summary>A button at the right edge of a button editor.</summary>
    public partial class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment alignment, Image image)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; }
        /// <summary>
        /// This stub ignores the four appearance arguments and the tool-tip anchor. DevExpress
        /// keeps them on the button, so appearance passed here has no effect in this stub.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
        { Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; if (imageOptions != null) _imageOptions = imageOptions; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, appearance, appearanceHovered, appearancePressed, appearanceDisabled, null, null, null, DevExpress.Utils.ToolTipAnchor.Default) { Shortcut = shortcut; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, appearance, appearanceHovered, appearancePressed, appearanceDisabled, toolTip, tag, superTip, toolTipAnchor) { Shortcut = shortcut; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, imageOptions, (AppearanceObject)appearance, appearanceHovered, appearancePressed, appearanceDisabled, toolTip, tag, superTip, toolTipAnchor) { Shortcut = shortcut; }
        private EditorButtonImageOptions _imageOptions = new EditorButtonImageOptions();
        private bool _visible = true, _enabled = true; private string _caption = "";
        internal Action Changed;
        public ButtonPredefines Kind { get; set; } = ButtonPredefines.Ellipsis;
        public string Caption { get => _caption; set { _caption = value; Changed?.Invoke(); } }
        public int Width { get; set; } = -1;
        public bool Enabled { get => _enabled; set { _enabled = value; Changed?.Invoke(); } }
        public bool Visible { get => _visible; set { _visible = value; Changed?.Invoke(); } }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions => _imageOptions;
        public Image Image { get => _imageOptions.Image; set => _imageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }
        /// <summary>The text shown on the WinForms button for this kind.</summary>
        internal string DisplayText()
        {
            if (!string.IsNullOrEmpty(Caption)) return Caption;
            switch (Kind)
            {
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Search: return "🔍";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                default: return "";
            }
        }
    }
    /// <summary>List that tells its owner when it changes.</summary>
    public partial class NotifyingList<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) base.InsertItem(Count, i); Changed?.Invoke(); }
        public void AddRange(params T[] items) => AddRange((IEnumerable<T>)items);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        public void BeginUpdate() { _saved = Changed; Changed = null; }
        public void EndUpdate() { if (_saved != null) { Changed = _saved; _saved = null; } Changed?.Invoke(); }
        private Action _saved;
        public T[] ToArray() { var a = new T[Count]; CopyTo(a, 0); return a; }
    }
    public partial class EditorButtonCollection : NotifyingList<EditorButton>
    {
        public EditorButton this[ButtonPredefines kind] { get { foreach (var b in this) if (b.Kind == kind) return b; return null; } }
        protected override void InsertItem(int index, EditorButton item) { item.Changed = () => Changed?.Invoke(); base.InsertItem(index, item); }
        public int VisibleCount { get { int n = 0; foreach (var b in this) if (b.Visible) n++; return n; } }
        public void ForEach(Action<EditorButton> action) { foreach (var b in this) action(b); }
    }
    /// <summary>A column of a look-up editor's drop-down list.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        /// <summary>
        /// This stub ignores the allowSort argument. The DevExpress class stores it in the column's
        /// AllowSort property, which this stub does not have.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
    public partial class LookUpColumnInfoCollection : NotifyingList<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public void Add(string fieldName) => Add(new LookUpColumnInfo(fieldName));
    }
    /// <summary>An item of a radio group.</summary>
    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public partial class RadioGroupItemCollection : NotifyingList<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
    }
    public partial class ComboBoxItemCollection : NotifyingList<object>
    {
        public void AddRange(System.Collections.ICollection items) => base.AddRange(System.Linq.Enumerable.Cast<object>(items));
        public void AddRange(object[] items) => AddRange((System.Collections.ICollection)items);
    }
    /// <summary>An item of an image combo box.</summary>
    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; ImageIndex = imageIndex; }
        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }
    public partial class ImageComboBoxItemCollection : NotifyingList<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
        /// <summary>An item per value of the enumeration, described by its member's Description attribute (else its name).</summary>
        public void AddEnum(Type enumType)
        {
            foreach (var v in Enum.GetValues(enumType))
            {
                var member = enumType.GetField(v.ToString());
                var description = member == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(member, typeof(DescriptionAttribute));
                Add(new ImageComboBoxItem(description?.Description ?? v.ToString(), v));
            }
        }
        public void AddEnum<T>() => AddEnum(typeof(T));
        public ImageComboBoxItem GetItem(object value) { foreach (var i in this) if (Equals(i.Value, value)) return i; return null; }
    }
    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, CheckState state) : this(value) { CheckState = state; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
    /// <summary>Items of a checked list box (a CollectionBase, as callers cast it).</summary>
    public partial class CheckedListBoxItemCollection : System.Collections.CollectionBase, IEnumerable<CheckedListBoxItem>
    {
        internal Action Changed; private int _updating;
        public CheckedListBoxItem this[int index] { get => (CheckedListBoxItem)List[index]; set => List[index] = value; }
        public int Add(CheckedListBoxItem item) => List.Add(item);
        public void Add(object value) => Add(value is CheckedListBoxItem c ? c : new CheckedListBoxItem(value));
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public void Add(object value, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, null, state, enabled));
        public void Add(object value, string description, CheckState state, bool enabled) => Add(new CheckedListBoxItem(value, description, state, enabled));
        public void AddRange(IEnumerable<CheckedListBoxItem> items) { _updating++; foreach (var i in items) List.Add(i); _updating--; Changed?.Invoke(); }
        public void AddRange(CheckedListBoxItem[] items) => AddRange((IEnumerable<CheckedListBoxItem>)items);
        public void AddRange(object[] items) { _updating++; foreach (var i in items) Add(i); _updating--; Changed?.Invoke(); }
        public void Remove(CheckedListBoxItem item) => List.Remove(item);
        public int IndexOf(CheckedListBoxItem item) => List.IndexOf(item);
        public bool Contains(CheckedListBoxItem item) => List.Contains(item);
        public void Insert(int index, CheckedListBoxItem item) => List.Insert(index, item);
        public CheckedListBoxItem FindItemByValue(object value) { foreach (CheckedListBoxItem i in List) if (Equals(i.Value, value)) return i; return null; }
        public void BeginUpdate() => _updating++;
        public void EndUpdate() { if (_updating > 0) _updating--; Changed?.Invoke(); }
        protected override void OnInsertComplete(int index, object value) { if (_updating == 0) Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { if (_updating == 0) Changed?.Invoke(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { if (_updating == 0) Changed?.Invoke(); }
        protected override void OnClearComplete() { if (_updating == 0) Changed?.Invoke(); }
        public new IEnumerator<CheckedListBoxItem> GetEnumerator() { foreach (CheckedListBoxItem i in List) yield return i; }
    }
    public partial class ListBoxItemCollection : NotifyingList<object>
    {
        public void AddRange(object[] items) => base.AddRange((IEnumerable<object>)items);
    }

    // ---- event args ----
    public partial class ButtonPressedEventArgs : EventArgs { public ButtonPressedEventArgs(EditorButton button) { Button = button; } public EditorButton Button { get; } }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public CloseUpEventArgs(object value, bool accept) : this(value) { AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public partial class ConvertEditValueEventArgs : EventArgs { public ConvertEditValueEventArgs(object value) { Value = value; } public object Value { get; set; } public bool Handled { get; set; } }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public partial class QueryCloseUpEventArgs : CancelEventArgs { }
    public partial class ClosedEventArgs : EventArgs { public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; } public PopupCloseMode CloseMode { get; } }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Arguments of an editor's Validating event: cancel with the error text to show.</summary>
    public class BaseEditValidatingEventArgs : CancelEventArgs { public BaseEditValidatingEventArgs(object value) { Value = value; } public object Value { get; } public string ErrorText { get; set; } }
}
