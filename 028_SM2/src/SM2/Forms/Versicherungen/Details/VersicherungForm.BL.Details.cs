/*
 * Edits one insurance record: SetModel loads a VersicherungModel into text editors and a
 * postcode/place control, ValidateUI checks the entered values, and UpdateFrom writes the editor
 * contents back onto a model the caller passes in. Validation combines a mandatory-field rule on
 * the Bezeichnung editor with a check-digit test on the UID editor. UpdateFrom does not validate
 * anything itself, so the caller has to run ValidateUI before it.
 */
namespace SM2.Forms.Versicherungen.Details
{
    using System.Windows.Forms;

    using Commons;
    using Commons.API.i18n;

    using SM2.BIZ.Model;
    using SM2.Properties;
    using SM2.UserControls;

    using DevExpress.Data.Mask;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using NLog;
    using CommonsUI;
    using CommonsUI.Controllers;
    using CommonsUI.UserControls;
    using DevExpress.XtraEditors.DXErrorProvider;

    internal partial class KtgDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        private readonly MouseScrollController _mouseController;
        private readonly ValidationProvider _validationProvider;

        public KtgDetailsControl()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController((System.Windows.Forms.Control)this);

            // Only textEditBezeichnung is registered, paired with its label, so the provider's
            // IsValid covers that one field.
            _validationProvider = new ValidationProvider(this)
                .Register(
                    labelControlBezeichnung,
                    textEditBezeichnung,
                    new MandatoryValidationRule<BaseEdit, BaseControl>());
        }

        /// <summary>
        /// Gives callers that only hold the IInsuranceDetailsControl interface the control instance
        /// they need to host it.
        /// </summary>
        public XtraUserControl Control => this;

        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);
            return this;
        }

        public bool ValidateUI()
        {
            // The UID check below runs even when this result is false, so both errors are flagged
            // in the same pass.
            var retVal = _validationProvider.IsValid();

            // A failed check-digit test sets the editor's ErrorText and forces false. A passing
            // UID does not change ErrorText.
            if (!Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                retVal = false;
            }

            return retVal;
        }

        private void ToUI(VersicherungModel model)
        {
            textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
            textEditVersTyp2.Text = I18nUtils.GetTyp(model);

            // Text fields are trimmed with SecureTrim on the way in. UID is assigned exactly as
            // stored, and Bezeichnung and Typ are read through I18nUtils.
            textEditZusatz2.Text = Extensions.SecureTrim(model.zusatz);
            textEditVersNr1.Text = Extensions.SecureTrim(model.versNr1);
            textEditVersNr2.Text = Extensions.SecureTrim(model.versNr2);
            textEditFirma2.Text = Extensions.SecureTrim(model.gesellschaft);
            textEditStrasse2.Text = Extensions.SecureTrim(model.strasse);
            textEditAdressZusatz2.Text = Extensions.SecureTrim(model.adresszusatz);
            xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
            textEditPoliceNr.Text = Extensions.SecureTrim(model.policenr);
            textEditAbrechNr.Text = Extensions.SecureTrim(model.policeabrnr);
            textEditUID.Text = model.UID;
        }

        public void UpdateFrom(VersicherungModel model)
        {
            I18nUtils.SetBezeichnung(model, textEditBezeichnung.Text);
            I18nUtils.SetTyp(model, textEditVersTyp2.Text);

            // Editor text is written back exactly as it stands, without trimming. fk_plzort comes
            // from the postcode control's GetValue.
            model.zusatz = textEditZusatz2.Text;
            model.versNr1 = textEditVersNr1.Text;
            model.versNr2 = textEditVersNr2.Text;
            model.gesellschaft = textEditFirma2.Text;
            model.strasse = textEditStrasse2.Text;
            model.fk_plzort = xtraUserControlPLZOrt22.GetValue();
            model.adresszusatz = textEditAdressZusatz2.Text;
            model.policenr = textEditPoliceNr.Text;
            model.policeabrnr = textEditAbrechNr.Text;
            model.UID = textEditUID.Text;
        }
    }
}
