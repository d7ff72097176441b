namespace SM2.HelpTables
{
    partial class XtraFormHelperPLZOrt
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperPLZOrt));
            this.gridControlGenerallHelper = new DevExpress.XtraGrid.GridControl();
            this.gridViewGeneralHelper = new CommonsUI.GridViewWithExport();
            this.colkey_plzortnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPLZ = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colgdenr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditGdeNr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditOrt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colkt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditKanton = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colland = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new CommonsUI.GridViewWithExport();
            this.colkey_nationalitaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfromdate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltodate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertdate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertuser1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertmachine1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfromdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertmachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGemeinde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzusatzZiffer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditKt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenerallHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralHelper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGdeNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditKanton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKt)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGenerallHelper
            // 
            resources.ApplyResources(this.gridControlGenerallHelper, "gridControlGenerallHelper");
            this.gridControlGenerallHelper.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
            this.gridControlGenerallHelper.MainView = this.gridViewGeneralHelper;
            this.gridControlGenerallHelper.Name = "gridControlGenerallHelper";
            this.gridControlGenerallHelper.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit,
            this.repositoryItemTextEditPLZ,
            this.repositoryItemTextEditGdeNr,
            this.repositoryItemTextEditOrt,
            this.repositoryItemTextEditKt,
            this.repositoryItemLookUpEditKanton});
            this.gridControlGenerallHelper.UseEmbeddedNavigator = true;
            this.gridControlGenerallHelper.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGeneralHelper});
            this.gridControlGenerallHelper.Load += new System.EventHandler(this.gridControlGenerallHelper_Load);
            this.gridControlGenerallHelper.Validated += new System.EventHandler(this.gridControlGenerallHelper_Validated);
            // 
            // gridViewGeneralHelper
            // 
            this.gridViewGeneralHelper.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_plzortnr,
            this.colplz,
            this.colgdenr,
            this.colort,
            this.colkt,
            this.colland,
            this.colfromdate,
            this.coltodate,
            this.colinsertdate,
            this.colinsertuser,
            this.colinsertmachine,
            this.colGemeinde,
            this.colzusatzZiffer});
            this.gridViewGeneralHelper.GridControl = this.gridControlGenerallHelper;
            this.gridViewGeneralHelper.Name = "gridViewGeneralHelper";
            this.gridViewGeneralHelper.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewGeneralHelper.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGeneralHelper.OptionsView.ShowGroupPanel = false;
            this.gridViewGeneralHelper.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewGeneralHelper_InitNewRow);
            this.gridViewGeneralHelper.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridViewGeneralHelper_RowUpdated);
            this.gridViewGeneralHelper.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewGeneralHelper_CustomColumnDisplayText);
            // 
            // colkey_plzortnr
            // 
            this.colkey_plzortnr.FieldName = "key_plzortnr";
            this.colkey_plzortnr.Name = "colkey_plzortnr";
            // 
            // colplz
            // 
            resources.ApplyResources(this.colplz, "colplz");
            this.colplz.ColumnEdit = this.repositoryItemTextEditPLZ;
            this.colplz.FieldName = "plz";
            this.colplz.Name = "colplz";
            // 
            // repositoryItemTextEditPLZ
            // 
            resources.ApplyResources(this.repositoryItemTextEditPLZ, "repositoryItemTextEditPLZ");
            this.repositoryItemTextEditPLZ.MaxLength = 10;
            this.repositoryItemTextEditPLZ.Name = "repositoryItemTextEditPLZ";
            // 
            // colgdenr
            // 
            resources.ApplyResources(this.colgdenr, "colgdenr");
            this.colgdenr.ColumnEdit = this.repositoryItemTextEditGdeNr;
            this.colgdenr.FieldName = "GDENr";
            this.colgdenr.Name = "colgdenr";
            // 
            // repositoryItemTextEditGdeNr
            // 
            resources.ApplyResources(this.repositoryItemTextEditGdeNr, "repositoryItemTextEditGdeNr");
            this.repositoryItemTextEditGdeNr.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditGdeNr.Mask.MaskType")));
            this.repositoryItemTextEditGdeNr.Name = "repositoryItemTextEditGdeNr";
            // 
            // colort
            // 
            resources.ApplyResources(this.colort, "colort");
            this.colort.ColumnEdit = this.repositoryItemTextEditOrt;
            this.colort.FieldName = "ort";
            this.colort.Name = "colort";
            // 
            // repositoryItemTextEditOrt
            // 
            resources.ApplyResources(this.repositoryItemTextEditOrt, "repositoryItemTextEditOrt");
            this.repositoryItemTextEditOrt.MaxLength = 50;
            this.repositoryItemTextEditOrt.Name = "repositoryItemTextEditOrt";
            // 
            // colkt
            // 
            resources.ApplyResources(this.colkt, "colkt");
            this.colkt.ColumnEdit = this.repositoryItemLookUpEditKanton;
            this.colkt.FieldName = "kt";
            this.colkt.Name = "colkt";
            // 
            // repositoryItemLookUpEditKanton
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditKanton, "repositoryItemLookUpEditKanton");
            this.repositoryItemLookUpEditKanton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditKanton.Buttons"))))});
            this.repositoryItemLookUpEditKanton.Name = "repositoryItemLookUpEditKanton";
            // 
            // colland
            // 
            resources.ApplyResources(this.colland, "colland");
            this.colland.ColumnEdit = this.repositoryItemGridLookUpEdit;
            this.colland.FieldName = "land";
            this.colland.Name = "colland";
            // 
            // repositoryItemGridLookUpEdit
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit, "repositoryItemGridLookUpEdit");
            this.repositoryItemGridLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit.Buttons"))))});
            this.repositoryItemGridLookUpEdit.DisplayMember = "kuerzel";
            this.repositoryItemGridLookUpEdit.MaxLength = 50;
            this.repositoryItemGridLookUpEdit.Name = "repositoryItemGridLookUpEdit";
            this.repositoryItemGridLookUpEdit.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit.ValueMember = "kuerzel";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_nationalitaet,
            this.colkuerzel,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colfromdate1,
            this.coltodate1,
            this.colinsertdate1,
            this.colinsertuser1,
            this.colinsertmachine1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_nationalitaet
            // 
            this.colkey_nationalitaet.FieldName = "key_nationalitaet";
            this.colkey_nationalitaet.Name = "colkey_nationalitaet";
            // 
            // colkuerzel
            // 
            this.colkuerzel.FieldName = "kuerzel";
            this.colkuerzel.Name = "colkuerzel";
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            // 
            // colfromdate1
            // 
            this.colfromdate1.FieldName = "fromdate";
            this.colfromdate1.Name = "colfromdate1";
            // 
            // coltodate1
            // 
            this.coltodate1.FieldName = "todate";
            this.coltodate1.Name = "coltodate1";
            // 
            // colinsertdate1
            // 
            this.colinsertdate1.FieldName = "insertdate";
            this.colinsertdate1.Name = "colinsertdate1";
            // 
            // colinsertuser1
            // 
            this.colinsertuser1.FieldName = "insertuser";
            this.colinsertuser1.Name = "colinsertuser1";
            // 
            // colinsertmachine1
            // 
            this.colinsertmachine1.FieldName = "insertmachine";
            this.colinsertmachine1.Name = "colinsertmachine1";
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
            // colGemeinde
            // 
            resources.ApplyResources(this.colGemeinde, "colGemeinde");
            this.colGemeinde.FieldName = "gemeinde";
            this.colGemeinde.Name = "colGemeinde";
            // 
            // colzusatzZiffer
            // 
            resources.ApplyResources(this.colzusatzZiffer, "colzusatzZiffer");
            this.colzusatzZiffer.FieldName = "zusatzZiffer";
            this.colzusatzZiffer.Name = "colzusatzZiffer";
            // 
            // repositoryItemTextEditKt
            // 
            resources.ApplyResources(this.repositoryItemTextEditKt, "repositoryItemTextEditKt");
            this.repositoryItemTextEditKt.MaxLength = 50;
            this.repositoryItemTextEditKt.Name = "repositoryItemTextEditKt";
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
            // XtraFormHelperPLZOrt
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridControlGenerallHelper);
            this.Name = "XtraFormHelperPLZOrt";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraFormHelperAnreden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGenerallHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGeneralHelper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditGdeNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditKanton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKt)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraGrid.GridControl gridControlGenerallHelper;
        private CommonsUI.GridViewWithExport gridViewGeneralHelper;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_plzortnr;
        private DevExpress.XtraGrid.Columns.GridColumn colplz;
        private DevExpress.XtraGrid.Columns.GridColumn colort;
        private DevExpress.XtraGrid.Columns.GridColumn colkt;
        private DevExpress.XtraGrid.Columns.GridColumn colland;
        private DevExpress.XtraGrid.Columns.GridColumn colfromdate;
        private DevExpress.XtraGrid.Columns.GridColumn coltodate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertdate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertuser;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertmachine;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_nationalitaet;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colfromdate1;
        private DevExpress.XtraGrid.Columns.GridColumn coltodate1;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertdate1;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertuser1;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertmachine1;
        private DevExpress.XtraGrid.Columns.GridColumn colgdenr;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPLZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditGdeNr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOrt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditKt;
        private DevExpress.XtraGrid.Columns.GridColumn colGemeinde;
        private DevExpress.XtraGrid.Columns.GridColumn colzusatzZiffer;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditKanton;
    }
}
