/*
 * Shows every department row in a read-only grid, lets the user switch editing on and off, and
 * fills defaults into new rows. The designer wires the Load event and the navigator's delete
 * check. Load binds the data and subscribes the toolbar and new-row handlers, so those only react
 * once the form has loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SM2.BIZ;
using SM2.BIZ.ioc;
using System.Data.SqlClient;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using CommonsUI.Decorators;
using CommonsUI;

namespace SM2.HelpTables
{
    public partial class XtraFormHelperAbteilung : XtraFormGeneral
    {
        /// <summary>
        /// Data source for the grid and supplier of keys for new rows, resolved once per form
        /// instance.
        /// </summary>
        readonly Abteilung _abteilungDao = Bootstrapper.GetInstance<Abteilung>();
        #region Init Methoden
        public XtraFormHelperAbteilung(bool bUebertragen = true)
            : base(bUebertragen)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the grid view is created there.
            MultiLanguageDecoratorBuilder.Build(gridViewFunktion);
        }
        #endregion Init Methoden
        #region Events
        #region XtraFormHelperAbteilung_Load
        private void XtraFormHelperAbteilung_Load(object sender, System.EventArgs e)
        {
            // "Übertragen" und "Neu" Leiste
            barButtonItem1.Visibility = BUebertragen == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // The grid starts read-only; only barButtonItem2 switches editing on.
            gridViewFunktion.OptionsBehavior.Editable = false;

            // activeRowsOnly false also loads inactive departments, so their flag stays visible
            // and editable.
            gridControlGeneralFunktion.DataSource = this._abteilungDao.Data(activeRowsOnly:false);

            barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem1_ItemClick);
            barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItem2_ItemClick);
            gridViewFunktion.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gridView_InitNewRow);
        }
        #endregion XtraFormHelperAbteilung_Load
        #region gridView_InitNewRow
        private void gridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // If the sender is not a column view, the new row keeps no defaults.
            DevExpress.XtraGrid.Views.Base.ColumnView columnView = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (columnView != null)
            {
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[colkey_abteilung.FieldName], this._abteilungDao.GetUniqueKey());
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[colinsertdate.FieldName], DateTime.Now);
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[colfromdate.FieldName], DateTime.Now);
                // DateTime.MaxValue leaves the validity period open-ended.
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[coltodate.FieldName], DateTime.MaxValue);
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[colinsertuser.FieldName], SessionManager.Current.LoggedInUser.Loginname);
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[colinsertmachine.FieldName], Environment.MachineName);
                // The company column takes the value of Firma.StandardFirmaData().
                columnView.SetRowCellValue(e.RowHandle, columnView.Columns[gridColumnFirma.FieldName], Firma.StandardFirmaData());
            }
        }
        #endregion gridView_InitNewRow
        #region gridControlGeneralHelper_EmbeddedNavigator_ButtonClick
        void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                // Setting Handled to true cancels the grid's own removal, so a row is deleted only
                // when the user answers Yes.
                e.Handled = DevExpress.XtraEditors.XtraMessageBox.Show(SM2.Properties.Resources.General_Sind_Sie_sicher, SM2.Properties.Resources.General_Löschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes;
            }
        }
        #endregion gridControlGeneralHelper_EmbeddedNavigator_ButtonClick
        #region Edit Daten
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click flips the current state: the first click enables editing, the next one
            // disables it.
            gridViewFunktion.OptionsBehavior.Editable = !gridViewFunktion.OptionsBehavior.Editable;
        }
        #endregion Edit Daten
        #region Schliessen
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion Schliessen
        #endregion Events
    }
}
