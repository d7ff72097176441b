using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class BerKoordTabUVGZKTG
    {
        /// <summary> 
        /// Benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControlKoordinaten;
        private GridView gridViewBerKoord;
        private GridColumn colBezeichnung;
	    private GridColumn colkommentar;
	    private CheckEdit checkEditArchAnzeigen;
	    private GridColumn colArchived;
	    private XtraUserControlDynKTG xtraUserControlDynKTG1;
        private GridColumn colPG;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPG;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerKoordTabUVGZKTG));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
			this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPG = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditPG = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraUserControlDynKTG1 = new SM2.UserControls.MandBasisTabelle.XtraUserControlDynKTG();
			this.xtraUserControlVersicherungHistory21 = new SM2.UserControls.MandBasisTabelle.XtraUserControlVersicherungHistory2();
			this.checkEditArchAnzeigen = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPG)).BeginInit();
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
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlDynKTG1);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.SplitterPosition = 205;
			// 
			// gridControlKoordinaten
			// 
			resources.ApplyResources(this.gridControlKoordinaten, "gridControlKoordinaten");
			this.gridControlKoordinaten.MainView = this.gridViewBerKoord;
			this.gridControlKoordinaten.Name = "gridControlKoordinaten";
			this.gridControlKoordinaten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditPG});
			this.gridControlKoordinaten.UseEmbeddedNavigator = true;
			this.gridControlKoordinaten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBerKoord});
			// 
			// gridViewBerKoord
			// 
			this.gridViewBerKoord.ColumnPanelRowHeight = 35;
			this.gridViewBerKoord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPG,
            this.colBezeichnung,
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
			this.gridViewBerKoord.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewBerKoord.OptionsView.ShowIndicator = false;
			this.gridViewBerKoord.RowHeight = 25;
			// 
			// colPG
			// 
			resources.ApplyResources(this.colPG, "colPG");
			this.colPG.ColumnEdit = this.repositoryItemTextEditPG;
			this.colPG.FieldName = "PG";
			this.colPG.Name = "colPG";
			// 
			// repositoryItemTextEditPG
			// 
			resources.ApplyResources(this.repositoryItemTextEditPG, "repositoryItemTextEditPG");
			this.repositoryItemTextEditPG.Mask.EditMask = resources.GetString("repositoryItemTextEditPG.Mask.EditMask");
			this.repositoryItemTextEditPG.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPG.Mask.MaskType")));
			this.repositoryItemTextEditPG.Name = "repositoryItemTextEditPG";
			this.repositoryItemTextEditPG.ValidateOnEnterKey = true;
			// 
			// colBezeichnung
			// 
			resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
			this.colBezeichnung.FieldName = "bezeichnung";
			this.colBezeichnung.Name = "colBezeichnung";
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
			// xtraUserControlDynKTG1
			// 
			resources.ApplyResources(this.xtraUserControlDynKTG1, "xtraUserControlDynKTG1");
			this.xtraUserControlDynKTG1.ErrorMessages = null;
			this.xtraUserControlDynKTG1.Name = "xtraUserControlDynKTG1";
			this.xtraUserControlDynKTG1.NotifyEnabled = true;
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
			// BerKoordTabUVGZKTG
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.checkEditArchAnzeigen);
			this.Controls.Add(this.xtraUserControlVersicherungHistory21);
			this.Name = "BerKoordTabUVGZKTG";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private CommonsUI.Decorators.GridViewAllowNavigationDecorator<SM2.BIZ.sal_firmaversicherungen> _gridViewAllowNavigationDecorator;

        private readonly SM2.BIZ.DynKTG _dynKtgDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.DynKTG>();

        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
