/*
 * Shows one insurance record in editable fields and checks the entries. The constructor registers
 * validation rules and a fixed mask for the police number. SetModel copies the model into the
 * editors through ToUI and returns the control. UpdateFrom writes the editor texts back into the
 * same model fields. ValidateUI reads only the editors and never touches the model, so a caller
 * can check the entries before writing them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;

namespace SM2.Forms.Versicherungen.Details
{
    internal partial class AhvDetailsControl : UserControlBase, IInsuranceDetailsControl
    {
        /// <summary>
        /// Holds the rules for the three label and editor pairs registered in the constructor;
        /// IsValid checks all of them.
        /// </summary>
        private readonly ValidationProvider _validationProvider;
        private readonly MouseScrollController _mouseController;

        public AhvDetailsControl()
        {
            
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // A police number passes only if it is filled, does not start with "000" and contains
            // no "_" placeholder. For example, "12_.___" fails the third rule because the mask
            // shows "_" for digits not yet typed.
            _validationProvider =
                 new ValidationProvider(this)
                     .Register(
                            labelControlPolNr1,
                             textEditPoliceNr,
                             new List<IValidationRule<BaseEdit, BaseControl>>
                             {
                                 new MandatoryValidationRule<BaseEdit, BaseControl>(),
                                 new CustomValidationRule(
                                     value => !value.StartsWith("000"), SM2.Properties.Resources.XtraFormMandantenBasisTabelle_Darfnichtmit000anfangen),
                                 new CustomValidationRule(
                                     value => !(value.Equals("___.___") || value.Contains("_")), SM2.Properties.Resources.XtraFormMandantenBasisTabelle_Feldmussausgeflltsein)
                             })
                     .Register(labelControlPolNr2,
                            textEditVersNr1, new MandatoryValidationRule<BaseEdit, BaseControl>())
                     .Register(
                            labelControlBezeichnung,
                            textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>());

            // With mask "000.000" and SaveLiteral set, Text keeps the dot, so a complete entry
            // such as "123.456" is what reaches model.policenr.
            textEditPoliceNr.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            textEditPoliceNr.Properties.Mask.EditMask = "000.000";
            textEditPoliceNr.Properties.Mask.SaveLiteral = true;
            textEditPoliceNr.Properties.Mask.ShowPlaceHolders = true;
            textEditPoliceNr.Properties.Mask.IgnoreMaskBlank = false;
        }

        /// <summary>
        /// Returns this so that a caller can build and fill the control in one expression, as in
        /// new AhvDetailsControl().SetModel(model).
        /// </summary>
        public IInsuranceDetailsControl SetModel(VersicherungModel model)
        {
            ToUI(model);
            return this;
        }

        public DevExpress.XtraEditors.XtraUserControl Control
        {
            get { return this; }
        }

        /// <summary>
        /// Bezeichnung and type go through I18nUtils, while every other field is a direct copy of
        /// the editor text, including any mask literals.
        /// </summary>
        public void UpdateFrom(VersicherungModel model)
        {
            I18nUtils.SetBezeichnung(model, textEditBezeichnung.Text);
            I18nUtils.SetTyp(model, textEditVersTyp2.Text);
            model.zusatz = textEditZusatz2.Text;
            model.versNr1 = textEditVersNr1.Text;
            model.versNr2 = textEditVersNr2.Text;
            model.gesellschaft = textEditFirma2.Text;
            model.strasse = textEditStrasse2.Text;
            model.fk_plzort = xtraUserControlPLZOrt22.GetValue();
            model.adresszusatz = textEditAdressZusatz2.Text;
            model.policenr = textEditPoliceNr.Text;
            model.UID = textEditUID.Text;
        }

        /// <summary>
        /// The provider runs first and its result is kept, so the UID check still runs and shows
        /// its own error even when a registered rule has already failed.
        /// </summary>
        public bool ValidateUI()
        {
            var result = _validationProvider.IsValid();

            // The UID editor is not registered with the provider, so its number check is done here
            // on the masked text.
            if (!Commons.Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Properties.Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Every string except UID is trimmed with SecureTrim before display. UID is shown exactly
        /// as stored, so that its value fits the CHE mask unchanged.
        /// </summary>
        private void ToUI(VersicherungModel model)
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
            textEditUID.Text = model.UID;
        }
    }
}
