/*
 * Shows one insurance record in editor fields and writes it back. SetModel fills the editors from
 * a VersicherungModel, trimming most text fields. UpdateFrom copies the current editor text back
 * onto a model. ValidateUI must pass before a caller should trust the values written back; it
 * checks that the name field is filled and that the UID passes a number check.
 */
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace SM2.Forms.Versicherungen.Details
{
    partial class PkDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        readonly ValidationProvider _validationProvider;
        readonly MouseScrollController _mouseController;

        public PkDetailsControl()
        {
            // InitializeComponent must run first, because the constructor registers the name label
            // and editor, which would still be null before it.
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            _validationProvider = new ValidationProvider(this)
                    .Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>());
        }

        public XtraUserControl Control => this;

        public bool ValidateUI()
        {
            bool result = _validationProvider.IsValid();

            // This runs even when the mandatory check already failed, so the UID editor still gets
            // its error text. The result stays false if either check fails.
            if (!Commons.Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Properties.Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                result = false;
            }
             
            return result;
        }

        public IInsuranceDetailsControl SetModel(BIZ.Model.VersicherungModel model)
        {
            ToUI(model);

            // Returns this so a caller can chain SetModel with reading Control.
            return this;
        }

        void ToUI(BIZ.Model.VersicherungModel model)
        {
            textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
            textEditVersTyp2.Text = I18nUtils.GetTyp(model);
            textEditZusatz2.Text = model.zusatz.SecureTrim();
            textEditVersNr1.Text = model.versNr1.SecureTrim();
            textEditVersNr2.Text = model.versNr2.SecureTrim();
            textEditFirma2.Text = model.gesellschaft.SecureTrim();
            textEditStrasse2.Text = model.strasse.SecureTrim();
            textEditAdressZusatz2.Text = model.adresszusatz.SecureTrim();
            xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
            textEditPoliceNr.Text = model.policenr.SecureTrim();
            textEditAbrechNr.Text = model.policeabrnr.SecureTrim();
            // The UID is assigned untrimmed, unlike the other text fields.
            textEditUID.Text = model.UID;
        }



        public void UpdateFrom(BIZ.Model.VersicherungModel model)
        {
            // Name and type are set through I18nUtils instead of plain model fields.
            I18nUtils.SetBezeichnung(model, textEditBezeichnung.Text);
            I18nUtils.SetTyp(model, textEditVersTyp2.Text);

            // Editor text is written back as it stands. Trimming happens only when loading in
            // ToUI.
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
