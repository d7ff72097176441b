/*
 * Edits one contribution bracket record in a modal dialog and writes accepted changes straight
 * back into the caller's record. The caller assigns Data, whose setter copies the record into the
 * controls and applies the editability flags. OK validates, copies the controls back into the same
 * record, reassigns Data and closes with OK. Cancel leaves the record untouched. The four
 * description and remark slots map to DE, FR, IT and EN in both directions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using Commons;

namespace PayrollAdminUI.Dialogs
{
    internal partial class DynAhvEditDialog : XtraForm
    {
        /// <summary>
        /// Kept as a field so the controller lives as long as the dialog.
        /// </summary>
        private readonly MouseScrollController _mouseController;
        private DynAhvOptions _data;
        public DynAhvEditDialog()
        {
            InitializeComponent();
            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.Description);
            multiLanguageInputControlBemerkung.Type(MultiLanguageInputControl.InputType.Comment);
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Assign this before showing the dialog, and give it a non-null options object with its
        /// record set. The setter fills every control at once through ToUI, so assigning null
        /// throws there.
        /// </summary>
        public DynAhvOptions Data
        {
            get { return _data; }
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A match counts only when it is another record, that is, the same code with a different
        /// Id. Example: with entries {Id 1, "A"} and {Id 2, "B"}, editing Id 1 and keeping "A"
        /// passes, while typing "B" is reported as a duplicate. The == comparison is
        /// case-sensitive, so "a" and "A" differ.
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            return Data.CurrentList.FirstOrDefault(x => x.Code == code && x.Id != Data.Data.Id) != null;
        }

        private bool ValidateUI()
        {
            var valid = true;
            // Earlier messages are cleared first so that a field fixed since the last OK no longer
            // shows an error. Every check then runs, so several fields can be flagged at once.
            textEditCode.ErrorText = null;
            spinEditLohnAb.ErrorText = null;
            spinEditLohnBis.ErrorText = null;

            // Read-only fields are skipped because the user could not change them. ToUI sets these
            // flags from the options.
            if (!textEditCode.ReadOnly && textEditCode.Text.IsNullOrEmpty())
            {
                textEditCode.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }
            if (!textEditCode.ReadOnly && CodeAlreadyExists(textEditCode.Text))
            {
                textEditCode.ErrorText = string.Format(Properties.Resources.DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet, textEditCode.Text);
                valid = false;
            }
            if (!spinEditLohnAb.ReadOnly && spinEditLohnAb.Value < 0)
            {
                spinEditLohnAb.ErrorText = Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }
            if (!spinEditLohnBis.ReadOnly && spinEditLohnBis.Value < 0)
            {
                spinEditLohnBis.ErrorText = Properties.Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The read-only flags are set first, and ValidateUI later uses them to decide what to
        /// check. Slot suffixes 0 to 3 map to DE, FR, IT and EN, and FromUI must keep the same
        /// mapping.
        /// </summary>
        private void ToUI(DynAhvOptions data)
        {
            textEditCode.ReadOnly = !data.IsCodeEditable;
            spinEditLohnAb.ReadOnly = spinEditLohnBis.ReadOnly = !data.IsLohnEditable;
            var bezeichnung = new MultiLanguageItem("Description")
                .Add(Language.DE, data.Data.Bezeichnung0)
                .Add(Language.FR, data.Data.Bezeichnung1)
                .Add(Language.IT, data.Data.Bezeichnung2)
                .Add(Language.EN, data.Data.Bezeichnung3);
            multiLanguageInputControlBezeichnung.MultiLanguageItem = bezeichnung;

            var bemerkung = new MultiLanguageItem("Comment")
                .Add(Language.DE, data.Data.Bemerkung0)
                .Add(Language.FR, data.Data.Bemerkung1)
                .Add(Language.IT, data.Data.Bemerkung2)
                .Add(Language.EN, data.Data.Bemerkung3);
            multiLanguageInputControlBemerkung.MultiLanguageItem = bemerkung;
            // The record holds doubles while the spin editors take decimals, so each value is
            // converted here and converted back in FromUI.
            spinEditLohnAb.Value = Convert.ToDecimal(data.Data.LohnAb);
            spinEditLohnBis.Value = Convert.ToDecimal(data.Data.LohnBis);
            spinEditAgM.Value = Convert.ToDecimal(data.Data.AgM);
            spinEditAgW.Value = Convert.ToDecimal(data.Data.AgW);
            spinEditAnM.Value = Convert.ToDecimal(data.Data.AnM);
            spinEditAnW.Value = Convert.ToDecimal(data.Data.AnW);
            textEditCode.Text = data.Data.Code;
        }

        /// <summary>
        /// Overwrites the fields of the existing record in place rather than building a new one, so
        /// the caller's object carries the edits. Read-only fields are written back with the values
        /// ToUI loaded, so they stay unchanged.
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
            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.DE);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.FR);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.IT);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.EN);
            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.DE);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.FR);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.IT);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.EN);
            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // An invalid form stays open with its error texts shown, and the record is not
            // modified.
            if (!ValidateUI())
                return;

            DialogResult = DialogResult.OK;

            // Reassigning Data runs ToUI again with the saved values before the form closes.
            Data = FromUI(); // OK gets Data and closes Dialog

            Close();
        }
    }

    /// <summary>
    /// CurrentList supplies the entries checked for duplicate codes, and Data is the record edited
    /// in place. IsCodeEditable and IsLohnEditable make the code field and both salary fields
    /// read-only when false.
    /// </summary>
    internal class DynAhvOptions
    {
        public DynAhvOptions()
        {
        }

        public System.Collections.Generic.List<IDynAhv> CurrentList { get; set; }
        public IDynAhv Data { get; set; }
        public bool IsCodeEditable { get; set; }
        public bool IsLohnEditable { get; set; }
    }
}
