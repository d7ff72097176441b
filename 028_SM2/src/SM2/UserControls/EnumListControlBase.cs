/*
 * Wraps a single combo box that shows the descriptions of a set of enumeration values and maps the
 * chosen text back to its enumeration value. Either constructor builds the value-to-description
 * map once, then fills the list in the requested order, optionally headed by an empty entry, and
 * hooks the combo box events. Callers configure the control through chainable methods that return
 * the control itself, and read or write the selection through Value. The Validating handler blocks
 * leaving the control while a mandatory choice is missing. Reloading the list clears the
 * selection, so configuration such as DontAllowNulls belongs before a value is assigned.
 */
namespace SM2.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Commons;
    using CommonsUI.Controllers;
    using CommonsUI.UserControls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;

    public partial class EnumListControlBase : UserControlBase
    {
        /// <summary>
        /// Maps each offered enumeration value to its display text; the combo box holds only the
        /// texts, so every read and write of the selection goes through this map.
        /// </summary>
        private readonly Dictionary<Enum, string> _typItems;
        private readonly SortBy _sortBy;
        private readonly MouseScrollController _mouseScrollController;
        private bool _isMandatory;
        private bool _allowNull = true;
        private Action<Enum> _selectionChangedAction;

        public EnumListControlBase()
        {
            this.InitializeComponent();
        }

        protected EnumListControlBase(List<Enum> enumeration, SortBy sortBy = SortBy.EnumValue, bool allowNull = true)
        {
            this.InitializeComponent();
            this._mouseScrollController = new MouseScrollController(this);
            this._allowNull = allowNull;
            this._sortBy = sortBy;
            this._typItems = new Dictionary<Enum, string>();
            // Adding the same enumeration value twice throws, since dictionary keys must be
            // unique.
            foreach (Enum c in enumeration)
                this._typItems.Add(c, Utils.GetDescription(c));
            LoadDatasource();
            this.comboBoxEdit.SelectedValueChanged += this.SelectedValueChanged;
            comboBoxEdit.Modified += this.OnModified;
        }

        protected EnumListControlBase(Type enumeration, SortBy sortBy = SortBy.EnumValue, bool allowNull = true)
        {
            this.InitializeComponent();
            this._mouseScrollController = new MouseScrollController(this);
            this._allowNull = allowNull;
            this._sortBy = sortBy;
            this._typItems = Utils.GetDisplayValues(enumeration);
            LoadDatasource();
            this.comboBoxEdit.SelectedValueChanged += this.SelectedValueChanged;
            comboBoxEdit.Modified += this.OnModified;
        }

        private void LoadDatasource()
        {
            this.comboBoxEdit.Properties.Items.Clear();
            this.comboBoxEdit.Properties.Items.AddRange(GetOrdererdDataSource(this._typItems, this._sortBy));
            // Clearing the edit value means any selection made before a reload is lost.
            this.comboBoxEdit.EditValue = null;
        }

        public void DontAllowNulls()
        {
            // Reload so the empty first entry disappears; the current selection is cleared as
            // well.
            this._allowNull = false;
            LoadDatasource();
        }

        public EnumListControlBase TextEditStyle(TextEditStyles style)
        {
            this.comboBoxEdit.Properties.TextEditStyle = style;
            return this;
        }

        public EnumListControlBase Autocomplete(bool autocomplete)
        {
            this.comboBoxEdit.Properties.AutoComplete = autocomplete;
            return this;
        }

        public EnumListControlBase Readonly(bool readOnly = true)
        {
            this.comboBoxEdit.ReadOnly = readOnly;
            // Disabling the buttons keeps the drop-down from opening while read-only.
            this.comboBoxEdit.Properties.Buttons.ForEach(x => x.Enabled = !readOnly);
            this.comboBoxEdit.Refresh();
            return this;
        }

        public EnumListControlBase SelectionChanged(Action<Enum> selectionChangedAction)
        {
            _selectionChangedAction = selectionChangedAction;
            return this;
        }

        /// <summary>
        /// Returns the display texts in the requested order, with an empty string first when nulls
        /// are allowed; for example, texts B and A with DisplayValueAsc and nulls allowed yield
        /// empty, A, B.
        /// </summary>
        private List<string> GetOrdererdDataSource(Dictionary<Enum, string> typItems, SortBy sortBy)
        {
            var items = new List<string>();
            switch (sortBy)
            {
                case SortBy.EnumValue:
                    // EnumValue takes the texts in the dictionary's enumeration order without
                    // sorting.
                    items = typItems.Values.ToList();
                    break;
                case SortBy.DisplayValueAsc:
                    items = typItems.Values.OrderBy(x => x).ToList();
                    break;
                case SortBy.DisplayValueDesc:
                    items = typItems.Values.OrderByDescending(x => x).ToList();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (this._allowNull)
            {
                items.Insert(0, string.Empty);
            }

            return items;
        }

        private void SelectedValueChanged(object sender, EventArgs e)
        {
            // The callback receives the mapped enumeration value, which is null for the empty
            // entry.
            _selectionChangedAction?.Invoke(Value);
        }

        public BaseEdit GetControl()
        {
            return comboBoxEdit;
        }

        public EnumListControlBase SetMandatory()
        {
            SetMandatory(true);
            return this;
        }

        public void SetMandatory(bool isMandatory)
        {
            this._isMandatory = isMandatory;
        }

        public void Control_Load(object sender, EventArgs e)
        {
        }

        public bool DoValidate()
        {
            // A disabled control or a non-mandatory one always passes.
            if (this._isMandatory && comboBoxEdit.Enabled)
            {
                // The empty entry is not among the map's texts, so choosing it fails here just
                // like having no selection.
                if (comboBoxEdit.EditValue == null || !_typItems.Values.Contains(this.comboBoxEdit.EditValue))
                {
                    this.comboBoxEdit.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                    return false;
                }
            }
            return true;
        }

        public string ErrorText {
            get => comboBoxEdit.ErrorText;
            set => comboBoxEdit.ErrorText = value;
        }

        public int? ValueAsInt {
            // An enumeration value whose underlying number is 2 gives 2; no selection gives null.
            get => Value != null ? Convert.ToInt32(Value) : (int?) null;
        }

        public Enum Selected {
            get => Value;
            set => Value = value;
        }

        public Enum Value
        {
            // Reading converts the selected text back to its enumeration value through
            // GetSelection.
            get => GetSelection((string) this.comboBoxEdit.SelectedItem, this._typItems);
            set
            {
                string selectedItem = null;
                if (value != null)
                {
                    // A value missing from the map leaves the selection cleared and puts a message
                    // on the editor instead of throwing.
                    if (_typItems.TryGetValue(value, out var selectedItemDescr))
                    {
                        selectedItem = selectedItemDescr;
                    }
                    else
                    {
                        this.comboBoxEdit.ErrorText = string.Format(Properties.Resources.EnumListControlBase_Value_Der_gespeicherte_Wert_ist_nicht_mehr_unterstützt__0___Bitte_auswählen_und_speichern, Environment.NewLine);
                    }
                }

                this.comboBoxEdit.SelectedItem = selectedItem;
                // The tooltip is rebuilt on every assignment so it always shows the current text,
                // which may be null.
                var superToolTip = new DevExpress.Utils.SuperToolTip
                {
                    Padding = new System.Windows.Forms.Padding(10),
                    MaxWidth = 250,
                };
                superToolTip.Items.Add(new DevExpress.Utils.ToolTipItem
                {
                    Text = selectedItem,
                    MaxWidth = 250
                });
                this.comboBoxEdit.SuperTip = superToolTip;
            }
        }

        private Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            // No matching text yields the default pair, whose key is null; if two values share a
            // text, the first pair found wins.
            return selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
        }

        private void EnumListControlBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling keeps the focus in this control while validation fails.
            e.Cancel = !DoValidate();
        }

        protected override void Dispose(bool disposing)
        {
            comboBoxEdit.SelectedValueChanged -= this.SelectedValueChanged;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
