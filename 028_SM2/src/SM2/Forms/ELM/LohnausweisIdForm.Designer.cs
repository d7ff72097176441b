namespace SM2.Forms.ELM
{
    partial class LohnausweisIdForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnausweisIdForm));
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDocId = new DevExpress.XtraGrid.GridControl();
            this.gridViewDocId = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInserted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // gridControlDocId
            // 
            resources.ApplyResources(this.gridControlDocId, "gridControlDocId");
            this.gridControlDocId.DataSource = typeof(LohnausweisIdForm.RectificatePersonModel);
            this.gridControlDocId.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlDocId.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(((int)(resources.GetObject("gridControlDocId.EmbeddedNavigator.CustomButtons"))), ((int)(resources.GetObject("gridControlDocId.EmbeddedNavigator.CustomButtons1"))), resources.GetString("gridControlDocId.EmbeddedNavigator.CustomButtons2"))});
            this.gridControlDocId.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDocId.EmbeddedNavigator.Margin")));
            this.gridControlDocId.MainView = this.gridViewDocId;
            this.gridControlDocId.Name = "gridControlDocId";
            this.gridControlDocId.ShowOnlyPredefinedDetails = true;
            this.gridControlDocId.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocId});
            // 
            // gridViewDocId
            // 
            this.gridViewDocId.ColumnPanelRowHeight = 58;
            this.gridViewDocId.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colDocId,
            this.colInserted});
            this.gridViewDocId.DetailHeight = 512;
            this.gridViewDocId.GridControl = this.gridControlDocId;
            this.gridViewDocId.Name = "gridViewDocId";
            this.gridViewDocId.OptionsBehavior.Editable = false;
            this.gridViewDocId.OptionsCustomization.AllowGroup = false;
            this.gridViewDocId.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gridViewDocId.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDocId.OptionsEditForm.PopupEditFormWidth = 1067;
            this.gridViewDocId.OptionsFind.SearchInPreview = true;
            this.gridViewDocId.OptionsView.ColumnAutoWidth = false;
            this.gridViewDocId.OptionsView.ShowGroupPanel = false;
            this.gridViewDocId.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDocId.OptionsView.ShowIndicator = false;
            this.gridViewDocId.RowHeight = 37;
            this.gridViewDocId.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewDocId.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewDocId_PopupMenuShowing);
            this.gridViewDocId.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDocId_FocusedRowChanged);
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            // 
            // colDocId
            // 
            resources.ApplyResources(this.colDocId, "colDocId");
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            // 
            // colInserted
            // 
            resources.ApplyResources(this.colInserted, "colInserted");
            this.colInserted.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colInserted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInserted.FieldName = "Inserted";
            this.colInserted.Name = "colInserted";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlDocId;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlDocId;
            // 
            // LohnausweisIdForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.gridControlDocId);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonApply);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("LohnausweisIdForm.IconOptions.SvgImage")));
            this.Name = "LohnausweisIdForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.GridControl gridControlDocId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colInserted;
        private DevExpress.XtraEditors.SearchControl searchControl1;
    }
}
