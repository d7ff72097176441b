/*
 * Shows one insurance record for editing and writes the edits back. SetModel fills the editors
 * from a VersicherungModel, ValidateUI checks the entries before saving, and UpdateFrom copies the
 * editor values back into the same kind of model. When loading and when saving, the canton falls
 * back to the canton of the chosen postal-code place if none is set. Loading can also lock the
 * address and number panel, depending on another insurance record read through the DAO.
 */
using System;
using System.Linq;
using Commons;
using Commons.API.i18n;
using Commons.Service;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Forms.Versicherungen.Details
{
    internal partial class FakDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        private readonly ValidationProvider _validationProvider;
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly CantonService _cantonService = Bootstrapper.GetInstance<CantonService>();
        private readonly MouseScrollController _mouseController;

        public FakDetailsControl()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The name and the canton are mandatory. The canton rule reads cantonSelector1.Value
            // through ValueGetter instead of the text of the editor it is attached to.
            _validationProvider = new ValidationProvider(this)
                .Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>())
                .Register(labelControlKt, cantonSelector1.GetControl(), new MandatoryValidationRule<BaseEdit, BaseControl>()
                    .ValueGetter(delegate { return cantonSelector1.Value; }));
        }

        public DevExpress.XtraEditors.XtraUserControl Control
        {
            get { return this; }
        }

        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);
            return this;
        }

        /// <summary>
        /// IsValid runs first, so the mandatory-field errors are shown even when the UID check also
        /// fails. The result is false if either check fails.
        /// </summary>
        public bool ValidateUI()
        {
            bool valid = _validationProvider.IsValid();
            if (!Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                valid = false;
            }

            return valid;
        }

        private void ToUI(VersicherungModel model)
        {
            textEditBezeichnung.Text = model.GetBezeichnung();
            textEditVersTyp2.Text = model.GetTyp();
            textEditZusatz2.Text = model.zusatz.SecureTrim();
            textEditVersNr1.Text = model.versNr1.SecureTrim();
            textEditVersNr2.Text = model.versNr2.SecureTrim();
            textEditFirma2.Text = model.gesellschaft.SecureTrim();
            textEditStrasse2.Text = model.strasse.SecureTrim();
            textEditAdressZusatz2.Text = model.adresszusatz.SecureTrim();
            xtraUserControlPLZOrt22.SetValue(model.fk_plzort);
            textEditPoliceNr.Text = model.policenr.SecureTrim();
            textEditUID.Text = model.UID;
            // Reads the first insurance record for this payroll code. The panel is disabled only
            // if that record's Enabled is true, its versNr1 is not blank and its designation is
            // blank. Nothing here enables the panel again on a later SetModel call.
            sal_versicherungen externVersicherung = _versicherungDao.GetVersicherungen((LohncodePerson) 5020).FirstOrDefault();
            if (externVersicherung != null)
            {
                if (externVersicherung.Enabled != null)
                {
                    if ((bool) externVersicherung.Enabled && !String.IsNullOrWhiteSpace(externVersicherung.versNr1) &&
                        String.IsNullOrWhiteSpace(externVersicherung.GetBezeichnung()))
                    {
                        panelControlDetails.Enabled = false;
                    }
                }
            }

            // If the model's canton does not resolve and a postal place is set, the canton is
            // taken from that place.
            Canton? canton = _cantonService.GetCanton(model.fk_kanton);
            if (canton == null)
            {
                if (model.fk_plzort.HasValue)
                {
                    var plzOrt = _plzOrtDao.ByPk(model.fk_plzort.Value);
                    canton = _cantonService.GetCanton(plzOrt.fk_kanton);
                }
            }

            cantonSelector1.Value = canton;
        }

        public void UpdateFrom(VersicherungModel model)
        {
            // Text is stored as typed, without the trimming that ToUI applies when loading.
            model.SetBezeichnung(textEditBezeichnung.Text);
            model.SetTyp(textEditVersTyp2.Text);
            model.zusatz = textEditZusatz2.Text;
            model.versNr1 = textEditVersNr1.Text;
            model.versNr2 = textEditVersNr2.Text;
            model.gesellschaft = textEditFirma2.Text;
            model.strasse = textEditStrasse2.Text;
            model.fk_plzort = xtraUserControlPLZOrt22.GetValue();
            model.adresszusatz = textEditAdressZusatz2.Text;
            model.policenr = textEditPoliceNr.Text;
            model.UID = textEditUID.Text;
            // A selected canton wins, and ValueAsInt being null stores 0. Otherwise the place is
            // looked up by fk_plzort, or 0 when none is set. Its canton is copied only when both
            // the place and its canton exist, so fk_kanton otherwise keeps its earlier value.
            if (cantonSelector1.Value != null)
            {
                model.fk_kanton = cantonSelector1.ValueAsInt ?? 0;
            }
            else
            {
                var plzOrt = _plzOrtDao.ByPk(model.fk_plzort ?? 0);
                if (plzOrt != null)
                {
                    if (plzOrt.fk_kanton != null)
                    {
                        model.fk_kanton = (int) plzOrt.fk_kanton;
                    }
                }
            }
        }
    }
}
