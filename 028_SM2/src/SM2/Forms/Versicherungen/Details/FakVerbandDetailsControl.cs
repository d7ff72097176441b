/*
 * Shows one insurance record of the FAK kind for editing. SetModel copies the model into the
 * editors, UpdateFrom writes the editor values back into a model, and ValidateUI is meant to run
 * before saving. The activation checkbox turns the whole field panel on or off, and every change
 * to it stores a history entry for the current payroll run.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Payroll.Model.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.UserControls;

namespace SM2.Forms.Versicherungen.Details
{
    /// <summary>
    /// Fakultativer Verband (abgekürzt FAK)
    /// </summary>
    internal partial class FakVerbandDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        /// <summary>
        /// Resolved from the container once per control and used only by the checkbox handler.
        /// </summary>
        private readonly FakVerbandDao _fakVerbandDao = Bootstrapper.GetInstance<FakVerbandDao>();
        private readonly ValidationProvider _validationProvider;
        private readonly MouseScrollController _mouseController;

        public FakVerbandDetailsControl()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Only the name field is mandatory; the label is passed so the error can be tied to
            // it.
            _validationProvider = new ValidationProvider(this).Register(labelControlBezeichnung,
                textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>());
        }

        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);

            return this;
        }

        public XtraUserControl Control
        {
            get { return this; }
        }

        public bool ValidateUI()
        {
            var retValue = _validationProvider.IsValid();

            // The UID check runs even when the mandatory check has already failed, so both errors
            // can show at once.
            if (!Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                retValue = false;
            }

            return retValue;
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
            // Setting Checked to a different value raises CheckedChanged, so loading a model can
            // also write a history entry.
            checkEditFakVerbAktivieren.Checked = model.Enabled;
            // Set directly because CheckedChanged does not fire when the loaded value equals the
            // current one.
            panelControl1.Enabled = model.Enabled;
        }

        public void UpdateFrom(VersicherungModel model)
        {
            // Values are written back as typed, without the trimming ToUI applies on load.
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
            model.Enabled = checkEditFakVerbAktivieren.Checked;
        }

        private void checkEditFakVerbAktivieren_CheckedChanged(object sender, EventArgs e)
        {
            // The entry pairs the current payroll run key with the new checked state, one entry
            // per toggle.
            _fakVerbandDao.AddHistory(new FakVerband
            {
                SalaryCycleId = Lohnlauf.AktuellerKey,
                IsActive = checkEditFakVerbAktivieren.Checked
            });

            panelControl1.Enabled = checkEditFakVerbAktivieren.Checked;
        }
    }
}
