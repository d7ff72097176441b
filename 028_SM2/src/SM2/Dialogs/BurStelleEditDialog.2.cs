/*
 * Lets the user pick a BUR entry and a start date (Von) for a BurStelle, then saves it. The
 * constructor loads every BUR, mapped with its PLZOrt, into the lookup's data source. The caller
 * sets Model before showing the form, because Load copies Model into the controls. Apply writes
 * the controls back into that same model object, checks the date against the other entries of the
 * same Stelle, and saves through the BURStelle DAO inside a UIAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Mappers;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
    public partial class BurStelleEditDialog : XtraForm
    {
        private readonly SM2.BIZ.BUR _burDao = Bootstrapper.GetInstance<SM2.BIZ.BUR>();
        private readonly SM2.BIZ.BURStelle _burStelleDao = Bootstrapper.GetInstance<SM2.BIZ.BURStelle>();
        private readonly SM2.BIZ.PLZOrt _plzOrtDao = Bootstrapper.GetInstance<SM2.BIZ.PLZOrt>();

        private List<BurModel> _burModelDatasource;
        private BurStelleModel _model;
        private readonly MouseScrollController _mouseController;

        public BurStelleEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // This runs before Model can be set, so ToUI in the Load handler always finds the list
            // filled.
            LoadData();
        }

        public BurStelleModel Model
        {
            get => _model;
            set => _model = value;
        }


        private bool ValidateUI()
        {
            var validates = true;
            dateEdit1.ErrorText = null;

            // Loads all entries for this Stelle and drops the one being edited, so an entry is
            // never compared with its own earlier date.
            var burstellen = _burStelleDao.GetAll(Model.FkStelleKey);

            var burStelle = burstellen.FirstOrDefault(x => x.Id == _model.Id);
            burstellen.Remove(burStelle);

            // The new date must be strictly later than the Von of the first remaining entry
            // returned. For example, if that entry's Von is 01.03.2024, entering the same day
            // fails and the next day passes. With no other entries, any date is accepted.
            if(burstellen.IsNotNullOrEmpty() && dateEdit1.DateTime <= burstellen.FirstOrDefault().Von)
            {
                dateEdit1.ErrorText = Resources.VonMussGrösserSeinAlsLetzterEintrag;
                validates = false;
            }

            return validates;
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
            // Looks up by Id so the editor holds an item from its own data source; a null Bur or
            // an unknown Id leaves the editor empty.
            lookUpEditBur.EditValue = _burModelDatasource.FirstOrDefault(x => x.Id == bur.Bur?.Id);
        }

        private void LoadData()
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                _burModelDatasource = _burDao.GetAll(session).ConvertAll(x => BurModelMapper.Map(x, _plzOrtDao.ByPk(x.PLZOrt_ID, false))).ToList();
            }

            lookUpEditBur.Properties.DataSource = _burModelDatasource;
        }


        #region EVENTS
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm,
                Resources.BurStelleEditDialog_simpleButtonApply_Click_BUR___Stelle_speichern,
                args =>
            {
                DialogResult = DialogResult.OK;
                Model = FromUI();
                _burStelleDao.Save(Model);
            })
                .NoWaitForm()
                .Validate(args => ValidateUI())
                .Execute();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            ToUI(Model);


        }

        private void lookUpEditBur_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value is BurModel bUR)
            {
                // For example, Nr 12 and Name A give "12, A", with " (Ort)" appended only when
                // Ortschaft is set.
                var result = bUR.Nr + ", " + bUR.Name;
                if (bUR.Ortschaft != null)
                {
                    result += " (" + bUR.Ortschaft.Ort + ")";
                }

                e.DisplayText = result;
            }
        } 
        #endregion
    }
}
