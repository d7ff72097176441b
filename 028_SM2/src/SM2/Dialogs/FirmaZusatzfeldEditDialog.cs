/*
 * Edits the name, numeric value, comment and optional from/to dates of a FirmaZusatzfeldModel and
 * saves them to the matching sal_firmazusatzfelder record. Setting Model pushes its values into
 * the editors through ToUI. Reading Model first copies the editors back into the same instance
 * through FromUI. Apply validates the input, sets DialogResult to OK, and writes the values
 * through an XPO Session.
 */
using System;
using CommonsUI.Controllers;
using Commons.API.i18n;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.Forms;
using SM2.Properties;
using SM2.UIModel;
using CommonsUI;
using DevExpress.Xpo;

namespace SM2.Dialogs
{
    public partial class FirmaZusatzfeldEditDialog : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        /// <summary>
        /// Shared by the getter and setter; FromUI writes into this instance, so the caller's
        /// object is changed in place.
        /// </summary>
        private FirmaZusatzfeldModel _model;
        
        public FirmaZusatzfeldEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Write-only; true disables only the name editor, the other editors stay editable.
        /// </summary>
        public bool ReadonlyItem
        {
            set { textEditBezeichnung.Enabled = !value; }
        }

        public FirmaZusatzfeldModel Model
        {
            get
            {
                // Each read reflects the current editor contents; _model must already be set or
                // FromUI cannot write into it.
                FromUI();
                return _model;
            }
            set
            {
                _model = value;
                ToUI(_model);
            }
        }

        private bool ValidateUI()
        {
            var okay = true;

            textEditBezeichnung.ErrorText = null;
            // Only a non-blank name requires a value; an empty name always passes, and the error
            // shows on the name editor.
            if (!string.IsNullOrWhiteSpace(textEditBezeichnung.Text))
            {
                if (spinEditValue.EditValue == null)
                {
                    textEditBezeichnung.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                    okay = false;
                }
            }

            return okay;
        }

        private FirmaZusatzfeldModel FromUI()
        {
            _model.Bezeichnung = textEditBezeichnung.Text;
            _model.Wert = Convert.ToDouble(spinEditValue.Value);
            _model.Kommentar = memoEditComment.Text;
            // A null EditValue means no date was picked, so null is stored instead of
            // DateEdit.DateTime.
            _model.From = dateEditVon.EditValue == null ? (DateTime?)null : dateEditVon.DateTime;
            _model.To = dateEditBis.EditValue == null ? (DateTime?)null : dateEditBis.DateTime;
            return _model;
        }

        private void ToUI(FirmaZusatzfeldModel model)
        {
            textEditBezeichnung.Text = model?.Bezeichnung;
            // A null model or null Wert shows 0; a Wert of 2.5 becomes 2.5m.
            spinEditValue.Value = Convert.ToDecimal(model?.Wert ?? 0);
            memoEditComment.Text = model?.Kommentar;
            dateEditBis.EditValue = (model?.To);
            dateEditVon.EditValue = (model?.From);
        }

        #region Events

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.FirmaZusatzfeldEditDialog_simpleButtonApply_Click_Zusatzfeld_speichern,
                    args =>
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        // FromUI returns the same instance, so the setter just reloads the editors
                        // from it.
                        Model = FromUI();

                        using (var session = new Session())
                        {
                            // Finds the existing record by the composite key of the field number
                            // and the standard company entry.
                            var firmazusatzfelder = session.GetObjectByKey<sal_firmazusatzfelder>(new FirmazusatzfelderKey()
                            {
                                zusatzfeldnr = Model.Id,
                                fk_firma = Firma.StandardFirmaData(session)
                            });
                            I18nUtils.SetBezeichnung(firmazusatzfelder, Model.Bezeichnung);
                            firmazusatzfelder.wert = Model.Wert;
                            I18nUtils.SetKommentar(firmazusatzfelder, Model.Kommentar);
                            firmazusatzfelder.fromdate = Model.From;
                            firmazusatzfelder.todate = Model.To;
                            // Both insert fields are overwritten on every save with the current
                            // time and logged-in user.
                            firmazusatzfelder.insertdate = DateTime.Now;
                            firmazusatzfelder.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                            firmazusatzfelder.Save();
                        }
                    })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();
        }

        #endregion

        #region Form Events

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            // Skips model access while the form is hosted in the designer.
            if (DesignMode)
                return;

            ToUI(Model);
        }
        #endregion
    }
}
