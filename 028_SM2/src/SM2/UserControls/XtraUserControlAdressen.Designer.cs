#pragma warning disable CA1303 // Literale nicht als lokalisierte Parameter übergeben

using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;

namespace SM2.UserControls
{
    partial class XtraUserControlAdressen:XtraUserControl
    {
        private readonly int _adressnr;
        private readonly int _fkMitarbeiter;

        public XtraUserControlAdressen(int perskey, int adrnr)
        {
            _fkMitarbeiter = perskey;
            _adressnr = adrnr;

            InitializeComponent();

            new LabelMandatoryDecorator().Decorate(labelControlOrt);

        }
        // Necessary for XtraForms in VS Designer
        public XtraUserControlAdressen()
        {
            InitializeComponent();

            new LabelMandatoryDecorator().Decorate(labelControlOrt);
        }

        public bool DoValidate()
        {
            if (xtraUserControlPLZOrt1.GetValue().HasValue)
            {
                if (xtraUserControlPLZOrt1.GetValue().Value >= 1)
                {
                    return true;
                }
            }
            xtraUserControlPLZOrt1.SetErrorText(CommonsUI.Properties.Resources.Bitte_ausfüllen);
            return false;
        }

        public void SetData(MitarbeiterAdressenStruct mstruct)
        {
            textEditStrasse.Text = Commons.Helper.SecureTrim(mstruct.strasse);
            textEditTelefon1.Text = Commons.Helper.SecureTrim(mstruct.telefon1);
            textEditTelefon2.Text = Commons.Helper.SecureTrim(mstruct.telefon2);
            textEditZusatz.Text = Commons.Helper.SecureTrim(mstruct.zusatzbezeichnung);

            xtraUserControlPLZOrt1.SetValue(mstruct.fk_plzort);
        }

        private void XtraUserControlAdressen_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !DoValidate();
        }

        public MitarbeiterAdressenStruct GetData()
        {
            var adr = new MitarbeiterAdressenStruct()
                          {
                              fk_mitarbeiter = _fkMitarbeiter,
                              adressnr = _adressnr,
                              strasse = textEditStrasse.Text,
                              telefon1 = textEditTelefon1.Text,
                              telefon2 = textEditTelefon2.Text,
                              zusatzbezeichnung = textEditZusatz.Text,
                              fk_adresstyp = 1,
                              fk_plzort = xtraUserControlPLZOrt1.GetValue(),
                              lohnblattadresse = 1
                          };
            return adr;
        }
    }
}
