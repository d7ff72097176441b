/*
 * Edits the pension fund contribution rows (sal_dynpk) of one insurance history entry in a grouped
 * XtraGrid. The host calls SetVersHistory first, then LoadData, which fills the BVG lookup and
 * hands the rows to the save-handler decorator. That decorator then holds the grid's data, and
 * Save later passes it to the DynPK DAO. Decorators built in the constructor decide per cell
 * whether editing is allowed, shade archived rows, add archive menus and fill in new rows.
 * VersHist is the shared state: it gates editing and navigation and is stamped onto every new row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;

namespace SM2.UserControls.MandBasisTabelle
{
    /// <summary>
    /// VersHist, IsValid, Setup and the editability helpers are not declared here; they come from
    /// UserControlDynBase.
    /// </summary>
    internal class XtraUserControlDynPK : UserControlDynBase, IBerKoordCodeTabelle
    {
        /// <summary>
        /// Both DAOs are resolved from the Bootstrapper container once, when the control is
        /// created.
        /// </summary>
        private readonly BvgTabelleDao _bvgTabelleDao = Bootstrapper.GetInstance<BvgTabelleDao>();
        private readonly DynPK _dynPkDao = Bootstrapper.GetInstance<DynPK>();
        /// <summary>
        /// Holds the grid's working row list; LoadData fills it, Save reads it, and Dispose
        /// releases it.
        /// </summary>
        private readonly GridViewSaveHandlerDecorator<sal_dynpk> _gridViewSaveHandlerDecorator;
        /// <summary>
        /// Kept as a field so that SetVersHistory can lock navigation after construction.
        /// </summary>
        private readonly GridViewAllowNavigationDecorator<sal_dynpk> _gridViewAllowNavigationDecorator;
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridViewWithExport gridView1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private GridColumn colZeile;
        private GridColumn colBezeichnung;
        private GridColumn colvonalter_m;
        private GridColumn colbisalter_f;
        private GridColumn colbeitragan_m;
        private GridColumn colbeitragan_f;
        private GridColumn colbeitragag_m;
        private GridColumn colbeitragag_f;
        private GridColumn colKey;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditBVG;
        private GridViewWithExport repositoryItemGridLookUpEdit1View;
        private GridColumn colkey_bvg;
        private GridColumn colbezeichnung1;
        private GridColumn colCode;
        private GridColumn colVersichHist;
        private GridColumn gridColumnArchived;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;

        public XtraUserControlDynPK()
        {
            // The designer must run first, because every decorator below attaches to gridView1 and
            // its columns.
            InitializeComponent();

            Setup(gridView1,
                  LohncodePerson.DynPK,
                  new List<int>());

            gridView1.CustomColumnDisplayText += gridView1_CustomColumnDisplayText;

            // Each predicate receives the row object and the row handle and is evaluated per cell.
            new GridViewCellEditDecorator<sal_dynpk>(gridView1)
                .ColumnEditable(colZeile, UIHelper.AlwaysFalse<sal_dynpk>())
                .ColumnEditable(colCode, (fVers, rowHandle) =>
                                         {
                                             // The checks run in priority order. Outside the
                                             // latest timeline nothing is editable, and archived
                                             // rows are locked even when customer-specific.
                                             if (VersHist != null && !VersHist.IsLatestTimeLine())
                                             {
                                                 return false;
                                             }

                                             if (fVers.Archived)
                                             {
                                                 return false;
                                             }

                                             if (IsCustomerSpecific(fVers, rowHandle))
                                             {
                                                 return true;
                                             }

                                             // Die einmal zugewiesene BVG-Tabelle ist dank Zeitleiste fix
                                             var isVersichStammVerwendet = _versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.DynPK, fVers);
                                             // A group row can carry the code cell, so it is
                                             // excluded from editing.
                                             var isRowGroupRow = gridView1.IsGroupRow(rowHandle);
                                             return !isVersichStammVerwendet && !isRowGroupRow;
                                         })
                .ColumnEditable(colBezeichnung, (fVers,
                                                 rowHandle) => !fVers.Archived)
                .ColumnEditable(colbeitragag_f, (fVers,
                                                 rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                                ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_w)
                                                                : false)
                .ColumnEditable(colbeitragag_m, (fVers,
                                                 rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                                ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AG_m)
                                                                : false)
                .ColumnEditable(colbeitragan_f, (fVers,
                                                 rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                                ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_w)
                                                                : false)
                .ColumnEditable(colbeitragan_m, (fVers,
                                                 rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                                ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.AN_m)
                                                                : false)
                .ColumnEditable(colvonalter_m, (fVers,
                                                rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                               ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Alter_von_m)
                                                               : false)
                .ColumnEditable(colbisalter_f, (fVers,
                                                rowHandle) => VersHist == null || VersHist.IsLatestTimeLine()
                                                               ? IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.Alter_von_f)
                                                               : false)
                .RowCellStyle((fVers,
                               e) =>
                              {
                                  if (fVers == null)
                                  {
                                      return;
                                  }
                                  // Archived rows get gray at alpha 80, which shades them while
                                  // keeping the text readable; other rows stay transparent.
                                  e.Appearance.BackColor = fVers.Archived
                                                               ? Color.FromArgb(80,
                                                                                Color.Gray)
                                                               : Color.Transparent;
                              });

            // Whether rows may be removed is decided once here by the base class's DisableRemove.
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_dynpk>(gridView1).DisableRemove(DisableRemove());

            // Archive is shown only when every selected row is active, and Unarchive only when
            // every selected row is archived. A mixed selection shows neither. An empty list
            // satisfies both All checks, so both items show.
            var archiveMenu = MenuFactory
                .UnArchiveMenus(new MenuAction<List<sal_dynpk>>(OnArchiveMenuItemClick,
                                                                (v,
                                                                 menu) => menu.Visible = v.All(x => !x.Archived)),
                                new MenuAction<List<sal_dynpk>>(OnUnarchiveMenuItemClick,
                                                                (v,
                                                                 menu) => menu.Visible = v.All(x => x.Archived)));

            new GridViewContextGroupMenuDecorator<sal_dynpk>(gridView1).Decorate(archiveMenu);
            // New rows from the new-item row are completed here before they reach the data source.
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynpk>(gridView1, gridControl1)
                .NewObjectHandler((fVers,
                                   datasource) =>
                                  {
                                      fVers.Key_dynpk = _dynPkDao.GetNextKey();
                                      // The new row is linked to the current VersHist, so
                                      // SetVersHistory must have run before rows are added.
                                      fVers.fk_versichhist = VersHist;
                                      fVers.Zeile = GetNextZeileValue(datasource);
                                      fVers.Archived = false;
                                      return fVers;
                                  })
                .DirtyFlagHandler(SetDirty);

            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // The initial filter is Archived = true with the panel hidden; ApplyArchivedFilter
            // replaces it later.
            gridView1.ActiveFilterCriteria = new BinaryOperator("Archived",
                                                                true);

        }
        /// <summary>
        /// Only rows already in the data source are counted. For example, rows with Zeile 3 and 7
        /// give 8. An empty or null list falls back to DynPK.MaxZeile for the current VersHist.
        /// </summary>
        private int GetNextZeileValue(List<sal_dynpk> list)
        {
            int nextNumberForFirstItem = DynPK.MaxZeile(VersHist);
            if (list.IsNullOrEmpty())
            {
                return nextNumberForFirstItem;
            }

            return list.Max(x => x.Zeile) + 1;
        }
        protected override void UnArchiveMenuClicked(object sender        ,
                                                     EventArgs e,
                                                     bool archived)
        {
            // Returns quietly when the sender is not a menu item or its Tag is not a row list.
            if (!((sender as DXMenuItem)?.Tag is List<sal_dynpk> rows))
            {
                return;
            }
            _dynPkDao.SetArchived(rows, archived);
            // Refreshing re-runs the Archived filter and the row shading on the changed flags.
            gridView1.RefreshData();
        }
        private void gridView1_CustomColumnDisplayText(object sender
                                                     , CustomColumnDisplayTextEventArgs e)
        {
            // While a text editor is open in the grid, every displayed text is trimmed, not just
            // the edited column.
            if (gridView1.ActiveEditor is TextEdit)
            {
                e.DisplayText = e.DisplayText.SecureTrim();
            }

            if (e.Column == colCode)
            {
                // The code cell holds the BVG table object itself. Its trimmed name is shown, or
                // null when the value is not a sal_bvgtabellen.
                var fc = e.Value as sal_bvgtabellen;
                e.DisplayText = fc?.bezeichnung.SecureTrim();
            }
        }

        public void SetVersHistory(sal_versicherungenHist versKey, string code = null)
        {
            // The code parameter is not read.
            VersHist = versKey;
            var isLatestTimeline = VersHist.IsLatestTimeLine();
            // When this is not the latest timeline, all grid navigation actions are disabled.
            _gridViewAllowNavigationDecorator.ForceDisableAll(!isLatestTimeline);
        }

        public void LoadData()
        {
            using (new WaitCursor())
            {
                // Bvg LookupEdit-List
                repositoryItemGridLookUpEditBVG.DataSource = _bvgTabelleDao.GridData();
                var datasource = DynPK.Data(VersHist)
                                      .ToList();
                _gridViewSaveHandlerDecorator.Datasource(datasource);
                // GroupCount 1 groups by the first sort column, the BVG table name, so groups are
                // expanded after every load.
                gridView1.ExpandAllGroups();
            }
        }
        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria)
        {
            using (new WaitCursor())
            {
                gridView1.ActiveFilterCriteria = archiveFilterCriteria;
                // The panel is hidden again each time, so users cannot change the filter
                // themselves.
                gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                gridView1.RefreshData();
            }
        }
        public void Save(sal_versicherungenHist versKey)
        {
            // Without rows, the DAO is not called at all.
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty())
            {
                return;
            }
            // The rows are saved under the versKey passed in, which need not be the VersHist used
            // for display.
            _dynPkDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }
        public bool Validate()
        {
            return IsValid;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The save decorator is released only together with the designer components.
                _gridViewSaveHandlerDecorator.Dispose();
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlDynPK));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new CommonsUI.GridViewWithExport();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersichHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditBVG = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new CommonsUI.GridViewWithExport();
            this.colkey_bvg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvonalter_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbisalter_f = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeitragan_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeitragan_f = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeitragag_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeitragag_f = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArchived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditBVG,
            this.repositoryItemCheckEdit1});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(SM2.BIZ.sal_dynpk);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZeile,
            this.colVersichHist,
            this.colCode,
            this.colKey,
            this.colBezeichnung,
            this.colvonalter_m,
            this.colbisalter_f,
            this.colbeitragan_m,
            this.colbeitragan_f,
            this.colbeitragag_m,
            this.colbeitragag_f,
            this.gridColumnArchived});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupRowHeight = 25;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colZeile
            // 
            resources.ApplyResources(this.colZeile, "colZeile");
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            this.colZeile.OptionsColumn.AllowEdit = false;
            this.colZeile.OptionsColumn.ReadOnly = true;
            // 
            // colVersichHist
            // 
            resources.ApplyResources(this.colVersichHist, "colVersichHist");
            this.colVersichHist.FieldName = "fk_versichhist!";
            this.colVersichHist.Name = "colVersichHist";
            this.colVersichHist.OptionsColumn.AllowEdit = false;
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.ColumnEdit = this.repositoryItemGridLookUpEditBVG;
            this.colCode.FieldName = "fk_bvgtabellen";
            this.colCode.MinWidth = 10;
            this.colCode.Name = "colCode";
            // 
            // repositoryItemGridLookUpEditBVG
            // 
            this.repositoryItemGridLookUpEditBVG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditBVG.Buttons"))))});
            this.repositoryItemGridLookUpEditBVG.DataSource = this.xpCollection1;
            this.repositoryItemGridLookUpEditBVG.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEditBVG.Name = "repositoryItemGridLookUpEditBVG";
            resources.ApplyResources(this.repositoryItemGridLookUpEditBVG, "repositoryItemGridLookUpEditBVG");
            this.repositoryItemGridLookUpEditBVG.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditBVG.ValueMember = "fk_bvgtabellen!";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_bvg,
            this.colbezeichnung1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colkey_bvg
            // 
            this.colkey_bvg.FieldName = "key_bvg";
            this.colkey_bvg.Name = "colkey_bvg";
            this.colkey_bvg.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung";
            this.colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colKey
            // 
            resources.ApplyResources(this.colKey, "colKey");
            this.colKey.FieldName = "Key_dynpk";
            this.colKey.Name = "colKey";
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "fk_bvgtabellen.bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            this.colBezeichnung.OptionsColumn.ShowCaption = false;
            // 
            // colvonalter_m
            // 
            resources.ApplyResources(this.colvonalter_m, "colvonalter_m");
            this.colvonalter_m.FieldName = "Alter_von_m";
            this.colvonalter_m.Name = "colvonalter_m";
            // 
            // colbisalter_f
            // 
            resources.ApplyResources(this.colbisalter_f, "colbisalter_f");
            this.colbisalter_f.FieldName = "Alter_von_f";
            this.colbisalter_f.Name = "colbisalter_f";
            // 
            // colbeitragan_m
            // 
            resources.ApplyResources(this.colbeitragan_m, "colbeitragan_m");
            this.colbeitragan_m.FieldName = "AN_m";
            this.colbeitragan_m.Name = "colbeitragan_m";
            // 
            // colbeitragan_f
            // 
            resources.ApplyResources(this.colbeitragan_f, "colbeitragan_f");
            this.colbeitragan_f.FieldName = "AN_w";
            this.colbeitragan_f.Name = "colbeitragan_f";
            // 
            // colbeitragag_m
            // 
            resources.ApplyResources(this.colbeitragag_m, "colbeitragag_m");
            this.colbeitragag_m.FieldName = "AG_m";
            this.colbeitragag_m.Name = "colbeitragag_m";
            // 
            // colbeitragag_f
            // 
            resources.ApplyResources(this.colbeitragag_f, "colbeitragag_f");
            this.colbeitragag_f.FieldName = "AG_w";
            this.colbeitragag_f.Name = "colbeitragag_f";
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
            // XtraUserControlDynPK
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControlDynPK";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
