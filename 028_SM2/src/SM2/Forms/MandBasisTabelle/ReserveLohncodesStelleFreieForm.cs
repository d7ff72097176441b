/*
 * Shows the current company's free reserve pay codes in a read-only grid, each paired with its
 * dynamic descriptions, and lets the user edit or reset the focused one. ToUI and both change
 * actions go through LoadDataSource, which rebuilds every row from a fresh session. GetSelected is
 * the single source for the focused row, and the edit and reset buttons are enabled only while it
 * returns a row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.Decorators;
using Commons.API.i18n;
using Commons.Exceptions;
using SM2.BIZ.ioc;
using SM2.BIZ.Dao;
using SM2.BIZ;
using SM2.UIModel;
using SM2.Dialogs;
using SM2.Properties;
using DevExpress.Xpo;

namespace SM2.Forms.MandBasisTabelle
{
    internal partial class ReserveLohncodesStelleFreieForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();
        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public ReserveLohncodesStelleFreieForm()
        {
            InitializeComponent();
            // Both buttons stay off until FocusedRowChanged finds a row.
            simpleButtonDelete.Enabled = false;
            simpleButtonEdit.Enabled = false;
        }

        #region Form Events

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            // Skips the grid decorator when the designer hosts the control.
            if (DesignMode) return;

            new I18nGridViewDecorator(myGridViewLCPerson).UseI18nBezeichnung();
        }

        #endregion
        #region Model

        public override void ToUI(MandBasisTabelleModel model)
        {
            LoadDataSource();
        }

        private void LoadDataSource()
        {
            using (var session = new Session())
            {
                myGridControlLCPerson.BeginUpdate();
                myGridControlLCPerson.DataSource = null;
                // ToList materializes the query while the session is still open; ByLohncode runs
                // once per row. Clearing to null first forces the grid to rebind.
                myGridControlLCPerson.DataSource = _firmareslohncodeDao.FreeData(session)
                    .ToList()
                    .ConvertAll(x => new FirmaReserveLcStelle(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr)));

                myGridControlLCPerson.EndUpdate();
            }
        }
        private FirmaReserveLcStelle GetSelected()
        {
            // With no focused row, or a row of another type, this yields null, which every caller
            // checks.
            if (myGridViewLCPerson.GetRow(myGridViewLCPerson.FocusedRowHandle) is FirmaReserveLcStelle selected)
                return selected;
            return null;
        }

        #endregion

        private void myGridViewLCPerson_DoubleClick(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void myGridViewLCPerson_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var selected = GetSelected();
            simpleButtonDelete.Enabled = selected != null;
            simpleButtonEdit.Enabled = selected != null;
        }

        #region Edit
        private void DoEdit(FirmaReserveLcStelle selected)
        {
            if (selected == null)
                return;

            var dialog = new FirmaReserveLcStelleEditDialog { Model = selected };
            // Only an OK result triggers a reload; a cancelled dialog leaves the grid untouched.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;

            LoadDataSource();
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }
        #endregion

        #region Delete
        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var selected = GetSelected();
            if (selected == null)
                return;

            // The new label and the cleared descriptions are written inside one transaction
            // callback. If the error callback runs, its exception skips the reload below.
            BizHelper.ExecuteInOneSeparateTransaction(session =>
            {
                var flc = session.GetObjectByKey<sal_firmareslohncode>(new FirmareslohncodeKey { lohncodenr = selected.Id, fk_firma = BIZ.Firma.StandardFirmaData(session) });
                // The placeholder receives Id minus 5500, so Id 5503 gives 3.
                flc.SetBezeichnung(string.Format(Resources.ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_, selected.Id - 5500));
                flc.insertdate = DateTime.Now;
                flc.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                flc.Save();

                _lohncodeDynBezDao.ClearValues(session, selected.Id);
            }, ex => { throw new ManagedException(ex); }, false);

            LoadDataSource();
        }
        #endregion
    }
}
