namespace SM2.UserControls.MandBasisTabelle
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommonsUI;
    using CommonsUI.Decorators;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using SM2.BIZ;
    using SM2.BIZ.Model;
    using SM2.Forms.MandBasisTabelle;
    using Properties;

    /// <summary>
    /// Berechnungskoeffizienten UVG tab.
    /// </summary>
    internal class BerKoordTabUVG : BerKoordTabBase
    {
        #region Private Fields

        private GridViewAllowNavigationDecorator<BIZ.sal_firmaversicherungen>
            _gridViewAllowNavigationDecorator;

        private IContainer components;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent form.</param>
        public BerKoordTabUVG(VersicherungBerKoordForm parent)
            : base(parent)
        {
            this.InitializeComponent();
            this.Setup(
                       this.splitContainerControl1,
                       this.gridControlKoordinaten,
                       this.gridViewBerKoord,
                       this.xtraUserControlVersicherungHistory21,
                       new List<int> {0, 1},
                       this.checkEditArchAnzeigen,
                       this.splitContainerControl1,
                       this.xtraUserControlDynSUVA1);
            this.InitDecorators();
        }

        /// <summary>
        /// Loads the koordinaten.
        /// </summary>
        /// <param name="versicherung">The versicherung.</param>
        public override void LoadKoordinaten(VersicherungModel versicherung, sal_versicherungenHist hist)
        {
            this.xtraUserControlDynSUVA1.LoadData();
        }

        /// <summary>
        /// Initialisiere die Decorators
        /// </summary>
        private void InitDecorators()
        {
            new GridViewCellEditDecorator<sal_firmaversicherungen>(this.gridViewBerKoord)
                .ColumnEditable(
                                this.colBezeichnung,
                                (fVers, rowHandle) => { 
                                    return
                                   (VersHistory == null || VersHistory.IsLatestTimeLine())
                                   && !fVers.Archived
                                   && this.IsCustomerSpecific(fVers, rowHandle);
                                })
                .ColumnEditable(
                                this.colkommentar,
                                (fVers, rowHandle) => !fVers.Archived)
                .ColumnEditable(
                                this.colwert,
                                (fVers, rowHandle) =>
                                    (VersHistory == null || VersHistory.IsLatestTimeLine())
                                    && !fVers.Archived
                                    && (this.IsCustomerSpecific(fVers, rowHandle)
                                        || !this._versicherungInfoHelper.IsPGInCalculation(VersModel, fVers, xtraUserControlVersicherungHistory21.GetSelectedVersHistory())
                                        || this.IsValueNotSet(fVers.wert)))
                .RowCellStyle(
                              (fVers, e) =>
                                  {
                                      if (fVers == null)
                                      {
                                          return;
                                      }

                                      e.Appearance.BackColor = fVers.Archived
                                                                   ? System.Drawing.Color.FromArgb(80, System.Drawing.Color.Gray)
                                                                   : System.Drawing.Color.Transparent;
                                  });

            this._gridViewAllowNavigationDecorator =
                new GridViewAllowNavigationDecorator<sal_firmaversicherungen>(
                                                                              this.gridViewBerKoord,
                                                                              false,
                                                                              false,
                                                                              false)
                    .DisableRemove(this.IsRemoveDisabled).DisableEdit((fvers, i) => !VersHistory.IsLatestTimeLine())
                    .DisableAdd((fvers, i) => !VersHistory.IsLatestTimeLine());

            Dictionary<DXMenuItem, Action<sal_firmaversicherungen, DXMenuItem>> menus
                = MenuFactory.UnArchiveMenus(
                                             new MenuAction<sal_firmaversicherungen>(
                                                                                     this
                                                                                         .ArchiveMenuClicked,
                                                                                     (v, menu) =>
                                                                                         {
                                                                                             menu.Visible
                                                                                                 = false;
                                                                                         }),
                                             new MenuAction<sal_firmaversicherungen>(
                                                                                     this
                                                                                         .UnArchiveMenuClicked,
                                                                                     (v, menu) =>
                                                                                         {
                                                                                             menu.Visible
                                                                                                 = false;
                                                                                         }));
            new GridViewContextMenuDecorator<sal_firmaversicherungen>(
                                                                      this.gridViewBerKoord,
                                                                      true)
                .Decorate(menus);
        }

        /// <summary>
        /// The focused row changed.
        /// </summary>
        /// <param name="e">The <see cref="FocusedRowChangedEventArgs"/> instance containing the event data.</param>
        public override void FocusedRowChanged(FocusedRowChangedEventArgs e)
        {
            sal_firmaversicherungen fvers =
                this.gridViewBerKoord.GetRow(e.FocusedRowHandle) as sal_firmaversicherungen;
            this._gridViewAllowNavigationDecorator.Decorate(fvers);
        }

        /// <summary>
        /// The is remove disabled.
        /// </summary>
        /// <param name="fVers">The f vers.</param>
        /// <param name="rowHandle">The row handle.</param>
        /// <returns>The result of the operation.</returns>
        private bool IsRemoveDisabled(sal_firmaversicherungen fVers, int rowHandle)
        {
            return fVers.Archived || this.IsWriteProtected(fVers, rowHandle) || !VersHistory.IsLatestTimeLine();
        }

        /// <summary>
        /// The validate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="BaseContainerValidateEditorEventArgs"/> instance containing the event data.</param>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public override bool Validate(GridView sender, BaseContainerValidateEditorEventArgs e)
        {
            this.gridViewBerKoord.ClearColumnErrors();
            if (this.gridViewBerKoord.FocusedColumn == this.colBezeichnung
                && this.colBezeichnung.Visible && string.IsNullOrEmpty(e.Value as string))
            {
                this.gridViewBerKoord.SetColumnError(
                                                     this.colBezeichnung,
                                                     Resources.BerKoordTabUVG_Validate_Bitte_um_Eingabe);
                return false;
            }

            this.OnModified(this, new EventArgs());
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(BerKoordTabUVG));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
            this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraUserControlDynSUVA1 = new SM2.UserControls.MandBasisTabelle.XtraUserControlDynSUVA();
            this.xtraUserControlVersicherungHistory21 =
                new SM2.UserControls.XtraUserControlVersicherungHistory2();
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
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlDynSUVA1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 205;
            // 
            // gridControlKoordinaten
            // 
            resources.ApplyResources(this.gridControlKoordinaten, "gridControlKoordinaten");
            this.gridControlKoordinaten.MainView = this.gridViewBerKoord;
            this.gridControlKoordinaten.Name = "gridControlKoordinaten";
            this.gridControlKoordinaten.UseEmbeddedNavigator = true;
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
            this.gridViewBerKoord.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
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
            // xtraUserControlDynSUVA1
            // 
            resources.ApplyResources(this.xtraUserControlDynSUVA1, "xtraUserControlDynSUVA1");
            this.xtraUserControlDynSUVA1.ErrorMessages = null;
            this.xtraUserControlDynSUVA1.Name = "xtraUserControlDynSUVA1";
            this.xtraUserControlDynSUVA1.NotifyEnabled = true;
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
            // BerKoordTabUVG
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.checkEditArchAnzeigen);
            this.Controls.Add(this.xtraUserControlVersicherungHistory21);
            this.Name = "BerKoordTabUVG";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private SM2.UserControls.XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControlKoordinaten;
        private GridView gridViewBerKoord;
        private GridColumn colBezeichnung;
        private GridColumn colkommentar;
        private GridColumn colwert;
        private CheckEdit checkEditArchAnzeigen;
        private GridColumn colArchived;
        private XtraUserControlDynSUVA xtraUserControlDynSUVA1;
        private PanelControl panelControl1;

        #endregion
    }
}
