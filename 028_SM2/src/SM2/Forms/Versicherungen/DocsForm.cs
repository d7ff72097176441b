/*
 * Shows and edits the contact details and rich-text notes of the insurance held in a
 * MandBasisTabelleModel, and binds the document control to that insurance. ToUI copies the model's
 * contact strings, trimmed, and its notes into the editors; FromUI copies the editor texts back
 * untrimmed. SaveModel runs FromUI and then saves the insurance through the insurance DAO in a new
 * XPO Session. SaveModel and FromUI do nothing when the model has no insurance.
 */
using System.Linq;
using Commons;
using Commons.API.i18n;
using DocumentService.BIZ.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel;

namespace SM2.Forms.Versicherungen {
    internal partial class DocsForm : ModelControlBase<MandBasisTabelleModel> {
        #region DI

        /// <summary>
        /// Resolved from the Bootstrapper container when the form is built; used to save the
        /// insurance and for the lookup in ToUI.
        /// </summary>
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();

        #endregion

        public DocsForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Moves focus onto a label so that no editor keeps it.
        /// </summary>
        public override void ClearFocus() {
            labelControlContact.Focus();
        }

        public override void SaveModel(MandBasisTabelleModel model) {
            if (model.VersicherungModel == null) {
                return;
            }

            // Editor contents go into the model first, so the save below stores what the user
            // typed.
            FromUI(model);

            _versicherungDao.Save(new Session(), model.VersicherungModel, null);
        }

        public override void ToUI(MandBasisTabelleModel model) {
            var selModel = model.VersicherungModel;
            // Documents are tied to the insurance by its Id, through an InsuranceOwner.
            documentControl1.DocOwner(new InsuranceOwner(selModel.Id));

            textEditKontakName2.Text = selModel.kontaktname.SecureTrim();
            textEditKontaktVorname2.Text = selModel.kontaktvorname.SecureTrim();
            textEditTel2.Text = selModel.kontakttelefon.SecureTrim();
            textEditMobile2.Text = selModel.kontaktmobile.SecureTrim();
            textEditFax2.Text = selModel.kontaktfax.SecureTrim();
            textEditKontaktFunktion2.Text = selModel.kontaktfunktion.SecureTrim();
            hyperLinkEditMail2.Text = selModel.kontaktemail.SecureTrim();
            hyperLinkEditWeb2.Text = selModel.kontakthomepage.SecureTrim();

            // Notes are loaded as RTF here and written back with SetNotizen in FromUI.
            richEditControlNotizen2.RtfText = I18nUtils.GetNotizen(selModel);
            // The first insurance returned for LohncodePerson 5020 is looked up, independent of
            // the selected model; if it is enabled, has a non-blank versNr1 and a blank
            // Bezeichnung, the contact panel and notes editor are disabled.
            var mitarbeiterSV = _versicherungDao.GetVersicherungen((LohncodePerson)5020, null).FirstOrDefault();
            if (mitarbeiterSV != null) {
                if (mitarbeiterSV.Enabled != null) {
                    if (mitarbeiterSV.Enabled == true && !string.IsNullOrWhiteSpace(mitarbeiterSV.versNr1) && string.IsNullOrWhiteSpace(mitarbeiterSV.GetBezeichnung())) {
                        panelControlKontakt.Enabled = richEditControlNotizen2.Enabled = false;
                    }
                }
            }
        }

        public override void FromUI(MandBasisTabelleModel model) {
            if (model.VersicherungModel == null) {
                return;
            }

            model.VersicherungModel.kontaktname = textEditKontakName2.Text;
            model.VersicherungModel.kontakttelefon = textEditTel2.Text;
            model.VersicherungModel.kontaktmobile = textEditMobile2.Text;
            model.VersicherungModel.kontaktvorname = textEditKontaktVorname2.Text;
            model.VersicherungModel.kontaktfax = textEditFax2.Text;
            model.VersicherungModel.kontaktfunktion = textEditKontaktFunktion2.Text;
            model.VersicherungModel.kontaktemail = hyperLinkEditMail2.Text;
            model.VersicherungModel.kontakthomepage = hyperLinkEditWeb2.Text;

            model.VersicherungModel.SetNotizen(richEditControlNotizen2.RtfText);
        }
    }
}
