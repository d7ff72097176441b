/*
 * Lets the user edit postal-code and locality rows in a grid backed by the PLZOrt DAO, with a
 * nationality list behind the country lookup. The constructor loads a map from canton abbreviation
 * to canton record once. That map fills the canton lookup when the grid loads, and it links each
 * saved row to its canton record. New rows get a key from the DAO, and the Remove button asks for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.Data;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.Properties;
using GridView = CommonsUI.GridViewWithExport;

namespace SM2.HelpTables
{
    public partial class XtraFormHelperPLZOrt : XtraFormGeneral
    {
        private readonly PLZOrt _plzOrtDao = BIZ.ioc.Bootstrapper.GetInstance<PLZOrt>();
        private readonly KantonDao _kantonDao = BIZ.ioc.Bootstrapper.GetInstance<KantonDao>();

        /// <summary>
        /// Keyed by abbreviation and loaded once in the constructor, so canton changes made while
        /// the form is open are not seen here.
        /// </summary>
        private readonly Dictionary<string, sal_kantone> _kantonKürzelMap;

        public XtraFormHelperPLZOrt()

        {
            InitializeComponent();
            CommonsUI.Decorators.MultiLanguageDecoratorBuilder.Build(repositoryItemGridLookUpEdit1View);

            _kantonKürzelMap = _kantonDao.GetKantonKuerzelMap();
        }

        private void XtraFormHelperAnreden_Load(object sender, EventArgs e)

        {
            LoadGrid();

            Text = Properties.Resources.XtraFormHelperPLZOrt_XtraFormHelperAnreden_Load_Ortschaften;
        }

        private void LoadGrid()

        {
            gridControlGenerallHelper.DataSource = _plzOrtDao.Data(null);

            var nat = new Nationalitaet();
            repositoryItemGridLookUpEdit.DataSource = nat.Data();
        }

        private void gridViewGeneralHelper_InitNewRow(object sender, InitNewRowEventArgs e)

        {
            if (sender is ColumnView view)
            {
                // The key is assigned as soon as the grid creates the row, before the user types
                // anything, so every new row carries a DAO-issued key.
                view.SetRowCellValue(e.RowHandle, view.Columns[colkey_plzortnr.FieldName],
                    _plzOrtDao.GetUniqueKey(null));
            }
        }

        private void gridControlGenerallHelper_EmbeddedNavigator_ButtonClick(object sender,
            DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)

        {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
                // Setting Handled to true when the answer is not Yes cancels the navigator's
                // default delete, and a Yes lets the row be removed.
                e.Handled = DevExpress.XtraEditors.XtraMessageBox.Show(Resources.General_Sind_Sie_sicher,
                                Resources.General_Löschen,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) != DialogResult.Yes;
            }
        }

        private void gridViewGeneralHelper_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)

        {
            if (e.Value == null)
            {
                return;
            }

            if (e.Column == colland)
            {
                // Shows the stored land value as plain text, whether or not the lookup resolves
                // it.
                e.DisplayText = e.Value.ToString();
            }
        }

        private void gridControlGenerallHelper_Load(object sender, EventArgs e)

        {
            if (DesignMode)
            {
                return;
            }

            // Only abbreviation strings are offered, so the kt cell holds text, and RowUpdated
            // resolves it to the record.
            repositoryItemLookUpEditKanton.DataSource = _kantonKürzelMap.Keys.ToList();
        }

        private void gridControlGenerallHelper_Validated(object sender, EventArgs e)
        {
        }

        private void gridViewGeneralHelper_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Runs after a row is committed: a kt of " ZH" becomes "ZH" after SecureTrim and is
            // looked up, while an empty or unknown value leaves fk_kanton unchanged.
            if (e.Row is sal_ortschaften sal_ortschaften
                && sal_ortschaften.kt.IsNotNullOrEmpty()
                && _kantonKürzelMap.TryGetValue(sal_ortschaften.kt.SecureTrim(), out sal_kantone kanton)
            )
            {
                sal_ortschaften.fk_kanton = kanton;
            }
        }
    }
}
