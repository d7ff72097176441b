using CommonsUI.Decorators;
using SM2.BIZ;

namespace SM2.UserControls.MandBasisTabelle
{
	partial class BerKoordTabQST
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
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
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.UserControls.MandBasisTabelle.BerKoordTabQST));
		    this.xtraUserControlVersicherungHistory21 = new SM2.UserControls.MandBasisTabelle.XtraUserControlVersicherungHistory2();
		    this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
		    this.gridControlKoordinaten = new DevExpress.XtraGrid.GridControl();
		    this.gridViewBerKoord = new DevExpress.XtraGrid.Views.Grid.GridView();
		    this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colwert = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colkommentar = new DevExpress.XtraGrid.Columns.GridColumn();
		    this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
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
		    // xtraUserControlVersicherungHistory21
		    // 
		    resources.ApplyResources(this.xtraUserControlVersicherungHistory21, "xtraUserControlVersicherungHistory21");
		    this.xtraUserControlVersicherungHistory21.Name = "xtraUserControlVersicherungHistory21";
		    // 
		    // splitContainerControl1
		    // 
		    this.splitContainerControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
		    resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
		    this.splitContainerControl1.Horizontal = false;
		    this.splitContainerControl1.Name = "splitContainerControl1";
		    // 
		    // splitContainerControl1.Panel1
		    // 
		    this.splitContainerControl1.Panel1.Controls.Add(this.gridControlKoordinaten);
		    resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
		    // 
		    // splitContainerControl1.Panel2
		    // 
		    resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
		    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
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
		    // BerKoordTabQST
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(this.panelControl1);
		    this.Controls.Add(this.checkEditArchAnzeigen);
		    this.Controls.Add(this.xtraUserControlVersicherungHistory21);
		    this.Name = "BerKoordTabQST";
		    this.Load += new System.EventHandler(this.BerKoordTabQST_Load);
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

	    private GridViewAllowNavigationDecorator<sal_firmaversicherungen> _gridViewAllowNavigationDecorator;
	    private XtraUserControlVersicherungHistory2 xtraUserControlVersicherungHistory21;
	    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
	    private DevExpress.XtraGrid.GridControl gridControlKoordinaten;
	    private DevExpress.XtraGrid.Views.Grid.GridView gridViewBerKoord;
	    private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
	    private DevExpress.XtraGrid.Columns.GridColumn colkommentar;
	    private DevExpress.XtraGrid.Columns.GridColumn colwert;
	    private DevExpress.XtraEditors.CheckEdit checkEditArchAnzeigen;
	    private DevExpress.XtraGrid.Columns.GridColumn colArchived;
	    private DevExpress.XtraEditors.PanelControl panelControl1;
	}
}
