/*
 * Edits a withholding-tax insurance record and its branch offices. SetModel stores the record,
 * copies its name, type, supplement and canton into the editors, then refreshes the branch grid.
 * The grid's rows come from LoadTaxAtSourceBranches for the stored record's Id, and its add, edit
 * and delete buttons run DoInsert, DoEdit and DoDelete. Callers check ValidateUI before UpdateFrom
 * writes the editor text back onto a record.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using Commons;
using Commons.API.i18n;
using Payroll.Model;
using Payroll.Model.Impl;
using static Commons.Extensions;

namespace SM2.Forms.Versicherungen.Details {
    internal partial class QstDetailsControl : UserControlBase, IInsuranceDetailsControl {
        private readonly ValidationProvider _validationProvider;
        private readonly QstFilialeDao _qstFilialeDao = Bootstrapper.GetInstance<QstFilialeDao>();
        private VersicherungModel _model;
        /// <summary>
        /// Canton of the current record, kept so that new branches start in that canton.
        /// </summary>
        private Canton? _canton;
        private readonly MouseScrollController _mouseController;

        private readonly GridWithActionsController<TaxAtSourceBranch> _gridController;
        public QstDetailsControl() {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // The name editor is the only mandatory field, and ValidateUI reports on this rule.
            _validationProvider = new ValidationProvider(this).Register(labelControlBezeichnung, textEditBezeichnung, new MandatoryValidationRule<BaseEdit, BaseControl>());
            _gridController = (GridWithActionsController<TaxAtSourceBranch>) new GridWithActionsController<TaxAtSourceBranch>(gridControlFiliale, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .DataSourceAction(LoadTaxAtSourceBranches)
                .Initialize();
        }

        public IInsuranceDetailsControl SetModel(VersicherungModel model) {
            _model = model;
            ToUI(_model);

            return this;
        }

        public XtraUserControl Control => this;

        public bool ValidateUI() {
            return _validationProvider.IsValid();
        }

        private void ToUI(VersicherungModel model) {
            textEditBezeichnung.Text = model.GetBezeichnung();
            textEditVersTyp2.Text = model.GetTyp();
            // The supplement is shown trimmed, so an untouched editor gives UpdateFrom the trimmed
            // text.
            textEditZusatz2.Text = model.zusatz.SecureTrim();

            // fk_kanton is cast to the enum without a range check.
            _canton = (Canton)model.fk_kanton;
            labelControlCanton.Text = Utils.Description(_canton);
            _gridController.Refresh();
        }

        private List<TaxAtSourceBranch> LoadTaxAtSourceBranches() {
            // Before SetModel there is no record, so the grid gets an empty list and no query
            // runs.
            return _model != null ? _qstFilialeDao.ByVersicherungId(_model.Id) : new List<TaxAtSourceBranch>();
        }

        public void UpdateFrom(VersicherungModel model) {
            model.SetBezeichnung(textEditBezeichnung.Text);
            model.SetTyp(textEditVersTyp2.Text);
            model.zusatz = textEditZusatz2.Text;
        }

        /// <summary>
        /// Needs SetModel to have run first, because it reads _model.Id. Returns the branch on OK
        /// and null on cancel.
        /// </summary>
        private TaxAtSourceBranch DoInsert() {
            var taxAtSourceBranch = new TaxAtSourceBranch {
                FkInsuranceId = _model.Id,
                Address = new Address { Locality = new Locality { Canton = _canton } }
            };
            var dlg = new QstFilialeEditDialog { Model = taxAtSourceBranch };
            return dlg.ShowDialog(this) == DialogResult.OK ? dlg.Model : null;
        }

        private void DoDelete(TaxAtSourceBranch model) {
            _qstFilialeDao.Delete(model);
        }

        private void DoEdit(TaxAtSourceBranch model) {
            // The dialog result is discarded here, unlike in DoInsert.
            _ = new QstFilialeEditDialog { Model = model }.ShowDialog(this);
        }
    }
}
