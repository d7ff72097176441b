namespace CommonsUI.UserControls
{
    partial class DocumentControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentControl));
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDescription = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTypeImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonLöschen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonView = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl2 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // gridControl
            // 
            this.gridControl.AllowDrop = true;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.documentBindingSource;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemTextEditName,
            this.repositoryItemTextEditDescription});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl_DragDrop);
            this.gridControl.DragOver += new System.Windows.Forms.DragEventHandler(this.gridControl_DragOver);
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.AllowNew = true;
            this.documentBindingSource.DataSource = typeof(DocumentService.API.Model.IDocumentMetadata);
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDescription,
            this.colTypeImage,
            this.colSize,
            this.colType,
            this.colCreatedOn,
            this.colUpdatedOn,
            this.colCreatedBy,
            this.colUpdatedBy});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.RowHeight = 25;
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
            this.gridView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridView_RowUpdated);
            this.gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.ColumnEdit = this.repositoryItemTextEditName;
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colName.ImageOptions.ImageIndex")));
            this.colName.Name = "colName";
            // 
            // repositoryItemTextEditName
            // 
            resources.ApplyResources(this.repositoryItemTextEditName, "repositoryItemTextEditName");
            this.repositoryItemTextEditName.Name = "repositoryItemTextEditName";
            this.repositoryItemTextEditName.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditName_EditValueChanged);
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.ColumnEdit = this.repositoryItemTextEditDescription;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            // 
            // repositoryItemTextEditDescription
            // 
            resources.ApplyResources(this.repositoryItemTextEditDescription, "repositoryItemTextEditDescription");
            this.repositoryItemTextEditDescription.Name = "repositoryItemTextEditDescription";
            this.repositoryItemTextEditDescription.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditDescription_EditValueChanged);
            // 
            // colTypeImage
            // 
            this.colTypeImage.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colTypeImage.FieldName = "colType";
            this.colTypeImage.Name = "colTypeImage";
            this.colTypeImage.OptionsColumn.AllowEdit = false;
            this.colTypeImage.OptionsColumn.FixedWidth = true;
            this.colTypeImage.OptionsColumn.ReadOnly = true;
            this.colTypeImage.OptionsColumn.ShowCaption = false;
            this.colTypeImage.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            resources.ApplyResources(this.colTypeImage, "colTypeImage");
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colSize
            // 
            resources.ApplyResources(this.colSize, "colSize");
            this.colSize.FieldName = "colSize";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.FixedWidth = true;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.FixedWidth = true;
            this.colType.OptionsColumn.ReadOnly = true;
            // 
            // colCreatedOn
            // 
            resources.ApplyResources(this.colCreatedOn, "colCreatedOn");
            this.colCreatedOn.FieldName = "CreatedOn";
            this.colCreatedOn.Name = "colCreatedOn";
            this.colCreatedOn.OptionsColumn.ReadOnly = true;
            // 
            // colUpdatedOn
            // 
            resources.ApplyResources(this.colUpdatedOn, "colUpdatedOn");
            this.colUpdatedOn.FieldName = "UpdatedOn";
            this.colUpdatedOn.Name = "colUpdatedOn";
            this.colUpdatedOn.OptionsColumn.ReadOnly = true;
            // 
            // colCreatedBy
            // 
            resources.ApplyResources(this.colCreatedBy, "colCreatedBy");
            this.colCreatedBy.FieldName = "colCreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // colUpdatedBy
            // 
            resources.ApplyResources(this.colUpdatedBy, "colUpdatedBy");
            this.colUpdatedBy.FieldName = "colUpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // simpleButtonLöschen
            // 
            resources.ApplyResources(this.simpleButtonLöschen, "simpleButtonLöschen");
            this.simpleButtonLöschen.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonLöschen.ImageOptions.ImageIndex")));
            this.simpleButtonLöschen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonLöschen.ImageOptions.SvgImage")));
            this.simpleButtonLöschen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonLöschen.Name = "simpleButtonLöschen";
            this.simpleButtonLöschen.Click += new System.EventHandler(this.simpleButtonLöschen_Click);
            // 
            // simpleButtonNew
            // 
            this.simpleButtonNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonNew.ImageOptions.SvgImage")));
            this.simpleButtonNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonNew, "simpleButtonNew");
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonView
            // 
            resources.ApplyResources(this.simpleButtonView, "simpleButtonView");
            this.simpleButtonView.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonView.ImageOptions.ImageIndex")));
            this.simpleButtonView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonView.ImageOptions.SvgImage")));
            this.simpleButtonView.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonView.Name = "simpleButtonView";
            this.simpleButtonView.Click += new System.EventHandler(this.simpleButtonView_Click);
            // 
            // searchControl2
            // 
            this.searchControl2.Client = this.gridControl;
            resources.ApplyResources(this.searchControl2, "searchControl2");
            this.searchControl2.Name = "searchControl2";
            this.searchControl2.Properties.AutoHeight = ((bool)(resources.GetObject("searchControl2.Properties.AutoHeight")));
            this.searchControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl2.Properties.Client = this.gridControl;
            this.searchControl2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("searchControl2.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // DocumentControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.searchControl2);
            this.Controls.Add(this.simpleButtonLöschen);
            this.Controls.Add(this.simpleButtonView);
            this.Controls.Add(this.simpleButtonNew);
            this.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DocumentControl";
            this.Tag = "";
            this.Load += new System.EventHandler(this.DocumentControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLöschen;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeImage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonView;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedBy;
    }
}
