// Stand-in for the vendor's DevExpress.XtraEditors editors (BaseEdit, TextEdit, ButtonEdit, ComboBoxEdit, LookUpEdit, DateEdit, SpinEdit, MemoEdit, CheckEdit, RadioGroup, progress bars), written from the project's calls; each wraps the WinForms control doing the same job.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of all editors: hosts one WinForms control, keeps EditValue and raises the edit events.</summary>
    public abstract partial class BaseEdit : BaseControl
    {
        // shown also where the form is not the active one (a page of the main window: Mono's ActiveForm is none there)
        private static readonly ToolTip ErrorTip = new ToolTip { ShowAlways = true };
        private static Image _errorImage;
        private PictureBox _errorMark;
        private RepositoryItem _properties;
        private object _editValue;
        private string _errorText;
        protected int Updating;
        protected BaseEdit()
        {
            // EditorRegistrationInfo.Default is checked first, so a custom editor registered under
            // this editor's EditorTypeName gets the registered repository item; otherwise each
            // subclass supplies its own through CreateRepositoryItem.
            _properties = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.CreateRepositoryItem(this) ?? CreateRepositoryItem();
            _properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.KeyDown += (s, e) => { OnKeyDown(e); _properties.RaiseKeyDown(this, e); };
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => { OnClick(e); _properties.RaiseClick(this); };
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.MouseEnter += (s, e) => OnMouseEnter(e);
            Inner.MouseLeave += (s, e) => OnMouseLeave(e);
            Inner.MouseWheel += (s, e) => { _properties.RaiseMouseWheel(this, e); OnMouseWheel(e); };
            _properties.Appearance.Changed += (s, e) => ApplyAppearance();
            Size = new Size(100, 20);
        }
        /// <summary>The WinForms control that does the editing.</summary>
        protected internal Control Inner { get; }
        protected abstract Control CreateInner();
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => _properties;
        /// <summary>
        /// Makes the editor a grid cell's in-place editor: the column's repository item settings (a copy that raises the item's
        /// events, the editor their sender) and the cell's value, shown without raising events.
        /// </summary>
        internal void SetInplace(RepositoryItem item, object value)
        {
            if (item != null && _properties.GetType().IsInstanceOfType(item)) { _properties = item; item.OwnerEdit = this; OnPropertiesChanged(); }
            _editValue = value is DBNull ? null : value;
            ShowValue();
        }
        public virtual string EditorTypeName => GetType().Name;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
        public event CustomDisplayTextEventHandler CustomDisplayText { add => _properties.CustomDisplayText += value; remove => _properties.CustomDisplayText -= value; }
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool IsEditorActive => ContainsFocus;
        public bool EnterMoveNextControl { get; set; }
        public bool InplaceType { get; set; }
        public bool CausesValidationOnExit { get; set; }
        public bool ReadOnly { get => _properties.ReadOnly; set => _properties.ReadOnly = value; }
        public Image ErrorIcon { get; set; }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        /// <summary>The editor's value; setting it shows it and raises EditValueChanging/EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue { get => _editValue; set => SetEditValue(value, false); }
        /// <summary>Sets the value; fromUser is true when the inner control changed it.</summary>
        protected internal bool SetEditValue(object value, bool fromUser)
        {
            if (Equals(value, _editValue) || (value is DBNull && _editValue == null)) { if (!fromUser) ShowValue(); return true; }
            var e = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, e);
            _properties.RaiseEditValueChanging(this, e);
            if (e.Cancel) { ShowValue(); return false; }
            OldEditValue = _editValue;
            _editValue = e.NewValue is DBNull ? null : e.NewValue;
            if (!fromUser) ShowValue();
            else { IsModified = true; Modified?.Invoke(this, EventArgs.Empty); }
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }
        /// <summary>Puts the current value into the inner control.</summary>
        protected void ShowValue() { Updating++; try { UpdateInner(); } finally { Updating--; } }
        protected abstract void UpdateInner();
        /// <summary>Called by the repository item when a setting changes.</summary>
        protected internal virtual void OnPropertiesChanged() { ApplyAppearance(); ShowValue(); }
        protected virtual void ApplyAppearance()
        {
            var a = _properties.Appearance;
            if (a.Options.UseFont && a.IsFontSet) Inner.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) Inner.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor.A == 255) Inner.BackColor = a.BackColor;
        }
        public string DisplayText => _properties.GetDisplayText(EditValue);
        public override string Text { get => Inner.Text; set => SetText(value); }
        protected virtual void SetText(string value) => EditValue = value;
        /// <summary>
        /// Error text shown as a mark at the editor's right edge, inside it as the library draws it (a mark beside the editor
        /// fell outside a parent that the editor fills), with the text as its tooltip; null or empty hides it.
        /// </summary>
        public string ErrorText
        {
            get => _errorText;
            set
            {
                _errorText = value;
                if (_errorMark == null)
                {
                    if (string.IsNullOrEmpty(value)) return;
                    _errorMark = new PictureBox { Dock = DockStyle.Right, Width = 18, SizeMode = PictureBoxSizeMode.CenterImage, Image = ErrorImage, TabStop = false };
                    Controls.Add(_errorMark);
                    _errorMark.SendToBack();
                }
                _errorMark.Visible = !string.IsNullOrEmpty(value);
                ErrorTip.SetToolTip(_errorMark, value ?? "");
            }
        }
        private static Image ErrorImage
        {
            get
            {
                if (_errorImage != null) return _errorImage;
                var b = new Bitmap(14, 14);
                using (var g = Graphics.FromImage(b)) { g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; g.FillEllipse(Brushes.Red, 0, 0, 13, 13); g.FillRectangle(Brushes.White, 6, 3, 2, 5); g.FillRectangle(Brushes.White, 6, 9, 2, 2); }
                return _errorImage = b;
            }
        }
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        private bool _validationError;
        /// <summary>Raises Validating with BaseEditValidatingEventArgs; a cancel shows its ErrorText next to the editor.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            var args = e as BaseEditValidatingEventArgs ?? new BaseEditValidatingEventArgs(EditValue) { Cancel = e.Cancel };
            base.OnValidating(args);
            e.Cancel = args.Cancel;
            if (args.Cancel) { if (!string.IsNullOrEmpty(args.ErrorText) || string.IsNullOrEmpty(ErrorText)) { ErrorText = string.IsNullOrEmpty(args.ErrorText) ? "Invalid value" : args.ErrorText; _validationError = true; } }
            else if (_validationError) { ErrorText = null; _validationError = false; }
        }
        public bool DoValidate(PopupCloseMode mode) => DoValidate();
        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        /// <summary>
        /// The key is dropped in this stub, unlike DevExpress, where SendKey passes the key that
        /// opened an in-place editor on to that editor.
        /// </summary>
        public void SendKey(object msg, KeyEventArgs e) { }
        public void RefreshEditValue() => ShowValue();
        public void RefreshVisualLayout() { PerformLayout(); Invalidate(true); }
        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, where ForceInitialize finishes the
        /// editor's pending initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        /// <summary>Layout information of the editor (sizes of its text area).</summary>
        public virtual DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo GetViewInfo() => new DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo(_properties) { Bounds = ClientRectangle };
        public void CancelUpdateEditValueOnLeave() { }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner.CanFocus) Inner.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Inner.Enabled = Enabled; }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; }
        }
        internal object RaiseParse(object v) { if (ParseEditValue == null) return v; var e = new ConvertEditValueEventArgs(v); ParseEditValue(this, e); return e.Value; }
        internal object RaiseFormat(object v) { if (FormatEditValue == null) return v; var e = new ConvertEditValueEventArgs(v); FormatEditValue(this, e); return e.Value; }
    }

    /// <summary>Single-line text editor on a TextBox.</summary>
    public partial class TextEdit : BaseEdit
    {
        public TextEdit() { }
        protected override Control CreateInner()
        {
            var tb = CreateTextBox();
            tb.TextChanged += (s, e) => { if (Updating == 0) OnInnerTextChanged(); OnTextChanged(e); };
            return tb;
        }
        protected virtual TextBox CreateTextBox() => new TextBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        internal TextBox TextBox => Inner as TextBox;
        public TextBox MaskBox => TextBox;
        protected virtual void OnInnerTextChanged()
        {
            var text = Inner.Text;
            object v = text;
            var cur = EditValue;
            if (cur != null && !(cur is string)) { try { v = string.IsNullOrEmpty(text) ? null : ListBinding.ChangeType(text, cur.GetType()); } catch { v = text; } }
            SetEditValue(RaiseParse(v), true);
        }
        protected override void UpdateInner()
        {
            var text = EditValue is string s ? s : Properties.GetDisplayText(RaiseFormat(EditValue));
            if (Inner.Text != text) Inner.Text = text ?? "";
        }
        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            if (TextBox != null)
            {
                TextBox.ReadOnly = p.ReadOnly;
                // A MaxLength of 0 means no limit in DevExpress; this stub gives the box the
                // TextBox default of 32767 characters instead.
                TextBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                TextBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
                if (p.PasswordChar != '\0') TextBox.PasswordChar = p.PasswordChar;
                TextBox.CharacterCasing = p.CharacterCasing;
                TextBox.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
                var h = p.Appearance.TextOptions.HAlignment;
                TextBox.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }
        public override void SelectAll() { if (Inner is TextBoxBase t) t.SelectAll(); else if (Inner is ComboBox c) c.SelectAll(); }
        public void DeselectAll() { if (Inner is TextBoxBase t) t.DeselectAll(); }
        public int SelectionStart { get => (Inner as TextBoxBase)?.SelectionStart ?? 0; set { if (Inner is TextBoxBase t) t.SelectionStart = value; } }
        public int SelectionLength { get => (Inner as TextBoxBase)?.SelectionLength ?? 0; set { if (Inner is TextBoxBase t) t.SelectionLength = value; } }
        public string SelectedText { get => (Inner as TextBoxBase)?.SelectedText ?? ""; set { if (Inner is TextBoxBase t) t.SelectedText = value; } }
        public void Select(int start, int length) { if (Inner is TextBoxBase t) t.Select(start, length); }
        public void ScrollToCaret() { (Inner as TextBoxBase)?.ScrollToCaret(); }
        public void Paste() { (Inner as TextBoxBase)?.Paste(); }
        public void Copy() { (Inner as TextBoxBase)?.Copy(); }
        public void Cut() { (Inner as TextBoxBase)?.Cut(); }
        public bool CanUndo => (Inner as TextBoxBase)?.CanUndo ?? false;
        public void Undo() { (Inner as TextBoxBase)?.Undo(); }
    }

    /// <summary>Text editor with buttons at its right edge.</summary>
    public partial class ButtonEdit : TextEdit
    {
        private readonly Panel _buttons = new Panel { Dock = DockStyle.Right, Width = 0, Padding = Padding.Empty, Margin = Padding.Empty };
        public ButtonEdit() { Controls.Add(_buttons); _buttons.SendToBack(); Inner.BringToFront(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        /// <summary>Editor-own arrow buttons (combo boxes, date pickers) show no extra button for these kinds.</summary>
        protected virtual bool ShowsButton(EditorButton b) => b.Visible;
        public void PerformClick(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null) { TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard; TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor; }
            RebuildButtons();
        }
        private void RebuildButtons()
        {
            if (_buttons == null) return;
            _buttons.Controls.Clear();
            int i = 0;
            foreach (var b in Properties.Buttons)
            {
                b.Index = i++;
                if (!ShowsButton(b)) continue;
                var btn = new Button { Text = b.DisplayText(), Image = b.Image, Padding = Padding.Empty, Enabled = b.Enabled && Enabled, Tag = b, Margin = Padding.Empty, Width = b.Width > 0 ? b.Width : 24, Dock = DockStyle.Left, TabStop = false };
                var eb = b;
                btn.Click += (s, e) => PerformClick(eb);
                _buttons.Controls.Add(btn);
                btn.BringToFront();
            }
            int w = 0; foreach (Control c in _buttons.Controls) w += c.Width;
            _buttons.Width = w;
        }
    }

    /// <summary>Base of editors with a drop-down.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event EventHandler BeforePopup;
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event ClosedEventHandler Closed;
        public virtual bool IsPopupOpen => Inner is ComboBox c && c.DroppedDown;
        /// <summary>
        /// Only a ComboBox opens here, so ShowPopup on a DateEdit or CheckedComboBoxEdit does
        /// nothing in this stub, unlike DevExpress, which opens the editor's drop-down.
        /// </summary>
        public virtual void ShowPopup() { if (Inner is ComboBox c) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (Inner is ComboBox c) c.DroppedDown = false; }
        public void CancelPopup() => ClosePopup();
        protected override bool ShowsButton(EditorButton b) => b.Visible && !(Inner is ComboBox || Inner is DateTimePicker) || (b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown && b.Kind != ButtonPredefines.Down);
        protected void RaiseCloseUp(object value) { Properties.RaiseCloseUp(this, new CloseUpEventArgs(value)); Closed?.Invoke(this, new ClosedEventArgs(PopupCloseMode.Normal)); }
        protected void RaisePopup() { BeforePopup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this); }
    }

    /// <summary>Base of the combo box and look-up editors: a drop-down list on a ComboBox.</summary>
    public partial class PopupBaseAutoSearchEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
            c.SelectedIndexChanged += (s, e) => { if (Updating == 0) OnComboSelected(); };
            c.TextChanged += (s, e) => { if (Updating == 0 && c.SelectedIndex < 0 && c.DropDownStyle == ComboBoxStyle.DropDown) OnComboText(); OnTextChanged(e); };
            c.DropDown += (s, e) => RaisePopup();
            c.DropDownClosed += (s, e) => RaiseCloseUp(EditValue);
            return c;
        }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        /// <summary>A value set in code that moves the selection raises SelectedIndexChanged, as a choice in the list does.</summary>
        public override object EditValue { get => base.EditValue; set { var i = Combo.SelectedIndex; base.EditValue = value; if (Combo.SelectedIndex != i) Properties.RaiseSelectedIndexChanged(this); } }
        protected virtual IList SourceItems => Properties.Items;
        protected virtual object ItemValue(object item) => item;
        protected virtual void OnComboSelected()
        {
            var i = Combo.SelectedIndex;
            SetEditValue(i >= 0 && i < SourceItems.Count ? ItemValue(SourceItems[i]) : null, true);
            Properties.RaiseSelectedIndexChanged(this);
        }
        protected virtual void OnComboText() => SetEditValue(Combo.Text, true);
        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set { if (value < 0) EditValue = null; else if (value < SourceItems.Count) EditValue = ItemValue(SourceItems[value]); }
        }
        public object SelectedItem { get { var i = Combo.SelectedIndex; return i >= 0 && i < SourceItems.Count ? SourceItems[i] : null; } set => SelectedIndex = IndexOfItem(value); }
        private int IndexOfItem(object item) { for (int i = 0; i < SourceItems.Count; i++) if (Equals(SourceItems[i], item)) return i; return -1; }
        protected virtual int IndexOfValue(object value) { for (int i = 0; i < SourceItems.Count; i++) if (Equals(ItemValue(SourceItems[i]), value)) return i; return -1; }
        protected virtual string ItemText(object item) => Properties.GetDisplayText(new FormatInfo(), item);
        protected internal override void OnPropertiesChanged()
        {
            if (Combo == null) return;
            Updating++;
            try
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !(this is LookUpEditBase) ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Enabled = Enabled && !Properties.ReadOnly;
                Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var item in SourceItems) Combo.Items.Add(ItemText(item) ?? "");
                Combo.EndUpdate();
            }
            finally { Updating--; }
            base.OnPropertiesChanged();
        }
        protected override void UpdateInner()
        {
            var i = IndexOfValue(EditValue);
            if (i >= 0) { if (Combo.SelectedIndex != i) Combo.SelectedIndex = i; }
            else { if (Combo.SelectedIndex != -1) Combo.SelectedIndex = -1; var text = EditValue == null ? NullText : Properties.GetDisplayText(EditValue); if (Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = text ?? ""; }
        }
        protected virtual string NullText => "";
        protected override void SetText(string value) { var i = -1; for (int k = 0; k < SourceItems.Count; k++) if (ItemText(SourceItems[k]) == value) i = k; if (i >= 0) EditValue = ItemValue(SourceItems[i]); else EditValue = value; }
    }

    /// <summary>Combo box editor on a ComboBox.</summary>
    public partial class ComboBoxEdit : PopupBaseAutoSearchEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override IList SourceItems => Properties.Items;
        protected override object ItemValue(object item) => ((ImageComboBoxItem)item).Value;
        protected override string ItemText(object item) => ((ImageComboBoxItem)item).Description;
    }

    /// <summary>Base of look-up editors: a drop-down list of the data source's rows; EditValue is the ValueMember of the chosen row.</summary>
    public partial class LookUpEditBase : PopupBaseAutoSearchEdit
    {
        private IList _rows = new object[0];
        private object _chosen;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override IList SourceItems => _rows;
        protected override object ItemValue(object item) => Properties.GetKey(item);
        /// <summary>A row's own text; the chosen row (whose text the edit box shows) has the edit box's text of the value.</summary>
        protected override string ItemText(object item) => EditValue != null && Equals(ItemValue(item), EditValue) ? Properties.GetDisplayText(EditValue) : Properties.GetRowDisplayText(item);
        protected override string NullText => Properties.NullText;
        protected internal override void OnPropertiesChanged() { _rows = Properties.GetRows(); base.OnPropertiesChanged(); }
        /// <summary>A row object set as the value that is not in the list (another instance of the same record; rows are the values
        /// without ValueMember or with "This") shows its display text on the row of the same type whose value has that text.</summary>
        protected override void UpdateInner()
        {
            ShowChosenRowTexts();
            base.UpdateInner();
            if (Combo.SelectedIndex < 0 && EditValue != null)
            {
                var text = Properties.GetDisplayText(EditValue);
                for (int i = 0; i < _rows.Count; i++)
                    if (ReferenceEquals(ItemValue(_rows[i]), _rows[i]) && _rows[i]?.GetType() == EditValue.GetType() && Properties.GetDisplayText(_rows[i]) == text) { Combo.Items[i] = text; Combo.SelectedIndex = i; break; }
            }
        }
        /// <summary>The texts of the rows chosen before and now follow the chosen value (its row shows the edit box's text).</summary>
        private void ShowChosenRowTexts()
        {
            Updating++;
            try
            {
                for (int i = 0; i < _rows.Count && i < Combo.Items.Count; i++)
                {
                    var key = ItemValue(_rows[i]);
                    if (key == null || !Equals(key, _chosen) && !Equals(key, EditValue)) continue;
                    var text = ItemText(_rows[i]) ?? "";
                    if (!Equals(Combo.Items[i], text)) Combo.Items[i] = text;
                }
                _chosen = EditValue;
            }
            finally { Updating--; }
        }
        protected override void OnEditValueChanged() { ShowChosenRowTexts(); base.OnEditValueChanged(); }
        public object GetSelectedDataRow() { var i = IndexOfValue(EditValue); return i >= 0 ? _rows[i] : null; }
        public object GetColumnValue(string fieldName) { var r = GetSelectedDataRow(); return r == null ? null : ListBinding.GetValue(r, fieldName); }
        public int ItemIndex { get => IndexOfValue(EditValue); set => EditValue = value >= 0 && value < _rows.Count ? ItemValue(_rows[value]) : null; }
        public override object EditValue { get => base.EditValue; set { if (_rows.Count == 0 && Properties.DataSource != null) _rows = Properties.GetRows(); base.EditValue = value; } }
        /// <summary>Reloads the rows after the data source's list changed.</summary>
        public void RefreshDataSource() => OnPropertiesChanged();
    }
    public partial class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }
    public partial class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }
    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }
    public partial class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>Date editor on a DateTimePicker; an unchecked box means no date (null).</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        private DateTimePicker Picker => (DateTimePicker)Inner;
        protected override Control CreateInner()
        {
            // The format is fixed as "dd.MM.yyyy" until a mask or display format is set, unlike
            // DevExpress, whose default follows the current culture's short date pattern.
            var p = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy", ShowCheckBox = true, Checked = false };
            p.ValueChanged += (s, e) => { if (Updating == 0) SetEditValue(p.Checked ? (object)p.Value.Date : null, true); };
            // Mono's picker raises no ValueChanged when its box is ticked or cleared: the value follows the box as it shows it
            EventHandler box = (s, e) => { if (Updating == 0 && p.Checked != (EditValue != null)) SetEditValue(p.Checked ? (object)p.Value.Date : null, true); };
            p.MouseUp += (s, e) => box(s, e);
            p.KeyUp += (s, e) => box(s, e);
            p.CloseUp += (s, e) => RaiseCloseUp(EditValue);
            p.DropDown += (s, e) => RaisePopup();
            return p;
        }
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : EditValue is DateTimeOffset o ? o.DateTime : DateTime.MinValue;
            set => EditValue = value == DateTime.MinValue ? null : (object)value;
        }
        public DateTime? DateTimeOffset => EditValue as DateTime?;
        protected override void UpdateInner()
        {
            var v = EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out var ds) ? ds : (DateTime?)null;
            if (v.HasValue && v.Value >= DateTimePicker.MinimumDateTime && v.Value <= DateTimePicker.MaximumDateTime) { Picker.Value = v.Value; Picker.Checked = true; }
            else Picker.Checked = false;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Picker == null) return;
            var fmt = !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask.Length > 1 ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && !fmt.Contains("{")) Picker.CustomFormat = fmt;
            Picker.Enabled = Enabled && !Properties.ReadOnly;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTimePicker.MinimumDateTime && Properties.MaxValue < DateTimePicker.MaximumDateTime) Picker.MaxDate = Properties.MaxValue;
            base.OnPropertiesChanged();
        }
        protected override void SetText(string value) { EditValue = DateTime.TryParse(value, out var d) ? (object)d : null; }
    }

    public partial class BaseSpinEdit : ButtonEdit { }
    /// <summary>Number editor on a NumericUpDown; EditValue is a decimal.</summary>
    public partial class SpinEdit : BaseSpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        private NumericUpDown Spin => (NumericUpDown)Inner;
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 0 };
            n.ValueChanged += (s, e) => { if (Updating == 0) SetEditValue(n.Value, true); };
            // a typed number is the value at once, as a typed text is (NumericUpDown takes it only when the focus leaves)
            n.TextChanged += (s, e) => { OnTextChanged(e); if (Updating == 0 && decimal.TryParse(n.Text, out var typed) && typed >= n.Minimum && typed <= n.Maximum) SetEditValue(typed, true); };
            return n;
        }
        protected override bool ShowsButton(EditorButton b) => false;
        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void UpdateInner()
        {
            decimal v = 0m;
            try { v = EditValue == null || (EditValue is string s && s.Length == 0) ? 0m : Convert.ToDecimal(EditValue); } catch (Exception) { }
            // a value outside the limits (set in code, or none yet: 0) is shown as it is: the box's range takes it in
            if (v < Spin.Minimum) Spin.Minimum = v;
            if (v > Spin.Maximum) Spin.Maximum = v;
            if (Spin.Value != v) Spin.Value = v;
            if (EditValue == null) Spin.Text = "";
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Spin == null) return;
            var p = Properties;
            Updating++;
            try
            {
                bool limited = p.MinValue != 0 || p.MaxValue != 0;
                Spin.Minimum = limited ? p.MinValue : decimal.MinValue;
                Spin.Maximum = limited ? p.MaxValue : decimal.MaxValue;
                Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                Spin.Increment = p.Increment;
                Spin.ReadOnly = p.ReadOnly;
                Spin.InterceptArrowKeys = !p.ReadOnly;
            }
            finally { Updating--; }
            base.OnPropertiesChanged();
        }
        protected override void SetText(string value) { EditValue = decimal.TryParse(value, out var d) ? (object)d : null; }
    }

    /// <summary>Multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox()
        {
            var t = new TextBox { Multiline = true, AutoSize = false, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, WordWrap = true };
            // Mono gives the box its first height (one line) again when its window is made: the memo lays it out again
            t.SizeChanged += (s, e) => { if (t.Height != ClientSize.Height) PerformLayout(); };
            return t;
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => TextBox.Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
        public override DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo GetViewInfo() => new DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo(Properties, TextBox) { Bounds = ClientRectangle };
        protected internal override void OnPropertiesChanged()
        {
            if (TextBox != null) { TextBox.ScrollBars = Properties.ScrollBars; TextBox.WordWrap = Properties.WordWrap; TextBox.AcceptsTab = Properties.AcceptsTab; }
            base.OnPropertiesChanged();
        }
    }
    public partial class MemoExEdit : MemoEdit { }

    /// <summary>Check box editor on a CheckBox; EditValue is ValueChecked/ValueUnchecked (true/false by default).</summary>
    public partial class CheckEdit : BaseEdit
    {
        public CheckEdit() { base.EditValue = false; ShowValue(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        private CheckBox Box => (CheckBox)Inner;
        protected override Control CreateInner()
        {
            var c = new CheckBox { AutoSize = false, UseMnemonic = true };
            c.CheckStateChanged += (s, e) => { if (Updating == 0) SetEditValue(c.CheckState == CheckState.Checked ? Properties.ValueChecked : c.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed, true); };
            return c;
        }
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged;
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState
        {
            get => Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b && Properties.ValueChecked is bool) ? CheckState.Checked : Equals(EditValue, Properties.ValueUnchecked) || EditValue == null && !Properties.AllowGrayed || EditValue is bool ? CheckState.Unchecked : CheckState.Indeterminate;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
        }
        protected override void UpdateInner() { Box.CheckState = CheckState; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); CheckStateChanged?.Invoke(this, EventArgs.Empty); }
        protected internal override void OnPropertiesChanged()
        {
            if (Box == null) return;
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            Box.ThreeState = Properties.AllowGrayed;
            base.OnPropertiesChanged();
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public override Size GetPreferredSize(Size proposedSize) { var s = Box.GetPreferredSize(proposedSize); return new Size(s.Width + 4, Math.Max(s.Height, 19)); }
    }
    public partial class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled { add => CheckedChanged += value; remove => CheckedChanged -= value; }
        /// <summary>The switch's caption is its OnText or OffText, as it stands.</summary>
        protected override void UpdateInner() { base.UpdateInner(); Inner.Text = (IsOn ? Properties.OnText : Properties.OffText) ?? Properties.Caption; }
    }

    /// <summary>Radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        private FlowLayoutPanel Panel => (FlowLayoutPanel)Inner;
        protected override Control CreateInner() => new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true, AutoScroll = false };
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        protected override void UpdateInner()
        {
            int i = SelectedIndex;
            for (int k = 0; k < Panel.Controls.Count; k++) ((RadioButton)Panel.Controls[k]).Checked = k == i;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Panel == null) return;
            Updating++;
            try
            {
                Panel.Controls.Clear();
                bool horizontal = Properties.Columns > 1 || Properties.Columns == 0 && Height < 40 && Properties.Items.Count > 1;
                Panel.FlowDirection = horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
                foreach (var item in Properties.Items)
                {
                    var rb = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Visible = item.Visible, Tag = item };
                    var it = item;
                    rb.CheckedChanged += (s, e) => { if (Updating == 0 && rb.Checked) SetEditValue(it.Value, true); };
                    Panel.Controls.Add(rb);
                }
            }
            finally { Updating--; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Progress bar on a ProgressBar; Position is the value.</summary>
    public partial class BaseProgressBarControl : BaseEdit
    {
        protected ProgressBar Bar => (ProgressBar)Inner;
        protected override Control CreateInner() => new ProgressBar();
        protected override void UpdateInner() { }
        /// <summary>
        /// The setting is only stored in this stub, unlike DevExpress, where it also shows the
        /// progress on the window's taskbar button.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
    }
    public partial class ProgressBarControl : BaseProgressBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        public void PerformStep() => Position += Properties.Step;
        public void Increment(int value) => Position += value;
        public void Decrement(int value) => Position -= value;
        public event EventHandler PositionChanged { add => EditValueChanged += value; remove => EditValueChanged -= value; }
        protected override void UpdateInner()
        {
            Bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            Bar.Maximum = Properties.Maximum;
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
        }
        protected internal override void OnPropertiesChanged() { if (Bar != null) base.OnPropertiesChanged(); }
    }
    public partial class MarqueeProgressBarControl : BaseProgressBarControl
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected internal override void OnPropertiesChanged()
        {
            if (Bar == null) return;
            Bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            Bar.MarqueeAnimationSpeed = Properties.Paused ? 0 : Properties.MarqueeAnimationSpeed;
            base.OnPropertiesChanged();
        }
        private string _text = string.Empty;
        /// <summary>Never null: Mono's window system reads it when the bar is first shown.</summary>
        public override string Text { get => _text; set => _text = value ?? string.Empty; }
    }

    /// <summary>Picture editor on a PictureBox; EditValue is an Image or its bytes.</summary>
    public partial class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        public Image Image { get => ((PictureBox)Inner).Image; set => EditValue = value; }
        protected override void UpdateInner()
        {
            var pb = (PictureBox)Inner;
            pb.Image = RepositoryItemPictureEdit.ToImage(EditValue);
        }
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        /// <summary>
        /// Clicking does not open the link in this stub, unlike DevExpress, where HyperLinkEdit
        /// opens its link when it is clicked.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    }

    /// <summary>Find box bound to a client control (a grid): typing filters the client's rows.</summary>
    public partial class SearchControl : ButtonEdit
    {
        private readonly Timer _delay = new Timer { Interval = 300 };
        public SearchControl()
        {
            _delay.Tick += (s, e) => { _delay.Stop(); ApplyFilter(); };
            EditValueChanged += (s, e) => { _delay.Stop(); _delay.Start(); };
            ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Clear) ClearFilter(); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        public ISearchControlClient Client { get => Properties.Client as ISearchControlClient; set => Properties.Client = value; }
        protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.Search;
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); }
        public void ApplyFilter() { (Properties.Client as ISearchControlClient)?.ApplyFindFilter(Text); }
        public void ClearFilter() { EditValue = null; ApplyFilter(); }
        public string FindText => Text;
    }
    /// <summary>A control that a SearchControl filters.</summary>
    public interface ISearchControlClient { void ApplyFindFilter(string filter); }

    public partial class TimeEdit : DateEdit { }
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        public void SetEditValue(object value) => EditValue = value;
        /// <summary>
        /// Only the items' states change here, and EditValue is left as it was until
        /// RefreshEditValue is called, unlike DevExpress, where CheckAll also updates the edit
        /// value.
        /// </summary>
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; }
        /// <summary>The edit value made again from the checked items: their values joined by the separator and a space ("" when none).</summary>
        public new void RefreshEditValue() => EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Marks a repository item with the name of its static registration method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute { public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; } public string RegisterMethodName { get; } }
    /// <summary>A custom editor registered under its editor type name with its repository item type.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; RepositoryType = repositoryType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; }
        public string Name { get; }
        public Type EditorType { get; }
        public Type RepositoryType { get; }
        public Type ViewInfoType { get; }
        public DevExpress.XtraEditors.Drawing.BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
    }
    public class EditorClassInfoCollection : List<EditorClassInfo> { public EditorClassInfo this[string name] => this.LastOrDefault(e => e.Name == name); }
    /// <summary>The registered custom editors; an editor whose EditorTypeName is registered gets the registered repository item as its Properties.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
        internal RepositoryItem CreateRepositoryItem(BaseEdit edit)
        {
            var info = Editors[edit.EditorTypeName];
            return info?.RepositoryType != null && info.EditorType.IsInstanceOfType(edit) ? (RepositoryItem)Activator.CreateInstance(info.RepositoryType) : null;
        }
    }
}
namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Painter of an editor (drawing is the WinForms control's own).</summary>
    public class BaseEditPainter { }
    public class TextEditPainter : BaseEditPainter { }
}
