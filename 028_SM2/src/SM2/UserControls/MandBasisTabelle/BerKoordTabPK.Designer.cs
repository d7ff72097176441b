namespace SM2.UserControls.MandBasisTabelle
{
  partial class BerKoordTabPK
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerKoordTabPK));
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
      this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colwert = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraUserControlDynPK1 = new XtraUserControlDynPK();
      this.xtraUserControlVersicherungHistory21 = new XtraUserControlVersicherungHistory2();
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
      this.splitContainerControl1.Panel2.Controls.Add(this.xtraUserControlDynPK1);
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
      this.gridViewBerKoord.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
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
      // xtraUserControlDynPK1
      // 
      resources.ApplyResources(this.xtraUserControlDynPK1, "xtraUserControlDynPK1");
      this.xtraUserControlDynPK1.ErrorMessages = null;
      this.xtraUserControlDynPK1.Name = "xtraUserControlDynPK1";
      this.xtraUserControlDynPK1.NotifyEnabled = true;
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
      // BerKoordTabPK
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.checkEditArchAnzeigen);
      this.Controls.Add(this.xtraUserControlVersicherungHistory21);
      this.Name = "BerKoordTabPK";
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControlKoordinaten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewBerKoord)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditArchAnzeigen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraGrid.GridControl gridControlKoordinaten;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewBerKoord;
    private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
    private DevExpress.XtraGrid.Columns.GridColumn colkommentar;
    private DevExpress.XtraGrid.Columns.GridColumn colwert;
    private DevExpress.XtraEditors.CheckEdit checkEditArchAnzeigen;
    private DevExpress.XtraGrid.Columns.GridColumn colArchived;
    private XtraUserControlDynPK xtraUserControlDynPK1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
  }
}
