namespace PayrollAdminUI.Forms.User
{
	partial class UserEditForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditForm));
			this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
			this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textEditLastname = new DevExpress.XtraEditors.TextEdit();
			this.labelControlLastname = new DevExpress.XtraEditors.LabelControl();
			this.textEditFirstname = new DevExpress.XtraEditors.TextEdit();
			this.labelControlFirstname = new DevExpress.XtraEditors.LabelControl();
			this.checkEditDeactivated = new DevExpress.XtraEditors.CheckEdit();
			this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
			this.gridControlAssignedClients = new DevExpress.XtraGrid.GridControl();
			this.gridViewAssignedClients = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStellvertreter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVerantwortlicher = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textEditPWD1 = new DevExpress.XtraEditors.TextEdit();
			this.labelControlRolle = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
			this.roleSelector1 = new global::PayrollAdminUI.UserControls.RoleSelector();
			this.checkEditLocked = new DevExpress.XtraEditors.CheckEdit();
			this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
			this.languageSelector1 = new global::CommonsUI.UserControls.LanguageSelector();
			this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPwdForce = new DevExpress.XtraEditors.LabelControl();
			this.checkEditUseLastClient = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditInitialPwd = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
			this.labelControlRoleDesc = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
			this.gridRowCountControl1 = new global::CommonsUI.Controllers.Grid.GridRowCountControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlLogin
			// 
			resources.ApplyResources(this.labelControlLogin, "labelControlLogin");
			this.labelControlLogin.Name = "labelControlLogin";
			// 
			// textEditLogin
			// 
			resources.ApplyResources(this.textEditLogin, "textEditLogin");
			this.textEditLogin.Name = "textEditLogin";
			// 
			// simpleButtonOk
			// 
			resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
			this.simpleButtonOk.ImageOptions.ImageKey = resources.GetString("simpleButtonOk.ImageOptions.ImageKey");
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// textEditLastname
			// 
			resources.ApplyResources(this.textEditLastname, "textEditLastname");
			this.textEditLastname.Name = "textEditLastname";
			// 
			// labelControlLastname
			// 
			resources.ApplyResources(this.labelControlLastname, "labelControlLastname");
			this.labelControlLastname.Name = "labelControlLastname";
			// 
			// textEditFirstname
			// 
			resources.ApplyResources(this.textEditFirstname, "textEditFirstname");
			this.textEditFirstname.Name = "textEditFirstname";
			// 
			// labelControlFirstname
			// 
			resources.ApplyResources(this.labelControlFirstname, "labelControlFirstname");
			this.labelControlFirstname.Name = "labelControlFirstname";
			// 
			// checkEditDeactivated
			// 
			resources.ApplyResources(this.checkEditDeactivated, "checkEditDeactivated");
			this.checkEditDeactivated.Name = "checkEditDeactivated";
			this.checkEditDeactivated.Properties.AutoWidth = true;
			this.checkEditDeactivated.Properties.Caption = global::PayrollAdminUI.Properties.Resources.UserDecorator_GetStatus_Inaktiv;
			this.checkEditDeactivated.Properties.DisplayValueChecked = resources.GetString("checkEditDeactivated.Properties.DisplayValueChecked");
			this.checkEditDeactivated.Properties.DisplayValueGrayed = resources.GetString("checkEditDeactivated.Properties.DisplayValueGrayed");
			this.checkEditDeactivated.Properties.DisplayValueUnchecked = resources.GetString("checkEditDeactivated.Properties.DisplayValueUnchecked");
			this.checkEditDeactivated.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDeactivated.Properties.GlyphVerticalAlignment")));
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
			this.gridControlAssignedClients.DataSource = typeof(global::PayrollAdminBIZ.API.Model.IClient);
			this.gridControlAssignedClients.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.AccessibleDescription");
			this.gridControlAssignedClients.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.AccessibleName");
			this.gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gridControlAssignedClients.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.Anchor")));
			this.gridControlAssignedClients.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.AutoSize")));
			this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImage")));
			this.gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlAssignedClients.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ImeMode")));
			this.gridControlAssignedClients.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.MaximumSize")));
			this.gridControlAssignedClients.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.TextLocation")));
			this.gridControlAssignedClients.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.ToolTip");
			this.gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedClients.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlAssignedClients.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAssignedClients.EmbeddedNavigator.ToolTipTitle");
			this.gridControlAssignedClients.MainView = this.gridViewAssignedClients;
			this.gridControlAssignedClients.Name = "gridControlAssignedClients";
			this.gridControlAssignedClients.TabStop = false;
			this.gridControlAssignedClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAssignedClients});
			// 
			// gridViewAssignedClients
			// 
			resources.ApplyResources(this.gridViewAssignedClients, "gridViewAssignedClients");
			this.gridViewAssignedClients.ColumnPanelRowHeight = 30;
			this.gridViewAssignedClients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colCatalog,
			this.colStellvertreter,
			this.colVerantwortlicher});
			this.gridViewAssignedClients.GridControl = this.gridControlAssignedClients;
			this.gridViewAssignedClients.Name = "gridViewAssignedClients";
			this.gridViewAssignedClients.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewAssignedClients.OptionsNavigation.AutoFocusNewRow = true;
			this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewAssignedClients.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewAssignedClients.OptionsSelection.MultiSelect = true;
			this.gridViewAssignedClients.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridViewAssignedClients.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewAssignedClients.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewAssignedClients.OptionsView.ShowGroupPanel = false;
			this.gridViewAssignedClients.OptionsView.ShowIndicator = false;
			this.gridViewAssignedClients.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewAssignedClients.RowHeight = 25;
			this.gridViewAssignedClients.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewAssignedClients_CustomDrawCell);
			this.gridViewAssignedClients.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewAssignedClients_CustomColumnDisplayText);
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "Name";
			this.colName.ImageOptions.ImageKey = resources.GetString("colName.ImageOptions.ImageKey");
			this.colName.Name = "colName";
			this.colName.OptionsColumn.ReadOnly = true;
			// 
			// colCatalog
			// 
			resources.ApplyResources(this.colCatalog, "colCatalog");
			this.colCatalog.FieldName = "Catalog";
			this.colCatalog.ImageOptions.ImageKey = resources.GetString("colCatalog.ImageOptions.ImageKey");
			this.colCatalog.Name = "colCatalog";
			this.colCatalog.OptionsColumn.ReadOnly = true;
			// 
			// colStellvertreter
			// 
			resources.ApplyResources(this.colStellvertreter, "colStellvertreter");
			this.colStellvertreter.FieldName = "Stellvertreter";
			this.colStellvertreter.ImageOptions.ImageKey = resources.GetString("colStellvertreter.ImageOptions.ImageKey");
			this.colStellvertreter.Name = "colStellvertreter";
			// 
			// colVerantwortlicher
			// 
			resources.ApplyResources(this.colVerantwortlicher, "colVerantwortlicher");
			this.colVerantwortlicher.FieldName = "Verantwortlicher";
			this.colVerantwortlicher.ImageOptions.ImageKey = resources.GetString("colVerantwortlicher.ImageOptions.ImageKey");
			this.colVerantwortlicher.Name = "colVerantwortlicher";
			// 
			// textEditPWD1
			// 
			resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
			this.textEditPWD1.Name = "textEditPWD1";
			this.textEditPWD1.Properties.UseSystemPasswordChar = true;
			// 
			// labelControlRolle
			// 
			resources.ApplyResources(this.labelControlRolle, "labelControlRolle");
			this.labelControlRolle.Name = "labelControlRolle";
			// 
			// labelControlPwd1
			// 
			resources.ApplyResources(this.labelControlPwd1, "labelControlPwd1");
			this.labelControlPwd1.Name = "labelControlPwd1";
			// 
			// labelControlPwd2
			// 
			resources.ApplyResources(this.labelControlPwd2, "labelControlPwd2");
			this.labelControlPwd2.Name = "labelControlPwd2";
			// 
			// roleSelector1
			// 
			resources.ApplyResources(this.roleSelector1, "roleSelector1");
			this.roleSelector1.ErrorText = "";
			this.roleSelector1.Name = "roleSelector1";
			this.roleSelector1.Selected = null;
			// 
			// checkEditLocked
			// 
			resources.ApplyResources(this.checkEditLocked, "checkEditLocked");
			this.checkEditLocked.Name = "checkEditLocked";
			this.checkEditLocked.Properties.AutoWidth = true;
			this.checkEditLocked.Properties.Caption = resources.GetString("checkEditLocked.Properties.Caption");
			this.checkEditLocked.Properties.DisplayValueChecked = resources.GetString("checkEditLocked.Properties.DisplayValueChecked");
			this.checkEditLocked.Properties.DisplayValueGrayed = resources.GetString("checkEditLocked.Properties.DisplayValueGrayed");
			this.checkEditLocked.Properties.DisplayValueUnchecked = resources.GetString("checkEditLocked.Properties.DisplayValueUnchecked");
			this.checkEditLocked.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditLocked.Properties.GlyphVerticalAlignment")));
			// 
			// textEditPWD2
			// 
			resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
			this.textEditPWD2.Name = "textEditPWD2";
			this.textEditPWD2.Properties.UseSystemPasswordChar = true;
			// 
			// languageSelector1
			// 
			resources.ApplyResources(this.languageSelector1, "languageSelector1");
			this.languageSelector1.ErrorText = "";
			this.languageSelector1.Name = "languageSelector1";
			this.languageSelector1.NotifyEnabled = true;
			// 
			// labelControlLanguage
			// 
			resources.ApplyResources(this.labelControlLanguage, "labelControlLanguage");
			this.labelControlLanguage.Name = "labelControlLanguage";
			// 
			// labelControlPwdForce
			// 
			resources.ApplyResources(this.labelControlPwdForce, "labelControlPwdForce");
			this.labelControlPwdForce.Appearance.Options.UseImage = true;
			this.labelControlPwdForce.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlPwdForce.ImageOptions.SvgImage")));
			this.labelControlPwdForce.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.labelControlPwdForce.Name = "labelControlPwdForce";
			// 
			// checkEditUseLastClient
			// 
			resources.ApplyResources(this.checkEditUseLastClient, "checkEditUseLastClient");
			this.checkEditUseLastClient.Name = "checkEditUseLastClient";
			this.checkEditUseLastClient.Properties.Appearance.Options.UseTextOptions = true;
			this.checkEditUseLastClient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.checkEditUseLastClient.Properties.AutoWidth = true;
			this.checkEditUseLastClient.Properties.Caption = resources.GetString("checkEditUseLastClient.Properties.Caption");
			this.checkEditUseLastClient.Properties.DisplayValueChecked = resources.GetString("checkEditUseLastClient.Properties.DisplayValueChecked");
			this.checkEditUseLastClient.Properties.DisplayValueGrayed = resources.GetString("checkEditUseLastClient.Properties.DisplayValueGrayed");
			this.checkEditUseLastClient.Properties.DisplayValueUnchecked = resources.GetString("checkEditUseLastClient.Properties.DisplayValueUnchecked");
			this.checkEditUseLastClient.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditUseLastClient.Properties.GlyphVerticalAlignment")));
			// 
			// checkEditInitialPwd
			// 
			resources.ApplyResources(this.checkEditInitialPwd, "checkEditInitialPwd");
			this.checkEditInitialPwd.AutoSizeInLayoutControl = true;
			this.checkEditInitialPwd.Name = "checkEditInitialPwd";
			this.checkEditInitialPwd.Properties.AutoWidth = true;
			this.checkEditInitialPwd.Properties.Caption = resources.GetString("checkEditInitialPwd.Properties.Caption");
			this.checkEditInitialPwd.Properties.DisplayValueChecked = resources.GetString("checkEditInitialPwd.Properties.DisplayValueChecked");
			this.checkEditInitialPwd.Properties.DisplayValueGrayed = resources.GetString("checkEditInitialPwd.Properties.DisplayValueGrayed");
			this.checkEditInitialPwd.Properties.DisplayValueUnchecked = resources.GetString("checkEditInitialPwd.Properties.DisplayValueUnchecked");
			this.checkEditInitialPwd.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditInitialPwd.Properties.GlyphVerticalAlignment")));
			// 
			// labelControlTitle
			// 
			resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
			this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
			this.labelControlTitle.Appearance.Options.UseFont = true;
			this.labelControlTitle.Name = "labelControlTitle";
			// 
			// labelControlRoleDesc
			// 
			resources.ApplyResources(this.labelControlRoleDesc, "labelControlRoleDesc");
			this.labelControlRoleDesc.Appearance.Options.UseImage = true;
			this.labelControlRoleDesc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlRoleDesc.ImageOptions.SvgImage")));
			this.labelControlRoleDesc.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.labelControlRoleDesc.Name = "labelControlRoleDesc";
			// 
			// simpleButtonCustomizeColums
			// 
			resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
			this.simpleButtonCustomizeColums.ImageOptions.ImageKey = resources.GetString("simpleButtonCustomizeColums.ImageOptions.ImageKey");
			this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
			this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
			// 
			// simpleButtonRefresh
			// 
			resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
			this.simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
			this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
			this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.simpleButtonRefresh.Name = "simpleButtonRefresh";
			// 
			// gridRowCountControl1
			// 
			resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
			this.gridRowCountControl1.Name = "gridRowCountControl1";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Name = "labelControl1";
			// 
			// UserEditForm
			// 
			this.AcceptButton = this.simpleButtonOk;
			resources.ApplyResources(this, "$this");
			this.Appearance.Options.UseFont = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.simpleButtonCustomizeColums);
			this.Controls.Add(this.simpleButtonRefresh);
			this.Controls.Add(this.gridRowCountControl1);
			this.Controls.Add(this.labelControlRoleDesc);
			this.Controls.Add(this.gridControlAssignedClients);
			this.Controls.Add(this.searchControl1);
			this.Controls.Add(this.labelControlTitle);
			this.Controls.Add(this.labelControlPwdForce);
			this.Controls.Add(this.checkEditUseLastClient);
			this.Controls.Add(this.checkEditInitialPwd);
			this.Controls.Add(this.textEditPWD1);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonOk);
			this.Controls.Add(this.labelControlRolle);
			this.Controls.Add(this.labelControlLogin);
			this.Controls.Add(this.labelControlPwd1);
			this.Controls.Add(this.textEditFirstname);
			this.Controls.Add(this.labelControlPwd2);
			this.Controls.Add(this.labelControlFirstname);
			this.Controls.Add(this.roleSelector1);
			this.Controls.Add(this.textEditLastname);
			this.Controls.Add(this.textEditPWD2);
			this.Controls.Add(this.labelControlLastname);
			this.Controls.Add(this.checkEditLocked);
			this.Controls.Add(this.languageSelector1);
			this.Controls.Add(this.textEditLogin);
			this.Controls.Add(this.checkEditDeactivated);
			this.Controls.Add(this.labelControlLanguage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "UserEditForm";
			this.Load += new System.EventHandler(this.UserEditForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedClients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedClients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControlLogin;
		private DevExpress.XtraEditors.TextEdit textEditLogin;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.TextEdit textEditLastname;
		private DevExpress.XtraEditors.LabelControl labelControlLastname;
		private DevExpress.XtraEditors.TextEdit textEditFirstname;
		private DevExpress.XtraEditors.LabelControl labelControlFirstname;
		private DevExpress.XtraEditors.CheckEdit checkEditDeactivated;
		private DevExpress.XtraEditors.TextEdit textEditPWD2;
		private DevExpress.XtraEditors.LabelControl labelControlPwd2;
		private DevExpress.XtraEditors.LabelControl labelControlPwd1;
		private global::CommonsUI.UserControls.LanguageSelector languageSelector1;
		private DevExpress.XtraEditors.LabelControl labelControlLanguage;
		private DevExpress.XtraGrid.GridControl gridControlAssignedClients;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedClients;
		private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraEditors.SearchControl searchControl1;
		private DevExpress.XtraEditors.CheckEdit checkEditLocked;
		private DevExpress.XtraEditors.LabelControl labelControlRolle;
		private DevExpress.XtraGrid.Columns.GridColumn colStellvertreter;
		private DevExpress.XtraGrid.Columns.GridColumn colVerantwortlicher;
		private global::PayrollAdminUI.UserControls.RoleSelector roleSelector1;
		private DevExpress.XtraEditors.TextEdit textEditPWD1;
		private DevExpress.XtraEditors.LabelControl labelControlPwdForce;
		private DevExpress.XtraEditors.CheckEdit checkEditUseLastClient;
		private DevExpress.XtraEditors.CheckEdit checkEditInitialPwd;
		private DevExpress.XtraEditors.LabelControl labelControlTitle;
		private DevExpress.XtraEditors.LabelControl labelControlRoleDesc;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
		private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
		private global::CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
