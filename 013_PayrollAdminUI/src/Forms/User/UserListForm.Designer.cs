namespace PayrollAdminUI.Forms.User
{
    partial class UserListForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserListForm));
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditLocked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonNew = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEditieren = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanelActions = new System.Windows.Forms.FlowLayoutPanel();
            this.simpleButtonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditLocked)).BeginInit();
            this.flowLayoutPanelActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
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
            this.gridControl.DataSource = this.userBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditLocked});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            this.gridControl.Load += new System.EventHandler(this.gridControl_Load);
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 30;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogin,
            this.colFirstname,
            this.colLastname,
            this.colLocked,
            this.colRole});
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
            this.gridView.ViewCaptionHeight = 30;
            this.gridView.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView_CustomDrawColumnHeader);
            this.gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
            // 
            // colLogin
            // 
            this.colLogin.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colLogin, "colLogin");
            this.colLogin.FieldName = "User.Login";
            this.colLogin.Name = "colLogin";
            // 
            // colFirstname
            // 
            this.colFirstname.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colFirstname, "colFirstname");
            this.colFirstname.FieldName = "User.Firstname";
            this.colFirstname.Name = "colFirstname";
            // 
            // colLastname
            // 
            this.colLastname.AppearanceHeader.Options.UseFont = true;
            resources.ApplyResources(this.colLastname, "colLastname");
            this.colLastname.FieldName = "User.Lastname";
            this.colLastname.Name = "colLastname";
            // 
            // colLocked
            // 
            resources.ApplyResources(this.colLocked, "colLocked");
            this.colLocked.ColumnEdit = this.repositoryItemCheckEditLocked;
            this.colLocked.FieldName = "User.Locked";
            this.colLocked.Name = "colLocked";
            // 
            // repositoryItemCheckEditLocked
            // 
            resources.ApplyResources(this.repositoryItemCheckEditLocked, "repositoryItemCheckEditLocked");
            this.repositoryItemCheckEditLocked.Name = "repositoryItemCheckEditLocked";
            // 
            // colRole
            // 
            resources.ApplyResources(this.colRole, "colRole");
            this.colRole.FieldName = "Role.Name";
            this.colRole.Name = "colRole";
            // 
            // simpleButtonNew
            // 
            resources.ApplyResources(this.simpleButtonNew, "simpleButtonNew");
            this.simpleButtonNew.ImageOptions.Image = PayrollAdminUI.Properties.Resources.add_16x16;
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
            // flowLayoutPanelActions
            // 
            resources.ApplyResources(this.flowLayoutPanelActions, "flowLayoutPanelActions");
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanelActions, 2);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonNew);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonEditieren);
            this.flowLayoutPanelActions.Controls.Add(this.simpleButtonCopy);
            this.flowLayoutPanelActions.Name = "flowLayoutPanelActions";
            // 
            // simpleButtonCopy
            // 
            resources.ApplyResources(this.simpleButtonCopy, "simpleButtonCopy");
            this.simpleButtonCopy.ImageOptions.Image = PayrollAdminUI.Properties.Resources.newgroup_16x16;
            this.simpleButtonCopy.Name = "simpleButtonCopy";
            this.simpleButtonCopy.Click += new System.EventHandler(this.simpleButtonCopy_Click);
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
            this.tableLayoutPanel1.Controls.Add(this.checkEditShowInactive, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 3);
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
            // UserListForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserListForm";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditLocked)).EndInit();
            this.flowLayoutPanelActions.ResumeLayout(false);
            this.flowLayoutPanelActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNew;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEditieren;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource userBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
        private DevExpress.XtraGrid.Columns.GridColumn colLastname;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditShowInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colLocked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colRole;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCopy;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
