namespace PayrollAdminUI.Forms.Company
{
    partial class CompanyNewForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyNewForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelLicense = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCompany = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAssignedClients = new DevExpress.XtraEditors.PanelControl();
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
            this.panelControlBenutzer = new DevExpress.XtraEditors.PanelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).BeginInit();
            this.panelControlAssignedClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).BeginInit();
            this.panelControlBenutzer.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlUsers, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlCompany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControlAssignedClients, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControlBenutzer, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelControlUsers
            // 
            resources.ApplyResources(this.labelControlUsers, "labelControlUsers");
            this.labelControlUsers.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlUsers.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlUsers.Appearance.BackColor2")));
            this.labelControlUsers.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlUsers.Appearance.GradientMode")));
            this.labelControlUsers.Appearance.Options.UseBackColor = true;
            this.labelControlUsers.Appearance.Options.UseTextOptions = true;
            this.labelControlUsers.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlUsers.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlUsers.Name = "labelControlUsers";
            // 
            // labelControlCompany
            // 
            resources.ApplyResources(this.labelControlCompany, "labelControlCompany");
            this.labelControlCompany.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlCompany.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlCompany.Appearance.BackColor2")));
            this.labelControlCompany.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlCompany.Appearance.GradientMode")));
            this.labelControlCompany.Appearance.Options.UseBackColor = true;
            this.labelControlCompany.Appearance.Options.UseFont = true;
            this.labelControlCompany.Appearance.Options.UseTextOptions = true;
            this.labelControlCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlCompany.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlCompany.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlCompany.Name = "labelControlCompany";
            // 
            // panelControlAssignedClients
            // 
            resources.ApplyResources(this.panelControlAssignedClients, "panelControlAssignedClients");
            this.panelControlAssignedClients.Controls.Add(this.searchControl1);
            this.panelControlAssignedClients.Controls.Add(this.gridControlAssignedClients);
            this.panelControlAssignedClients.Name = "panelControlAssignedClients";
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
            this.gridViewAssignedClients.ColumnPanelRowHeight = 30;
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
            this.gridViewAssignedClients.GridControl = this.gridControlAssignedClients;
            this.gridViewAssignedClients.Name = "gridViewAssignedClients";
            this.gridViewAssignedClients.OptionsDetail.EnableMasterViewMode = false;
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
            this.gridViewAssignedClients.RowHeight = 25;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // colCatalog
            // 
            this.colCatalog.FieldName = "Catalog";
            this.colCatalog.Name = "colCatalog";
            // 
            // colDbServer
            // 
            this.colDbServer.FieldName = "DbServer";
            this.colDbServer.Name = "colDbServer";
            // 
            // colVerantwortlicher
            // 
            this.colVerantwortlicher.FieldName = "Verantwortlicher";
            this.colVerantwortlicher.Name = "colVerantwortlicher";
            // 
            // colStellvertreter
            // 
            this.colStellvertreter.FieldName = "Stellvertreter";
            this.colStellvertreter.Name = "colStellvertreter";
            // 
            // colDeactivated
            // 
            this.colDeactivated.FieldName = "Deactivated";
            this.colDeactivated.Name = "colDeactivated";
            // 
            // colVorlage
            // 
            resources.ApplyResources(this.colVorlage, "colVorlage");
            this.colVorlage.FieldName = "Vorlage";
            this.colVorlage.Name = "colVorlage";
            // 
            // colVersion
            // 
            resources.ApplyResources(this.colVersion, "colVersion");
            this.colVersion.FieldName = "Version";
            this.colVersion.Name = "colVersion";
            // 
            // colActiveEmployeesCount
            // 
            resources.ApplyResources(this.colActiveEmployeesCount, "colActiveEmployeesCount");
            this.colActiveEmployeesCount.FieldName = "ActiveEmployeesCount";
            this.colActiveEmployeesCount.Name = "colActiveEmployeesCount";
            // 
            // panelControlBenutzer
            // 
            resources.ApplyResources(this.panelControlBenutzer, "panelControlBenutzer");
            this.panelControlBenutzer.Controls.Add(this.textEditName);
            this.panelControlBenutzer.Controls.Add(this.labelLicense);
            this.panelControlBenutzer.Controls.Add(this.labelName);
            this.panelControlBenutzer.Name = "panelControlBenutzer";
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
            // CompanyNewForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CompanyNewForm";
            this.ShowIcon = false;
            this.Tag = "";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).EndInit();
            this.panelControlAssignedClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).EndInit();
            this.panelControlBenutzer.ResumeLayout(false);
            this.panelControlBenutzer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.LabelControl labelLicense;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlUsers;
        private DevExpress.XtraEditors.LabelControl labelControlCompany;
        private DevExpress.XtraEditors.PanelControl panelControlAssignedClients;
        private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
        private DevExpress.XtraEditors.PanelControl panelControlBenutzer;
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
    }
}
