/*
 * Edits one DynAhv record inside a modal dialog. The record arrives wrapped in a DynAhvOptions,
 * which also carries the sibling list used for the code-uniqueness check and one editable flag per
 * field. Assigning Data pushes the read-only flags and values into the controls through ToUI. OK
 * runs ValidateUI, then FromUI writes the control values back into that same DynAhv object. Cancel
 * closes without calling FromUI, so the record keeps its values. Data must be set before the
 * dialog is shown, because validation and OK both dereference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs.MandBasisTabelle
{
    partial class DynAhvEditDialog : XtraForm
    {
        #region Fields

        /// <summary>
        /// Stays null until the Data setter runs; CodeAlreadyExists and FromUI read through it
        /// without a null check.
        /// </summary>
        private DynAhvOptions _data;
        private readonly MouseScrollController _mouseController;

        #endregion

        #region Constructors

        public DynAhvEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Called after InitializeComponent because the controls exist only from then on;
            // Bezeichnung gets a single-line editor and Bemerkung a multi-line one.
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.SingleLineEdit);
            multiLanguageInputControlBemerkung.Type(MultiLanguageInputControl.InputType.MultiLineEdit);
        }

        #endregion

        #region Properties

        public DynAhvOptions Data
        {
            get { return _data; }
            // Every assignment calls ToUI at once, so assigning null throws there when it reads
            // data.IsCodeEditable. The OK handler's reassignment also refreshes the controls from
            // the stored values.
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        #endregion

        #region EventHandlers

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The entry with the edited record's own Id is excluded, so saving an unchanged code never
        /// conflicts with itself. Example: list holds Id 5 "A"; editing Id 5 with "A" gives false,
        /// editing Id 7 with "A" gives true. String == is ordinal, so "a" and "A" do not clash.
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            return Data.CurrentList.FirstOrDefault(x => x.Code == code && x.Id != Data.Data.Id) != null;
        }


        /// <summary>
        /// Every error text is cleared first so messages from an earlier OK attempt disappear. All
        /// checks then run instead of stopping at the first failure, so every bad field is marked
        /// at once. Fields that are read-only are skipped.
        /// </summary>
        private bool ValidateUI()
        {
            var result = true;
            textEditCode.ErrorText = null;
            spinEditLohnAb.ErrorText = null;
            spinEditLohnBis.ErrorText = null;
            spinEditAgM.ErrorText = null;
            spinEditAgW.ErrorText = null;
            spinEditAnM.ErrorText = null;
            spinEditAnW.ErrorText = null;

            if (!textEditCode.ReadOnly && textEditCode.Text.IsNullOrEmpty())
            {
                textEditCode.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            // Runs even when the code is empty; if both checks fail, this message replaces the
            // "please fill in" text.
            if (!textEditCode.ReadOnly && CodeAlreadyExists(textEditCode.Text))
            {
                textEditCode.ErrorText = String.Format(Resources.DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet, textEditCode.Text);
                result = false;
            }

            if (!spinEditLohnAb.ReadOnly && spinEditLohnAb.Value < 0)
            {
                spinEditLohnAb.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (!spinEditLohnBis.ReadOnly && spinEditLohnBis.Value < 0)
            {
                spinEditLohnBis.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (!spinEditAgW.ReadOnly && spinEditAgW.Value < 0)
            {
                spinEditAgW.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (!spinEditAgM.ReadOnly && spinEditAgM.Value < 0)
            {
                spinEditAgM.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (!spinEditAnM.ReadOnly && spinEditAnM.Value < 0)
            {
                spinEditAnM.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            if (!spinEditAnW.ReadOnly && spinEditAnW.Value < 0)
            {
                spinEditAnW.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Read-only flags are the inverse of the Is*Editable options. Convert.ToDecimal throws
        /// OverflowException for NaN, infinities or values outside decimal's range.
        /// </summary>
        private void ToUI(DynAhvOptions data)
        {
            textEditCode.ReadOnly = !data.IsCodeEditable;
            spinEditLohnAb.ReadOnly = !data.IsLohnAbEditable;
            spinEditLohnBis.ReadOnly = !data.IsLohnBisEditable;
            multiLanguageInputControlBezeichnung.Readonly = !data.IsBezeichnungEditable;
            multiLanguageInputControlBemerkung.Readonly = !data.IsBemerkungEditable;
            spinEditAgM.ReadOnly = !data.IsAgMEditable;
            spinEditAgW.ReadOnly = !data.IsAgWEditable;
            spinEditAnM.ReadOnly = !data.IsAnMEditable;
            spinEditAnW.ReadOnly = !data.IsAnWEditable;
            // Bezeichnung0..3 and Bemerkung0..3 map to German, French, English, Italian; FromUI
            // reads them back in the same order, and both methods must keep this mapping aligned.
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem($"Description")
                                                                     .Add(Language.German, data.Data.Bezeichnung0)
                                                                     .Add(Language.French, data.Data.Bezeichnung1)
                                                                     .Add(Language.English, data.Data.Bezeichnung2)
                                                                     .Add(Language.Italian, data.Data.Bezeichnung3);

            multiLanguageInputControlBemerkung.MultiLanguageItem = new MultiLanguageItem($"Comment")
                                                                   .Add(Language.German, data.Data.Bemerkung0)
                                                                   .Add(Language.French, data.Data.Bemerkung1)
                                                                   .Add(Language.English, data.Data.Bemerkung2)
                                                                   .Add(Language.Italian, data.Data.Bemerkung3);

            spinEditLohnAb.Value = Convert.ToDecimal(data.Data.LohnAb);
            spinEditLohnBis.Value = Convert.ToDecimal(data.Data.LohnBis);
            spinEditAgM.Value = Convert.ToDecimal(data.Data.AgM);
            spinEditAgW.Value = Convert.ToDecimal(data.Data.AgW);
            spinEditAnM.Value = Convert.ToDecimal(data.Data.AnM);
            spinEditAnW.Value = Convert.ToDecimal(data.Data.AnW);
            textEditCode.Text = data.Data.Code;
        }


        /// <summary>
        /// Writes into the existing Data.Data object in place and returns the same DynAhvOptions,
        /// so any caller holding that reference sees the new values. Read-only fields are written
        /// too, but they still hold what ToUI put there. Decimal to double may round digits beyond
        /// double's precision.
        /// </summary>
        private DynAhvOptions FromUI()
        {
            Data.Data.LohnAb = Convert.ToDouble(spinEditLohnAb.Value);
            Data.Data.LohnBis = Convert.ToDouble(spinEditLohnBis.Value);
            Data.Data.AnM = Convert.ToDouble(spinEditAnM.Value);
            Data.Data.AnW = Convert.ToDouble(spinEditAnW.Value);
            Data.Data.AgM = Convert.ToDouble(spinEditAgM.Value);
            Data.Data.AgW = Convert.ToDouble(spinEditAgW.Value);
            Data.Data.Code = textEditCode.Text;

            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italian);

            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.English);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Italian);

            return Data;
        }

        #endregion

        /// <summary>
        /// Also reached by Enter, since this button is the form's AcceptButton. On failed
        /// validation the dialog stays open with the error texts shown; otherwise the result is
        /// set, values are copied back and the form closes.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI()) return;

            DialogResult = DialogResult.OK;
            Data = FromUI();
            Close();
        }
    }

    /// <summary>
    /// Defaults leave every Is*Editable flag false, which makes all fields read-only unless the
    /// caller sets them.
    /// </summary>
    internal class DynAhvOptions
    {
        /// <summary>
        /// Used only for the duplicate-code check; it may contain the edited record itself, which
        /// the Id comparison skips.
        /// </summary>
        public List<DynAhv> CurrentList { get; set; }
        public DynAhv Data { get; set; }
        public bool IsCodeEditable { get; set; }

        public bool IsLohnAbEditable { get; set; }
        public bool IsLohnBisEditable { get; set; }
        public bool IsAnMEditable { get; set; }
        public bool IsAnWEditable { get; set; }
        public bool IsAgMEditable { get; set; }
        public bool IsAgWEditable { get; set; }
        public bool IsBezeichnungEditable { get; set; }
        public bool IsBemerkungEditable { get; set; }
    }
}
