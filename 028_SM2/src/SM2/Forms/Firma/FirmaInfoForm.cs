/*
 * Edits a company record of type FirmaStruct. ToUI copies the model into the editors, and FromUI
 * copies the editors back into the model. ValidateUI decides whether saving may go ahead, and
 * SaveModel stores the record through the Firma DAO. The checkbox handler works on the Treuhand
 * panel and reads its values from the base class's Current model rather than from the model passed
 * to ToUI. That is why ToUI ends by calling the handler itself, so the panel and the checkbox
 * agree before the user edits anything.
 */
using Commons;
using NLog;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UserControls;
using System;
using System.Data;
using System.Windows.Forms;

namespace SM2.Forms.Firma
{
    internal partial class FirmaInfoForm : ModelControlBase<FirmaStruct>
    {
        #region Private Variables
        /// <summary>
        /// Fetched from the Bootstrapper when the form is constructed, and used only by SaveModel.
        /// </summary>
        private readonly BIZ.Firma _firmaDao = Bootstrapper.GetInstance<BIZ.Firma>();
        #endregion Private Variables

        #region Constructor
        public FirmaInfoForm()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Method
        /// <summary>
        /// Clears all error texts first so that messages from an earlier run do not linger. No
        /// check returns early: each failure sets its own ErrorText and clears allValid, so every
        /// problem shows at once.
        /// </summary>
        public override bool ValidateUI()
        {
            bool allValid = true;

            // Reset Error Texts

            textEditUID.ErrorText = null;
            textEditTHUID.ErrorText = null;
            textEditHRNummer.ErrorText = null;
            textEditTHName.ErrorText = null;
            textEditTHZusatz.ErrorText = null;
            textEditTHPlz.ErrorText = null;
            textEditTHOrt.ErrorText = null;

            if (!Helper.IsNummerValid(textEditUID.Text))
            {
                textEditUID.ErrorText = Properties.Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                allValid = false;
            }

            // Treuhand fields are checked only while the box is ticked. UID, name, Plz and Ort are
            // required there; Zusatz, Strasse and Abteilung are optional.
            if (checkEditTH.Checked)
            {
                // The else-if means an empty UID gets only the "please fill in" message. The
                // checksum test in Helper.IsNummerValid runs only on non-blank text.
                if (string.IsNullOrWhiteSpace(textEditTHUID.Text))
                {
                    textEditTHUID.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                    allValid = false;
                }
                else
                if (!Helper.IsNummerValid(textEditTHUID.Text))
                {
                    textEditTHUID.ErrorText = Properties.Resources.XtraFormFirma_STR_FalschePruefzifferSpeichernNichtMoeglich_Falsche_Prüfziffer__Speichern_nicht_möglich_;
                    allValid = false;
                }

                if (string.IsNullOrWhiteSpace(textEditTHName.Text))
                {
                    textEditTHName.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                    allValid = false;
                }

                if (string.IsNullOrWhiteSpace(textEditTHPlz.Text))
                {
                    textEditTHPlz.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                    allValid = false;
                }

                if (string.IsNullOrWhiteSpace(textEditTHOrt.Text))
                {
                    textEditTHOrt.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                    allValid = false;
                }
            }

            return allValid;
        }

        public override void OnActivated(ClientAppCtx context)
        {
            // The ternary binds after the ||, so the form is (admin or sysadmin) ? context flag :
            // false. Convert.ToBoolean(null) returns false, so a missing session or user hides the
            // edit buttons.
            var allowEditCustomLabels = Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsAdmin) || Convert.ToBoolean(SessionManager.Current?.LoggedInUser?.IsSysAdmin) ? context.AllowEditCustomLabels : false;
            xtraUserControlFeldBez1.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez2.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez3.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez4.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez5.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez6.ShowEditButton(allowEditCustomLabels);
            xtraUserControlFeldBez7.ShowEditButton(allowEditCustomLabels);
        }

        /// <summary>
        /// Moves focus onto a label so that no editor keeps it.
        /// </summary>
        public override void ClearFocus()
        {
            labelControlName.Focus();
        }

        /// <summary>
        /// Text fields are trimmed with SecureTrim. UID and HRNR are assigned unchanged because
        /// their editors apply input masks.
        /// </summary>
        public override void ToUI(FirmaStruct model)
        {
            textEditName.Text = model.bezeichnung.SecureTrim();
            textEditNameZusatz.Text = model.zusatzbezeichnung1.SecureTrim();
            textEditStrasse.Text = model.strasse.SecureTrim();
            textEditStrasseZusatz.Text = model.strassezusatz.SecureTrim();
            xtraUserControlPLZOrt21.SetValue(model.fk_plzortnr);
            textEditText1.Text = model.telefon1.SecureTrim();
            textEditText2.Text = model.telefon2.SecureTrim();
            textEditText3.Text = model.fax.SecureTrim();
            textEditText4.Text = model.reserve1.SecureTrim();
            textEditText5.Text = model.email.SecureTrim();

            // The stored int is cast to the nullable Anrede enum, so a null value leaves the
            // salutation unselected.
            xtraUserControlAnredenSalaer.Value = (Anrede?)model.fk_lohnverantanrede;
            textEditNameSalaer.Text = model.lohnverantname.SecureTrim();
            textEditVornameSalaer.Text = model.lohnverantvorname.SecureTrim();
            xtraUserControlAbteilungSalaer.Value = model.fk_lohnverantabteilung;
            textEditTelefonSalaer.Text = model.lohnveranttelefon.SecureTrim();
            textEditEmailSalär.Text = model.LohnverantEmail.SecureTrim();

            xtraUserControlAnredenFinanz.Value = (Anrede?)model.fk_finanzverantanrede;
            textEditNameFinanz.Text = model.finanzverantname.SecureTrim();
            textEditVornameFinanz.Text = model.finanzverantvorname.SecureTrim();
            xtraUserControlAbteilungFinanz.Value = model.fk_finanzverantabteilung;
            textEditTelefonFinanz.Text = model.finanzveranttelefon.SecureTrim();
            textEditUID.Text = model.UID;
            textEditHRNummer.Text = model.HRNR;
            // The box is ticked when a non-blank TreuhandName is stored. If Checked already has
            // that value, no CheckedChanged event runs, so the handler is called directly below.
            checkEditTH.Checked = !string.IsNullOrWhiteSpace(model.TreuhandName);

            checkEditTH_CheckedChanged(null, null);
        }

