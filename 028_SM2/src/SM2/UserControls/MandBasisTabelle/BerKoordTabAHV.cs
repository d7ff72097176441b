/*
 * Shows a grid of insurance rows and decides, row by row, what the user may change. The
 * constructor builds the designer controls, hands them to the base tab through Setup, and then
 * attaches grid decorators. Those decorators control which cells can be edited, tint archived
 * rows, block remove, edit and add off the latest history timeline, and hide the archive menu
 * items. Each focus change re-applies the remove, edit and add rules to the new row. Validation
 * checks only the name column and then reports the tab as modified, while loading reloads only the
 * detail panel below the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Decorators;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.MandBasisTabelle;
using SM2.Properties;
using DevExpress.Utils.Menu;

namespace SM2.UserControls.MandBasisTabelle
{
    internal class BerKoordTabAHV : BerKoordTabBase
    {
        #region Fields

        private GridViewAllowNavigationDecorator<sal_firmaversicherungen>
            _gridViewAllowNavigationDecorator;

        #endregion Fields

        #region constructors

        public BerKoordTabAHV(VersicherungBerKoordForm parent)
            : base(parent)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because until then every control field passed here
            // is still null.
            Setup(this.splitContainerControl1, this.gridControlKoordinaten, this.gridViewBerKoord,
                this.xtraUserControlVersicherungHistory21, new List<int> { 0, 1, 2, 3, 4 },this.checkEditArchAnzeigen,this.splitContainerControl1,this.xtraUserControlDynAHV1);
            this.InitDecorators();

            // Hidden after Setup, so the user is never shown the archived-rows toggle.
            this.checkEditArchAnzeigen.Visible = false;

        }

        private void InitDecorators()
        {
            // Name and value cells lock when a history exists and is not on the latest timeline. A
            // comment cell depends only on the row not being archived. For example, an unarchived
            // value row that is not customer-specific but whose value is unset stays editable on
            // the latest timeline.
            new GridViewCellEditDecorator<sal_firmaversicherungen>(this.gridViewBerKoord)
                .ColumnEditable(
                    this.colBezeichnung,
                    (fVers, rowHandle) =>
			            // Read-only for old KoordinatenHistory
			            VersHistory == null
			            || VersHistory.IsLatestTimeLine()
			            ? (!fVers.Archived
			               && IsCustomerSpecific(fVers, rowHandle))
			            : false)
			    .ColumnEditable(
                    this.colkommentar,
                    (fVers, rowHandle) =>
                    !fVers.Archived)
                .ColumnEditable(
                    this.colwert,
                    (fVers, rowHandle) =>
		                // Read-only for old KoordinatenHistory
		                VersHistory == null
		                || VersHistory.IsLatestTimeLine()
		                ? (!fVers.Archived
		                 && (IsCustomerSpecific(fVers, rowHandle)
		                 || !_versicherungInfoHelper.IsPGInCalculation(VersModel, fVers,xtraUserControlVersicherungHistory21.GetSelectedVersHistory()) || IsValueNotSet(fVers.wert)))
		                : false)
                .RowCellStyle((fVers, e) =>
                {
                    // With no row object there is nothing to style, so the default appearance
                    // stays.
                    if (fVers == null)
                    {
                        return;
                    }
	                // Archived rows get gray at alpha 80. Other rows get Transparent, so the skin
	                // background shows through.
	                e.Appearance.BackColor = fVers.Archived ? Color.FromArgb(80, Color.Gray.TranslateFromSkin()) :Color.Transparent;
                });

            // Kept in a field because FocusedRowChanged calls Decorate on it again for every newly
            // focused row.
            this._gridViewAllowNavigationDecorator =
                new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(this.gridViewBerKoord, false, false, false)
                    .DisableRemove(this.IsRemoveDisabled)
                    .DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                    .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());
			// Both visibility callbacks hide their item for every row, so the archive and
			// unarchive handlers are bound but never reachable from the menu.
			var contextMenus = MenuFactory.UnArchiveMenus(
	            new MenuAction<sal_firmaversicherungen>(ArchiveMenuClicked, (v, menu) => { menu.Visible = false; }),
	            new MenuAction<sal_firmaversicherungen>(UnArchiveMenuClicked, (v, menu) => { menu.Visible = false; }));
			new GridViewContextMenuDecorator<sal_firmaversicherungen>(this.gridViewBerKoord, true)
		            .Decorate(contextMenus);

        }

        public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            // The as cast gives null when the focused handle has no sal_firmaversicherungen behind
            // it.
            var fVers = this.gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;
            this._gridViewAllowNavigationDecorator.Decorate(fVers);
        }

        private bool IsRemoveDisabled(sal_firmaversicherungen fVers, int i)
        {
            // Any one of the three is enough to block removal: archived, write-protected, or
            // viewing an older timeline.
            return fVers.Archived || this.IsWriteProtected(fVers, i) || !VersHistory.IsLatestTimeLine();
        }


        #endregion

        #region public methods

        public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
	        // Both arguments go unused, and the grid itself is not reloaded here.
	        xtraUserControlDynAHV1.LoadData();

        }
        #endregion

        public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
        {
            // Cleared first so an error from an earlier edit doesn't remain once the input is
            // valid.
            this.gridViewBerKoord.ClearColumnErrors();
            if (this.gridViewBerKoord.FocusedColumn == this.colBezeichnung && this.colBezeichnung.Visible)
            {
                // Only null or an empty string fail here, so a name made only of spaces is
                // accepted.
                if (e.Value as string == null || string.IsNullOrEmpty(e.Value as string))
                {
                    this.gridViewBerKoord.SetColumnError(colBezeichnung, Resources.BerKoordTabAHV_Validate_Bitte_um_Eingabe);
                    return false;
                }
            }
            // Raised only after validation passes, so a rejected name never marks the tab as
            // modified.
            this.OnModified(this, new EventArgs());
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlKoordinaten;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBerKoord;
        private XtraUserControlDynAHV xtraUserControlDynAHV1;
        private DevExpress.XtraEditors.CheckEdit checkEditArchAnzeigen;
        private GridColumn colBezeichnung;
        private GridColumn colkommentar;
        private GridColumn colwert;
        private GridColumn colArchived;

        #region Component Designer generated code



        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerKoordTabAHV));
	        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
	        this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
	        this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
	        this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colwert = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
	        this.xtraUserControlDynAHV1 = new SM2.UserControls.MandBasisTabelle.XtraUserControlDynAHV();
	        this.xtraUserControlVersicherungHistory21 = new SM2.UserControls.MandBasisTabelle.XtraUserControlVersicherungHistory2();
	        this.checkEditArchAnzeigen = new DevExpress.XtraEditors.CheckEdit();
	        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
	        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
	        this.splitContainerControl1.SuspendLayout();
	        ((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).BeginInit();
	        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
	        this.panelControl1.SuspendLayout();
	        this.SuspendLayout();
	        // 
	        // splitContainerControl1
	        // 
	        this.splitContainerControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
	        resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
	        this.splitContainerControl1.Horizontal = false;
	        this.splitContainerControl1.Name = "splitContainerControl1";
	        this.splitContainerControl1.Panel1.Controls.Add(this.gridControlKoordinaten);
	        resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
	        this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlDynAHV1);
	        resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
	        this.splitContainerControl1.SplitterPosition = 205;
	        // 
	        // gridControlKoordinaten
	        // 
	        resources.ApplyResources(this.gridControlKoordinaten, "gridControlKoordinaten");
	        this.gridControlKoordinaten.MainView = this.gridViewBerKoord;
	        this.gridControlKoordinaten.Name = "gridControlKoordinaten";
	        this.gridControlKoordinaten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBerKoord});
	        // 
	        // gridViewBerKoord
	        // 
	        this.gridViewBerKoord.ColumnPanelRowHeight = 35;
	        this.gridViewBerKoord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBezeichnung,
            this.colwert,
            this.colkommentar,
            this.colArchived});
	        this.gridViewBerKoord.GridControl = this.gridControlKoordinaten;
	        this.gridViewBerKoord.Name = "gridViewBerKoord";
	        this.gridViewBerKoord.OptionsCustomization.AllowGroup = false;
	        this.gridViewBerKoord.OptionsCustomization.AllowSort = false;
	        this.gridViewBerKoord.OptionsFilter.AllowColumnMRUFilterList = false;
	        this.gridViewBerKoord.OptionsFilter.AllowFilterEditor = false;
	        this.gridViewBerKoord.OptionsFilter.AllowFilterIncrementalSearch = false;
	        this.gridViewBerKoord.OptionsFilter.AllowMRUFilterList = false;
	        this.gridViewBerKoord.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
	        this.gridViewBerKoord.OptionsMenu.EnableColumnMenu = false;
	        this.gridViewBerKoord.OptionsMenu.EnableFooterMenu = false;
	        this.gridViewBerKoord.OptionsMenu.EnableGroupPanelMenu = false;
	        this.gridViewBerKoord.OptionsNavigation.AutoFocusNewRow = true;
	        this.gridViewBerKoord.OptionsSelection.EnableAppearanceFocusedCell = false;
	        this.gridViewBerKoord.OptionsSelection.UseIndicatorForSelection = false;
	        this.gridViewBerKoord.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
	        this.gridViewBerKoord.OptionsView.ShowGroupExpandCollapseButtons = false;
	        this.gridViewBerKoord.OptionsView.ShowGroupPanel = false;
	        this.gridViewBerKoord.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
	        this.gridViewBerKoord.OptionsView.ShowIndicator = false;
	        this.gridViewBerKoord.RowHeight = 25;
	        // 
	        // colBezeichnung
	        // 
	        resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
	        this.colBezeichnung.FieldName = "bezeichnung";
	        this.colBezeichnung.Name = "colBezeichnung";
	        // 
	        // colwert
	        // 
	        resources.ApplyResources(this.colwert, "colwert");
	        this.colwert.FieldName = "wert";
	        this.colwert.Name = "colwert";
	        // 
	        // colkommentar
	        // 
	        resources.ApplyResources(this.colkommentar, "colkommentar");
	        this.colkommentar.FieldName = "kommentar";
	        this.colkommentar.Name = "colkommentar";
	        // 
	        // colArchived
	        // 
	        resources.ApplyResources(this.colArchived, "colArchived");
	        this.colArchived.FieldName = "Archived";
	        this.colArchived.Name = "colArchived";
	        // 
	        // xtraUserControlDynAHV1
	        // 
	        resources.ApplyResources(this.xtraUserControlDynAHV1, "xtraUserControlDynAHV1");
	        this.xtraUserControlDynAHV1.ErrorMessages = null;
	        this.xtraUserControlDynAHV1.Name = "xtraUserControlDynAHV1";
	        this.xtraUserControlDynAHV1.NotifyEnabled = true;
	        // 
	        // xtraUserControlVersicherungHistory21
	        // 
	        resources.ApplyResources(this.xtraUserControlVersicherungHistory21, "xtraUserControlVersicherungHistory21");
	        this.xtraUserControlVersicherungHistory21.Name = "xtraUserControlVersicherungHistory21";
	        // 
	        // checkEditArchAnzeigen
	        // 
	        resources.ApplyResources(this.checkEditArchAnzeigen, "checkEditArchAnzeigen");
	        this.checkEditArchAnzeigen.Name = "checkEditArchAnzeigen";
	        this.checkEditArchAnzeigen.Properties.Caption = resources.GetString("checkEditArchAnzeigen.Properties.Caption");
	        // 
	        // panelControl1
	        // 
	        resources.ApplyResources(this.panelControl1, "panelControl1");
	        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
	        this.panelControl1.Controls.Add(this.splitContainerControl1);
	        this.panelControl1.Name = "panelControl1";
	        // 
	        // BerKoordTabAHV
	        // 
	        resources.ApplyResources(this, "$this");
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Controls.Add(this.panelControl1);
	        this.Controls.Add(this.checkEditArchAnzeigen);
	        this.Controls.Add(this.xtraUserControlVersicherungHistory21);
	        this.Name = "BerKoordTabAHV";
	        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
	        this.splitContainerControl1.ResumeLayout(false);
	        ((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
	        this.panelControl1.ResumeLayout(false);
	        this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;

        #endregion

    }
}
