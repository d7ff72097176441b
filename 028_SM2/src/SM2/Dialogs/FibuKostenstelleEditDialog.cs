/*
 * Shows a cost-centre model in an edit dialog and writes the edits back into the same object. ToUI
 * fills the controls from a model and sets their read-only state from FibuAktiv. FromUI copies the
 * control values into the held model and returns it. The Model getter always runs FromUI first, so
 * every read of Model, including the one inside ValidateUI, picks up the current screen values.
 * Callers set Lohnlauf and FibuAktiv, assign Model, show the dialog and read Model after OK.
 */
using System;
using System.Windows.Forms;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using CommonsUI.Controllers;
using SM2.UIModel;

namespace SM2.Dialogs
{
    public partial class FibuKostenstelleEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private KostenstelleModel _model;


        public FibuKostenstelleEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
        }

        public int Lohnlauf { get; set; }

        public bool FibuAktiv { get; set; }

        /// <summary>
        /// Assigning null empties every control, because ToUI uses null-conditional access
        /// throughout.
        /// </summary>
        public KostenstelleModel Model
        {
            get
            {
                this.FromUI();
                return this._model;
            }
            set
            {
                this._model = value;
                this.ToUI(this._model);
            }
        }

        private KostenstelleModel FromUI()
        {
            this._model.kstnr = this.textEditFibuKstNr.Text;
            this._model.bemerkungen = this.memoEditBemerkung.Text;
            this._model.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.German);
            this._model.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.French);
            this._model.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.Italian);
            this._model.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.English);
            this._model.IstEndstufe = checkEditEndStufe.Checked;
            // Empty or unparsable text leaves the stored id unchanged rather than clearing it.
            // Both fields are read-only, so they normally just echo what ToUI displayed.
            if (Guid.TryParse(textEditFibuGuid.Text, out var guid))
            {
                this._model.PelriDorD = guid;
            }

            if (Int32.TryParse(textEditObbenixID.Text, out var id))
            {
                this._model.ObbenixID = id;
            }

            return this._model;
        }

        private void ToUI(KostenstelleModel model)
        {
            this.textEditFibuKstNr.Text = model?.kstnr.SecureTrim();

            multiLanguageInputControlBezeichnung.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("Description").Add(Commons.Language.German, model?.Bezeichnung0).Add(Commons.Language.French, model?.Bezeichnung1).Add(Commons.Language.Italian, model?.Bezeichnung2).Add(Commons.Language.English, model?.Bezeichnung3);
            this.memoEditBemerkung.Text = model?.bemerkungen.SecureTrim();
            checkEditEndStufe.Checked = model?.IstEndstufe ?? false;

            textEditObbenixID.Text = model?.ObbenixID?.ToString();
            textEditFibuGuid.Text = model?.PelriDorD?.ToString();

            // The number, description and final-level flag are locked while FibuAktiv is true. The
            // flag is read when ToUI runs, so it must be set before that call to take effect.
            textEditFibuKstNr.ReadOnly = FibuAktiv;
            multiLanguageInputControlBezeichnung.Readonly = FibuAktiv;
            checkEditEndStufe.ReadOnly = FibuAktiv;
        }

        private bool ValidateUI()
        {
            this.textEditFibuKstNr.ErrorText = null;
            // Reading this.Model copies the screen into _model before the check runs, so the
            // record key and the typed number are both current.
            if(Kostenstelle.CheckHatDuplicateKuerzel(Lohnlauf, this.textEditFibuKstNr.Text, this.Model.Key.key_kst))
            {
                this.textEditFibuKstNr.ErrorText = Properties.Resources.FibuKostenstelleEditDialog_ValidateUI_Kostenstelle_Nummer_ist_schon_vorhanden;                    
                return false;
            }
            return true;
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Assigning null runs ToUI(null), which clears the fields.
            this.Model = null;
        }

        private void simpleButtonApply_Click(object sender, System.EventArgs e)
        {
            // On failure DialogResult stays unset, so the modal dialog stays open and the error
            // text shows on the number field.
            if (!ValidateUI()) return;

            this.DialogResult = DialogResult.OK;
            // Stores the same object back and runs ToUI again, which shows the number and remarks
            // trimmed.
            this.Model = this.FromUI();
        }

        private void BurEditDialog_Load(object sender, System.EventArgs e)
        {
            if (this.DesignMode) return;

            // Running ToUI again here applies a FibuAktiv value that was set after Model.
            this.ToUI(this.Model);
        }
    }
}
