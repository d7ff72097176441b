/*
 * Offers a fixed list of Zivilstand values in a combo box, showing their display texts and mapping
 * the chosen text back to the value. The list is filled, and the change handler attached, only
 * when the control loads outside the designer. From then on, selection changes raise
 * EditValueChanged and refresh the tooltip. Validation runs on request: DoValidate sets or clears
 * the error text but returns nothing.
 */
namespace SM2.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Commons;
    using CommonsUI.Controllers;
    using CommonsUI.UserControls;
    using DevExpress.XtraEditors;
    using Properties;

    public partial class ZivilstandSelector : UserControlBase
    {
        private readonly Dictionary<Enum, string> _zivilstandItems;
        private readonly MouseScrollController _mouseScrollController;

        /// <summary>
        /// A public delegate field rather than an event, so any caller can replace or invoke it.
        /// </summary>
        public EventHandler<GenericEventArgs<Zivilstand?>> EditValueChanged;

        public ZivilstandSelector()
        {
            this._zivilstandItems = Utils.GetDisplayValues(typeof(Zivilstand));
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            comboBoxEdit1.Modified += this.OnModified;
        }

        public string ErrorText { get => comboBoxEdit1.ErrorText; set => comboBoxEdit1.ErrorText = value; }

        private static Enum GetSelection(string selectedItem, Dictionary<Enum, string> enumMapping)
        {
            return selectedItem == null ? null : enumMapping.FirstOrDefault(x => x.Value == selectedItem).Key;
        }

        public Zivilstand? Selected { get => (Zivilstand?) GetSelection((string) this.comboBoxEdit1.SelectedItem, this._zivilstandItems);
            // Assigning a value missing from the map throws KeyNotFoundException, and a value set
            // before Load is wiped when Load clears the edit value.
            set => this.comboBoxEdit1.EditValue = value.HasValue ? this._zivilstandItems[value.Value] : null;
        }

        /// <summary>
        /// Defaults to false, so validation demands a selection unless it is set otherwise within
        /// the assembly.
        /// </summary>
        public bool LeerEingabeErlaubt { get; internal set; }

        internal void DoValidate()
        {
            if (!this.LeerEingabeErlaubt)
            {
                // When empty input is allowed, the existing error text is left untouched.
                ErrorText = (!Selected.HasValue) ? Resources.Null_Value_Text : null;
            }
        }

        private void ZivilstandSelector_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }

            // Items are added in this fixed order rather than the map's order, and only the values
            // listed here can be chosen from the list.
            this.comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.EditValue = null;
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.LEDIG]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.VERHEIRATET]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.GESCHIEDEN]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.VERWITWET]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.EINGETRAGENE_PARTNERSCHAFT]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.GELÖSTE_PARTNERSCHAFT]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.GESTORBENE_PARTNERSCHAFT]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.KEINE_EINE_PAARBESTAND]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.NULLSTEUER_1]);
            this.comboBoxEdit1.Properties.Items.Add(this._zivilstandItems[Zivilstand.NULLSTEUER_2]);
            this.comboBoxEdit1.SelectedValueChanged += this.comboBoxEdit1_SelectedValueChanged;
        }

        private void comboBoxEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            this.EditValueChanged?.Invoke(this, new GenericEventArgs<Zivilstand?>(this.Selected));
            comboBoxEdit1.ToolTip = this.Selected.HasValue ? this._zivilstandItems[this.Selected.Value] : null;
        }
    }
}
