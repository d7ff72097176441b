/*
 * Lists the free reserved person wage codes in a read-only grid, where each row pairs a free
 * record with its dynamic labels, and lets the user edit or reset the focused one. Every path that
 * changes data ends in LoadDataSource, which rebuilds the grid from a fresh session. GetSelected
 * is the only source of the focused row: the focus handler uses it to toggle both buttons, and the
 * edit and reset handlers return early when it yields null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI.Decorators;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.MandBasisTabelle
{
    internal partial class ReserveLohncodesPersonFreieForm : ModelControlBase<MandBasisTabelleModel>
    {
        private readonly Firmareslohncodepers _firmareslohncodepersDao = Bootstrapper.GetInstance<Firmareslohncodepers>();

        private readonly ResLohncodeDynBezDao _lohncodeDynBezDao = Bootstrapper.GetInstance<ResLohncodeDynBezDao>();

        public ReserveLohncodesPersonFreieForm()
        {
            InitializeComponent();
            // Both buttons start disabled because no row is focused yet;
            // myGridViewLCPerson_FocusedRowChanged turns them on once GetSelected finds a row.
            simpleButtonDelete.Enabled = false;
            simpleButtonEdit.Enabled = false;
        }

        public override void ToUI(MandBasisTabelleModel model)
        {
            // The model is not read; the grid always reloads from the database.
            LoadDataSource();
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            new I18nGridViewDecorator(myGridViewLCPerson).UseI18nBezeichnung();
        }

        private void LoadDataSource()
        {
            using (var session = new DevExpress.Xpo.Session())
            {
                myGridControlLCPerson.BeginUpdate();
                // Clearing first makes the grid drop the old rows before the new list is bound.
                myGridControlLCPerson.DataSource = null;
                // One ByLohncode lookup runs for each free record, keyed by its lohncodenr.
                myGridControlLCPerson.DataSource = (from x in _firmareslohncodepersDao.FreeData(session).ToList()
                    select new FirmaReserveLcPerson(x, _lohncodeDynBezDao.ByLohncode(x.key.lohncodenr))).ToList();
                myGridControlLCPerson.EndUpdate();
            }
        }

        private FirmaReserveLcPerson GetSelected()
        {
            // When no row is focused or the handle is invalid, GetRow yields null and the pattern
            // fails, so the method returns null.
            if (myGridViewLCPerson.GetRow(myGridViewLCPerson.FocusedRowHandle) is FirmaReserveLcPerson selected)
            {
                return selected;
            }

            return null;
        }

        private void myGridViewLCPerson_DoubleClick(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void myGridViewLCPerson_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FirmaReserveLcPerson selected = GetSelected();
            simpleButtonDelete.Enabled = selected != null;
            simpleButtonEdit.Enabled = selected != null;
        }

        private void DoEdit(FirmaReserveLcPerson selected)
        {
            if (selected == null)
                return;

            var frm = new FirmaReserveLcPersonEditDialog
            {
                Model = selected
            };
            // Only an OK result reloads the grid; Cancel leaves it as it was.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                LoadDataSource();
            }
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            FirmaReserveLcPerson selected = GetSelected();
            if (selected == null)
                return;
            BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    var objKey = new FirmareslohncodeKey
                    {
                        lohncodenr = selected.Id,
                        fk_firma = BIZ.Firma.StandardFirmaData(session)
                    };

                    var l = session.GetObjectByKey<sal_firmareslohncodepers>(objKey);
                    // The label is rebuilt from the resource format with Id minus 5500, so Id 5503
                    // fills the placeholder with 3.
                    l.SetBezeichnung(string.Format(Properties.Resources.ResLcPersonForm_simpleButtonDelete_Click_Reserve_LC__0_, selected.Id - 5500));
                    l.insertdate = DateTime.Now;
                    l.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                    l.Save();

                    // The dynamic labels are cleared in the same session as the label reset.
                    _lohncodeDynBezDao.ClearValues(session, selected.Id);
                }, ex => { throw new ManagedException(ex); }
            );
            // If the error callback runs, the rethrown ManagedException skips this reload.
            LoadDataSource();
        }
    }
}
