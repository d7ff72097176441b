/*
 * Displays an insurance record's fields in editors and writes edited values back into a model.
 * SetModel fills the editors through ToUI and returns the control itself, so a caller can set the
 * model and use the result in one expression. ValidateUI checks only the UID text, and UpdateFrom
 * copies editor text into whatever model it is given.
 */
using Commons;
using Commons.API.i18n;
using SM2.BIZ.Model;
using SM2.Properties;
using System.Windows.Forms;

namespace SM2.Forms.Versicherungen.Details
{
    internal partial class UvgzDetailsControl : CommonsUI.UserControls.UserControlBase, IInsuranceDetailsControl
    {
        private readonly CommonsUI.ValidationProvider _validationProvider;
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        public UvgzDetailsControl()
        {
            InitializeComponent();

            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
            // Binds the mandatory rule to the Bezeichnung label and editor pair, so the rule
            // applies to that editor alone.
            _validationProvider = new CommonsUI.ValidationProvider(this)
                .Register(labelControlBezeichnung, textEditBezeichnung, new CommonsUI.MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>());
        }

        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);
            return this;
        }

        public DevExpress.XtraEditors.XtraUserControl Control { get { return this; } }

        /// <summary>
        /// Returns the result of Helper.IsNummerValid on the UID text; on failure it sets the
        /// check-digit error text on the UID editor.
        /// </summary>
        public bool ValidateUI()
        {
            if (Helper.IsNummerValid(textEditUID.Text))
                return true;

            textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
            return false;
        }

        private void ToUI(VersicherungModel model)
        {
            textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
            textEditVersTyp2.Text = I18nUtils.GetTyp(model);
            // SecureTrim is applied to most model strings; the UID is assigned as stored.
            textEditZusatz2.Text = model.zusatz.SecureTrim();
            textEditVersNr1.Text = model.versNr1.SecureTrim();
            textEditFirma2.Text = model.gesellschaft.SecureTrim();
            textEditStrasse2.Text = model.strasse.SecureTrim();
            textEditAdressZusatz2.Text = model.adresszusatz.SecureTrim();
            xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
            textEditPoliceNr.Text = model.policenr.SecureTrim();
            textEditAbrechNr.Text = model.policeabrnr.SecureTrim();
            textEditUID.Text = model.UID;
        }

        /// <summary>
        /// Bezeichnung, type and Zusatz are shown by ToUI but are not copied back here; the editor
        /// text is stored without trimming.
        /// </summary>
        public void UpdateFrom(VersicherungModel model)
        {
            model.versNr1 = textEditVersNr1.Text;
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
