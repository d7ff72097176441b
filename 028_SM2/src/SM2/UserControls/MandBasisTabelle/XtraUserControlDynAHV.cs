/*
 * Shows and edits the wage-band contribution rows of one insurance history version in a grid, and
 * loads and saves them through the DynAHV data access object. The constructor wraps the grid in
 * decorators: one decides per cell whether it can be edited, one controls navigation and removal,
 * and one owns the row list and fills in new rows. Callers set the history version with
 * SetVersHistory before calling LoadData or Save, since both depend on it. Validate compares the
 * two wage-band bounds of the focused row while the user edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.Properties;
using Extensions = SM2.BIZ.Extensions;

namespace SM2.UserControls.MandBasisTabelle {
    /// <summary>
    /// Grid control for the wage-band rows of the history version held in VersHist.
    /// </summary>
    internal class XtraUserControlDynAHV : UserControlDynBase, IBerKoordCodeTabelle {
        #region constructor

        public XtraUserControlDynAHV() {
            InitializeComponent();

            Setup(gridView1, Commons.LohncodePerson.AHV, new List<int> { 0, 1, 2, 3 });

            var disableCells = new Dictionary<GridColumn, List<int>> {
                {colLohn_ab, new List<int>{ 0, 1 } },
                {colLohn_bis, new List<int>{ 0, 1 } },
            };

            // Every value column is read-only on a history version that is not the latest
            // timeline. Otherwise a cell is editable when IsValueEditable allows it or when the
            // cell has no value yet. Bemerkung ignores the timeline and is locked only on archived
            // rows.
            new GridViewCellEditDecorator<sal_dynahv>(gridView1)
                .ColumnEditable(colBezeichnung, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? !fVers.Archived : false)
                .ColumnEditable(colCode, (fVers, rowHandle) => {
                    if (VersHist != null && !VersHist.IsLatestTimeLine()) {
                        return false;
                    }
                    if (fVers.Archived) {
                        return false;
                    }
                    // Code can be changed only on customer-specific rows that are not archived.
                    if (IsCustomerSpecific(fVers, rowHandle)) {
                        return true;
                    }
                    return false;
                })

            .ColumnEditable(colBemerkung, (fVers, rowHandle) => !fVers.Archived)
            .ColumnEditable(colAN_m, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_m) : false)
            .ColumnEditable(colAN_w, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_w) : false)
            .ColumnEditable(colAG_m, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_m) : false)
            .ColumnEditable(colAG_w, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_w) : false)
            .ColumnEditable(colLohn_ab, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Lohn_ab) : false)
            .ColumnEditable(colLohn_bis, (fVers, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Lohn_bis) : false)
            .DisableCells(disableCells)
            .RowCellStyle((fVers, e) => {
                if (fVers == null) return;
                // Archived rows are tinted a translucent gray, and all other rows keep a
                // transparent background.
                e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray).TranslateFromSkin() : Color.Transparent;
                }
            );

            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_dynahv>(gridView1, true, true, true).DisableRemove(DisableRemove());

            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynahv>(gridView1, gridControl1)
                .NewObjectHandler((fVers, datasource) => {
                    // A new row receives a fresh key, the current history version, the next row
                    // number and Archived = false before it enters the list.
                    fVers.Key_dynahv = _dynAhvDao.GetNextKey();
                    fVers.fk_versichhist = VersHist;
                    fVers.Zeile = GetNextZeileValue(datasource);
                    fVers.Archived = false;
                    return fVers;
                })
                .DirtyFlagHandler(SetDirty);
        }

        /// <summary>
        /// With rows present, the result is the largest Zeile in the list plus one: rows 1, 2 and 5
        /// give 6. With an empty or null list, the database maximum for VersHist is returned
        /// unchanged.
        /// </summary>
        private int GetNextZeileValue(List<sal_dynahv> list) {
            var maxZeileValueFromDatabase = DynAHV.MaxZeile(VersHist);
            if (list.IsNullOrEmpty()) {
                return maxZeileValueFromDatabase;
            }
            var maxZeileValueFromList = list.Max(x => x.Zeile);

            return maxZeileValueFromList + 1;
        }

        #endregion

        #region overrides

        /// <summary>
        /// Clears earlier column errors first, accepts null values, and checks only the wage-band
        /// pair when one of its bounds is focused.
        /// </summary>
        protected override bool Validate(GridView view, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            gridView1.ClearColumnErrors();
            if (e.Value == null) {
                return true;
            }

            if (gridView1.FocusedColumn == colLohn_bis) {
                // A zero upper bound always passes. For example, with Lohn_ab 20000, entering
                // 15000 is rejected, while 0 or 25000 is accepted.
                if (Convert.ToDouble(gridView1.GetFocusedRowCellValue(colLohn_ab), CultureInfo.InvariantCulture) > Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) && Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) != 0d) {
                    gridView1.SetColumnError(colLohn_bis, Resources.XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_);
                    return false;
                }
                return true;
            }

            if (gridView1.FocusedColumn == colLohn_ab) {
                var lohn_bis_value = Convert.ToDouble(gridView1.GetFocusedRowCellValue(colLohn_bis));
                // The lower bound is checked only against a non-zero upper bound. With Lohn_bis
                // 10000, entering 12000 is rejected.
                if (lohn_bis_value != 0d && Convert.ToDouble(e.Value, CultureInfo.InvariantCulture) > lohn_bis_value) {
                    gridView1.SetColumnError(colLohn_ab, Resources.XtraUserControlDynBase_ValidateRow__Lohn_bis__muss_grösser_als__Lohn_ab__sein_);
                    return false;
                }
                return true;
            }

            // The modified event is raised only for columns other than the two wage bounds.
            OnModified(this, new EventArgs());
            return true;
        }

        #endregion

        #region IBerKoordCodeTabelle members
        /// <summary>
        /// Sets VersHist without reloading any rows. On an older timeline it disables all
        /// navigation actions.
        /// </summary>
        public void SetVersHistory(sal_versicherungenHist versKey, string code = null) {
            using (new WaitCursor()) {
                VersHist = versKey;
                var isLatestTimeLine = VersHist.IsLatestTimeLine();
                _gridViewAllowNavigationDecorator.ForceDisableAll(!isLatestTimeLine);
            }
        }

        /// <summary>
        /// Reads the rows of VersHist in ascending key order and gives the list to the save
        /// decorator, which then owns it.
        /// </summary>
        public void LoadData() {
            using (new WaitCursor()) {
                var data = _dynAhvDao.Data(VersHist, new SortProperty("Key_dynahv", DevExpress.Xpo.DB.SortingDirection.Ascending));
                _gridViewSaveHandlerDecorator.Datasource(data.ToList());
            }
        }

        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria) { }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it saves the list under the given
        /// version, not under VersHist.
        /// </summary>
        public void Save(sal_versicherungenHist versKey) {
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty()) {
                return;
            }
            _dynAhvDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }

        /// <summary>
        /// Returns the validity state kept by the base class.
        /// </summary>
        public bool Validate() {
            return IsValid;
        }
        #endregion

        #region member variables

        /// <summary>
        /// Holds the row list that LoadData fills and that Save and new rows use.
        /// </summary>
        private readonly GridViewSaveHandlerDecorator<sal_dynahv> _gridViewSaveHandlerDecorator;
        /// <summary>
        /// Kept so that SetVersHistory can turn navigation on or off for each version.
        /// </summary>
        private readonly GridViewAllowNavigationDecorator<sal_dynahv> _gridViewAllowNavigationDecorator;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridViewWithExport gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditBVG;
        private GridViewWithExport repositoryItemGridLookUpEdit1View;
        private GridColumn colkey_bvg;
        private GridColumn colbezeichnung1;
        private XPCollection xpCollection1;
        private GridColumn colKey_dynahv;
        private GridColumn colVersichHist;
        private GridColumn colVersichHistKey;
        private GridColumn colZeile;
        private GridColumn colCode;
        private GridColumn colBezeichnung;
        private GridColumn colLohn_ab;
        private GridColumn colLohn_bis;
        private GridColumn colAN_m;
        private GridColumn colAN_w;
        private GridColumn colAG_m;
        private GridColumn colAG_w;
        private GridColumn colBemerkung;
        private GridColumn colArchived;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// The save decorator is disposed only when the designer container exists.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                _gridViewSaveHandlerDecorator.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Resolved from the container when the control is constructed, and shared by key creation,
        /// loading and saving.
        /// </summary>
        private readonly DynAHV _dynAhvDao = Bootstrapper.GetInstance<DynAHV>();

        /// <summary>
        /// The grid sorts by Zeile, adds new rows at the bottom and hides the navigator's append
        /// and remove buttons. Its initial data source is replaced once LoadData runs.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(XtraUserControlDynAHV));
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            xpCollection1 = new DevExpress.Xpo.XPCollection(components);
            gridView1 = new GridViewWithExport();
            colKey_dynahv = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersichHist = new DevExpress.XtraGrid.Columns.GridColumn();
            colVersichHistKey = new DevExpress.XtraGrid.Columns.GridColumn();
            colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohn_ab = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohn_bis = new DevExpress.XtraGrid.Columns.GridColumn();
            colAN_m = new DevExpress.XtraGrid.Columns.GridColumn();
            colAN_w = new DevExpress.XtraGrid.Columns.GridColumn();
            colAG_m = new DevExpress.XtraGrid.Columns.GridColumn();
            colAG_w = new DevExpress.XtraGrid.Columns.GridColumn();
            colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryItemGridLookUpEditBVG = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new GridViewWithExport();
            colkey_bvg = new DevExpress.XtraGrid.Columns.GridColumn();
            colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)xpCollection1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditBVG).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.DataSource = xpCollection1;
            resources.ApplyResources(gridControl1, "gridControl1");
            gridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemGridLookUpEditBVG,
            repositoryItemCheckEdit1});
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.ColumnPanelRowHeight = 35;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colKey_dynahv,
            colVersichHist,
            colVersichHistKey,
            colZeile,
            colCode,
            colBezeichnung,
            colLohn_ab,
            colLohn_bis,
            colAN_m,
            colAN_w,
            colAG_m,
            colAG_w,
            colBemerkung,
            colArchived});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView1.RowHeight = 25;
            gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colZeile, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colKey_dynahv
            // 
            colKey_dynahv.FieldName = "Key_dynahv";
            colKey_dynahv.Name = "colKey_dynahv";
            // 
            // colVersichHist
            // 
            colVersichHist.FieldName = "fk_versichhist!";
            colVersichHist.Name = "colVersichHist";
            // 
            // colVersichHistKey
            // 
            colVersichHistKey.FieldName = "fk_versichhist!Key";
            colVersichHistKey.Name = "colVersichHistKey";
            // 
            // colZeile
            // 
            resources.ApplyResources(colZeile, "colZeile");
            colZeile.FieldName = "Zeile";
            colZeile.Name = "colZeile";
            colZeile.OptionsColumn.AllowEdit = false;
            // 
            // colCode
            // 
            resources.ApplyResources(colCode, "colCode");
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            // 
            // colLohn_ab
            // 
            resources.ApplyResources(colLohn_ab, "colLohn_ab");
            colLohn_ab.DisplayFormat.FormatString = "#,0";
            colLohn_ab.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLohn_ab.FieldName = "Lohn_ab";
            colLohn_ab.Name = "colLohn_ab";
            // 
            // colLohn_bis
            // 
            resources.ApplyResources(colLohn_bis, "colLohn_bis");
            colLohn_bis.DisplayFormat.FormatString = "#,0";
            colLohn_bis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colLohn_bis.FieldName = "Lohn_bis";
            colLohn_bis.Name = "colLohn_bis";
            // 
            // colAN_m
            // 
            resources.ApplyResources(colAN_m, "colAN_m");
            colAN_m.DisplayFormat.FormatString = "#,0.00##";
            colAN_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAN_m.FieldName = "AN_m";
            colAN_m.Name = "colAN_m";
            // 
            // colAN_w
            // 
            resources.ApplyResources(colAN_w, "colAN_w");
            colAN_w.DisplayFormat.FormatString = "#,0.00##";
            colAN_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAN_w.FieldName = "AN_w";
            colAN_w.Name = "colAN_w";
            // 
            // colAG_m
            // 
            resources.ApplyResources(colAG_m, "colAG_m");
            colAG_m.DisplayFormat.FormatString = "#,0.00##";
            colAG_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAG_m.FieldName = "AG_m";
            colAG_m.Name = "colAG_m";
            // 
            // colAG_w
            // 
            resources.ApplyResources(colAG_w, "colAG_w");
            colAG_w.DisplayFormat.FormatString = "#,0.00##";
            colAG_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAG_w.FieldName = "AG_w";
            colAG_w.Name = "colAG_w";
            // 
            // colBemerkung
            // 
            resources.ApplyResources(colBemerkung, "colBemerkung");
            colBemerkung.FieldName = "Bemerkung";
            colBemerkung.MinWidth = 150;
            colBemerkung.Name = "colBemerkung";
            // 
            // colArchived
            // 
            resources.ApplyResources(colArchived, "colArchived");
            colArchived.ColumnEdit = repositoryItemCheckEdit1;
            colArchived.FieldName = "Archived";
            colArchived.Name = "colArchived";
            colArchived.OptionsColumn.AllowEdit = false;
            colArchived.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemGridLookUpEditBVG
            // 
            resources.ApplyResources(repositoryItemGridLookUpEditBVG, "repositoryItemGridLookUpEditBVG");
            repositoryItemGridLookUpEditBVG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines) (resources.GetObject("repositoryItemGridLookUpEditBVG.Buttons"))))});
            repositoryItemGridLookUpEditBVG.DisplayMember = "bezeichnung";
            repositoryItemGridLookUpEditBVG.Name = "repositoryItemGridLookUpEditBVG";
            repositoryItemGridLookUpEditBVG.PopupView = repositoryItemGridLookUpEdit1View;
            repositoryItemGridLookUpEditBVG.ValueMember = "key_bvg";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colkey_bvg,
            colbezeichnung1});
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_bvg
            // 
            colkey_bvg.FieldName = "key_bvg";
            colkey_bvg.Name = "colkey_bvg";
            colkey_bvg.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colkey_bvg, "colkey_bvg");
            // 
            // colbezeichnung1
            // 
            colbezeichnung1.FieldName = "bezeichnung";
            colbezeichnung1.Name = "colbezeichnung1";
            colbezeichnung1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colbezeichnung1, "colbezeichnung1");
            // 
            // XtraUserControlDynAHV
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl1);
            Name = "XtraUserControlDynAHV";
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)xpCollection1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEditBVG).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ResumeLayout(false);

        }
    }
}
