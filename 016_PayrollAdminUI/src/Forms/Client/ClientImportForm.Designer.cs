using DevExpress.XtraGrid.Columns;

namespace PayrollAdminUI.Forms.Client
{
  partial class ClientImportForm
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientImportForm));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColServer = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = typeof(PayrollAdminBIZ.API.Model.IClient);
            gridControl.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControl.EmbeddedNavigator.Margin");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox1 });
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            gridControl.Load += gridControl_Load;
            // 
            // gridView
            // 
            gridView.ColumnPanelRowHeight = 44;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCatalog, colName, gridColServer, gridColVersion });
            gridView.DetailHeight = 512;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsEditForm.PopupEditFormWidth = 914;
            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowHeight = 37;
            gridView.SelectionChanged += gridView_SelectionChanged;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            // 
            // colCatalog
            // 
            colCatalog.FieldName = "Catalog";
            colCatalog.MinWidth = 26;
            colCatalog.Name = "colCatalog";
            colCatalog.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(colCatalog, "colCatalog");
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.MinWidth = 26;
            colName.Name = "colName";
            colName.OptionsColumn.ReadOnly = true;
            // 
            // gridColServer
            // 
            resources.ApplyResources(gridColServer, "gridColServer");
            gridColServer.FieldName = "gridColServer";
            gridColServer.MinWidth = 26;
            gridColServer.Name = "gridColServer";
            gridColServer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColVersion
            // 
            resources.ApplyResources(gridColVersion, "gridColVersion");
            gridColVersion.FieldName = "gridColVersion";
            gridColVersion.MinWidth = 26;
            gridColVersion.Name = "gridColVersion";
            gridColVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons"))});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(simpleButtonImport, "simpleButtonImport");
            simpleButtonImport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonImport.Name = "simpleButtonImport";
            simpleButtonImport.Click += simpleButtonMigrate_Click;
            // 
            // searchControl1
            // 
            searchControl1.Client = gridControl;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl1.Properties.Client = gridControl;
            // 
            // ClientImportForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(searchControl1);
            Controls.Add(simpleButtonImport);
            Controls.Add(gridControl);
            IconOptions.ShowIcon = false;
            Name = "ClientImportForm";
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ResumeLayout(false);

    }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private GridColumn colCatalog;
        private GridColumn colName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn gridColServer;
        private GridColumn gridColVersion;
        private DevExpress.XtraEditors.SearchControl searchControl1;
    }
}
