namespace PayrollAdminUI.Forms.Server
{
    partial class ServerListForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerListForm));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.serverInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegratedSecurity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDBUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaskedConnectionString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.simpleButtonLöschen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditieren = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVerify = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanelActions = new System.Windows.Forms.FlowLayoutPanel();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            this.flowLayoutPanelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.serverInfoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxStatus});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // serverInfoBindingSource
            // 
            this.serverInfoBindingSource.DataSource = typeof(Commons.API.Model.IDbServer);
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIntegratedSecurity,
            this.colDBUser,
            this.colMaskedConnectionString,
            this.colCheck});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.RowHeight = 25;
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIntegratedSecurity
            // 
            this.colIntegratedSecurity.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colIntegratedSecurity, "colIntegratedSecurity");
            this.colIntegratedSecurity.FieldName = "IntegratedSecurity";
            this.colIntegratedSecurity.Name = "colIntegratedSecurity";
            // 
            // colDBUser
            // 
            this.colDBUser.AppearanceHeader.Options.UseFont = true;
            this.colDBUser.FieldName = "DBUser";
            this.colDBUser.Name = "colDBUser";
            resources.ApplyResources(this.colDBUser, "colDBUser");
            // 
            // colMaskedConnectionString
            // 
            this.colMaskedConnectionString.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colMaskedConnectionString, "colMaskedConnectionString");
            this.colMaskedConnectionString.FieldName = "MaskedConnectionString";
            this.colMaskedConnectionString.Name = "colMaskedConnectionString";
            this.colMaskedConnectionString.OptionsColumn.ReadOnly = true;
            // 
            // colCheck
            // 
            this.colCheck.AppearanceHeader.Options.UseFont = true;
            this.colCheck.ColumnEdit = this.repositoryItemImageComboBoxStatus;
            this.colCheck.FieldName = "Check";
            this.colCheck.ImageOptions.Alignment = ((System.Drawing.StringAlignment)(resources.GetObject("colCheck.ImageOptions.Alignment")));
            this.colCheck.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.conn_uknown_16x16;
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colCheck, "colCheck");
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // simpleButtonLöschen
            // 
            resources.ApplyResources(this.simpleButtonLöschen, "simpleButtonLöschen");
            this.simpleButtonLöschen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonLöschen.ImageOptions.Image")));
            this.simpleButtonLöschen.Name = "simpleButtonLöschen";
            this.simpleButtonLöschen.Click += new System.EventHandler(this.simpleButtonLöschen_Click);
            // 
            // simpleButtonNew
            // 
            resources.ApplyResources(this.simpleButtonNew, "simpleButtonNew");
            this.simpleButtonNew.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.add_16x16;
            this.simpleButtonNew.Name = "simpleButtonNew";
            this.simpleButtonNew.Click += new System.EventHandler(this.simpleButtonNew_Click);
            // 
            // simpleButtonEditieren
            // 
            resources.ApplyResources(this.simpleButtonEditieren, "simpleButtonEditieren");
            this.simpleButtonEditieren.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonEditieren.ImageOptions.Image")));
            this.simpleButtonEditieren.Name = "simpleButtonEditieren";
            this.simpleButtonEditieren.Click += new System.EventHandler(this.simpleButtonEditieren_Click);
            // 
            // simpleButtonVerify
            // 
            resources.ApplyResources(this.simpleButtonVerify, "simpleButtonVerify");
            this.flowLayoutPanelActions.SetFlowBreak(this.simpleButtonVerify, true);
            this.simpleButtonVerify.ImageOptions.Image = global::PayrollAdminUI.Properties.Resources.conn_uknown_16x16;
            this.simpleButtonVerify.Name = "simpleButtonVerify";
            this.simpleButtonVerify.Click += new System.EventHandler(this.simpleButtonVerify_Click);
            // 
            // flowLayoutPanelActions
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanelActions, 2);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonNew);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonEditieren);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonLöschen);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonVerify);
            resources.ApplyResources(this.flowLayoutPanelActions, "flowLayoutPanelActions");
            this.flowLayoutPanelActions.Name = "flowLayoutPanelActions";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControl;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControl;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelActions, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // xtraScrollableControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraScrollableControl1, 2);
            this.xtraScrollableControl1.Controls.Add(this.gridControl);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // ServerListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ServerListForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            this.flowLayoutPanelActions.ResumeLayout(false);
            this.flowLayoutPanelActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLöschen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditieren;
        private System.Windows.Forms.BindingSource serverInfoBindingSource;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVerify;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelActions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIntegratedSecurity;
        private DevExpress.XtraGrid.Columns.GridColumn colDBUser;
        private DevExpress.XtraGrid.Columns.GridColumn colMaskedConnectionString;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
