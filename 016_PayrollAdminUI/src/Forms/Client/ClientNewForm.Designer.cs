namespace PayrollAdminUI.Forms.Client
{
    partial class ClientNewForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientNewForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditMandantName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCatalog = new DevExpress.XtraEditors.LabelControl();
            this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedUsers = new DevExpress.XtraGrid.GridControl();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEditJahr = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
            this.companySelector1 = new PayrollAdminUI.UserControls.CompanySelector();
            this.labelCompany = new DevExpress.XtraEditors.LabelControl();
            this.serverSelector = new PayrollAdminUI.UserControls.ServerSelector();
            this.checkEditVorlage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDBName = new DevExpress.XtraEditors.LabelControl();
            this.textEditDBName = new DevExpress.XtraEditors.TextEdit();
            this.gridLookUpEditVorlage = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditViewVorlage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlStellVerVerant = new DevExpress.XtraEditors.PanelControl();
            this.userSelectorStv = new PayrollAdminUI.UserControls.UserSelector();
            this.labelControlVerantwortlicher = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStv = new DevExpress.XtraEditors.LabelControl();
            this.userSelectorVerantwortlicher = new PayrollAdminUI.UserControls.UserSelector();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewVorlage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).BeginInit();
            this.panelControlStellVerVerant.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditMandantName
            // 
            resources.ApplyResources(this.textEditMandantName, "textEditMandantName");
            this.textEditMandantName.Name = "textEditMandantName";
            this.textEditMandantName.EditValueChanged += new System.EventHandler(this.textEditMandantName_EditValueChanged);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // labelControlCatalog
            // 
            resources.ApplyResources(this.labelControlCatalog, "labelControlCatalog");
            this.labelControlCatalog.Name = "labelControlCatalog";
            // 
            // labelControlServer
            // 
            resources.ApplyResources(this.labelControlServer, "labelControlServer");
            this.labelControlServer.Name = "labelControlServer";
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
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlAssignedUsers;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlAssignedUsers;
            // 
            // gridControlAssignedUsers
            // 
            resources.ApplyResources(this.gridControlAssignedUsers, "gridControlAssignedUsers");
            this.gridControlAssignedUsers.DataSource = this.userRoleModelBindingSource;
            this.gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedUsers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedUsers.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Margin")));
            this.gridControlAssignedUsers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAssignedUsers.MainView = this.gridViewAssignedUsers;
            this.gridControlAssignedUsers.Name = "gridControlAssignedUsers";
            this.gridControlAssignedUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedUsers});
            // 
            // userRoleModelBindingSource
            // 
            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);
            // 
            // gridViewAssignedUsers
            // 
            this.gridViewAssignedUsers.ColumnPanelRowHeight = 44;
            this.gridViewAssignedUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLastname,
            this.gridColumnFirstName,
            this.gridColumnLogin,
            this.gridColumnRole});
            this.gridViewAssignedUsers.DetailHeight = 512;
            this.gridViewAssignedUsers.GridControl = this.gridControlAssignedUsers;
            this.gridViewAssignedUsers.Name = "gridViewAssignedUsers";
            this.gridViewAssignedUsers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedUsers.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewAssignedUsers.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedUsers.OptionsSelection.MultiSelect = true;
            this.gridViewAssignedUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewAssignedUsers.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAssignedUsers.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAssignedUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignedUsers.OptionsView.ShowIndicator = false;
            this.gridViewAssignedUsers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedUsers.RowHeight = 37;
            // 
            // gridColumnLastname
            // 
            resources.ApplyResources(this.gridColumnLastname, "gridColumnLastname");
            this.gridColumnLastname.FieldName = "User.Lastname";
            this.gridColumnLastname.MinWidth = 26;
            this.gridColumnLastname.Name = "gridColumnLastname";
            // 
            // gridColumnFirstName
            // 
            resources.ApplyResources(this.gridColumnFirstName, "gridColumnFirstName");
            this.gridColumnFirstName.FieldName = "User.Firstname";
            this.gridColumnFirstName.MinWidth = 26;
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            // 
            // gridColumnLogin
            // 
            resources.ApplyResources(this.gridColumnLogin, "gridColumnLogin");
            this.gridColumnLogin.FieldName = "User.Login";
            this.gridColumnLogin.MinWidth = 26;
            this.gridColumnLogin.Name = "gridColumnLogin";
            // 
            // gridColumnRole
            // 
            resources.ApplyResources(this.gridColumnRole, "gridColumnRole");
            this.gridColumnRole.FieldName = "Role.Name";
            this.gridColumnRole.MinWidth = 26;
            this.gridColumnRole.Name = "gridColumnRole";
            // 
            // spinEditJahr
            // 
            resources.ApplyResources(this.spinEditJahr, "spinEditJahr");
            this.spinEditJahr.Name = "spinEditJahr";
            this.spinEditJahr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditJahr.Properties.Buttons"))), resources.GetString("spinEditJahr.Properties.Buttons1"), ((int)(resources.GetObject("spinEditJahr.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditJahr.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditJahr.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditJahr.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditJahr.Properties.Buttons6"), resources.GetObject("spinEditJahr.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditJahr.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditJahr.Properties.Buttons9"))))});
            this.spinEditJahr.Properties.IsFloatValue = false;
            this.spinEditJahr.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditJahr.Properties.MaxLength = 4;
            this.spinEditJahr.Properties.MaxValue = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.spinEditJahr.Properties.MinValue = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            // 
            // labelControlDate
            // 
            resources.ApplyResources(this.labelControlDate, "labelControlDate");
            this.labelControlDate.Name = "labelControlDate";
            // 
            // companySelector1
            // 
            this.companySelector1.ErrorText = "";
            resources.ApplyResources(this.companySelector1, "companySelector1");
            this.companySelector1.Name = "companySelector1";
            this.companySelector1.ReadOnly = false;
            this.companySelector1.Selected = null;
            // 
            // labelCompany
            // 
            resources.ApplyResources(this.labelCompany, "labelCompany");
            this.labelCompany.Name = "labelCompany";
            // 
            // serverSelector
            // 
            this.serverSelector.ErrorText = "";
            resources.ApplyResources(this.serverSelector, "serverSelector");
            this.serverSelector.Name = "serverSelector";
            this.serverSelector.ReadOnly = false;
            this.serverSelector.Selected = null;
            // 
            // checkEditVorlage
            // 
            resources.ApplyResources(this.checkEditVorlage, "checkEditVorlage");
            this.checkEditVorlage.Name = "checkEditVorlage";
            this.checkEditVorlage.Properties.Caption = resources.GetString("checkEditVorlage.Properties.Caption");
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlDBName
            // 
            resources.ApplyResources(this.labelControlDBName, "labelControlDBName");
            this.labelControlDBName.Name = "labelControlDBName";
            // 
            // textEditDBName
            // 
            resources.ApplyResources(this.textEditDBName, "textEditDBName");
            this.textEditDBName.Name = "textEditDBName";
            this.textEditDBName.Properties.MaxLength = 80;
            // 
            // gridLookUpEditVorlage
            // 
            resources.ApplyResources(this.gridLookUpEditVorlage, "gridLookUpEditVorlage");
            this.gridLookUpEditVorlage.Name = "gridLookUpEditVorlage";
            this.gridLookUpEditVorlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditVorlage.Properties.Buttons"))))});
            this.gridLookUpEditVorlage.Properties.DataSource = typeof(PayrollAdminUI.Model.DatabaseTemplate);
            this.gridLookUpEditVorlage.Properties.DisplayMember = "Name";
            this.gridLookUpEditVorlage.Properties.NullText = resources.GetString("gridLookUpEditVorlage.Properties.NullText");
            this.gridLookUpEditVorlage.Properties.PopupView = this.gridLookUpEditViewVorlage;
            // 
            // gridLookUpEditViewVorlage
            // 
            this.gridLookUpEditViewVorlage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.gridLookUpEditViewVorlage.DetailHeight = 512;
            this.gridLookUpEditViewVorlage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditViewVorlage.Name = "gridLookUpEditViewVorlage";
            this.gridLookUpEditViewVorlage.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsBehavior.Editable = false;
            this.gridLookUpEditViewVorlage.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEditViewVorlage.OptionsFind.AllowFindPanel = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableFooterMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridLookUpEditViewVorlage.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridLookUpEditViewVorlage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditViewVorlage.OptionsSelection.UseIndicatorForSelection = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEditViewVorlage.OptionsView.ShowIndicator = false;
            this.gridLookUpEditViewVorlage.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            resources.ApplyResources(this.colName, "colName");
            // 
            // panelControlStellVerVerant
            // 
            this.panelControlStellVerVerant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorStv);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlVerantwortlicher);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlStv);
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorVerantwortlicher);
            resources.ApplyResources(this.panelControlStellVerVerant, "panelControlStellVerVerant");
            this.panelControlStellVerVerant.Name = "panelControlStellVerVerant";
            // 
            // userSelectorStv
            // 
            this.userSelectorStv.ErrorText = "";
            resources.ApplyResources(this.userSelectorStv, "userSelectorStv");
            this.userSelectorStv.Name = "userSelectorStv";
            this.userSelectorStv.Selected = null;
            // 
            // labelControlVerantwortlicher
            // 
            resources.ApplyResources(this.labelControlVerantwortlicher, "labelControlVerantwortlicher");
            this.labelControlVerantwortlicher.Name = "labelControlVerantwortlicher";
            // 
            // labelControlStv
            // 
            resources.ApplyResources(this.labelControlStv, "labelControlStv");
            this.labelControlStv.Name = "labelControlStv";
            // 
            // userSelectorVerantwortlicher
            // 
            this.userSelectorVerantwortlicher.ErrorText = "";
            resources.ApplyResources(this.userSelectorVerantwortlicher, "userSelectorVerantwortlicher");
            this.userSelectorVerantwortlicher.Name = "userSelectorVerantwortlicher";
            this.userSelectorVerantwortlicher.Selected = null;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // ClientNewForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridControlAssignedUsers);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlWarn);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.checkEditVorlage);
            this.Controls.Add(this.spinEditJahr);
            this.Controls.Add(this.panelControlStellVerVerant);
            this.Controls.Add(this.labelControlDate);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.companySelector1);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.labelControlCatalog);
            this.Controls.Add(this.serverSelector);
            this.Controls.Add(this.textEditDBName);
            this.Controls.Add(this.labelControlDBName);
            this.Controls.Add(this.gridLookUpEditVorlage);
            this.Controls.Add(this.labelControlServer);
            this.Controls.Add(this.textEditMandantName);
            this.Controls.Add(this.labelControlName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ClientNewForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.ClientEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDBName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewVorlage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).EndInit();
            this.panelControlStellVerVerant.ResumeLayout(false);
            this.panelControlStellVerVerant.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditMandantName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlCatalog;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraGrid.GridControl gridControlAssignedUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedUsers;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStv;
        private DevExpress.XtraEditors.LabelControl labelControlVerantwortlicher;
        private UserControls.UserSelector userSelectorStv;
        private UserControls.UserSelector userSelectorVerantwortlicher;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditVorlage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditViewVorlage;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.LabelControl labelControlDBName;
        private DevExpress.XtraEditors.TextEdit textEditDBName;
        private DevExpress.XtraEditors.CheckEdit checkEditVorlage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.ServerSelector serverSelector;
        private DevExpress.XtraEditors.PanelControl panelControlStellVerVerant;
        private DevExpress.XtraEditors.LabelControl labelCompany;
        private UserControls.CompanySelector companySelector1;
        private DevExpress.XtraEditors.SpinEdit spinEditJahr;
        private DevExpress.XtraEditors.LabelControl labelControlDate;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