        /// <summary>
        /// Copies editor text back without trimming; trimming happens only on the way in through
        /// ToUI.
        /// </summary>
        public override void FromUI(FirmaStruct model)
        {
            model.bezeichnung = textEditName.Text;
            model.zusatzbezeichnung1 = textEditNameZusatz.Text;
            model.strasse = textEditStrasse.Text;
            model.strassezusatz = textEditStrasseZusatz.Text;
            model.fk_plzortnr = xtraUserControlPLZOrt21.GetValue();
            model.telefon1 = textEditText1.Text;
            model.telefon2 = textEditText2.Text;
            model.fax = textEditText3.Text;
            model.reserve1 = textEditText4.Text;
            model.email = textEditText5.Text;

            // Convert.ToInt32 on a null Anrede? returns 0, so an empty salutation is stored as 0.
            model.fk_lohnverantanrede = Convert.ToInt32(xtraUserControlAnredenSalaer.Value);
            model.lohnverantname = textEditNameSalaer.Text;
            model.lohnverantvorname = textEditVornameSalaer.Text;
            model.fk_lohnverantabteilung = xtraUserControlAbteilungSalaer.Value;
            model.lohnveranttelefon = textEditTelefonSalaer.Text;
            model.LohnverantEmail = textEditEmailSalär.Text;

            model.fk_finanzverantanrede = xtraUserControlAnredenFinanz.ValueAsInt;
            model.finanzverantname = textEditNameFinanz.Text;
            model.finanzverantvorname = textEditVornameFinanz.Text;
            model.fk_finanzverantabteilung = xtraUserControlAbteilungFinanz.Value;
            model.finanzveranttelefon = textEditTelefonFinanz.Text;

            model.UID = textEditUID.Text;
            model.HRNR = textEditHRNummer.Text;
            // The Treuhand fields are written even when the box is unchecked. The handler has
            // emptied them in that case, so saving with the box unchecked overwrites the stored
            // values.
            model.TreuhandName = textEditTHName.Text;
            model.TreuhandZusatz = textEditTHZusatz.Text;
            model.TreuhandStrasse = textEditTHStrasse.Text;
            model.TreuhandPlz = textEditTHPlz.Text;
            model.TreuhandOrt = textEditTHOrt.Text;
            model.TreuhandUidBfs = textEditTHUID.Text;
            model.TreuhandAbteilung = textEditTHAbteilung.Text;
        }

        /// <summary>
        /// After saving, the parent window's caption is set from Current's bezeichnung, trimmed.
        /// </summary>
        public override void SaveModel(FirmaStruct model)
        {
            _firmaDao.Save(model);
            MainParent.Text = Current.bezeichnung.SecureTrim();
        }
        #endregion Method

        #region EventHanlder
        private void FirmaInfoForm_Load(object sender, EventArgs e)
        {
            // Stops at once inside the designer; at run time it does nothing more either.
            if (DesignMode) return;
        }
        #endregion EventHanlder

        #region Methode
        /// <summary>
        /// Enables the panel only while the box is ticked. Every toggle reloads the seven fields
        /// from Current when ticked and empties them when unticked. For example, if the user types
        /// a new name, unticks and ticks again, the name from Current comes back and the typed text
        /// is lost.
        /// </summary>
        private void checkEditTH_CheckedChanged(object sender, EventArgs e)
        {
            panelControlTH.Enabled = checkEditTH.Checked;

            textEditTHName.Text = checkEditTH.Checked ? Current.TreuhandName.SecureTrim() : null;
            textEditTHZusatz.Text = checkEditTH.Checked ? Current.TreuhandZusatz.SecureTrim() : null;
            textEditTHStrasse.Text = checkEditTH.Checked ? Current.TreuhandStrasse.SecureTrim() : null;
            textEditTHPlz.Text = checkEditTH.Checked ? Current.TreuhandPlz.SecureTrim() : null;
            textEditTHOrt.Text = checkEditTH.Checked ? Current.TreuhandOrt.SecureTrim() : null;
            textEditTHUID.Text = checkEditTH.Checked ? Current.TreuhandUidBfs.SecureTrim() : null;
            textEditTHAbteilung.Text = checkEditTH.Checked ? Current.TreuhandAbteilung.SecureTrim() : null;
        }
        #endregion Method
    }
}
