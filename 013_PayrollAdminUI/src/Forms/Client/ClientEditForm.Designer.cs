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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientEditForm));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditMandantName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCatalog = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditServer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDatabases = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlUsers = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAssignedClients = new DevExpress.XtraEditors.PanelControl();
            this.labelControlWarn = new DevExpress.XtraEditors.LabelControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlAssignedUsers = new DevExpress.XtraGrid.GridControl();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAssignedUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkmark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRole = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBenutzer = new DevExpress.XtraEditors.PanelControl();
            this.companySelector1 = new PayrollAdminUI.UserControls.CompanySelector();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkEditVorlage = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditDeaktiviert = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlStellVerVerant = new DevExpress.XtraEditors.PanelControl();
            this.userSelectorStv = new PayrollAdminUI.UserControls.UserSelector();
            this.labelControlVerantwortlicher = new DevExpress.XtraEditors.LabelControl();
            this.userSelectorVerantwortlicher = new PayrollAdminUI.UserControls.UserSelector();
            this.labelControlStv = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDatabases.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).BeginInit();
            this.panelControlAssignedClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).BeginInit();
            this.panelControlBenutzer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeaktiviert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).BeginInit();
            this.panelControlStellVerVerant.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";

            resources.ApplyResources(this.textEditMandantName, "textEditMandantName");
            this.textEditMandantName.Name = "textEditMandantName";

            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);

            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);

            resources.ApplyResources(this.labelControlCatalog, "labelControlCatalog");
            this.labelControlCatalog.Name = "labelControlCatalog";

            resources.ApplyResources(this.lookUpEditServer, "lookUpEditServer");
            this.lookUpEditServer.Name = "lookUpEditServer";
            this.lookUpEditServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditServer.Properties.Buttons"))))});
            this.lookUpEditServer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditServer.Properties.Columns"), resources.GetString("lookUpEditServer.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditServer.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditServer.Properties.Columns3"))), resources.GetString("lookUpEditServer.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditServer.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditServer.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditServer.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditServer.Properties.Columns8"))))});
            this.lookUpEditServer.Properties.DisplayMember = "Name";
            this.lookUpEditServer.Properties.NullText = resources.GetString("lookUpEditServer.Properties.NullText");
            this.lookUpEditServer.Properties.ReadOnly = true;
            this.lookUpEditServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditServer.EditValueChanged += new System.EventHandler(this.lookUpEditServer_EditValueChanged);

            resources.ApplyResources(this.labelControlServer, "labelControlServer");
            this.labelControlServer.Name = "labelControlServer";

            resources.ApplyResources(this.comboBoxEditDatabases, "comboBoxEditDatabases");
            this.comboBoxEditDatabases.Name = "comboBoxEditDatabases";
            this.comboBoxEditDatabases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDatabases.Properties.Buttons"))))});
            this.comboBoxEditDatabases.Properties.ReadOnly = true;
            this.comboBoxEditDatabases.SelectedValueChanged += new System.EventHandler(this.comboBoxEditDatabases_SelectedValueChanged);

            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelControlUsers, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlMandant, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControlAssignedClients, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControlBenutzer, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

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

            resources.ApplyResources(this.panelControlAssignedClients, "panelControlAssignedClients");
            this.panelControlAssignedClients.Controls.Add(this.labelControlWarn);
            this.panelControlAssignedClients.Controls.Add(this.searchControl1);
            this.panelControlAssignedClients.Controls.Add(this.gridControlAssignedUsers);
            this.panelControlAssignedClients.Name = "panelControlAssignedClients";

            resources.ApplyResources(this.labelControlWarn, "labelControlWarn");
            this.labelControlWarn.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.labelControlWarn.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.labelControlWarn.Appearance.Options.UseBackColor = true;
            this.labelControlWarn.Appearance.Options.UseBorderColor = true;
            this.labelControlWarn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlWarn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlWarn.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlWarn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlWarn.ImageOptions.SvgImage")));
            this.labelControlWarn.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlWarn.Name = "labelControlWarn";

            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Client = this.gridControlAssignedUsers;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlAssignedUsers;

            resources.ApplyResources(this.gridControlAssignedUsers, "gridControlAssignedUsers");
            this.gridControlAssignedUsers.DataSource = this.userRoleModelBindingSource;
            this.gridControlAssignedUsers.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAssignedUsers.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.AccessibleName");
            this.gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAssignedUsers.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.Anchor")));
            this.gridControlAssignedUsers.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ImeMode")));
            this.gridControlAssignedUsers.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.MaximumSize")));
            this.gridControlAssignedUsers.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.TextLocation")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.ToolTip");
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAssignedUsers.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAssignedUsers.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAssignedUsers.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAssignedUsers.MainView = this.gridViewAssignedUsers;
            this.gridControlAssignedUsers.Name = "gridControlAssignedUsers";
            this.gridControlAssignedUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssignedUsers});

            this.userRoleModelBindingSource.DataSource = typeof(PayrollAdminUI.Model.UserRoleModel);

            resources.ApplyResources(this.gridViewAssignedUsers, "gridViewAssignedUsers");
            this.gridViewAssignedUsers.ColumnPanelRowHeight = 30;
            this.gridViewAssignedUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkmark,
            this.gridColumnLogin,
            this.gridColumnLastname,
            this.gridColumnFirstName,
            this.gridColumnRole});
            this.gridViewAssignedUsers.GridControl = this.gridControlAssignedUsers;
            this.gridViewAssignedUsers.Name = "gridViewAssignedUsers";
            this.gridViewAssignedUsers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAssignedUsers.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAssignedUsers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewAssignedUsers.OptionsSelection.MultiSelect = true;
            this.gridViewAssignedUsers.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedUsers.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAssignedUsers.OptionsView.ShowGroupPanel = false;
            this.gridViewAssignedUsers.OptionsView.ShowIndicator = false;
            this.gridViewAssignedUsers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAssignedUsers.RowHeight = 25;
            this.gridViewAssignedUsers.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewAssignedUsers_CustomDrawColumnHeader);

            resources.ApplyResources(this.checkmark, "checkmark");
            this.checkmark.Name = "checkmark";

            resources.ApplyResources(this.gridColumnLogin, "gridColumnLogin");
            this.gridColumnLogin.FieldName = "User.Login";
            this.gridColumnLogin.Name = "gridColumnLogin";
            this.gridColumnLogin.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(this.gridColumnLastname, "gridColumnLastname");
            this.gridColumnLastname.FieldName = "User.Lastname";
            this.gridColumnLastname.Name = "gridColumnLastname";
            this.gridColumnLastname.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(this.gridColumnFirstName, "gridColumnFirstName");
            this.gridColumnFirstName.FieldName = "User.Firstname";
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            this.gridColumnFirstName.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(this.gridColumnRole, "gridColumnRole");
            this.gridColumnRole.FieldName = "Role.Name";
            this.gridColumnRole.Name = "gridColumnRole";
            this.gridColumnRole.OptionsColumn.AllowEdit = false;

            resources.ApplyResources(this.panelControlBenutzer, "panelControlBenutzer");
            this.panelControlBenutzer.Controls.Add(this.companySelector1);
            this.panelControlBenutzer.Controls.Add(this.labelControl2);
            this.panelControlBenutzer.Controls.Add(this.flowLayoutPanel1);
            this.panelControlBenutzer.Controls.Add(this.checkEditDeaktiviert);
            this.panelControlBenutzer.Controls.Add(this.labelControlServer);
            this.panelControlBenutzer.Controls.Add(this.comboBoxEditDatabases);
            this.panelControlBenutzer.Controls.Add(this.labelControlName);
            this.panelControlBenutzer.Controls.Add(this.textEditMandantName);
            this.panelControlBenutzer.Controls.Add(this.lookUpEditServer);
            this.panelControlBenutzer.Controls.Add(this.labelControlCatalog);
            this.panelControlBenutzer.Controls.Add(this.panelControlStellVerVerant);
            this.panelControlBenutzer.Name = "panelControlBenutzer";

            resources.ApplyResources(this.companySelector1, "companySelector1");
            this.companySelector1.ErrorText = "";
            this.companySelector1.Name = "companySelector1";
            this.companySelector1.ReadOnly = false;
            this.companySelector1.Selected = null;

            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";

            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.checkEditVorlage);
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";

            resources.ApplyResources(this.checkEditVorlage, "checkEditVorlage");
            this.checkEditVorlage.Name = "checkEditVorlage";
            this.checkEditVorlage.Properties.Caption = resources.GetString("checkEditVorlage.Properties.Caption");
            this.checkEditVorlage.Properties.DisplayValueChecked = resources.GetString("checkEditVorlage.Properties.DisplayValueChecked");
            this.checkEditVorlage.Properties.DisplayValueGrayed = resources.GetString("checkEditVorlage.Properties.DisplayValueGrayed");
            this.checkEditVorlage.Properties.DisplayValueUnchecked = resources.GetString("checkEditVorlage.Properties.DisplayValueUnchecked");
            this.checkEditVorlage.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditVorlage.Properties.GlyphVerticalAlignment")));

            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Image = global::PayrollAdminUI.Properties.Resources.about_16x16;
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.Name = "labelControl1";

            resources.ApplyResources(this.checkEditDeaktiviert, "checkEditDeaktiviert");
            this.checkEditDeaktiviert.Name = "checkEditDeaktiviert";
            this.checkEditDeaktiviert.Properties.Caption = resources.GetString("checkEditDeaktiviert.Properties.Caption");
            this.checkEditDeaktiviert.Properties.DisplayValueChecked = resources.GetString("checkEditDeaktiviert.Properties.DisplayValueChecked");
            this.checkEditDeaktiviert.Properties.DisplayValueGrayed = resources.GetString("checkEditDeaktiviert.Properties.DisplayValueGrayed");
            this.checkEditDeaktiviert.Properties.DisplayValueUnchecked = resources.GetString("checkEditDeaktiviert.Properties.DisplayValueUnchecked");
            this.checkEditDeaktiviert.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditDeaktiviert.Properties.GlyphVerticalAlignment")));

            resources.ApplyResources(this.panelControlStellVerVerant, "panelControlStellVerVerant");
            this.panelControlStellVerVerant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorStv);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlVerantwortlicher);
            this.panelControlStellVerVerant.Controls.Add(this.userSelectorVerantwortlicher);
            this.panelControlStellVerVerant.Controls.Add(this.labelControlStv);
            this.panelControlStellVerVerant.Name = "panelControlStellVerVerant";

            resources.ApplyResources(this.userSelectorStv, "userSelectorStv");
            this.userSelectorStv.ErrorText = "";
            this.userSelectorStv.Name = "userSelectorStv";
            this.userSelectorStv.Selected = null;

            resources.ApplyResources(this.labelControlVerantwortlicher, "labelControlVerantwortlicher");
            this.labelControlVerantwortlicher.Name = "labelControlVerantwortlicher";

            resources.ApplyResources(this.userSelectorVerantwortlicher, "userSelectorVerantwortlicher");
            this.userSelectorVerantwortlicher.ErrorText = "";
            this.userSelectorVerantwortlicher.Name = "userSelectorVerantwortlicher";
            this.userSelectorVerantwortlicher.Selected = null;

            resources.ApplyResources(this.labelControlStv, "labelControlStv");
            this.labelControlStv.Name = "labelControlStv";

            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ClientEditForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.ClientEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditMandantName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDatabases.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAssignedClients)).EndInit();
            this.panelControlAssignedClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssignedUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBenutzer)).EndInit();
            this.panelControlBenutzer.ResumeLayout(false);
            this.panelControlBenutzer.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeaktiviert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStellVerVerant)).EndInit();
            this.panelControlStellVerVerant.ResumeLayout(false);
            this.panelControlStellVerVerant.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditMandantName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.LabelControl labelControlCatalog;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditServer;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDatabases;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlUsers;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.PanelControl panelControlAssignedClients;
        private DevExpress.XtraGrid.GridControl gridControlAssignedUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssignedUsers;
        private DevExpress.XtraEditors.PanelControl panelControlBenutzer;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRole;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditDeaktiviert;
        private DevExpress.XtraEditors.CheckEdit checkEditVorlage;
        private DevExpress.XtraEditors.LabelControl labelControlStv;
        private DevExpress.XtraEditors.LabelControl labelControlVerantwortlicher;
        private PayrollAdminUI.UserControls.UserSelector userSelectorStv;
        private PayrollAdminUI.UserControls.UserSelector userSelectorVerantwortlicher;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn checkmark;
        private DevExpress.XtraEditors.PanelControl panelControlStellVerVerant;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private PayrollAdminUI.UserControls.CompanySelector companySelector1;
        private DevExpress.XtraEditors.LabelControl labelControlWarn;
    }
}
