/*
 * Edits one insurance history version's table of pension contribution rows: each row holds a code,
 * a description, a salary range, employee and employer rates per sex, a remark and an archived
 * flag. The constructor attaches decorators to gridView1 for saving, cell editability, row
 * colouring, an archive context menu and navigation. Callers set the version with SetVersHistory,
 * then call LoadData, and finally Save. New rows are stamped with a key, the current version and
 * the next line number. Validate rejects duplicate codes and codes longer than 8 characters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Commons;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using DevExpress.XtraEditors.Controls;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class XtraUserControlDynBVG : UserControlDynBase, IBerKoordCodeTabelle
    {
        /// <summary>
        /// Gives new rows their keys, changes the archived flag and writes the rows to the
        /// database.
        /// </summary>
        private readonly DynBVG _dynBvgDao = Bootstrapper.GetInstance<DynBVG>();
        /// <summary>
        /// Holds the grid's rows. LoadData fills it and Save reads it; its new-object handler fills
        /// in new rows.
        /// </summary>
        private readonly GridViewSaveHandlerDecorator<sal_dynahv> _gridViewSaveHandlerDecorator;
        /// <summary>
        /// Kept as a field so that SetVersHistory can later lock the whole grid for versions that
        /// are not the latest.
        /// </summary>
        private readonly GridViewAllowNavigationDecorator<sal_dynahv> _gridViewAllowNavigationDecorator;

        private IContainer components;
        private GridColumn colbezeichnung1;
        private GridViewWithExport repositoryItemGridLookUpEdit1View;
        private GridColumn colkey_bvg;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditBVG;
        private GridColumn colAG_w;
        private GridColumn colAG_m;
        private GridColumn colAN_w;
        private GridColumn colAN_m;
        private GridColumn colLohn_bis;
        private GridColumn colLohn_ab;
        private GridColumn colCode;
        private GridColumn colZeile;
        private GridColumn colVersichHistKey;
        private GridColumn colVersichHist;
        private GridColumn colKey_dynahv;
        private GridViewWithExport gridView1;
        private GridColumn colBezeichnung;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn colBemerkung;
        private GridColumn gridColumnArchived;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        public XtraUserControlDynBVG()
        {
            InitializeComponent();

            Setup(gridView1, LohncodePerson.BVG, 0.AsList());
            //Init Grid
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynahv>(gridView1, gridControl1)
                .NewObjectHandler((fVers, datasource) =>
                    {
                        // New rows need key, version, line number and archived flag set here; the
                        // grid's new-item row supplies none of them.
                        fVers.Key_dynahv = _dynBvgDao.GetNextKey();
                        fVers.fk_versichhist = VersHist;
                        fVers.Zeile = GetNextZeileValue(datasource);
                        fVers.Archived = false;
                        return fVers;
                    })
                .DirtyFlagHandler(SetDirty);

            // Description and code can be edited only when there is no version or the version is
            // the latest. Even then the row must not be archived, and a code must also be
            // customer-specific or not yet in use. A remark stays editable on any version as long
            // as the row is not archived.
            new GridViewCellEditDecorator<sal_dynahv>(gridView1)
                .ColumnEditable(colBezeichnung, (u, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? !u.Archived : false)
                .ColumnEditable(colCode, (u, rowHandle) => VersHist == null || VersHist.IsLatestTimeLine() ? !u.Archived && (IsCustomerSpecific(u, rowHandle) ||
                                                                                              !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.BVG, u))
                        : false)
                .ColumnEditable(colBemerkung, (u, rowHandle) => !u.Archived)
                .RowCellStyle((u, e) =>
                {
                    if (u == null)
                    {
                        return;
                    }

                    // Archived rows get a gray back colour with alpha 80, so the gray is only
                    // partly opaque; other rows stay transparent.
                    e.Appearance.BackColor = u.Archived ? System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray) : System.Drawing.Color.Transparent;
                });

            // Only one of the two entries shows per row: archive for active rows, unarchive for
            // archived rows.
            var menus = MenuFactory.UnArchiveMenus(
                new MenuAction<sal_dynahv>(OnArchiveMenuItemClick, (v, menu) =>
                {
                    menu.Visible = !v.Archived;
                }),
                new MenuAction<sal_dynahv>(OnUnarchiveMenuItemClick, (v, menu) =>
                {
                    menu.Visible = v.Archived;
                }));

            new GridViewContextMenuDecorator<sal_dynahv>(gridView1)
                .Decorate(menus);
            
            //init Filter for archived
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // The filter panel is hidden, so users cannot see or change this filter.
            // ApplyArchivedFilter replaces it.
            gridView1.ActiveFilterCriteria = new BinaryOperator("Archived", true);

            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_dynahv>(gridView1)
                .DisableRemove(DisableRemove());
        }

        /// <summary>
        /// The new number is one past the largest Zeile among loaded rows; for rows 1, 2 and 5 it
        /// returns 6. With no rows it returns the database maximum for the version unchanged.
        /// </summary>
        private int GetNextZeileValue(System.Collections.Generic.List<sal_dynahv> list)
        {
            var dbValue = DynBVG.MaxZeile(VersHist);
            if (list.IsNullOrEmpty())
            {
                return dbValue;
            }

            return list.Max(x => x.Zeile) + 1;
        }

        protected override void UnArchiveMenuClicked(object sender, EventArgs e, bool archived)
        {
            // The clicked menu item's Tag carries the row. Any other Tag is ignored.
            var dynBvg = (sender as DXMenuItem)?.Tag as sal_dynahv;
            if (dynBvg == null)
            {
                return;
            }
            _dynBvgDao.SetArchived(dynBvg, archived);
            // The refresh re-applies the active archive filter, so the changed row may vanish from
            // view.
            gridView1.RefreshData();
        }

        public void SetVersHistory(sal_versicherungenHist versKey, string code = null)
        {
            using (new WaitCursor())
            {
                VersHist = versKey;
                // Versions that are not the latest timeline lock all grid navigation and editing
                // actions.
                var enable = VersHist.IsLatestTimeLine();
                _gridViewAllowNavigationDecorator.ForceDisableAll(!enable);
            }
        }

        public void LoadData()
        {
            using (new WaitCursor())
            {
                // Reads the rows of the version from SetVersHistory, so that call must come first.
                _gridViewSaveHandlerDecorator.Datasource(DynBVG.Data(VersHist).ToList());
            }
        }

        protected override bool Validate(GridView view, BaseContainerValidateEditorEventArgs e)
        {
            gridView1.ClearColumnErrors();

            // Searches colCode for the entered value, skipping the focused row. A match gives its
            // row handle, which the error message shows.
            var duplicatedRowHandle = FindValue(gridView1, Convert.ToString(e.Value), gridView1.FocusedRowHandle, colCode);
            if (duplicatedRowHandle >= 0)
            {
                gridView1.SetColumnError(colCode, string.Format(Resources.XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile, duplicatedRowHandle));
                return false;
            }

            // A null or non-string cell value skips this check; it backs up the editor's
            // 8-character MaxLength.
            if (gridView1.GetFocusedRowCellValue(colCode) is string code && !string.IsNullOrEmpty(code) && code.Length > 8)
            {
                gridView1.SetColumnError(colCode, Resources.XtraUserControlDynBVG_Validate_Code_darf_max__8_Zeichen_enthalten);
                return false;
            }

            // Marks the control as modified only after both checks pass.
            OnModified(this, new EventArgs());
            return true;
        }

        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria)
        {
            gridView1.ActiveFilterCriteria = archiveFilterCriteria;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.RefreshData();
        }

        public void Save(sal_versicherungenHist versKey)
        {
            // With no rows, nothing is written to the database.
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty())
            {
                return;
            }
            //Update der Daten in der DB
            _dynBvgDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }

        public bool Validate()
        {
            // Reports the IsValid state kept by the base class, not the result of the cell
            // validation above.
            return IsValid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The save decorator is disposed only when designer components exist.
                _gridViewSaveHandlerDecorator.Dispose();
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the Code editor caps input at 8 characters, rows are sorted by Zeile
        /// ascending, and the Archived column is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraUserControlDynBVG));
            this.colbezeichnung1 = new GridColumn();
            this.repositoryItemGridLookUpEdit1View = new GridViewWithExport();
            this.colkey_bvg = new GridColumn();
            this.repositoryItemGridLookUpEditBVG = new RepositoryItemGridLookUpEdit();
            this.colAG_w = new GridColumn();
            this.colAG_m = new GridColumn();
            this.colAN_w = new GridColumn();
            this.colAN_m = new GridColumn();
            this.colLohn_bis = new GridColumn();
            this.colLohn_ab = new GridColumn();
            this.colCode = new GridColumn();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.colZeile = new GridColumn();
            this.colVersichHistKey = new GridColumn();
            this.colVersichHist = new GridColumn();
            this.colKey_dynahv = new GridColumn();
            this.gridView1 = new GridViewWithExport();
            this.colBezeichnung = new GridColumn();
            this.colBemerkung = new GridColumn();
            this.gridColumnArchived = new GridColumn();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            ((ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.xpCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // colbezeichnung1
            // 
            this.colbezeichnung1.FieldName = "bezeichnung";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            this.colkey_bvg,
            this.colbezeichnung1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_bvg
            // 
            this.colkey_bvg.FieldName = "key_bvg";
            this.colkey_bvg.Name = "colkey_bvg";
            this.colkey_bvg.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colkey_bvg, "colkey_bvg");
            // 
            // repositoryItemGridLookUpEditBVG
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEditBVG, "repositoryItemGridLookUpEditBVG");
            this.repositoryItemGridLookUpEditBVG.Buttons.AddRange(new EditorButton[] {
            new EditorButton(((ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditBVG.Buttons"))))});
            this.repositoryItemGridLookUpEditBVG.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEditBVG.Name = "repositoryItemGridLookUpEditBVG";
            this.repositoryItemGridLookUpEditBVG.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditBVG.ValueMember = "key_bvg";
            // 
            // colAG_w
            // 
            resources.ApplyResources(this.colAG_w, "colAG_w");
            this.colAG_w.DisplayFormat.FormatString = "#,0.00##";
            this.colAG_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAG_w.FieldName = "AG_w";
            this.colAG_w.Name = "colAG_w";
            // 
            // colAG_m
            // 
            resources.ApplyResources(this.colAG_m, "colAG_m");
            this.colAG_m.DisplayFormat.FormatString = "#,0.00##";
            this.colAG_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAG_m.FieldName = "AG_m";
            this.colAG_m.Name = "colAG_m";
            // 
            // colAN_w
            // 
            resources.ApplyResources(this.colAN_w, "colAN_w");
            this.colAN_w.DisplayFormat.FormatString = "#,0.00##";
            this.colAN_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAN_w.FieldName = "AN_w";
            this.colAN_w.Name = "colAN_w";
            // 
            // colAN_m
            // 
            resources.ApplyResources(this.colAN_m, "colAN_m");
            this.colAN_m.DisplayFormat.FormatString = "#,0.00##";
            this.colAN_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAN_m.FieldName = "AN_m";
            this.colAN_m.Name = "colAN_m";
            // 
            // colLohn_bis
            // 
            resources.ApplyResources(this.colLohn_bis, "colLohn_bis");
            this.colLohn_bis.DisplayFormat.FormatString = "#,0";
            this.colLohn_bis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLohn_bis.FieldName = "Lohn_bis";
            this.colLohn_bis.Name = "colLohn_bis";
            // 
            // colLohn_ab
            // 
            resources.ApplyResources(this.colLohn_ab, "colLohn_ab");
            this.colLohn_ab.DisplayFormat.FormatString = "#,0";
            this.colLohn_ab.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLohn_ab.FieldName = "Lohn_ab";
            this.colLohn_ab.Name = "colLohn_ab";
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.ColumnEdit = this.repositoryItemTextEdit1;
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.MaxLength = 8;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colZeile
            // 
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            this.colZeile.OptionsColumn.AllowEdit = false;
            // 
            // colVersichHistKey
            // 
            this.colVersichHistKey.FieldName = "fk_versichhist!Key";
            this.colVersichHistKey.Name = "colVersichHistKey";
            // 
            // colVersichHist
            // 
            this.colVersichHist.FieldName = "fk_versichhist!";
            this.colVersichHist.Name = "colVersichHist";
            // 
            // colKey_dynahv
            // 
            this.colKey_dynahv.FieldName = "Key_dynahv";
            this.colKey_dynahv.Name = "colKey_dynahv";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colKey_dynahv,
            this.colVersichHist,
            this.colVersichHistKey,
            this.colZeile,
            this.colCode,
            this.colBezeichnung,
            this.colLohn_ab,
            this.colLohn_bis,
            this.colAN_m,
            this.colAN_w,
            this.colAG_m,
            this.colAG_w,
            this.colBemerkung,
            this.gridColumnArchived});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.ScrollStyle = ScrollStyleFlags.LiveHorzScroll;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colZeile, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            // 
            // colBemerkung
            // 
            resources.ApplyResources(this.colBemerkung, "colBemerkung");
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.MinWidth = 150;
            this.colBemerkung.Name = "colBemerkung";
            // 
            // gridColumnArchived
            // 
            resources.ApplyResources(this.gridColumnArchived, "gridColumnArchived");
            this.gridColumnArchived.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnArchived.FieldName = "Archived";
            this.gridColumnArchived.Name = "gridColumnArchived";
            this.gridColumnArchived.OptionsColumn.AllowEdit = false;
            this.gridColumnArchived.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemGridLookUpEditBVG,
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // XtraUserControlDynBVG
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControlDynBVG";
            ((ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.xpCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
