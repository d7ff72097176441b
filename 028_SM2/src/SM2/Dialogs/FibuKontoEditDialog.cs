/*
 * Edits a ledger-account object in a dialog built like the cost-centre one. ToUI fills the
 * controls from the object. FromUI copies the number, remarks, four descriptions and two view
 * flags back into the held object, and the Model getter always runs FromUI first. Validation
 * combines mandatory-field rules for the number and currency with a duplicate-number check scoped
 * by LLKey. Callers set LLKey, assign Model, show the dialog and read Model after OK.
 */
using System.Windows.Forms;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using DevExpress.XtraEditors;
using CommonsUI;
using CommonsUI.Controllers;

namespace SM2.Dialogs
{
    public partial class FibuKontoEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly ValidationProvider _validationProvider;
        private readonly MouseScrollController _mouseController;
        private FibuKontoStruct _model;
        /// <summary>
        /// Run key passed to the duplicate check; it stays -1 unless the caller sets it.
        /// </summary>
        public int LLKey { get; set; } = -1;

        public FibuKontoEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Marks the account number and the currency selector as mandatory, each tied to its
            // label.
            _validationProvider = new ValidationProvider(this)
            .Register(labelControl1, textEditFibuKontoNr, new MandatoryValidationRule<BaseEdit, BaseControl>())
            .Register(labelControl6, (BaseEdit)xtraUserControlWaehrung1.Control, new MandatoryValidationRule<BaseEdit, BaseControl>());
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
        }

        public FibuKontoStruct Model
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

        private FibuKontoStruct FromUI()
        {
            this._model.fibukontonr = this.textEditFibuKontoNr.Text;
            this._model.bemerkung = this.memoEditBemerkung.Text;
            this._model.Bezeichnung0 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.German);
            this._model.Bezeichnung1 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.French);
            this._model.Bezeichnung2 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.Italian);
            this._model.Bezeichnung3 = this.multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.English);
            // The flags are stored as the integers 1 or 0, not as booleans.
            this._model.kstaktiv = this.checkEdit2Sicht.Checked ? 1 : 0;
            this._model.s3aktiv = this.checkEdit3Sicht.Checked ? 1 : 0;

            return this._model;
        }

        private void ToUI(FibuKontoStruct model)
        {
            this.textEditFibuKontoNr.Text = model?.fibukontonr.SecureTrim();
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("Description").Add(Commons.Language.German, model?.Bezeichnung0).Add(Commons.Language.French, model?.Bezeichnung1).Add(Commons.Language.Italian, model?.Bezeichnung2).Add(Commons.Language.English, model?.Bezeichnung3);
            this.memoEditBemerkung.Text = model?.bemerkung.SecureTrim();
            // Convert.ToBoolean turns a null model into false and any nonzero value into true, so
            // a stored 2 shows as checked and is saved back as 1.
            checkEdit2Sicht.Checked = System.Convert.ToBoolean(model?.kstaktiv);
            checkEdit3Sicht.Checked = System.Convert.ToBoolean(model?.s3aktiv);
            // When there is no model or no stored currency, the default from Waehrung.GetVorgabe
            // is preselected.
            this.xtraUserControlWaehrung1.Selected = model?.fk_waehrung ?? Waehrung.GetVorgabe();
        }

        private bool ValidateUI()
        {
            textEditFibuKontoNr.ErrorText = null;

            // Both checks always run, so a missing field and a duplicate number are flagged at the
            // same time.
            var result = _validationProvider.IsValid();
            // Uses _model directly rather than Model, so the key comes from the held object
            // without first copying the screen into it.
            if(FibuKonto.CheckHatDuplicateKontoNr(LLKey, this.textEditFibuKontoNr.Text, _model.key_konto))
            {
                textEditFibuKontoNr.ErrorText = Properties.Resources.XtraFormFibuKonto_barButtonItemSave_ItemClick_Konto_Nr__bereits_vorhanden;
                result = false;
            }

            return result;
        }

        private void simpleButtonCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Model = null;
        }

        private void simpleButtonApply_Click(object sender, System.EventArgs e)
        {
            // A failed check leaves DialogResult unset, so the dialog stays open.
            if (!ValidateUI()) return;

            this.DialogResult = DialogResult.OK;
            this.Model = this.FromUI();
        }

        private void BurEditDialog_Load(object sender, System.EventArgs e)
        {
            if (this.DesignMode) return;

            this.ToUI(this.Model);
        }
    }
}
