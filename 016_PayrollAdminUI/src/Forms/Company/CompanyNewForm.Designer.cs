namespace PayrollAdminUI.Forms.Company
{
    partial class CompanyNewForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelLicense;
        private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private System.Windows.Forms.BindingSource clientListDataSourceBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colDbServer;
        private DevExpress.XtraGrid.Columns.GridColumn colVerantwortlicher;
        private DevExpress.XtraGrid.Columns.GridColumn colStellvertreter;
        private DevExpress.XtraGrid.Columns.GridColumn colDeactivated;
        private DevExpress.XtraGrid.Columns.GridColumn colVorlage;
        private DevExpress.XtraGrid.Columns.GridColumn colVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colActiveEmployeesCount;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
                

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyNewForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelLicense = new DevExpress.XtraEditors.LabelControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedClients = new DevExpress.XtraGrid.GridControl();
            this.clientListDataSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedClients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDbServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerantwortlicher = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStellvertreter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeactivated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorlage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActiveEmployeesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // labelLicense
            // 
            resources.ApplyResources(this.labelLicense, "labelLicense");
            this.labelLicense.Name = "labelLicense";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlAssignedClients;
            resources.ApplyResources(this.searchControl1, "searchControl1");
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
            this.gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedClients.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedClients.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedClients.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Margin")));
            this.gridControlAssignedClients.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType")));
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
            this.gridViewAssignedClients.ColumnPanelRowHeight = 44;
            this.gridViewAssignedClients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCatalog,
            this.colDbServer,
            this.colVerantwortlicher,
            this.colStellvertreter,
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
            this.gridViewAssignedClients.OptionsSelection.MultiSelect = true;
            this.gridViewAssignedClients.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewAssignedClients.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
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
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colCatalog
            // 
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.MinWidth = 26;
            this.colCatalog.Name = "colCatalog";
            resources.ApplyResources(this.colCatalog, "colCatalog");
            // 
            // colDbServer
            // 
            this.colDbServer.FieldName = "DbServer";
            this.colDbServer.MinWidth = 26;
            this.colDbServer.Name = "colDbServer";
            resources.ApplyResources(this.colDbServer, "colDbServer");
            // 
            // colVerantwortlicher
            // 
            this.colVerantwortlicher.FieldName = "Verantwortlicher";
            this.colVerantwortlicher.MinWidth = 26;
            this.colVerantwortlicher.Name = "colVerantwortlicher";
            resources.ApplyResources(this.colVerantwortlicher, "colVerantwortlicher");
            // 
            // colStellvertreter
            // 
            this.colStellvertreter.FieldName = "Stellvertreter";
            this.colStellvertreter.MinWidth = 26;
            this.colStellvertreter.Name = "colStellvertreter";
            resources.ApplyResources(this.colStellvertreter, "colStellvertreter");
            // 
            // colDeactivated
            // 
            this.colDeactivated.FieldName = "Deactivated";
            this.colDeactivated.MinWidth = 26;
            this.colDeactivated.Name = "colDeactivated";
            resources.ApplyResources(this.colDeactivated, "colDeactivated");
            // 
            // colVorlage
            // 
            resources.ApplyResources(this.colVorlage, "colVorlage");
            this.colVorlage.FieldName = "Vorlage";
            this.colVorlage.MinWidth = 26;
            this.colVorlage.Name = "colVorlage";
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "Version";
            this.colVersion.MinWidth = 26;
            this.colVersion.Name = "colVersion";
            // 
            // colActiveEmployeesCount
            // 
            resources.ApplyResources(this.colActiveEmployeesCount, "colActiveEmployeesCount");
            this.colActiveEmployeesCount.FieldName = "ActiveEmployeesCount";
            this.colActiveEmployeesCount.MinWidth = 26;
            this.colActiveEmployeesCount.Name = "colActiveEmployeesCount";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // userRoleModelBindingSource
            // 
            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // labelControlWarn
            // 
            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarn.ImageOptions.SvgImage")));
            this.labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControlWarn.Name = "labelControlWarn";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // CompanyNewForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.gridControlAssignedClients);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelLicense);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "CompanyNewForm";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
