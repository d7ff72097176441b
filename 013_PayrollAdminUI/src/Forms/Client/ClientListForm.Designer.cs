namespace PayrollAdminUI.Forms.Client
{
    partial class ClientListForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientListForm));
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStellvertreter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerantwortlicher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveEmployeesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonLöschen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditieren = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanelActions = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImportieren = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBackup = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDBRestore = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMigrieren = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl2 = new DevExpress.XtraEditors.SearchControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.flowLayoutPanelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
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
            this.gridControl.DataSource = this.clientBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // clientBindingSource
            // 
            this.clientBindingSource.DataSource = typeof(PayrollAdminBIZ.API.Model.IClient);
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 30;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCatalog,
            this.colStellvertreter,
            this.colVerantwortlicher,
            this.colServer,
            this.colVersion,
            this.colActiveEmployeesCount,
            this.gridColumnMessage});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.RowHeight = 25;
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageIndex = ((int)(resources.GetObject("colName.ImageOptions.ImageIndex")));
            this.colName.Name = "colName";
            // 
            // colCatalog
            // 
            this.colCatalog.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colCatalog, "colCatalog");
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.ImageOptions.ImageIndex = ((int)(resources.GetObject("colCatalog.ImageOptions.ImageIndex")));
            this.colCatalog.Name = "colCatalog";
            // 
            // colStellvertreter
            // 
            this.colStellvertreter.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colStellvertreter, "colStellvertreter");
            this.colStellvertreter.Name = "colStellvertreter";
            this.colStellvertreter.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colVerantwortlicher
            // 
            this.colVerantwortlicher.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colVerantwortlicher, "colVerantwortlicher");
            this.colVerantwortlicher.Name = "colVerantwortlicher";
            this.colVerantwortlicher.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colServer
            // 
            resources.ApplyResources(this.colServer, "colServer");
            this.colServer.FieldName = "colServer";
            this.colServer.Name = "colServer";
            this.colServer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "colVersion";
            this.colVersion.Name = "colVersion";
            this.colVersion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colActiveEmployeesCount
            // 
            resources.ApplyResources(this.colActiveEmployeesCount, "colActiveEmployeesCount");
            this.colActiveEmployeesCount.FieldName = "ActiveEmployeesCount";
            this.colActiveEmployeesCount.Name = "colActiveEmployeesCount";
            // 
            // gridColumnMessage
            // 
            resources.ApplyResources(this.gridColumnMessage, "gridColumnMessage");
            this.gridColumnMessage.FieldName = "gridColumnMessage";
            this.gridColumnMessage.Name = "gridColumnMessage";
            this.gridColumnMessage.UnboundDataType = typeof(string);
            // 
            // simpleButtonLöschen
            // 
            resources.ApplyResources(this.simpleButtonLöschen, "simpleButtonLöschen");
            this.simpleButtonLöschen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLöschen.ImageOptions.Image")));
            this.simpleButtonLöschen.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonLöschen.ImageOptions.ImageIndex")));
            this.simpleButtonLöschen.Name = "simpleButtonLöschen";
            this.simpleButtonLöschen.Click += new System.EventHandler(this.simpleButtonLöschen_Click);
            // 
            // simpleButtonEditieren
            // 
            resources.ApplyResources(this.simpleButtonEditieren, "simpleButtonEditieren");
            this.simpleButtonEditieren.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonEditieren.ImageOptions.Image")));
            this.simpleButtonEditieren.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonEditieren.ImageOptions.ImageIndex")));
            this.simpleButtonEditieren.Name = "simpleButtonEditieren";
            this.simpleButtonEditieren.Click += new System.EventHandler(this.simpleButtonEditieren_Click);
            // 
            // flowLayoutPanelActions
            // 
            resources.ApplyResources(this.flowLayoutPanelActions, "flowLayoutPanelActions");
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanelActions, 2);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonNew);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonEditieren);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonLöschen);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonImportieren);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonBackup);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonDBRestore);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonMigrieren);
            this.flowLayoutPanelActions.Name = "flowLayoutPanelActions";
            // 
            // simpleButtonNew
            // 
            this.simpleButtonNew.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.add_16x16;
            resources.ApplyResources(this.simpleButtonNew, "simpleButtonNew");
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonImportieren
            // 
            resources.ApplyResources(this.simpleButtonImportieren, "simpleButtonImportieren");
            this.simpleButtonImportieren.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.arrangegroups_16x16;
            this.simpleButtonImportieren.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonImportieren.ImageOptions.ImageIndex")));
            this.simpleButtonImportieren.Name = "simpleButtonImportieren";
            this.simpleButtonImportieren.Click += new System.EventHandler(this.simpleButtonImportieren_Click);
            // 
            // simpleButtonBackup
            // 
            resources.ApplyResources(this.simpleButtonBackup, "simpleButtonBackup");
            this.simpleButtonBackup.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.Icon_16x16;
            this.simpleButtonBackup.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonBackup.ImageOptions.ImageIndex")));
            this.simpleButtonBackup.Name = "simpleButtonBackup";
            this.simpleButtonBackup.Click += new System.EventHandler(this.simpleButtonBackup_Click);
            // 
            // simpleButtonDBRestore
            // 
            resources.ApplyResources(this.simpleButtonDBRestore, "simpleButtonDBRestore");
            this.simpleButtonDBRestore.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.DB_restore_16x16;
            this.simpleButtonDBRestore.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonDBRestore.ImageOptions.ImageIndex")));
            this.simpleButtonDBRestore.Name = "simpleButtonDBRestore";
            this.simpleButtonDBRestore.Click += new System.EventHandler(this.simpleButtonDBRestore_Click);
            // 
            // simpleButtonMigrieren
            // 
            resources.ApplyResources(this.simpleButtonMigrieren, "simpleButtonMigrieren");
            this.simpleButtonMigrieren.ImageOptions.ImageIndex = ((int)(resources.GetObject("simpleButtonMigrieren.ImageOptions.ImageIndex")));
            this.simpleButtonMigrieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonMigrieren.ImageOptions.SvgImage")));
            this.simpleButtonMigrieren.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.simpleButtonMigrieren.Name = "simpleButtonMigrieren";
            this.simpleButtonMigrieren.Click += new System.EventHandler(this.simpleButtonMigrieren_Click);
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
            this.searchControl2.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly)));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelActions, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkEditShowInactive, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControlError, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkEditShowInactive
            // 
            resources.ApplyResources(this.checkEditShowInactive, "checkEditShowInactive");
            this.checkEditShowInactive.AutoSizeInLayoutControl = true;
            this.checkEditShowInactive.Name = "checkEditShowInactive";
            this.checkEditShowInactive.Properties.Caption = resources.GetString("checkEditShowInactive.Properties.Caption");
            this.checkEditShowInactive.CheckedChanged += new System.EventHandler(this.checkEditShowInactive_CheckedChanged);
            // 
            // xtraScrollableControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraScrollableControl1, 2);
            this.xtraScrollableControl1.Controls.Add(this.gridControl);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // labelControlError
            // 
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControlError, 2);
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Name = "labelControlError";
            // 
            // ClientListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ClientListForm";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.flowLayoutPanelActions.ResumeLayout(false);
            this.flowLayoutPanelActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLöschen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditieren;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource clientBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportieren;
        private DevExpress.XtraEditors.CheckEdit checkEditShowInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colStellvertreter;
        private DevExpress.XtraGrid.Columns.GridColumn colVerantwortlicher;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBackup;
        private DevExpress.XtraGrid.Columns.GridColumn colServer;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDBRestore;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveEmployeesCount;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMigrieren;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMessage;
    }
}
