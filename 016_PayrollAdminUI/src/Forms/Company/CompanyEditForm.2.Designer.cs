namespace PayrollAdminUI.Forms.Company
{
    partial class CompanyEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyEditForm));
            this.labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.textEditCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedClients = new DevExpress.XtraGrid.GridControl();
            this.clientListDataSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeactivated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorlage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveEmployeesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyName
            // 
            resources.ApplyResources(this.labelCompanyName, "labelCompanyName");
            this.labelCompanyName.Name = "labelCompanyName";
            // 
            // textEditCompanyName
            // 
            resources.ApplyResources(this.textEditCompanyName, "textEditCompanyName");
            this.textEditCompanyName.Name = "textEditCompanyName";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Client = this.gridControlAssignedClients;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlAssignedClients;
            // 
            // gridControlAssignedClients
            // 
            resources.ApplyResources(this.gridControlAssignedClients, "gridControlAssignedClients");
            this.gridControlAssignedClients.DataSource = this.clientListDataSourceBindingSource;
            this.gridControlAssignedClients.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAssignedClients.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.AccessibleName");
            this.gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedClients.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedClients.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AutoSize")));
            this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedClients.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedClients.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Margin")));
            this.gridControlAssignedClients.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.MaximumSize")));
            this.gridControlAssignedClients.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedClients.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.ToolTip");
            this.gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAssignedClients.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAssignedClients.MainView = this.gridViewAssignedClients;
            this.gridControlAssignedClients.Name = "gridControlAssignedClients";
            this.gridControlAssignedClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedClients});
            // 
            // clientListDataSourceBindingSource
            // 
            this.clientListDataSourceBindingSource.DataSource = typeof(PayrollAdminUI.ViewModels.Company.ClientSelectionListDataSource);
            // 
            // gridViewAssignedClients
            // 
            resources.ApplyResources(this.gridViewAssignedClients, "gridViewAssignedClients");
            this.gridViewAssignedClients.ColumnPanelRowHeight = 44;
            this.gridViewAssignedClients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCatalog,
            this.colDbServer,
            this.colDeactivated,
            this.colVorlage,
            this.colVersion,
            this.colActiveEmployeesCount});
            this.gridViewAssignedClients.DetailHeight = 512;
            this.gridViewAssignedClients.GridControl = this.gridControlAssignedClients;
            this.gridViewAssignedClients.Name = "gridViewAssignedClients";
            this.gridViewAssignedClients.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedClients.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewAssignedClients.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewAssignedClients.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedClients.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAssignedClients.OptionsView.ColumnAutoWidth = false;
            this.gridViewAssignedClients.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignedClients.OptionsView.ShowIndicator = false;
            this.gridViewAssignedClients.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedClients.RowHeight = 37;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.ImageOptions.ImageKey = resources.GetString("colName.ImageOptions.ImageKey");
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colCatalog
            // 
            resources.ApplyResources(this.colCatalog, "colCatalog");
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.ImageOptions.ImageKey = resources.GetString("colCatalog.ImageOptions.ImageKey");
            this.colCatalog.MinWidth = 26;
            this.colCatalog.Name = "colCatalog";
            // 
            // colDbServer
            // 
            resources.ApplyResources(this.colDbServer, "colDbServer");
            this.colDbServer.FieldName = "DbServer";
            this.colDbServer.ImageOptions.ImageKey = resources.GetString("colDbServer.ImageOptions.ImageKey");
            this.colDbServer.MinWidth = 26;
            this.colDbServer.Name = "colDbServer";
            // 
            // colDeactivated
            // 
            resources.ApplyResources(this.colDeactivated, "colDeactivated");
            this.colDeactivated.FieldName = "Deactivated";
            this.colDeactivated.ImageOptions.ImageKey = resources.GetString("colDeactivated.ImageOptions.ImageKey");
            this.colDeactivated.MinWidth = 26;
            this.colDeactivated.Name = "colDeactivated";
            // 
            // colVorlage
            // 
            resources.ApplyResources(this.colVorlage, "colVorlage");
            this.colVorlage.FieldName = "Vorlage";
            this.colVorlage.ImageOptions.ImageKey = resources.GetString("colVorlage.ImageOptions.ImageKey");
            this.colVorlage.MinWidth = 26;
            this.colVorlage.Name = "colVorlage";
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "Version";
            this.colVersion.ImageOptions.ImageKey = resources.GetString("colVersion.ImageOptions.ImageKey");
            this.colVersion.MinWidth = 26;
            this.colVersion.Name = "colVersion";
            // 
            // colActiveEmployeesCount
            // 
            resources.ApplyResources(this.colActiveEmployeesCount, "colActiveEmployeesCount");
            this.colActiveEmployeesCount.FieldName = "ActiveEmployeesCount";
            this.colActiveEmployeesCount.ImageOptions.ImageKey = resources.GetString("colActiveEmployeesCount.ImageOptions.ImageKey");
            this.colActiveEmployeesCount.MinWidth = 26;
            this.colActiveEmployeesCount.Name = "colActiveEmployeesCount";
            // 
            // userRoleModelBindingSource
            // 
            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlWarn
            // 
            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarn.ImageOptions.SvgImage")));
            this.labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControlWarn.Name = "labelControlWarn";
            // 
            // CompanyEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.gridControlAssignedClients);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.textEditCompanyName);
            this.Controls.Add(this.labelCompanyName);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "CompanyEditForm";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.TextEdit textEditCompanyName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private System.Windows.Forms.BindingSource clientListDataSourceBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colDbServer;
        private DevExpress.XtraGrid.Columns.GridColumn colDeactivated;
        private DevExpress.XtraGrid.Columns.GridColumn colVorlage;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveEmployeesCount;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
    }
}
