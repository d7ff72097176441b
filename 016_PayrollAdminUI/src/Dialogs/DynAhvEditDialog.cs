/*
 * Edits one table entry carried in a DynAhvOptions. Setting Data fills the controls through ToUI.
 * OK runs ValidateUI, copies the controls back into the same entry object through FromUI, and
 * closes with DialogResult.OK. Cancel closes without touching the entry. The caller supplies the
 * sibling list used for the duplicate-code check and two flags that lock the code and wage fields;
 * Data must be set before the dialog is shown, because every later step dereferences it.
 */
using PayrollAdminBIZ.API.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Extensions;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Dialogs
{
    internal partial class DynAhvEditDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;

        private DynAhvOptions _data;

        public DynAhvOptions Data
        {
            get
            {
                return _data;
            }
            // The setter always refreshes the controls, so assigning null throws inside ToUI when
            // it reads IsCodeEditable.
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        public DynAhvEditDialog()
        {
            InitializeComponent();
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Text);
            multiLanguageInputControlBemerkung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Comment);
            this._mouseController = new MouseScrollController(this);
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private bool CodeAlreadyExists(string code)
        {
            // Exact, case-sensitive match that skips the entry with the same Id, so an entry keeps
            // its own code. Example: editing Id 3 with code "A1" gives false, while Id 5 with "A1"
            // gives true if Id 3 holds "A1"; "a1" never matches "A1". A null CurrentList throws
            // here.
            return Data.CurrentList.FirstOrDefault(x =>
                x.Code == code && x.Id != Data.Data.Id) != null;
        }

        /// <summary>
        /// Eingaben überprüfen
        /// </summary>
        private bool ValidateUI()
        {
            bool valid = true;

            // Earlier error markers are cleared first, so a field corrected since the last OK
            // click loses its message.
            textEditCode.ErrorText = null;
            spinEditLohnAb.ErrorText = null;
            spinEditLohnBis.ErrorText = null;

            // Read-only fields are never checked. When the code is both empty and taken by another
            // entry, the duplicate message below replaces this one.
            if (textEditCode.ReadOnly == false && textEditCode.Text.IsNullOrEmpty())
            {
                textEditCode.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }

            if (textEditCode.ReadOnly == false && CodeAlreadyExists(textEditCode.Text))
            {
                textEditCode.ErrorText = string.Format(Resources.DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet, textEditCode.Text);
                valid = false;
            }

            if (spinEditLohnAb.ReadOnly == false && spinEditLohnAb.Value < 0)
            {
                spinEditLohnAb.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (spinEditLohnBis.ReadOnly == false && spinEditLohnBis.Value < 0)
            {
                spinEditLohnBis.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            return valid;
        }

        private void ToUI(DynAhvOptions data)
        {
            // These ReadOnly states also decide which checks ValidateUI runs.
            textEditCode.ReadOnly = !data.IsCodeEditable;

            spinEditLohnAb.ReadOnly = spinEditLohnBis.ReadOnly = !data.IsLohnEditable;

            // Suffixes 0 to 3 map to German, English, French and Italian; FromUI reads them back
            // with the same mapping, so both methods must change together.
            var bezeichnung = new MultiLanguageItem("Description")
                .Add(Language.German, data.Data.Bezeichnung0)
                .Add(Language.English, data.Data.Bezeichnung1)
                .Add(Language.French, data.Data.Bezeichnung2)
                .Add(Language.Italian, data.Data.Bezeichnung3);

            multiLanguageInputControlBezeichnung.MultiLanguageItem = bezeichnung;

            var bemerkung = new MultiLanguageItem("Comment")
                .Add(Language.German, data.Data.Bemerkung0)
                .Add(Language.English, data.Data.Bemerkung1)
                .Add(Language.French, data.Data.Bemerkung2)
                .Add(Language.Italian, data.Data.Bemerkung3);

            multiLanguageInputControlBemerkung.MultiLanguageItem = bemerkung;

            // Convert.ToDecimal throws OverflowException for a NaN, infinite or out-of-range
            // double, so such a stored value stops the dialog from loading.
            spinEditLohnAb.Value = Convert.ToDecimal(data.Data.LohnAb);
            spinEditLohnBis.Value = Convert.ToDecimal(data.Data.LohnBis);
            spinEditAgM.Value = Convert.ToDecimal(data.Data.AgM);
            spinEditAgW.Value = Convert.ToDecimal(data.Data.AgW);
            spinEditAnM.Value = Convert.ToDecimal(data.Data.AnM);
            spinEditAnW.Value = Convert.ToDecimal(data.Data.AnW);

            textEditCode.Text = data.Data.Code;
        }

        private DynAhvOptions FromUI()
        {
            // Writes into the caller's entry object in place, so the caller's reference sees the
            // edits without a copy. Spin values go from decimal back to double.
            Data.Data.LohnAb = Convert.ToDouble(spinEditLohnAb.Value);
            Data.Data.LohnBis = Convert.ToDouble(spinEditLohnBis.Value);
            Data.Data.AnM = Convert.ToDouble(spinEditAnM.Value);
            Data.Data.AnW = Convert.ToDouble(spinEditAnW.Value);
            Data.Data.AgM = Convert.ToDouble(spinEditAgM.Value);
            Data.Data.AgW = Convert.ToDouble(spinEditAgW.Value);
            Data.Data.Code = textEditCode.Text;
            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italian);
            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.English);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Italian);

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open with the error texts shown, and nothing is written
            // to the entry.
            if (!ValidateUI()) return;

            DialogResult = DialogResult.OK;

            // Assigning through the property re-runs ToUI on the saved values before the form
            // closes.
            Data = FromUI();
            Close();
        }
    }

    /// <summary>
    /// Input handed to the dialog: the entry to edit, the existing entries for the duplicate-code
    /// check, and flags that make the code and wage range read-only. CurrentList must be non-null
    /// whenever the code is editable and OK is pressed.
    /// </summary>
    internal class DynAhvOptions
    {
        public List<IDynAhv> CurrentList { get; set; }
        public IDynAhv Data { get; set; }
        public bool IsCodeEditable { get; set; }
        public bool IsLohnEditable { get; set; }
    }
}
