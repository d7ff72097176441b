/*
 * Edits one insurance record. SetModel fills the text editors and the postcode/place control from
 * the model, and ValidateUI checks the mandatory designation and the UID check digit. UpdateFrom
 * then writes the editor contents back into the same model object. UpdateFrom does not validate
 * anything itself, so ValidateUI has to be checked first if invalid input must not reach the
 * model.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Properties;
using System.Windows.Forms;

namespace SM2.Forms.Versicherungen.Details
{
    partial class KkDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        /// <summary>
        /// Holds the single mandatory rule for the designation, registered in the constructor and
        /// queried by ValidateUI.
        /// </summary>
        private readonly ValidationProvider _validationProvider;
        private readonly MouseScrollController _mouseController;

        public KkDetailsControl()
        {
            this.InitializeComponent();
            
            _mouseController = new MouseScrollController(this);

            // Only the designation is mandatory; every other editor may stay empty.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>())
                ;
        }

        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);

            // Returns the control itself so a caller can chain, for example SetModel(m).Control.
            return this;
        }

        public XtraUserControl Control
        {
            get { return this; }
        }

        public bool ValidateUI()
        {
            bool result = _validationProvider.IsValid();

            // Runs even when the mandatory check has already failed, so both errors are flagged in
            // one pass.
            if (!Helper.IsNummerValid(this.textEditUID.Text))
            {
                this.textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                result = false;
            }

            return result;
        }

        private void ToUI(VersicherungModel model)
        {
            this.textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
            this.textEditVersTyp2.Text = I18nUtils.GetTyp(model);
            // Values are trimmed on load, but UpdateFrom writes the raw editor text back. The UID
            // is neither trimmed here nor there.
            this.textEditZusatz2.Text = model.zusatz.SecureTrim();
            this.textEditVersNr1.Text = model.versNr1.SecureTrim();
            this.textEditFirma2.Text = model.gesellschaft.SecureTrim();
            this.textEditStrasse2.Text = model.strasse.SecureTrim();
            this.textEditAdressZusatz2.Text = model.adresszusatz.SecureTrim();
            // Postcode and place travel as the fk_plzort key, not as text.
            this.xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
            this.textEditPoliceNr.Text = model.policenr.SecureTrim();
            this.textEditAbrechNr.Text = model.policeabrnr.SecureTrim();
            this.textEditUID.Text = model.UID;
        }

        public void UpdateFrom(VersicherungModel model)
        {
            // Designation and type are read and written through I18nUtils, not through direct
            // model fields.
            I18nUtils.SetBezeichnung(model, this.textEditBezeichnung.Text);
            I18nUtils.SetTyp(model, this.textEditVersTyp2.Text);
            model.zusatz = this.textEditZusatz2.Text;
            model.versNr1 = this.textEditVersNr1.Text;
            model.gesellschaft = this.textEditFirma2.Text;
            model.strasse = this.textEditStrasse2.Text;
            model.fk_plzort = this.xtraUserControlPLZOrt22.GetValue();
            model.adresszusatz = this.textEditAdressZusatz2.Text;
            model.policenr = this.textEditPoliceNr.Text;
            model.policeabrnr = this.textEditAbrechNr.Text;
            model.UID = this.textEditUID.Text;
        }
    }
}
