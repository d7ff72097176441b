/*
 * Lets the user link an employee position to a BUR site from a start date and save it. The caller
 * must set Model before the form loads, because BurEditDialog_Load passes it to ToUI and
 * ValidateUI reads its FkStelleKey. The constructor fills the site list first, so ToUI can select
 * the matching entry. Apply copies the editors back into the same model object and hands it to
 * _burStelleDao.Save, with ValidateUI given to the action as its validation step.
 */
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.Model;
using SM2.Forms;
using SM2.BIZ;
using SM2.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Mappers;

namespace SM2.Dialogs
{
    public partial class BurStelleEditDialog : XtraForm
    {
        /// <summary>
        /// Site models built once in LoadData. They serve as the lookup's data source and as the
        /// pool ToUI picks from.
        /// </summary>
        private List<BurModel> _burModelDatasource;
        private BurStelleModel _model;
        private readonly MouseScrollController _mouseController;
        readonly BUR _burDao = Bootstrapper.GetInstance<BUR>();
        readonly BURStelle _burStelleDao = Bootstrapper.GetInstance<BURStelle>();
        readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        readonly MitarbeiterStelle _stelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        public BurStelleEditDialog()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            LoadData();
        }

        public BurStelleModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private bool ValidateUI()
        {
            bool isValid = true;
            dateEdit1.ErrorText = null;
            lookUpEditBur.ErrorText = null;
            // Gets every stored site entry of this position, minus the one being edited. For an
            // entry not yet stored no Id matches, Remove gets null and the list is left as it was.
            var range = _burStelleDao.GetAll(Model.FkStelleKey);
            var currentModel = range.FirstOrDefault(x => x.Id == _model.Id);
            range.Remove(currentModel);

            if (lookUpEditBur.EditValue == null)
            {
                lookUpEditBur.ErrorText = Resources.Allgemein_BitteAuswählen;
                isValid = false;
            }

            // Only the first remaining entry is compared, so this check depends on the order
            // GetAll returns. A date equal to that entry's Von also fails.
            var latestBur = range.FirstOrDefault();
            if (latestBur != null && dateEdit1.DateTime <= latestBur.Von)
            {
                dateEdit1.ErrorText = Resources.VonMussGrösserSeinAlsLetzterEintrag;
                isValid = false;
            }

            var stelle = _stelleDao.ByPks(new List<int> { _model.FkStelleKey }).FirstOrDefault();
            DateTime? eintritt = stelle?.Stelle_Eintritt;
            // A date on the 1st always passes. Any other day passes only if it equals the
            // position's entry date, or if there is no position or entry date. Example: entry on
            // 10.03 allows 10.03 and 01.04 but not 15.03. Running after the ordering check, this
            // text replaces that one when both fail.
            if (dateEdit1.DateTime.Day != 1 && eintritt.HasValue && eintritt.Value.NoTime() != dateEdit1.DateTime.NoTime())
            {
                dateEdit1.ErrorText = Resources.BurStelleEditDialog_ValidateUI_Das_Datum_muss_mit_dem_Stelleneintritt_übereinstimmen_oder_am_ersten_Tag_des_Monats_gesetzt_werden;
                isValid = false;
            }

            return isValid;
        }

        private BurStelleModel FromUI()
        {
            _model.Von = dateEdit1.DateTime;
            _model.Bur = (BurModel)lookUpEditBur.EditValue;
            return _model;
        }

        private void ToUI(BurStelleModel bur)
        {
            dateEdit1.DateTime = bur.Von;
            // Matches by Id so the lookup gets an instance from its own data source. A model with
            // no Bur selects nothing.
            lookUpEditBur.EditValue = _burModelDatasource.FirstOrDefault(x => x.Id == bur.Bur?.Id);
        }

        private void LoadData()
        {
            using (var session = Connection.ConnectionFactory.GetSession())
            {
                // Each site is mapped together with its postal location, read inside one session.
                _burModelDatasource = _burDao.GetAll(session).ConvertAll(x => BurModelMapper.Map(x, _plzOrtDao.ByPk(x.PLZOrt_ID, false))).ToList();
            }

            lookUpEditBur.Properties.DataSource = _burModelDatasource;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern, (args) =>
            {
                DialogResult = DialogResult.OK;
                _model = FromUI();
                _burStelleDao.Save(Model);
            })
            .NoWaitForm()
            .Validate((args) => ValidateUI())
            .Execute();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            ToUI(_model);
        }

        private void lookUpEditBur_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is BurModel bur)
            {
                // A site with Nr 7, Name "A" and location "B" shows as "7, A (B)". Without a
                // location the bracket part is left out.
                var text = bur.Nr + ", " + bur.Name;
                if (bur.Ortschaft != null)
                {
                    text += " (" + bur.Ortschaft.Ort + ")";
                }
                e.DisplayText = text;
            }
        }
    }
}
