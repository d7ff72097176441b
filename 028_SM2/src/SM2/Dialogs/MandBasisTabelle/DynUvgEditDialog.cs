/*
 * A modal edit dialog for a single DynUvgOptions entry: assigning Data fills the controls through
 * ToUI and sets each control's read-only state from the matching Is...Editable flag. OK runs
 * ValidateUI, and only if every check passes does FromUI copy the control values back into the
 * same Data.Data object before the dialog closes with DialogResult.OK. Cancel closes without
 * touching Data.Data, because FromUI is the only place that writes to it. The one-letter code is
 * uppercased as it is typed and must not match the code of any other entry in Data.CurrentList.
 */
using System;
using System.Linq;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Properties;


namespace SM2.Dialogs.MandBasisTabelle
{
    internal partial class DynUvgEditDialog : XtraForm
    {
        /// <summary>
        /// Data must be set before the dialog is used, because ToUI, CodeAlreadyExists and FromUI
        /// all read Data.Data without a null check.
        /// </summary>
        private DynUvgOptions _data;
        private readonly MouseScrollController _mouseController;


        public DynUvgEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(MultiLanguageInputControl.InputType.Single);
            multiLanguageInputControlBemerkung.Type(MultiLanguageInputControl.InputType.Multi);
        }


        /// <summary>
        /// Every assignment calls ToUI straight away, so setting Data replaces whatever the user
        /// has typed with the values held in the object.
        /// </summary>
        public DynUvgOptions Data
        {
            set
            {
                this._data = value;
                ToUI(this._data);
            }

            get { return this._data; }
        }



        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }


        /// <summary>
        /// The entry being edited is left out by its Id, so saving an unchanged code passes. For
        /// example, with entries {Id 1, "A"} and {Id 2, "B"}, editing Id 2 to "A" returns true,
        /// while keeping "A" on Id 1 returns false.
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            return Data.CurrentList.FirstOrDefault(x => x.Code == code && x.Id != Data.Data.Id) != null;
        }


        /// <summary>
        /// All error texts are cleared first so that errors from an earlier OK click go away. Each
        /// check then runs even after an earlier one has failed, so every bad field is marked, and
        /// fields that are read-only are skipped.
        /// </summary>
        private bool ValidateUI()
        {
            var valid = true;

            textEditCode.ErrorText = null;
            spinEditBUAG_m.ErrorText = null;
            spinEditBUAG_w.ErrorText = null;
            spinEditNBUAG_m.ErrorText = null;
            spinEditNBUAG_w.ErrorText = null;
            spinEditNBUAN_m.ErrorText = null;
            spinEditNBUAN_w.ErrorText = null;

            if (!textEditCode.ReadOnly && textEditCode.Text.IsNullOrEmpty())
            {
                textEditCode.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_ausfüllen;
                valid = false;
            }

            if (!textEditCode.ReadOnly && CodeAlreadyExists(textEditCode.Text))
            {
                textEditCode.ErrorText = string.Format(Resources.DynUvgEditDialog_ValidateUI_Code___0__ist_schon_verwendet, textEditCode.Text);
                valid = false;
            }

            // Because this runs after the empty check, an empty code ends up showing the
            // single-letter message: the empty check sets its text, then Length 0 fails here and
            // overwrites it. The Length test short-circuits, so indexing [0] is never reached on
            // an empty string.
            if (!textEditCode.ReadOnly)
            {
                if (textEditCode.Text.Length != 1 || !Commons.Utils.IsLetter(textEditCode.Text.ToCharArray()[0]))
                {
                    textEditCode.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Muss_aus_einem_einzigen_Buchstaben_bestehen;
                    valid = false;
                }
            }

            // Only negative values are rejected here; these checks set no upper bound.
            if (!spinEditBUAG_m.ReadOnly && spinEditBUAG_m.Value < 0)
            {
                spinEditBUAG_m.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (!spinEditBUAG_w.ReadOnly && spinEditBUAG_w.Value < 0)
            {
                spinEditBUAG_w.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (!spinEditNBUAG_m.ReadOnly && spinEditNBUAG_m.Value < 0)
            {
                spinEditNBUAG_m.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (!spinEditNBUAG_w.ReadOnly && spinEditNBUAG_w.Value < 0)
            {
                spinEditNBUAG_w.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (!spinEditNBUAN_m.ReadOnly && spinEditNBUAN_m.Value < 0)
            {
                spinEditNBUAN_m.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            if (!spinEditNBUAN_w.ReadOnly && spinEditNBUAN_w.Value < 0)
            {
                spinEditNBUAN_w.ErrorText = Resources.DynUvgEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                valid = false;
            }

            return valid;
        }


        /// <summary>
        /// The read-only flags are applied before the values. The indexed fields 0 to 3 map to DE,
        /// FR, IT and EN, and FromUI reads them back in the same order, so the two methods must be
        /// changed together. Convert.ToDecimal throws OverflowException for NaN, infinity or a
        /// double outside the decimal range.
        /// </summary>
        private void ToUI(DynUvgOptions data)
        {
            textEditCode.ReadOnly = !data.IsCodeEditable;
            spinEditBUAG_m.ReadOnly = !data.IsBUAGmEditable;
            spinEditBUAG_w.ReadOnly = !data.IsBUAGwEditable;
            spinEditNBUAG_m.ReadOnly = !data.IsNBUAGmEditable;
            spinEditNBUAG_w.ReadOnly = !data.IsNBUAGwEditable;
            spinEditNBUAN_m.ReadOnly = !data.IsNBUANmEditable;
            spinEditNBUAN_w.ReadOnly = !data.IsNBUANwEditable;

            multiLanguageInputControlBezeichnung.Readonly = !data.IsBezeichnungEditable;
            multiLanguageInputControlBemerkung.Readonly = !data.IsCommentEditable;

            var msg = new MultiLanguageItem("Description")
                      .Add(Commons.Language.DE, data.Data.Bezeichnung0)
                      .Add(Commons.Language.FR, data.Data.Bezeichnung1)
                      .Add(Commons.Language.IT, data.Data.Bezeichnung2)
                      .Add(Commons.Language.EN, data.Data.Bezeichnung3);
            multiLanguageInputControlBezeichnung.MultiLanguageItem = msg;

            var msg2 = new MultiLanguageItem("Comment")
                       .Add(Commons.Language.DE, data.Data.Bemerkung0)
                       .Add(Commons.Language.FR, data.Data.Bemerkung1)
                       .Add(Commons.Language.IT, data.Data.Bemerkung2)
                       .Add(Commons.Language.EN, data.Data.Bemerkung3);
            multiLanguageInputControlBemerkung.MultiLanguageItem = msg2;

            spinEditBUAG_m.Value = Convert.ToDecimal(data.Data.BUAG_m);
            spinEditBUAG_w.Value = Convert.ToDecimal(data.Data.BUAG_w);
            spinEditNBUAG_m.Value = Convert.ToDecimal(data.Data.NBUAG_m);
            spinEditNBUAG_w.Value = Convert.ToDecimal(data.Data.NBUAG_w);
            spinEditNBUAN_m.Value = Convert.ToDecimal(data.Data.NBUAN_m);
            spinEditNBUAN_w.Value = Convert.ToDecimal(data.Data.NBUAN_w);
            // Setting Text raises EditValueChanged, so a stored lowercase code is shown
            // uppercased.
            textEditCode.Text = data.Data.Code;
        }


        /// <summary>
        /// This writes into the existing Data.Data object rather than a copy and returns the same
        /// options object. Read-only controls are written back too, and since they still hold the
        /// values from ToUI, those fields keep their values.
        /// </summary>
        private DynUvgOptions FromUI()
        {
            Data.Data.BUAG_m = Convert.ToDouble(spinEditBUAG_m.Value);
            Data.Data.BUAG_w = Convert.ToDouble(spinEditBUAG_w.Value);
            Data.Data.NBUAG_m = Convert.ToDouble(spinEditNBUAG_m.Value);
            Data.Data.NBUAG_w = Convert.ToDouble(spinEditNBUAG_w.Value);
            Data.Data.NBUAN_m = Convert.ToDouble(spinEditNBUAN_m.Value);
            Data.Data.NBUAN_w = Convert.ToDouble(spinEditNBUAN_w.Value);
            Data.Data.Code     = textEditCode.Text;

            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.DE);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.FR);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.IT);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.EN);

            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.DE);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.FR);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.IT);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.EN);

            return Data;
        }


        /// <summary>
        /// If validation fails, the dialog stays open with the error texts showing.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            // FromUI returns the object Data already holds, so this assignment runs the setter
            // again and ToUI reloads the controls from the values just written.
            Data = FromUI();
            Close();
        }


        private void textEditCode_EditValueChanged(object sender, EventArgs e)
        {
            // ToUpperInvariant gives the same result under any current culture. Assigning Text
            // raises this event again, but that second pass finds the text already uppercase and
            // assigns the same value.
            textEditCode.Text = textEditCode.Text.ToUpperInvariant();
        }
    }
}
