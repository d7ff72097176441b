/*
 * Shows one ReserveFelderModel for editing: a date, a number, a hidden number and a text value,
 * each with a caption in four languages. Assigning Model copies its values into the controls
 * through ToUI. Reading Model first copies the controls back into the same instance through
 * FromUI, so the caller gets the on-screen state. Apply writes the controls into the model and
 * closes with OK, and Cancel closes with Cancel and clears the model reference. Load refreshes the
 * controls from the model when the form opens, and BezeichnungenReadonly locks only the caption
 * editors.
 */
#region

using System;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;

#endregion

namespace SM2.Dialogs
{
    public partial class ResFelderEditDialog : XtraForm
    {
        /// <summary>
        /// The instance being edited; FromUI writes into it in place rather than creating a new
        /// model.
        /// </summary>
        private ReserveFelderModel _model;
        private readonly MouseScrollController _mouseController;

        public ResFelderEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Each caption editor takes plain text of at most 50 characters per language; the
            // value text box has its own limit of 200 in the designer.
            multiLanguageInputControlDateBez.Type(MultiLanguageInputControl.InputType.TEXT).MaxLength(50);
            multiLanguageInputControlHiddenBez.Type(MultiLanguageInputControl.InputType.TEXT).MaxLength(50);
            multiLanguageInputControlNumBez.Type(MultiLanguageInputControl.InputType.TEXT).MaxLength(50);
            multiLanguageInputControlTextBez.Type(MultiLanguageInputControl.InputType.TEXT).MaxLength(50);
        }

        /// <summary>
        /// Locks the four caption editors only, so the date, number, hidden and text values stay
        /// editable. InitializeComponent sets Readonly to false, and the constructor runs it, so
        /// calling this after construction is what makes the lock hold.
        /// </summary>
        public void BezeichnungenReadonly()
        {
            multiLanguageInputControlDateBez.Readonly = true;
            multiLanguageInputControlHiddenBez.Readonly = true;
            multiLanguageInputControlNumBez.Readonly = true;
            multiLanguageInputControlTextBez.Readonly = true;
        }

        public ReserveFelderModel Model
        {
            // Reading has a side effect: the controls are synced into _model before it is
            // returned, so every read includes unsaved edits.
            get
            {
                FromUI();
                return _model;
            }
            set
            {
                // Null is accepted; ToUI then returns without touching the controls.
                _model = value;
                ToUI(_model);
            }
        }

        private ReserveFelderModel FromUI()
        {
            // A cleared spin edit has a null EditValue and maps to null. Otherwise its decimal
            // Value is converted, so 12.5 in the editor becomes 12.5 as a double.
            _model.WertHidden = spinEditHiddenWert.EditValue == null ? (double?)null : Convert.ToDouble(spinEditHiddenWert.Value);
            _model.WertNumerisch = spinEditNumWert.EditValue == null ? (double?)null : Convert.ToDouble(spinEditNumWert.Value);
            _model.WertDatum = dateEditWert.EditValue == null ? (DateTime?)null : dateEditWert.DateTime;
            _model.WertText = textEditWert.Text;

            // Language slots map in order to the numbered properties, L0 to suffix 0 through L3 to
            // suffix 3, the same mapping ToUI uses.
            _model.DatumBez0 = multiLanguageInputControlDateBez.MultiLanguageItem.Get(Language.L0);
            _model.DatumBez1 = multiLanguageInputControlDateBez.MultiLanguageItem.Get(Language.L1);
            _model.DatumBez2 = multiLanguageInputControlDateBez.MultiLanguageItem.Get(Language.L2);
            _model.DatumBez3 = multiLanguageInputControlDateBez.MultiLanguageItem.Get(Language.L3);
            _model.HiddenBez0 = multiLanguageInputControlHiddenBez.MultiLanguageItem.Get(Language.L0);
            _model.HiddenBez1 = multiLanguageInputControlHiddenBez.MultiLanguageItem.Get(Language.L1);
            _model.HiddenBez2 = multiLanguageInputControlHiddenBez.MultiLanguageItem.Get(Language.L2);
            _model.HiddenBez3 = multiLanguageInputControlHiddenBez.MultiLanguageItem.Get(Language.L3);
            _model.TextBez0 = multiLanguageInputControlTextBez.MultiLanguageItem.Get(Language.L0);
            _model.TextBez1 = multiLanguageInputControlTextBez.MultiLanguageItem.Get(Language.L1);
            _model.TextBez2 = multiLanguageInputControlTextBez.MultiLanguageItem.Get(Language.L2);
            _model.TextBez3 = multiLanguageInputControlTextBez.MultiLanguageItem.Get(Language.L3);
            _model.NumBez0 = multiLanguageInputControlNumBez.MultiLanguageItem.Get(Language.L0);
            _model.NumBez1 = multiLanguageInputControlNumBez.MultiLanguageItem.Get(Language.L1);
            _model.NumBez2 = multiLanguageInputControlNumBez.MultiLanguageItem.Get(Language.L2);
            _model.NumBez3 = multiLanguageInputControlNumBez.MultiLanguageItem.Get(Language.L3);

            return _model;
        }

