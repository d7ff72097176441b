/*
 * Edits one currency record. The Model setter stores the record and copies its fields into the
 * controls, and every read of Model first copies the controls back into that same instance. Apply
 * checks the two mandatory fields, then sets DialogResult to OK, which closes the modal form.
 * Cancel sets DialogResult to Cancel and clears the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using SM2.UIModel;
using static SM2.Properties.Resources;

namespace SM2.Dialogs.Hilfstabellen
{
    public partial class WährungEditDialog : XtraForm
    {
        private readonly ValidationProvider _validationProvider;

        private WährungModel _model;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Read once per dialog and used as the only choices of the ISO combo box, whose hidden
        /// text editor blocks typed values.
        /// </summary>
        private readonly List<string> _isoCodes = CurrencyTools.GetCurrencyISOCodes();

        public WährungEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // ValidateUI passes only when both the short code and the ISO code are filled.
            _validationProvider = new ValidationProvider(this).
                Register(labelControlKürzel, textEditKürzel, new MandatoryValidationRule<BaseEdit, BaseControl>()).
                Register(labelControlIsoCode, comboBoxEditIsoCode, new MandatoryValidationRule<BaseEdit, BaseControl>());

            comboBoxEditIsoCode.Properties.Items.Clear();
            comboBoxEditIsoCode.Properties.Items.AddRange(_isoCodes);
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.SingleLine);
        }

        public WährungModel Model
        {
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        /// <summary>
        /// Writes into the existing _model, so the caller's object changes in place; the D, F, I, E
        /// order must match ToUI.
        /// </summary>
        private WährungModel FromUI()
        {
            _model.Kürzel = textEditKürzel.Text;
            _model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.D);
            _model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.F);
            _model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.I);
            _model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.E);
            _model.Vorgabe = checkEditVorgabe.Checked;
            _model.Einheit = Convert.ToDouble(spinEditEinheit.EditValue);
            _model.Kurs = Convert.ToDouble(spinEditKurs.EditValue);
            _model.IsoCode = comboBoxEditIsoCode.EditValue?.ToString();

            return _model;
        }


        /// <summary>
        /// A null model empties the fields through the null-conditional reads, and a null Vorgabe
        /// becomes false, leaving the box unchecked.
        /// </summary>
        private void ToUI(WährungModel model)
        {
            textEditKürzel.Text = model?.Kürzel;
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description").
                Add(Language.D, model?.Bezeichnung0).
                Add(Language.F, model?.Bezeichnung1).
                Add(Language.I, model?.Bezeichnung2).
                Add(Language.E, model?.Bezeichnung3);

            checkEditVorgabe.Checked = Convert.ToBoolean(model?.Vorgabe);
            spinEditKurs.EditValue = model?.Kurs;
            spinEditEinheit.EditValue = model?.Einheit;
            // The read-only symbol is set only when the ISO code is non-null and known; otherwise
            // it keeps its previous text.
            comboBoxEditIsoCode.EditValue = model?.IsoCode;

            // Zuweisung des Währungssymbols
            if (model?.IsoCode != null
                && CurrencyTools.TryGetCurrencySymbol(model.IsoCode, out string symbol))
                textEditSymbol.Text = symbol;

            
        }

        private bool ValidateUI()
        {
            return _validationProvider.IsValid();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            // Returning without a DialogResult keeps the form open for correction.
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            // Assigning the same instance reruns ToUI, refreshing the controls from what was just
            // read.
            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            ToUI(Model);
        }
    }
}
