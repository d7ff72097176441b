/*
 * Shows and edits the accident-insurance rate rows (sal_dynsuva) of one insurance period in a
 * DevExpress grid. The constructor sets decorators that decide which cells are editable and which
 * rows can be deleted, add archive and restore items to the context menu, and fill in each new
 * row's key, period and line number. VersHist is the shared state: SetVersHistory should run
 * before LoadData, because LoadData fetches that period's rows and the editing rules check it.
 * Validate guards code uniqueness while typing, and Save writes the decorator's list under
 * whatever period the caller passes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Commons; 
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu; 
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class XtraUserControlDynSUVA : UserControlDynBase, IBerKoordCodeTabelle
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Owns the grid's row list: LoadData fills it, Save reads it and Dispose releases it.
        /// </summary>
        private readonly GridViewSaveHandlerDecorator<sal_dynsuva> _gridViewSaveHandlerDecorator;
        /// <summary>
        /// Kept as a field so SetVersHistory can lock all navigation when a past period is shown.
        /// </summary>
        private readonly GridViewAllowNavigationDecorator<sal_dynsuva> _gridViewAllowNavigationDecorator;
        private readonly DynSUVA _dynSuvaDao = Bootstrapper.GetInstance<DynSUVA>();

        public XtraUserControlDynSUVA()
        {
            InitializeComponent();
            // The edit rules that follow allow Bezeichnung, Code and the six rate cells only when
            // VersHist is null or the latest period. Bemerkung needs only a non-archived row. An
            // already used code stays locked unless the row is customer-specific and not matched
            // by IsKtgOrUVGZOrUVG. Rate cells also open when IsValueEditable holds or the cell has
            // no value yet. Deletion is blocked for past periods, archived rows and codes in use.
            Setup(gridView1, LohncodePerson.SUVA, new List<int>());

            // Spalten spezifische Controls enablen/disablen bzw. darauf reagieren
            new GridViewCellEditDecorator<sal_dynsuva>(gridView1)
                .ColumnEditable(colBezeichnung, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && !fVers.Archived)
                .ColumnEditable(colCode,
                    (fVers, rowHandle) =>
                        (VersHist == null || VersHist.IsLatestTimeLine()) &&
                        !fVers.Archived 
                        && (!(IsKtgOrUVGZOrUVG(fVers) || !IsCustomerSpecific(fVers, rowHandle))
                            || !_versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.SUVA, fVers)))
                .ColumnEditable(colBemerkung, (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(colBUAG_m, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.BUAG_m)))
                .ColumnEditable(colBUAG_w, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.BUAG_w)))
                .ColumnEditable(colNBUAG_m, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.NBUAG_m)))
                .ColumnEditable(colNBUAG_w, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.NBUAG_w)))
                .ColumnEditable(colNBUAN_m, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.NBUAN_m)))
                .ColumnEditable(colNBUAN_w, (fVers, rowHandle) => (VersHist == null || VersHist.IsLatestTimeLine()) && (IsValueEditable(fVers, rowHandle) || IsValueNotSet(fVers.NBUAN_w)))
                .RowCellStyle(
                    (fVers, args) =>
                    {
                        // Rows without a bound sal_dynsuva keep their default appearance.
                        if (fVers == null)
                            return;
                        // Archived rows get gray at alpha 80 of 255, so the cell text stays
                        // readable.
                        args.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray) : Color.Transparent;
                    });



            // Navigation erlauben
            _gridViewAllowNavigationDecorator = new GridViewAllowNavigationDecorator<sal_dynsuva>(gridView1, true, true, true)
                // nur im Stack unten darf man die Datensätze löschen
                .DisableRemove((fVers, i) => (VersHist != null && !VersHist.IsLatestTimeLine()) || fVers.Archived || _versicherungInfoHelper.IstCodeVerwendet(LohncodePerson.SUVA, fVers));

            // Dynamische Menus im Kontext Menu für die Archivierung
            var menus = MenuFactory.UnArchiveMenus<sal_dynsuva>
            (new MenuAction<sal_dynsuva>(OnArchiveMenuItemClick,
                (v, menu) => { menu.Visible = !v.Archived; }
            ),
            new MenuAction<sal_dynsuva>(OnUnarchiveMenuItemClick,
                (v, menu) => { menu.Visible = v.Archived; }
            ));
            // Archive is offered only on active rows and restore only on archived ones, so each
            // row shows exactly one of the two items.
            new GridViewContextMenuDecorator<sal_dynsuva>(gridView1, true).Decorate(menus);


            // Neue Zeilen setzen historischen Objekt mit in die Datenbank schreiben
            _gridViewSaveHandlerDecorator = new GridViewSaveHandlerDecorator<sal_dynsuva>(gridView1, gridControl1)
                .NewObjectHandler((fVers, datasource) =>
                {
                    // The key comes from the DAO when the row is created, so a new row has its key
                    // before the first save.
                    fVers.Key_dynsuva = _dynSuvaDao.GetNextKey();
                    // Binds the new row to the shown period, which makes it load again with that
                    // period.
                    fVers.fk_versichhist = VersHist;
                    // See GetNextZeileValue. The grid sorts by Zeile, so the new row lands at the
                    // end.
                    fVers.Zeile = GetNextZeileValue(datasource);
                    fVers.Archived = false; //Bevor etwas endgültig im Stack gespeichert wird, wird es nicht als Archiviert markiert

                    return fVers;
                })
                .DirtyFlagHandler(SetDirty);;
            // Starts with the criterion Archived = true, so only rows with that flag appear until
            // ApplyArchivedFilter sets another criterion. The hidden panel keeps users from
            // editing the filter.
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.ActiveFilterCriteria = new BinaryOperator("Archived", true);
        }

        /// <summary>
        /// With rows present, the result is the highest Zeile plus one; rows 1, 2 and 5 give 6.
        /// With a null or empty list, DynSUVA.MaxZeile for the period is returned as is, without
        /// adding one.
        /// </summary>
        private int GetNextZeileValue(List<sal_dynsuva> list)
        {

            var intMax = DynSUVA.MaxZeile(VersHist);

            if (!list.IsNullOrEmpty())
                return list.Max(x => x.Zeile) + 1;
            else
                return intMax;
        }

        /// <summary>
        /// The row travels in the menu item's Tag; a click without a sal_dynsuva does nothing.
        /// RefreshData reapplies the active filter, so the changed row may appear or disappear at
        /// once.
        /// </summary>
        protected override void UnArchiveMenuClicked(object sender, EventArgs e, bool archived)
        {
            var fVers = (sender as DXMenuItem)?.Tag as sal_dynsuva;
            if (fVers == null)
                return;
           
            _dynSuvaDao.SetArchived(fVers, archived);
            gridView1.RefreshData();
            
        }

        /// <summary>
        /// Checks only edits in the Code column. Old column errors are cleared first so a stale
        /// message does not stay after a correction; a null value means nothing changed.
        /// </summary>
        protected override bool Validate(GridView view, BaseContainerValidateEditorEventArgs e)
        {
            gridView1.ClearColumnErrors();

            // kein Value geändert, nichts prüfen
            if (e.Value == null)
                return true;

            if (gridView1.FocusedColumn!=colCode)
                return true;

            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                gridView1.SetColumnError(colCode, Resources.XtraUserControlDynBase_ValidateRow_Bitte_Code_eingeben);
                return false;
            }

            //Code prüfen
            var index = FindValue(gridView1, Convert.ToString(e.Value), gridView1.FocusedRowHandle, colCode);
            // FindValue gets the focused row handle so the row is not compared with itself; any
            // result of zero or more counts as a duplicate and that index is shown in the message.
            if (index >= 0)
            {
                gridView1.SetColumnError(colCode, string.Format(Resources.XtraUserControlDynBase_Validate_Code_Bereits_vorhanden_in_Zeile, index));
                return false;
            }

            // Raised only for an accepted code; edits in other columns return earlier without it.
            OnModified(this, new EventArgs());

            return true;
        }

        /// <summary>
        /// Any period other than the latest gets all grid navigation forced off, which makes it
        /// read-only together with the edit rules.
        /// </summary>
        public void SetVersHistory(sal_versicherungenHist versKey, string code = null)
        {
            using (new WaitCursor())
            {
                VersHist = versKey;

                _gridViewAllowNavigationDecorator.ForceDisableAll(!VersHist.IsLatestTimeLine());

            }
        }

        /// <summary>
        /// Replaces the decorator's list with a fresh list for the current VersHist.
        /// </summary>
        public void LoadData()
        {
            using (new WaitCursor())
            {
                _gridViewSaveHandlerDecorator.Datasource(DynSUVA.Data(VersHist).ToList());
            }
        }

        /// <summary>
        /// Keeps the filter panel hidden, and RefreshData applies the new criterion straight away.
        /// </summary>
        public void ApplyArchivedFilter(BinaryOperator archiveFilterCriteria)
        {
            gridView1.ActiveFilterCriteria = archiveFilterCriteria;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gridView1.RefreshData();
        }

        /// <summary>
        /// A null or empty list writes nothing. Otherwise every row is saved under versKey, which
        /// may differ from VersHist.
        /// </summary>
        public void Save(sal_versicherungenHist versKey)
        {
            if (_gridViewSaveHandlerDecorator.GetData().IsNullOrEmpty())
                return;

            _dynSuvaDao.Save(versKey, _gridViewSaveHandlerDecorator.GetData());
        }

        /// <summary>
        /// Returns IsValid as kept by the base class.
        /// </summary>
        public bool Validate()
        {
            return IsValid;
        }

        /// <summary>
        /// The save decorator is disposed only when disposing is true and the designer container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                _gridViewSaveHandlerDecorator.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Designer Code

        private IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_bvg;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditBVG;
        private CommonsUI.GridViewWithExport gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Only the design-time DataSource; LoadData hands the rows to the save decorator.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_dynsuva;
        private DevExpress.XtraGrid.Columns.GridColumn colFKHist;
        private DevExpress.XtraGrid.Columns.GridColumn colFKHistKey;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colBUAG_m;
        private DevExpress.XtraGrid.Columns.GridColumn colBUAG_w;
        private DevExpress.XtraGrid.Columns.GridColumn colNBUAN_m;
        private DevExpress.XtraGrid.Columns.GridColumn colNBUAN_w;
        private DevExpress.XtraGrid.Columns.GridColumn colNBUAG_m;
        private DevExpress.XtraGrid.Columns.GridColumn colNBUAG_w;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArchived;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        /// <summary>
        /// Sets the grid to sort by Zeile ascending, with the new-item row at the bottom and user
        /// sort, filter and group turned off. The Code editor forces upper case, refuses null input
        /// and takes its mask from resources.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlDynSUVA));
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1View = new GridViewWithExport();
            this.colkey_bvg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEditBVG = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new GridViewWithExport();
            this.colKey_dynsuva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKHistKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArchived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colBUAG_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBUAG_w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBUAN_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBUAN_w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBUAG_m = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNBUAG_w = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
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
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_bvg,
            this.colbezeichnung1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            this.repositoryItemGridLookUpEditBVG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEditBVG.Buttons"))))});
            this.repositoryItemGridLookUpEditBVG.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEditBVG.Name = "repositoryItemGridLookUpEditBVG";
            this.repositoryItemGridLookUpEditBVG.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEditBVG.ValueMember = "key_bvg";
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey_dynsuva,
            this.colFKHist,
            this.colFKHistKey,
            this.colZeile,
            this.colCode,
            this.colBezeichnung,
            this.gridColumnArchived,
            this.colBUAG_m,
            this.colBUAG_w,
            this.colNBUAN_m,
            this.colNBUAN_w,
            this.colNBUAG_m,
            this.colNBUAG_w,
            this.colBemerkung});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colZeile, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colKey_dynsuva
            // 
            this.colKey_dynsuva.FieldName = "Key_dynsuva";
            this.colKey_dynsuva.Name = "colKey_dynsuva";
            // 
            // colFKHist
            // 
            this.colFKHist.FieldName = "fk_versichhist!";
            this.colFKHist.Name = "colFKHist";
            // 
            // colFKHistKey
            // 
            this.colFKHistKey.FieldName = "fk_versichhist!Key";
            this.colFKHistKey.Name = "colFKHistKey";
            // 
            // colZeile
            // 
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.ColumnEdit = this.repositoryItemTextEditCode;
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            // 
            // repositoryItemTextEditCode
            // 
            this.repositoryItemTextEditCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemTextEditCode, "repositoryItemTextEditCode");
            this.repositoryItemTextEditCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemTextEditCode.Mask.EditMask = resources.GetString("repositoryItemTextEditCode.Mask.EditMask");
            this.repositoryItemTextEditCode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditCode.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditCode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditCode.Mask.MaskType")));
            this.repositoryItemTextEditCode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditCode.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditCode.Name = "repositoryItemTextEditCode";
            this.repositoryItemTextEditCode.ValidateOnEnterKey = true;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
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
            // colBUAG_m
            // 
            resources.ApplyResources(this.colBUAG_m, "colBUAG_m");
            this.colBUAG_m.DisplayFormat.FormatString = "#,0.00##";
            this.colBUAG_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBUAG_m.FieldName = "BUAG_m";
            this.colBUAG_m.Name = "colBUAG_m";
            // 
            // colBUAG_w
            // 
            resources.ApplyResources(this.colBUAG_w, "colBUAG_w");
            this.colBUAG_w.DisplayFormat.FormatString = "#,0.00##";
            this.colBUAG_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBUAG_w.FieldName = "BUAG_w";
            this.colBUAG_w.Name = "colBUAG_w";
            // 
            // colNBUAN_m
            // 
            resources.ApplyResources(this.colNBUAN_m, "colNBUAN_m");
            this.colNBUAN_m.DisplayFormat.FormatString = "#,0.00##";
            this.colNBUAN_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBUAN_m.FieldName = "NBUAN_m";
            this.colNBUAN_m.Name = "colNBUAN_m";
            // 
            // colNBUAN_w
            // 
            resources.ApplyResources(this.colNBUAN_w, "colNBUAN_w");
            this.colNBUAN_w.DisplayFormat.FormatString = "#,0.00##";
            this.colNBUAN_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBUAN_w.FieldName = "NBUAN_w";
            this.colNBUAN_w.Name = "colNBUAN_w";
            // 
            // colNBUAG_m
            // 
            resources.ApplyResources(this.colNBUAG_m, "colNBUAG_m");
            this.colNBUAG_m.DisplayFormat.FormatString = "#,0.00##";
            this.colNBUAG_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBUAG_m.FieldName = "NBUAG_m";
            this.colNBUAG_m.Name = "colNBUAG_m";
            // 
            // colNBUAG_w
            // 
            resources.ApplyResources(this.colNBUAG_w, "colNBUAG_w");
            this.colNBUAG_w.DisplayFormat.FormatString = "#,0.00##";
            this.colNBUAG_w.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBUAG_w.FieldName = "NBUAG_w";
            this.colNBUAG_w.Name = "colNBUAG_w";
            // 
            // colBemerkung
            // 
            resources.ApplyResources(this.colBemerkung, "colBemerkung");
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.MinWidth = 150;
            this.colBemerkung.Name = "colBemerkung";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditBVG,
            this.repositoryItemTextEditCode,
            this.repositoryItemCheckEdit1});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControlDynSUVA";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditBVG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
