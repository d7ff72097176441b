/*
 * Edits one employee training record in a modal form. The constructor loads the selectable leaf
 * training entries into the lookup's list. Setting Model afterwards matches the record's foreign
 * key to one of those items and fills every control. On accept, the lookup selection is checked
 * first. Only then are the control values written back into the same model instance, which the
 * caller reads through Model after the dialog closes.
 */
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.UIModel;
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors.Controls;

namespace SM2.Dialogs
{
    public partial class MitarbeiterAusbildungEditDialog : DevExpress.XtraEditors.XtraForm
    {
        private readonly Ausbildung _ausbildungDao = Bootstrapper.GetInstance<Ausbildung>();

        public MitarbeiterAusbildungEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            // Must run before Model is set, because ToUI looks the foreign key up in the list
            // built here.
            InitAusbildungControl();
        }

        public MitarbeiterAusbildung Model
        {
            get => _model;
            set
            {
                // The instance is kept and later changed in place by FromUI. A null value clears
                // all controls, because ToUI reads every field with the null-conditional operator.
                _model = value;
                ToUI(_model);
            }
        }

        private void ToUI(MitarbeiterAusbildung model)
        {
            // Stores the list object, not the id. If nothing matches, for example when
            // FkAusbildung is 7 and no leaf entry has Id 7, EditValue becomes null, the lookup
            // shows its NullText and validation later fails.
            this.gridLookUpEditAusbildung.EditValue =
                _datasource.FirstOrDefault(x => x.Id == model?.FkAusbildung);
            this.dateEditAusbildungVon.EditValue = model?.AusbildungVon;
            this.dateEditAusbildungBis.EditValue = model?.AusbildungBis;
            this.checkEditAbgeschlossen.Checked = model?.Abgeschlossen ?? false;
            this.textEditDiplom.Text = model?.Diplom;
            this.textEditInstitut.Text = model?.Institut;
            this.spinEditFirmaBeitrag.EditValue = model?.Firmenbeitrag;
            this.dateEditVerpflichtetBis.EditValue = model?.VerpflichtetBis;
            this.spinEditBeteiligungKosten.EditValue = model?.BeteiligungKurskosten;
            this.spinEditAnteilGesamtAufwand.EditValue = model?.AnteilProzGesamtaufwand;
            this.spinEditAnzahlTage.EditValue = model?.AnzahlTage;
            this.spinEditBetArbeitszeit.EditValue = model?.BeteiligungArbeitszeit;
            this.memoEditBemerkungen.Text = model?.Bemerkungen;
        }

        /// <summary>
        /// Assumes Model was set and a training is selected. ValidateUI checks the selection before
        /// this runs; without it, .Id would throw on a null selection.
        /// </summary>
        private MitarbeiterAusbildung FromUI()
        {
            _model.FkAusbildung = GetSelectedAusbildung().Id;
            _model.Institut = this.textEditInstitut.Text;
            _model.AusbildungVon = (DateTime?)this.dateEditAusbildungVon.EditValue;
            _model.AusbildungBis = (DateTime?)this.dateEditAusbildungBis.EditValue;
            _model.Abgeschlossen = this.checkEditAbgeschlossen.Checked;
            _model.Diplom = this.textEditDiplom.Text;
            // Spin values arrive as decimal and are converted to the model's double fields, so
            // 12.5m becomes 12.5.
            _model.Firmenbeitrag = Convert.ToDouble(this.spinEditFirmaBeitrag.Value);
            _model.VerpflichtetBis = (DateTime?)this.dateEditVerpflichtetBis.EditValue;
            _model.Bemerkungen = this.memoEditBemerkungen.Text;

            _model.BeteiligungArbeitszeit = Convert.ToDouble(this.spinEditBetArbeitszeit.Value);
            _model.AnzahlTage = Convert.ToDouble(this.spinEditAnzahlTage.Value);
            _model.BeteiligungKurskosten = Convert.ToDouble(this.spinEditBeteiligungKosten.Value);
            _model.AnteilProzGesamtaufwand = Convert.ToDouble(this.spinEditAnteilGesamtAufwand.Value);

            return _model;
        }

        private bool ValidateUI()
        {
            var valid = true;

            // Clears the previous error first, so a corrected selection removes the marker.
            this.gridLookUpEditAusbildung.ErrorText = null;
            if (GetSelectedAusbildung() == null)
            {
                this.gridLookUpEditAusbildung.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                valid = false;
            }

            return valid;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonAccept_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                // Returning without setting DialogResult keeps the dialog open with the error
                // shown on the lookup.
                return;
            }

            DialogResult = DialogResult.OK;
            // Writes the control values into the shared model before the caller regains control
            // from ShowDialog.
            this._model = FromUI();
        }

        private void KinderEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        private AusbildungModel GetSelectedAusbildung() =>
            this.gridLookUpEditAusbildung.EditValue as AusbildungModel;

        private void InitAusbildungControl()
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                // ToList forces the query to run while the session is still open.
                _datasource = _ausbildungDao.GetLeafs(session)
                    .ToList()
                    .ConvertAll(x => new AusbildungModel(x));

                this.gridLookUpEditAusbildung.Properties.DataSource = _datasource;
            }
        }

        private void gridLookUpEditAusbildung_CustomDisplayText(object sender,
            CustomDisplayTextEventArgs e)
        {
            var value = e.Value as AusbildungModel;
            if (value != null)
            {
                // Shows the name resolved by id instead of the object's default text. A null value
                // keeps the default display.
                e.DisplayText = Ausbildung.Bezeichnung(value.Id);
            }
        }

        private SM2.UIModel.MitarbeiterAusbildung _model;
        /// <summary>
        /// Filled once in the constructor and reused by ToUI to find the selected item.
        /// </summary>
        private System.Collections.Generic.List<AusbildungModel> _datasource;
        private readonly MouseScrollController _mouseController;
    }
}
