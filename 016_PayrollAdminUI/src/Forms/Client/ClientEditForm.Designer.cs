namespace PayrollAdminUI.Forms.Client
{
    partial class ClientEditForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientEditForm));
            labelControlName = new DevExpress.XtraEditors.LabelControl();
            textEditMandantName = new DevExpress.XtraEditors.TextEdit();
            simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            labelControlCatalog = new DevExpress.XtraEditors.LabelControl();
            lookUpEditServer = new DevExpress.XtraEditors.LookUpEdit();
            labelControlServer = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditDatabases = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            gridControlAssignedUsers = new DevExpress.XtraGrid.GridControl();
            userRoleModelBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewAssignedUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            companySelector1 = new UserControls.CompanySelector();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            checkEditVorlage = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            checkEditDeaktiviert = new DevExpress.XtraEditors.CheckEdit();
            panelControlStellVerVerant = new DevExpress.XtraEditors.PanelControl();
            userSelectorStv = new UserControls.UserSelector();
            labelControlVerantwortlicher = new DevExpress.XtraEditors.LabelControl();
            userSelectorVerantwortlicher = new UserControls.UserSelector();
            labelControlStv = new DevExpress.XtraEditors.LabelControl();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)textEditMandantName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditServer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditDatabases.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlAssignedUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)userRoleModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssignedUsers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditVorlage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditDeaktiviert.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlStellVerVerant).BeginInit();
            panelControlStellVerVerant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources(labelControlName, "labelControlName");
            labelControlName.Name = "labelControlName";
            // 
            // textEditMandantName
            // 
            resources.ApplyResources(textEditMandantName, "textEditMandantName");
            textEditMandantName.Name = "textEditMandantName";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += simpleButtonOk_Click;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // labelControlCatalog
            // 
            resources.ApplyResources(labelControlCatalog, "labelControlCatalog");
            labelControlCatalog.Name = "labelControlCatalog";
            // 
            // lookUpEditServer
            // 
            resources.ApplyResources(lookUpEditServer, "lookUpEditServer");
            lookUpEditServer.Name = "lookUpEditServer";
            lookUpEditServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpEditServer.Properties.Buttons")) });
            lookUpEditServer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditServer.Properties.Columns"), resources.GetString("lookUpEditServer.Properties.Columns1"), (int)resources.GetObject("lookUpEditServer.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditServer.Properties.Columns3"), resources.GetString("lookUpEditServer.Properties.Columns4"), (bool)resources.GetObject("lookUpEditServer.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditServer.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditServer.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditServer.Properties.Columns8")) });
            lookUpEditServer.Properties.DisplayMember = "Name";
            lookUpEditServer.Properties.NullText = resources.GetString("lookUpEditServer.Properties.NullText");
            lookUpEditServer.Properties.ReadOnly = true;
            lookUpEditServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lookUpEditServer.EditValueChanged += lookUpEditServer_EditValueChanged;
            // 
            // labelControlServer
            // 
            resources.ApplyResources(labelControlServer, "labelControlServer");
            labelControlServer.Name = "labelControlServer";
            // 
            // comboBoxEditDatabases
            // 
            resources.ApplyResources(comboBoxEditDatabases, "comboBoxEditDatabases");
            comboBoxEditDatabases.Name = "comboBoxEditDatabases";
            comboBoxEditDatabases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditDatabases.Properties.Buttons")) });
            comboBoxEditDatabases.Properties.ReadOnly = true;
            comboBoxEditDatabases.SelectedValueChanged += comboBoxEditDatabases_SelectedValueChanged;
            // 
            // labelControlWarn
            // 
            resources.ApplyResources(labelControlWarn, "labelControlWarn");
            labelControlWarn.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            labelControlWarn.Appearance.Options.UseBackColor = true;
            labelControlWarn.Appearance.Options.UseBorderColor = true;
            labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            labelControlWarn.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlWarn.ImageOptions.SvgImage");
            labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            labelControlWarn.Name = "labelControlWarn";
            // 
            // gridControlAssignedUsers
            // 
            resources.ApplyResources(gridControlAssignedUsers, "gridControlAssignedUsers");
            // 
            // gridControlAssignedUsers.EmbeddedNavigator
            // 
            gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControlAssignedUsers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Anchor"));
            gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout"));
            gridControlAssignedUsers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ImeMode"));
            gridControlAssignedUsers.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Margin"));
            gridControlAssignedUsers.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.TextLocation");
            gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType");
            gridControlAssignedUsers.DataSource = userRoleModelBindingSource;
            gridControlAssignedUsers.MainView = gridViewAssignedUsers;
            gridControlAssignedUsers.Name = "gridControlAssignedUsers";
            gridControlAssignedUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssignedUsers });
            // 
            // userRoleModelBindingSource
            // 
            userRoleModelBindingSource.DataSource = typeof(Model.UserRoleModel);
            // 
            // gridViewAssignedUsers
            // 
            gridViewAssignedUsers.ColumnPanelRowHeight = 42;
            gridViewAssignedUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumnLogin, gridColumnLastname, gridColumnFirstName, gridColumnRole });
            gridViewAssignedUsers.DetailHeight = 512;
            gridViewAssignedUsers.GridControl = gridControlAssignedUsers;
            gridViewAssignedUsers.Name = "gridViewAssignedUsers";
            gridViewAssignedUsers.OptionsDetail.EnableMasterViewMode = false;
            gridViewAssignedUsers.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewAssignedUsers.OptionsNavigation.AutoFocusNewRow = true;
            gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewAssignedUsers.OptionsSelection.MultiSelect = true;
            gridViewAssignedUsers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewAssignedUsers.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            gridViewAssignedUsers.OptionsSelection.UseIndicatorForSelection = false;
            gridViewAssignedUsers.OptionsView.ShowGroupPanel = false;
            gridViewAssignedUsers.OptionsView.ShowIndicator = false;
            gridViewAssignedUsers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewAssignedUsers.RowHeight = 36;
            // 
            // gridColumnLogin
            // 
            resources.ApplyResources(gridColumnLogin, "gridColumnLogin");
            gridColumnLogin.FieldName = "User.Login";
            gridColumnLogin.MinWidth = 26;
            gridColumnLogin.Name = "gridColumnLogin";
            gridColumnLogin.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnLastname
            // 
            resources.ApplyResources(gridColumnLastname, "gridColumnLastname");
            gridColumnLastname.FieldName = "User.Lastname";
            gridColumnLastname.MinWidth = 26;
            gridColumnLastname.Name = "gridColumnLastname";
            gridColumnLastname.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnFirstName
            // 
            resources.ApplyResources(gridColumnFirstName, "gridColumnFirstName");
            gridColumnFirstName.FieldName = "User.Firstname";
            gridColumnFirstName.MinWidth = 26;
            gridColumnFirstName.Name = "gridColumnFirstName";
            gridColumnFirstName.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnRole
            // 
            resources.ApplyResources(gridColumnRole, "gridColumnRole");
            gridColumnRole.FieldName = "Role.Name";
            gridColumnRole.MinWidth = 26;
            gridColumnRole.Name = "gridColumnRole";
            gridColumnRole.OptionsColumn.AllowEdit = false;
            // 
            // companySelector1
            // 
            companySelector1.ErrorText = "";
            resources.ApplyResources(companySelector1, "companySelector1");
            companySelector1.Name = "companySelector1";
            companySelector1.ReadOnly = false;
            companySelector1.Selected = null;
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // checkEditVorlage
            // 
            resources.ApplyResources(checkEditVorlage, "checkEditVorlage");
            checkEditVorlage.Name = "checkEditVorlage";
            checkEditVorlage.Properties.AutoWidth = true;
            checkEditVorlage.Properties.Caption = resources.GetString("checkEditVorlage.Properties.Caption");
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseImage = true;
            labelControl1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // checkEditDeaktiviert
            // 
            resources.ApplyResources(checkEditDeaktiviert, "checkEditDeaktiviert");
            checkEditDeaktiviert.Name = "checkEditDeaktiviert";
            checkEditDeaktiviert.Properties.AutoWidth = true;
            checkEditDeaktiviert.Properties.Caption = resources.GetString("checkEditDeaktiviert.Properties.Caption");
            checkEditDeaktiviert.EditValueChanging += checkEditDeaktiviert_EditValueChanging;
            // 
            // panelControlStellVerVerant
            // 
            panelControlStellVerVerant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlStellVerVerant.Controls.Add(userSelectorStv);
            panelControlStellVerVerant.Controls.Add(labelControlVerantwortlicher);
            panelControlStellVerVerant.Controls.Add(userSelectorVerantwortlicher);
            panelControlStellVerVerant.Controls.Add(labelControlStv);
            resources.ApplyResources(panelControlStellVerVerant, "panelControlStellVerVerant");
            panelControlStellVerVerant.Name = "panelControlStellVerVerant";
            // 
            // userSelectorStv
            // 
            userSelectorStv.ErrorText = "";
            resources.ApplyResources(userSelectorStv, "userSelectorStv");
            userSelectorStv.Name = "userSelectorStv";
            userSelectorStv.Selected = null;
            // 
            // labelControlVerantwortlicher
            // 
            resources.ApplyResources(labelControlVerantwortlicher, "labelControlVerantwortlicher");
            labelControlVerantwortlicher.Name = "labelControlVerantwortlicher";
            // 
            // userSelectorVerantwortlicher
            // 
            userSelectorVerantwortlicher.ErrorText = "";
            resources.ApplyResources(userSelectorVerantwortlicher, "userSelectorVerantwortlicher");
            userSelectorVerantwortlicher.Name = "userSelectorVerantwortlicher";
            userSelectorVerantwortlicher.Selected = null;
            // 
            // labelControlStv
            // 
            resources.ApplyResources(labelControlStv, "labelControlStv");
            labelControlStv.Name = "labelControlStv";
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // searchControl1
            // 
            searchControl1.Client = gridControlAssignedUsers;
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            // 
            // 
            // 
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl1.Properties.Client = gridControlAssignedUsers;
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl3.Appearance.Font");
            labelControl3.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // ClientEditForm
            // 
            AcceptButton = simpleButtonOk;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControl3);
            Controls.Add(gridRowCountControl1);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridControlAssignedUsers);
            Controls.Add(labelControl1);
            Controls.Add(checkEditVorlage);
            Controls.Add(labelControlWarn);
            Controls.Add(companySelector1);
            Controls.Add(checkEditDeaktiviert);
            Controls.Add(searchControl1);
            Controls.Add(panelControlStellVerVerant);
            Controls.Add(labelControlTitle);
            Controls.Add(labelControl2);
            Controls.Add(simpleButtonCancel);
            Controls.Add(simpleButtonOk);
            Controls.Add(labelControlServer);
            Controls.Add(labelControlCatalog);
            Controls.Add(comboBoxEditDatabases);
            Controls.Add(lookUpEditServer);
            Controls.Add(labelControlName);
            Controls.Add(textEditMandantName);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "ClientEditForm";
            Tag = "";
            Load += ClientEditForm_Load;
            ((System.ComponentModel.ISupportInitialize)textEditMandantName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditServer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditDatabases.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlAssignedUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)userRoleModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssignedUsers).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditVorlage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditDeaktiviert.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlStellVerVerant).EndInit();
            panelControlStellVerVerant.ResumeLayout(false);
            panelControlStellVerVerant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditMandantName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlCatalog;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditServer;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDatabases;
        private DevExpress.XtraGrid.GridControl gridControlAssignedUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedUsers;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditDeaktiviert;
        private DevExpress.XtraEditors.CheckEdit checkEditVorlage;
        private DevExpress.XtraEditors.LabelControl labelControlStv;
        private DevExpress.XtraEditors.LabelControl labelControlVerantwortlicher;
        private UserControls.UserSelector userSelectorStv;
        private UserControls.UserSelector userSelectorVerantwortlicher;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControlStellVerVerant;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.CompanySelector companySelector1;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
