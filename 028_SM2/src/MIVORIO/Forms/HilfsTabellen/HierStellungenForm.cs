/*
 * Lists the active management-position records in a grid and lets the user add, edit and delete
 * them through one grid controller. The Load handler builds that controller, using LoadData as its
 * data source and DoInsert, DoEdit and DoDelete as the bar-button actions. ToUI only asks the
 * controller to refresh. Each data method opens its own short XPO Session, so the only state
 * shared between calls is the DAO taken from the bootstrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Xpo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Validation.FkChecker;
using SM2.Dialogs.Hilfstabellen;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.HilfsTabellen
{
    internal partial class HierStellungenForm : ModelControlBase<HilfstabelleModel>
    {
        /// <summary>
        /// Stays null until the Load handler runs, and ToUI relies on it being set by then.
        /// </summary>
        private GridWithActionsController<HierStellungModel> _gridController;
        private readonly FFunktion _funktionDao = Bootstrapper.GetInstance<FFunktion>();

        public HierStellungenForm()
        {
            InitializeComponent();
        }

        public override void ToUI(HilfstabelleModel model)
        {
            ((SimpleGridController<HierStellungModel>)_gridController).Refresh();
        }

        private List<HierStellungModel> LoadData()
        {
            using (var session = new Session())
            {
                // Models are built inside the using block, so the records are converted before the
                // session is disposed.
                return _funktionDao.GetAllActive(session)
                    .ConvertAll(x => new HierStellungModel(x));
            }
        }

        private void DoEdit(HierStellungModel model)
        {
            var dlg = new HierStellungEditDialog { HierStellungModel = model };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                using (var session = new Session())
                {
                    // Reloads the record by Id in a fresh session and copies the dialog's values
                    // onto it; nothing is saved when the dialog is cancelled.
                    var func = _funktionDao.ByKey(session, model.Id);
                    func.kuerzel = dlg.HierStellungModel.Kürzel;
                    func.Bezeichnung0 = dlg.HierStellungModel.Bezeichnung0;
                    func.Bezeichnung1 = dlg.HierStellungModel.Bezeichnung1;
                    func.Bezeichnung2 = dlg.HierStellungModel.Bezeichnung2;
                    func.Bezeichnung3 = dlg.HierStellungModel.Bezeichnung3;
                    func.Save();
                }
            }
        }

        private HierStellungModel DoInsert()
        {
            var dlg = new HierStellungEditDialog { HierStellungModel = new HierStellungModel() };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                using (var session = new Session())
                {
                    // The key comes from the DAO's GetUniqueKey and the company from
                    // StandardFirmaData, both read through the session that owns the new object.
                    var func = new sal_fuehrungsfunktionen(session)
                    {
                        Key_FFunktion = ((Basis)_funktionDao).GetUniqueKey(session),
                        FK_Firma = BIZ.Firma.StandardFirmaData(session),
                        kuerzel = dlg.HierStellungModel.Kürzel,
                        Bezeichnung0 = dlg.HierStellungModel.Bezeichnung0,
                        Bezeichnung1 = dlg.HierStellungModel.Bezeichnung1,
                        Bezeichnung2 = dlg.HierStellungModel.Bezeichnung2,
                        Bezeichnung3 = dlg.HierStellungModel.Bezeichnung3,
                    };
                    func.Save();
                }

                return dlg.HierStellungModel;
            }

            return null;
        }

        private void DoDelete(HierStellungModel model)
        {
            var fkChecker = new FkCheckerProvider().GetValidator(FkType.Funktionen);
            var (hasNoFk, errorMessages) = fkChecker.CheckFk(model.Id);
            // When references exist, the message starts with a line break and lists each error on
            // its own line, and the record is left as it is.
            if (!hasNoFk)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format(Resources.DoDelete_Dieser_Eintrag_kann_nicht_gelöscht_werden__da_er_noch_aktiv_verwendet_wird__0__1_, Environment.NewLine, string.Join(Environment.NewLine, errorMessages)),
                    Resources.Fehler,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            // Reached only after the check passes; MarkAsDeleted is given just the Id and no
            // session from this form.
            _funktionDao.MarkAsDeleted(model.Id);
        }

        private void HierStellungenForm_Load(object sender, EventArgs e)
        {
            // The designer gets no controller, because building one needs the logged-in user's
            // login name.
            if (DesignMode)
            {
                return;
            }

            // Initialize(true) comes last, so every action, control and button is registered
            // before the controller starts.
            _gridController = (GridWithActionsController<HierStellungModel>)new GridWithActionsController<HierStellungModel>(gridControlHStell, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(barButtonItemAdd, DoInsert)
                .EditAction(barButtonItemEdit, DoEdit)
                .DeleteAction(barButtonItemDelete, DoDelete)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung())
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize(true);
        }
    }
}
