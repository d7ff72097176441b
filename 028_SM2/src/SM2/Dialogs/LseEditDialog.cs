/*
 * Edits the description and comment of an LseModel. Setting Model copies its texts into the two
 * editors, and reading Model writes the editor texts back into that same object through I18nUtils
 * before returning it. Apply requires a non-empty description and closes with OK; Cancel closes
 * with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.Properties;
using SM2.UIModel;
using CommonsUI;
using Commons.API.i18n;
using Commons;

namespace SM2.Dialogs
{
    public partial class LseEditDialog : XtraForm
    {
        /// <summary>
        /// Held by reference. FromUI writes into this instance, so the caller's object is changed
        /// in place.
        /// </summary>
        private LseModel _model;

        public LseEditDialog()
        {
            InitializeComponent();
        }

        public LseModel Model
        {
            get
            {
                // The getter has a side effect: even after Cancel, reading Model copies the
                // current editor texts into the model.
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        #region private methods

        bool ValidateUI()
        {
            // 1) Prüfen, dass die Mandatory-Felder ausgefüllt sind
            var ok = true;
            // Cleared first so an earlier error marker disappears once the field is filled. The
            // comment may stay empty.
            textEditBezeichnung.ErrorText = null;
            if (textEditBezeichnung.Text.IsNullOrEmpty())
            {
                textEditBezeichnung.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// UI auf Model übergeben
        /// </summary>
        LseModel FromUI()
        {
            I18nUtils.SetBezeichnung(_model, textEditBezeichnung.Text);
            I18nUtils.SetKommentar(_model, memoEditKommentar.Text);
            return _model;
        }

        /// <summary>
        /// Model auf die UI übergeben
        /// </summary>
        void ToUI(LseModel model)
        {
            textEditBezeichnung.Text = I18nUtils.GetBezeichnung(model);
            memoEditKommentar.Text = I18nUtils.GetKommentar(model);
        }
        #endregion

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // abbrechen
            DialogResult = DialogResult.Cancel;
            // Esc reaches this handler as well, since the designer sets this button as the form's
            // CancelButton.
            Close();
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
                return;
            // apply
            DialogResult = DialogResult.OK;
            // FromUI updates _model. Assigning it back through the setter then reloads the editors
            // from that same model.
            Model = FromUI();
            Close();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }
    }
}
