/*
 * Shows the company's reserved extra fields in a read-only grid and lets the user view one in a
 * dialog or reset its value. LoadDataSource queries the fields through the shared DAO in a
 * short-lived XPO session and binds them to the grid as FirmaZusatzfeldModel rows. GetSelected
 * maps the focused grid row back to its model, and the edit, double-click and reset handlers all
 * start from it. After a reset, or when the dialog returns OK, the grid is reloaded from the
 * database.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Dialogs;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.MandBasisTabelle
{
    internal partial class ZusatzfelderVorkonfiguriertForm : ModelControlBase<Payroll.Model.FirmaStruct>
    {
        /// <summary>
        /// Resolved once from the container and reused by every reload.
        /// </summary>
        private readonly FirmaZusatzFelder _firmaZusatzFelderDao =
            Bootstrapper.GetInstance<FirmaZusatzFelder>();

        public ZusatzfelderVorkonfiguriertForm()
        {
            InitializeComponent();
            // Both buttons stay off until FocusedRowChanged finds a model row.
            simpleButtonDelete.Enabled = false;
            simpleButtonEdit.Enabled = false;
        }

        private void FirmaDocumentsForm_Load(object sender, EventArgs e)
        {
            // Returning early in design mode keeps the designer from querying the database.
            if (DesignMode)
            {
                return;
            }

            LoadDataSource();
        }

        private void LoadDataSource()
        {
            // ToList runs the query while this session is still open.
            using (var session = new DevExpress.Xpo.Session())
            {
                // BeginUpdate and EndUpdate bracket the rebind; clearing the source first forces a
                // full rebind.
                myGridControlZusatzFelder.BeginUpdate();
                myGridControlZusatzFelder.DataSource = null;
                myGridControlZusatzFelder.DataSource = _firmaZusatzFelderDao.ReservedData(session)
                    .ToList().ConvertAll(x => new FirmaZusatzfeldModel(x));
                myGridControlZusatzFelder.EndUpdate();
            }
        }

        private FirmaZusatzfeldModel GetSelected()
        {
            // With no row focused, GetRow does not yield a FirmaZusatzfeldModel, so the method
            // returns null.
            if (myGridViewZusatzFelder.GetRow(myGridViewZusatzFelder.FocusedRowHandle) is FirmaZusatzfeldModel selected)
            {
                return selected;
            }

            return null;
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var selected = GetSelected();

            using (var session = new DevExpress.Xpo.Session())
            {
                // The key pairs the field number with the standard company, so only that company's
                // record is fetched.
                var zusatzFeld = session.GetObjectByKey<sal_firmazusatzfelder>(new FirmazusatzfelderKey()
                {
                    zusatzfeldnr = selected.Id,
                    fk_firma = BIZ.Firma.StandardFirmaData(session)
                });
                // A reset sets the value to zero and stamps the current time and login name before
                // saving.
                zusatzFeld.wert = 0.0;
                zusatzFeld.insertdate = DateTime.Now;
                zusatzFeld.insertuser = SessionManager.Current.LoggedInUser.Loginname;
                zusatzFeld.Save();
            }

            LoadDataSource();
        }

        private void myGridViewZusatzFelder_DoubleClick(object sender, EventArgs e)
        {
            DoEdit(GetSelected());
        }

        private void DoEdit(FirmaZusatzfeldModel selected)
        {
            // The dialog is read-only, and the grid reloads only when it returns OK.
            var frmFzDialog = new FirmaZusatzfeldEditDialog()
            {
                ReadonlyItem = true,
                Model = selected
            };

            if (frmFzDialog.ShowDialog(this) == DialogResult.OK) LoadDataSource();
        }

        private void myGridViewZusatzFelder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var selected = GetSelected();
            simpleButtonDelete.Enabled = selected != null;
            simpleButtonEdit.Enabled = selected != null;
        }

        private void myGridViewZusatzFelder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the Bezeichnung column gets the gray background, passed through the skin
            // helper.
            if (e.Column == colBezeichnung1)
            {
                e.Appearance.BackColor = CommonsUI.UIHelper.TranslateFromSkin(Color.LightGray);
            }
        }
    }
}
