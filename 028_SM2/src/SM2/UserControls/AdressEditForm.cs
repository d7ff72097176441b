/*
 * Lets the user edit one address record in a dialog: setting Adresse copies the record's fields
 * into the editors, and the accept button validates the input, writes the edited values back into
 * that same object and closes with OK. Cancel closes without writing anything back. The caller
 * fills Adressen with the address list so validation can allow only one Lohnblatt address.
 */
using Commons;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;

namespace SM2.UserControls
{
    public partial class AdressEditForm : XtraForm
    {
        /// <summary>
        /// Adresse must be set before the accept button is used, because the accept handler writes
        /// into this object.
        /// </summary>
        MitarbeiterAdressenStruct _adresse;
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Address list checked for a second Lohnblatt address; the edited record is removed from a
        /// copy before the check.
        /// </summary>
        public List<MitarbeiterAdressenStruct> Adressen { get; set; } = new List<MitarbeiterAdressenStruct>();
        public AdressEditForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
           
            // Edit buttons start hidden; ShowEditButtons can turn them back on.
            xtraUserControlFeldBez1.ShowEditButton(false);
            xtraUserControlFeldBez2.ShowEditButton(false);
            xtraUserControlFeldBez3.ShowEditButton(false);
           
        }


        public MitarbeiterAdressenStruct Adresse
        {
            get { return _adresse; }
            set
            {
                _adresse = value;
                // With a null Adresse, ?. gives null and the editors are cleared; the checkbox
                // falls back to unchecked.
                textEditTelefon1.Text = _adresse?.telefon1.SecureTrim();
                textEditTelefon2.Text = _adresse?.telefon2.SecureTrim();
                textEditZusatz.Text = _adresse?.zusatzbezeichnung.SecureTrim();
                textEditStrasse.Text = _adresse?.strasse.SecureTrim();
                textEditHausNr.Text = _adresse?.houseNr.SecureTrim();
                xtraUserControlPLZOrt1.SetValue(_adresse?.fk_plzort);
                checkEditLohnblattAdresse.Checked = _adresse?.IsLohnblattAdresse ?? false;
            }
        }


        public bool ShowEditButtons
        {
            set
            {
                xtraUserControlFeldBez1.ShowEditButton(value);
                xtraUserControlFeldBez2.ShowEditButton(value);
                xtraUserControlFeldBez3.ShowEditButton(value);
            }
        }


        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ValidateUI()
        {
            bool result = true;
                    
            xtraUserControlPLZOrt1.ErrorText = null;
            // A location is required: no value, or an id of 0 or below, sets the error text.
            if (!xtraUserControlPLZOrt1.GetValue().HasValue || xtraUserControlPLZOrt1.GetValue().Value <= 0)
            {
                xtraUserControlPLZOrt1.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            // Copies the list so that Remove leaves the caller's list untouched.
            var otherAdressen = new List<MitarbeiterAdressenStruct>(Adressen);
            otherAdressen.Remove(Adresse);

            if (checkEditLohnblattAdresse.Checked)
            {
                // Example: if another address in the list is already flagged as Lohnblatt address,
                // ticking it here fails validation.
                if (otherAdressen.Any(x => x.IsLohnblattAdresse))
                {
                    checkEditLohnblattAdresse.ErrorText = Resources.AdressEditForm_ValidateUI_Nur_eine_Lohnblattadresse_ist_zulässig;
                    result = false;
                }
            }


            return result;
        }

        private void simpleButtonÜbernehmen_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and shows the error texts.
            if(!ValidateUI())
                return;
            
            _adresse.strasse = textEditStrasse.Text;
            _adresse.houseNr = textEditHausNr.Text;
            _adresse.zusatzbezeichnung = textEditZusatz.Text;
            _adresse.telefon1 = textEditTelefon1.Text;
            _adresse.telefon2 = textEditTelefon2.Text;
            _adresse.fk_plzort = xtraUserControlPLZOrt1.GetValue();
            _adresse.IsLohnblattAdresse = checkEditLohnblattAdresse.Checked;
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
