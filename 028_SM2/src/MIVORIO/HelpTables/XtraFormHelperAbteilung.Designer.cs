namespace SM2.HelpTables
{
    partial class XtraFormHelperAbteilung
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected DevExpress.XtraGrid.GridControl gridControlGeneralFunktion;
        private CommonsUI.GridViewWithExport gridViewFunktion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirma;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colfromdate;
        private DevExpress.XtraGrid.Columns.GridColumn coltodate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertdate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertuser;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertmachine;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_abteilung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez0;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBez3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditKürzel;
        private DevExpress.XtraGrid.Columns.GridColumn gridcolInaktiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditInaktiv;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperAbteilung));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlGeneralFunktion = new DevExpress.XtraGrid.GridControl();
            this.gridViewFunktion = new CommonsUI.GridViewWithExport();
            this.colkey_abteilung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridcolInaktiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfromdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertmachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditKürzel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditBez0 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditBez1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditBez2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditBez3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditInaktiv = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralFunktion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunktion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKürzel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditInaktiv)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "directories_16x16.png");
            this.imageList1.Images.SetKeyName(1, "documents_16x16.png");
            this.imageList1.Images.SetKeyName(2, "add box_16x16.png");
            this.imageList1.Images.SetKeyName(3, "delete box_24x24.png");
            this.imageList1.Images.SetKeyName(4, "edit_16x16.png");
            this.imageList1.Images.SetKeyName(5, "forward_16x16.png");
            this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
            this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::SM2.Properties.Resources.Recurrence_16x16;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.ImageOptions.Image = global::SM2.Properties.Resources.Edit_16x16;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // gridControlGeneralFunktion
            // 
            resources.ApplyResources(this.gridControlGeneralFunktion, "gridControlGeneralFunktion");
            this.gridControlGeneralFunktion.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
            this.gridControlGeneralFunktion.MainView = this.gridViewFunktion;
            this.gridControlGeneralFunktion.Name = "gridControlGeneralFunktion";
            this.gridControlGeneralFunktion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditKürzel,
            this.repositoryItemTextEditBez0,
            this.repositoryItemTextEditBez1,
            this.repositoryItemTextEditBez2,
            this.repositoryItemTextEditBez3,
            this.repositoryItemTextEditInaktiv});
            this.gridControlGeneralFunktion.UseEmbeddedNavigator = true;
            this.gridControlGeneralFunktion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFunktion});
            // 
            // gridViewFunktion
            // 
            this.gridViewFunktion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_abteilung,
            this.gridColumnFirma,
            this.gridColumn2,
            this.colbezeichnung0,
            this.gridColumn1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colkuerzel,
            this.gridcolInaktiv,
            this.colfromdate,
            this.coltodate,
            this.colinsertdate,
            this.colinsertuser,
            this.colinsertmachine});
            this.gridViewFunktion.GridControl = this.gridControlGeneralFunktion;
            this.gridViewFunktion.Name = "gridViewFunktion";
            this.gridViewFunktion.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewFunktion.OptionsCustomization.AllowGroup = false;
            this.gridViewFunktion.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewFunktion.OptionsView.ColumnAutoWidth = false;
            this.gridViewFunktion.OptionsView.ShowGroupPanel = false;
            this.gridViewFunktion.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridViewFunktion.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colbezeichnung0, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colkey_abteilung
            // 
            this.colkey_abteilung.FieldName = "key_abteilung";
            this.colkey_abteilung.Name = "colkey_abteilung";
            // 
            // gridColumnFirma
            // 
            this.gridColumnFirma.FieldName = "fk_Firma!";
            this.gridColumnFirma.Name = "gridColumnFirma";
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "FK_Firma!Key";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.ColumnEdit = this.repositoryItemTextEditBez0;
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEditBez1;
            this.gridColumn1.FieldName = "bezeichnung1";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.ColumnEdit = this.repositoryItemTextEditBez2;
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.ColumnEdit = this.repositoryItemTextEditBez3;
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colkuerzel
            // 
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            this.colkuerzel.ColumnEdit = this.repositoryItemTextEditKürzel;
            this.colkuerzel.FieldName = "kuerzel";
            this.colkuerzel.Name = "colkuerzel";
            // 
            // gridcolInaktiv
            // 
            resources.ApplyResources(this.gridcolInaktiv, "gridcolInaktiv");
            this.gridcolInaktiv.ColumnEdit = this.repositoryItemTextEditInaktiv;
            this.gridcolInaktiv.FieldName = "inaktiv";
            this.gridcolInaktiv.Name = "gridcolInaktiv";
            // 
            // colfromdate
            // 
            this.colfromdate.FieldName = "fromdate";
            this.colfromdate.Name = "colfromdate";
            // 
            // coltodate
            // 
            this.coltodate.FieldName = "todate";
            this.coltodate.Name = "coltodate";
            // 
            // colinsertdate
            // 
            this.colinsertdate.FieldName = "insertdate";
            this.colinsertdate.Name = "colinsertdate";
            // 
            // colinsertuser
            // 
            this.colinsertuser.FieldName = "insertuser";
            this.colinsertuser.Name = "colinsertuser";
            // 
            // colinsertmachine
            // 
            this.colinsertmachine.FieldName = "insertmachine";
            this.colinsertmachine.Name = "colinsertmachine";
            // 
            // repositoryItemTextEditKürzel
            // 
            resources.ApplyResources(this.repositoryItemTextEditKürzel, "repositoryItemTextEditKürzel");
            this.repositoryItemTextEditKürzel.MaxLength = 10;
            this.repositoryItemTextEditKürzel.Name = "repositoryItemTextEditKürzel";
            // 
            // repositoryItemTextEditBez0
            // 
            resources.ApplyResources(this.repositoryItemTextEditBez0, "repositoryItemTextEditBez0");
            this.repositoryItemTextEditBez0.MaxLength = 100;
            this.repositoryItemTextEditBez0.Name = "repositoryItemTextEditBez0";
            // 
            // repositoryItemTextEditBez1
            // 
            resources.ApplyResources(this.repositoryItemTextEditBez1, "repositoryItemTextEditBez1");
            this.repositoryItemTextEditBez1.MaxLength = 100;
            this.repositoryItemTextEditBez1.Name = "repositoryItemTextEditBez1";
            // 
            // repositoryItemTextEditBez2
            // 
            resources.ApplyResources(this.repositoryItemTextEditBez2, "repositoryItemTextEditBez2");
            this.repositoryItemTextEditBez2.MaxLength = 100;
            this.repositoryItemTextEditBez2.Name = "repositoryItemTextEditBez2";
            // 
            // repositoryItemTextEditBez3
            // 
            resources.ApplyResources(this.repositoryItemTextEditBez3, "repositoryItemTextEditBez3");
            this.repositoryItemTextEditBez3.MaxLength = 100;
            this.repositoryItemTextEditBez3.Name = "repositoryItemTextEditBez3";
            // 
            // repositoryItemTextEditInaktiv
            // 
            resources.ApplyResources(this.repositoryItemTextEditInaktiv, "repositoryItemTextEditInaktiv");
            this.repositoryItemTextEditInaktiv.MaxLength = 1;
            this.repositoryItemTextEditInaktiv.Name = "repositoryItemTextEditInaktiv";
            // 
            // XtraFormHelperAbteilung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlGeneralFunktion);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormHelperAbteilung";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormHelperAbteilung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralFunktion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunktion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKürzel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBez3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditInaktiv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
