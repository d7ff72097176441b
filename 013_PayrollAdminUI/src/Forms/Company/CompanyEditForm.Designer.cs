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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAssignedClients = new DevExpress.XtraEditors.PanelControl();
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
            this.panelControlBenutzer = new DevExpress.XtraEditors.PanelControl();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).BeginInit();
            this.panelControlAssignedClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientListDataSourceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).BeginInit();
            this.panelControlBenutzer.SuspendLayout();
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
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlUsers, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlMandant, 0, 0);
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
            // labelControlMandant
            // 
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Appearance.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.labelControlMandant.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("labelControlMandant.Appearance.BackColor2")));
            this.labelControlMandant.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMandant.Appearance.GradientMode")));
            this.labelControlMandant.Appearance.Options.UseBackColor = true;
            this.labelControlMandant.Appearance.Options.UseTextOptions = true;
            this.labelControlMandant.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlMandant.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlMandant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlMandant.Name = "labelControlMandant";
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
            this.colDeactivated,
            this.colVorlage,
            this.colVersion,
            this.colActiveEmployeesCount});
            this.gridViewAssignedClients.GridControl = this.gridControlAssignedClients;
            this.gridViewAssignedClients.Name = "gridViewAssignedClients";
            this.gridViewAssignedClients.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedClients.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewAssignedClients.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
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
            // colDeactivated
            // 
            resources.ApplyResources(this.colDeactivated, "colDeactivated");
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
            this.panelControlBenutzer.Controls.Add(this.labelCompanyName);
            this.panelControlBenutzer.Controls.Add(this.textEditCompanyName);
            this.panelControlBenutzer.Name = "panelControlBenutzer";
            // 
            // userRoleModelBindingSource
            // 
            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // CompanyEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "CompanyEditForm";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.textEditCompanyName.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.TextEdit textEditCompanyName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlUsers;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.PanelControl panelControlAssignedClients;
        private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
        private DevExpress.XtraEditors.PanelControl panelControlBenutzer;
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
    }
}
