namespace SM2.UserControls.MandBasisTabelle
{
    internal partial class XtraUserControlDynFAK
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlDynFAK));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.gridView1 = new CommonsUI.GridViewWithExport();
            this.colVersichHist = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamAK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new CommonsUI.GridViewWithExport();
            this.colkey_familienak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilienorientiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coloperatorvon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coloperatorbis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colvonalter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbisalter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvonkinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbiskinder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZulagenart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colmonatsansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltagesansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstundenansatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfromdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertuser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinsertmachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(SM2.BIZ.sal_dynfak);
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVersichHist,
            this.colFamAK,
            this.colkey,
            this.colZeile,
            this.colBezeichnung,
            this.colFamilienorientiert,
            this.coloperatorvon,
            this.coloperatorbis,
            this.colvonalter,
            this.colbisalter,
            this.colvonkinder,
            this.colbiskinder,
            this.colZulagenart,
            this.colmonatsansatz,
            this.coltagesansatz,
            this.colstundenansatz,
            this.colfromdate,
            this.coltodate,
            this.colinsertdate,
            this.colinsertuser,
            this.colinsertmachine,
            this.colArchived});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.GroupRowHeight = 25;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 25;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colBezeichnung, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colZulagenart, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvonkinder, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvonalter, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colVersichHist
            // 
            this.colVersichHist.FieldName = "fk_versichhist!";
            this.colVersichHist.Name = "colVersichHist";
            this.colVersichHist.OptionsColumn.AllowShowHide = false;
            this.colVersichHist.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFamAK
            // 
            this.colFamAK.FieldName = "fk_familienak!";
            this.colFamAK.Name = "colFamAK";
            this.colFamAK.OptionsColumn.AllowShowHide = false;
            this.colFamAK.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colkey
            // 
            resources.ApplyResources(this.colkey, "colkey");
            this.colkey.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            this.colkey.FieldName = "fk_familienak!Key";
            this.colkey.Name = "colkey";
            this.colkey.OptionsColumn.AllowShowHide = false;
            this.colkey.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemGridLookUpEdit1, "repositoryItemGridLookUpEdit1");
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemGridLookUpEdit1.Buttons"))))});
            this.repositoryItemGridLookUpEdit1.DataSource = this.xpCollection1;
            this.repositoryItemGridLookUpEdit1.DisplayMember = "bezeichnung";
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1.ValueMember = "key_familienak";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_familienak,
            this.colbezeichnung1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_familienak
            // 
            this.colkey_familienak.FieldName = "key_familienak";
            this.colkey_familienak.Name = "colkey_familienak";
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "bezeichnung";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colZeile
            // 
            this.colZeile.FieldName = "Zeile";
            this.colZeile.Name = "colZeile";
            this.colZeile.OptionsColumn.AllowShowHide = false;
            this.colZeile.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colZeile.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colZeile, "colZeile");
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "fk_familienak.bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            this.colBezeichnung.OptionsColumn.AllowShowHide = false;
            this.colBezeichnung.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFamilienorientiert
            // 
            resources.ApplyResources(this.colFamilienorientiert, "colFamilienorientiert");
            this.colFamilienorientiert.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colFamilienorientiert.FieldName = "key.fk_familienak.tabellenorientiert";
            this.colFamilienorientiert.Name = "colFamilienorientiert";
            this.colFamilienorientiert.OptionsColumn.AllowEdit = false;
            this.colFamilienorientiert.OptionsColumn.AllowShowHide = false;
            this.colFamilienorientiert.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // coloperatorvon
            // 
            resources.ApplyResources(this.coloperatorvon, "coloperatorvon");
            this.coloperatorvon.ColumnEdit = this.repositoryItemComboBox1;
            this.coloperatorvon.FieldName = "operatorvon";
            this.coloperatorvon.Name = "coloperatorvon";
            this.coloperatorvon.OptionsColumn.AllowShowHide = false;
            this.coloperatorvon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // coloperatorbis
            // 
            resources.ApplyResources(this.coloperatorbis, "coloperatorbis");
            this.coloperatorbis.ColumnEdit = this.repositoryItemComboBox2;
            this.coloperatorbis.FieldName = "operatorbis";
            this.coloperatorbis.Name = "coloperatorbis";
            this.coloperatorbis.OptionsColumn.AllowShowHide = false;
            this.coloperatorbis.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1"),
            resources.GetString("repositoryItemComboBox2.Items2")});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // colvonalter
            // 
            resources.ApplyResources(this.colvonalter, "colvonalter");
            this.colvonalter.FieldName = "vonalter";
            this.colvonalter.Name = "colvonalter";
            this.colvonalter.OptionsColumn.AllowShowHide = false;
            this.colvonalter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colbisalter
            // 
            resources.ApplyResources(this.colbisalter, "colbisalter");
            this.colbisalter.FieldName = "bisalter";
            this.colbisalter.Name = "colbisalter";
            this.colbisalter.OptionsColumn.AllowShowHide = false;
            this.colbisalter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colvonkinder
            // 
            resources.ApplyResources(this.colvonkinder, "colvonkinder");
            this.colvonkinder.FieldName = "vonkinder";
            this.colvonkinder.Name = "colvonkinder";
            this.colvonkinder.OptionsColumn.AllowShowHide = false;
            this.colvonkinder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colbiskinder
            // 
            resources.ApplyResources(this.colbiskinder, "colbiskinder");
            this.colbiskinder.FieldName = "biskinder";
            this.colbiskinder.Name = "colbiskinder";
            this.colbiskinder.OptionsColumn.AllowShowHide = false;
            this.colbiskinder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colZulagenart
            // 
            resources.ApplyResources(this.colZulagenart, "colZulagenart");
            this.colZulagenart.ColumnEdit = this.repositoryItemComboBox3;
            this.colZulagenart.FieldName = "Zulagenart";
            this.colZulagenart.Name = "colZulagenart";
            this.colZulagenart.OptionsColumn.AllowShowHide = false;
            this.colZulagenart.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // repositoryItemComboBox3
            // 
            resources.ApplyResources(this.repositoryItemComboBox3, "repositoryItemComboBox3");
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox3.Buttons"))))});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox3.Items"),
            resources.GetString("repositoryItemComboBox3.Items1")});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // colmonatsansatz
            // 
            resources.ApplyResources(this.colmonatsansatz, "colmonatsansatz");
            this.colmonatsansatz.FieldName = "monatsansatz";
            this.colmonatsansatz.Name = "colmonatsansatz";
            this.colmonatsansatz.OptionsColumn.AllowShowHide = false;
            this.colmonatsansatz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // coltagesansatz
            // 
            resources.ApplyResources(this.coltagesansatz, "coltagesansatz");
            this.coltagesansatz.FieldName = "tagesansatz";
            this.coltagesansatz.Name = "coltagesansatz";
            this.coltagesansatz.OptionsColumn.AllowShowHide = false;
            this.coltagesansatz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colstundenansatz
            // 
            resources.ApplyResources(this.colstundenansatz, "colstundenansatz");
            this.colstundenansatz.FieldName = "stundenansatz";
            this.colstundenansatz.Name = "colstundenansatz";
            this.colstundenansatz.OptionsColumn.AllowShowHide = false;
            this.colstundenansatz.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colfromdate
            // 
            this.colfromdate.FieldName = "fromdate";
            this.colfromdate.Name = "colfromdate";
            this.colfromdate.OptionsColumn.AllowShowHide = false;
            this.colfromdate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // coltodate
            // 
            this.coltodate.FieldName = "todate";
            this.coltodate.Name = "coltodate";
            this.coltodate.OptionsColumn.AllowShowHide = false;
            this.coltodate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colinsertdate
            // 
            this.colinsertdate.FieldName = "insertdate";
            this.colinsertdate.Name = "colinsertdate";
            this.colinsertdate.OptionsColumn.AllowShowHide = false;
            this.colinsertdate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colinsertuser
            // 
            this.colinsertuser.FieldName = "insertuser";
            this.colinsertuser.Name = "colinsertuser";
            this.colinsertuser.OptionsColumn.AllowShowHide = false;
            this.colinsertuser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colinsertmachine
            // 
            this.colinsertmachine.FieldName = "insertmachine";
            this.colinsertmachine.Name = "colinsertmachine";
            this.colinsertmachine.OptionsColumn.AllowShowHide = false;
            this.colinsertmachine.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colArchived
            // 
            resources.ApplyResources(this.colArchived, "colArchived");
            this.colArchived.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colArchived.FieldName = "Archived";
            this.colArchived.Name = "colArchived";
            this.colArchived.OptionsColumn.AllowEdit = false;
            this.colArchived.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit2
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // XtraUserControlDynFAK
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControlDynFAK";
            this.Load += new System.EventHandler(this.XtraUserControlDynFAK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private CommonsUI.GridViewWithExport gridView1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colkey;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilienorientiert;
        private DevExpress.XtraGrid.Columns.GridColumn colZeile;
        private DevExpress.XtraGrid.Columns.GridColumn colZulagenart;
        private DevExpress.XtraGrid.Columns.GridColumn coloperatorvon;
        private DevExpress.XtraGrid.Columns.GridColumn coloperatorbis;
        private DevExpress.XtraGrid.Columns.GridColumn colvonalter;
        private DevExpress.XtraGrid.Columns.GridColumn colbisalter;
        private DevExpress.XtraGrid.Columns.GridColumn colvonkinder;
        private DevExpress.XtraGrid.Columns.GridColumn colbiskinder;
        private DevExpress.XtraGrid.Columns.GridColumn colmonatsansatz;
        private DevExpress.XtraGrid.Columns.GridColumn colstundenansatz;
        private DevExpress.XtraGrid.Columns.GridColumn coltagesansatz;
        private DevExpress.XtraGrid.Columns.GridColumn colfromdate;
        private DevExpress.XtraGrid.Columns.GridColumn coltodate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertdate;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertuser;
        private DevExpress.XtraGrid.Columns.GridColumn colinsertmachine;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private CommonsUI.GridViewWithExport repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_familienak;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colFamAK;
        private DevExpress.XtraGrid.Columns.GridColumn colVersichHist;
        private DevExpress.XtraGrid.Columns.GridColumn colArchived;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    }
}