        private void ToUI(ReserveFelderModel model)
        {
            if (model == null) { return; }

            // Each caption control gets a newly built MultiLanguageItem, which replaces any
            // earlier text in that control.
            multiLanguageInputControlDateBez.MultiLanguageItem = new MultiLanguageItem("Date")
                                                                 .Add(Language.L0, model.DatumBez0)
                                                                 .Add(Language.L1, model.DatumBez1)
                                                                 .Add(Language.L2, model.DatumBez2)
                                                                 .Add(Language.L3, model.DatumBez3);
            multiLanguageInputControlHiddenBez.MultiLanguageItem = new MultiLanguageItem("Hidden")
                                                                   .Add(Language.L0, model.HiddenBez0)
                                                                   .Add(Language.L1, model.HiddenBez1)
                                                                   .Add(Language.L2, model.HiddenBez2)
                                                                   .Add(Language.L3, model.HiddenBez3);
            multiLanguageInputControlNumBez.MultiLanguageItem = new MultiLanguageItem("Num")
                                                                .Add(Language.L0, model.NumBez0)
                                                                .Add(Language.L1, model.NumBez1)
                                                                .Add(Language.L2, model.NumBez2)
                                                                .Add(Language.L3, model.NumBez3);
            multiLanguageInputControlTextBez.MultiLanguageItem = new MultiLanguageItem("Text")
                                                                 .Add(Language.L0, model.TextBez0)
                                                                 .Add(Language.L1, model.TextBez1)
                                                                 .Add(Language.L2, model.TextBez2)
                                                                 .Add(Language.L3, model.TextBez3);
            // Values go back as decimal because the spin edits hold decimals; a null model value
            // clears the editor instead of showing zero.
            spinEditHiddenWert.EditValue = model.WertHidden == null ? (decimal?)null : Convert.ToDecimal(model.WertHidden);
            spinEditNumWert.EditValue = model.WertNumerisch == null ? (decimal?)null : Convert.ToDecimal(model.WertNumerisch);
            textEditWert.Text = model.WertText;
            dateEditWert.EditValue = model.WertDatum;
        }

        private bool ValidateUI()
        {
            // Returns true unconditionally, so Apply always gets past its check.
            return true;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Assigning null goes through the setter, where ToUI returns at once, so the controls
            // keep their contents.
            Model = null;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI()) { return; }
            DialogResult = DialogResult.OK;
            // FromUI returns _model itself, so this stores the same instance again and then ToUI
            // rewrites the controls from it.
            Model = FromUI();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            // Skipped in the Visual Studio designer, which also raises Load.
            if (DesignMode) { return; }

            // Goes through the getter, so the controls are first read into the model and then
            // written back from it.
            ToUI(Model);
        }
    }
}
