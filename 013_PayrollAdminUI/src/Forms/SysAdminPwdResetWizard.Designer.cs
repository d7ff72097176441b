namespace PayrollAdminUI.Forms
{
    partial class SysAdminPwdResetWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysAdminPwdResetWizard));
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelControlSuccess = new DevExpress.XtraEditors.LabelControl();
            this.wizardPagePwdReset = new DevExpress.XtraWizard.WizardPage();
            this.panelControlError2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlError2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlVerification = new DevExpress.XtraEditors.GroupControl();
            this.textEditPwd = new DevExpress.XtraEditors.TextEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.labelPwd = new System.Windows.Forms.Label();
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageMasterDBChoose = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.panelControlError1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControlError1 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.textEditSysAdminBenutzer = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTooltipLogin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSysAdminUser = new DevExpress.XtraEditors.LabelControl();
            this.masterDBUserControl1 = new PayrollAdminUI.UserControls.MasterDBUserControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.wizardPageSysAdmins = new DevExpress.XtraWizard.WizardPage();
            this.labelControlText2 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrivateEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.completionWizardPage1.SuspendLayout();
            this.wizardPagePwdReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError2)).BeginInit();
            this.panelControlError2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVerification)).BeginInit();
            this.groupControlVerification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            this.wizardPageMasterDBChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError1)).BeginInit();
            this.panelControlError1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSysAdminBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageSysAdmins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.labelControlSuccess);
            this.completionWizardPage1.Name = "completionWizardPage1";
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            // 
            // labelControlSuccess
            // 
            resources.ApplyResources(this.labelControlSuccess, "labelControlSuccess");
            this.labelControlSuccess.Name = "labelControlSuccess";
            // 
            // wizardPagePwdReset
            // 
            this.wizardPagePwdReset.Controls.Add(this.panelControlError2);
            this.wizardPagePwdReset.Controls.Add(this.groupControlVerification);
            this.wizardPagePwdReset.Controls.Add(this.labelControl1);
            this.wizardPagePwdReset.Name = "wizardPagePwdReset";
            resources.ApplyResources(this.wizardPagePwdReset, "wizardPagePwdReset");
            // 
            // panelControlError2
            // 
            resources.ApplyResources(this.panelControlError2, "panelControlError2");
            this.panelControlError2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelControlError2.Appearance.BorderColor = System.Drawing.Color.Red;
            this.panelControlError2.Appearance.Options.UseBackColor = true;
            this.panelControlError2.Appearance.Options.UseBorderColor = true;
            this.panelControlError2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlError2.Controls.Add(this.labelControlError2);
            this.panelControlError2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlError2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlError2.Name = "panelControlError2";
            // 
            // labelControlError2
            // 
            this.labelControlError2.Appearance.Options.UseTextOptions = true;
            this.labelControlError2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlError2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlError2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControlError2, "labelControlError2");
            this.labelControlError2.Name = "labelControlError2";
            // 
            // groupControlVerification
            // 
            this.groupControlVerification.Controls.Add(this.textEditPwd);
            this.groupControlVerification.Controls.Add(this.textEditUser);
            this.groupControlVerification.Controls.Add(this.labelPwd);
            this.groupControlVerification.Controls.Add(this.labelControlUser);
            resources.ApplyResources(this.groupControlVerification, "groupControlVerification");
            this.groupControlVerification.Name = "groupControlVerification";
            // 
            // textEditPwd
            // 
            resources.ApplyResources(this.textEditPwd, "textEditPwd");
            this.textEditPwd.Name = "textEditPwd";
            this.textEditPwd.Properties.UseSystemPasswordChar = true;
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            // 
            // labelPwd
            // 
            resources.ApplyResources(this.labelPwd, "labelPwd");
            this.labelPwd.Name = "labelPwd";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(this.labelControlUser, "labelControlUser");
            this.labelControlUser.Name = "labelControlUser";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.labelControl1.Appearance.Options.UseBorderColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControl1.Name = "labelControl1";
            // 
            // wizardPageMasterDBChoose
            // 
            this.wizardPageMasterDBChoose.Controls.Add(this.panelControlError1);
            this.wizardPageMasterDBChoose.Controls.Add(this.flowLayoutPanel1);
            this.wizardPageMasterDBChoose.Controls.Add(this.labelControlSysAdminUser);
            this.wizardPageMasterDBChoose.Controls.Add(this.masterDBUserControl1);
            this.wizardPageMasterDBChoose.Name = "wizardPageMasterDBChoose";
            resources.ApplyResources(this.wizardPageMasterDBChoose, "wizardPageMasterDBChoose");
            // 
            // panelControlError1
            // 
            resources.ApplyResources(this.panelControlError1, "panelControlError1");
            this.panelControlError1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.panelControlError1.Appearance.BorderColor = System.Drawing.Color.Red;
            this.panelControlError1.Appearance.Options.UseBackColor = true;
            this.panelControlError1.Appearance.Options.UseBorderColor = true;
            this.panelControlError1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlError1.Controls.Add(this.labelControlError1);
            this.panelControlError1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlError1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlError1.Name = "panelControlError1";
            // 
            // labelControlError1
            // 
            this.labelControlError1.Appearance.Options.UseTextOptions = true;
            this.labelControlError1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlError1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlError1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControlError1, "labelControlError1");
            this.labelControlError1.Name = "labelControlError1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.textEditSysAdminBenutzer);
            this.flowLayoutPanel1.Controls.Add(this.labelControlTooltipLogin);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // textEditSysAdminBenutzer
            // 
            resources.ApplyResources(this.textEditSysAdminBenutzer, "textEditSysAdminBenutzer");
            this.textEditSysAdminBenutzer.Name = "textEditSysAdminBenutzer";
            // 
            // labelControlTooltipLogin
            // 
            this.labelControlTooltipLogin.Appearance.Image = global::PayrollAdminUI.Properties.Resources.about_16x16;
            this.labelControlTooltipLogin.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelControlTooltipLogin, "labelControlTooltipLogin");
            this.labelControlTooltipLogin.Name = "labelControlTooltipLogin";
            // 
            // labelControlSysAdminUser
            // 
            resources.ApplyResources(this.labelControlSysAdminUser, "labelControlSysAdminUser");
            this.labelControlSysAdminUser.Name = "labelControlSysAdminUser";
            // 
            // masterDBUserControl1
            // 
            this.masterDBUserControl1.ErrorText = "";
            resources.ApplyResources(this.masterDBUserControl1, "masterDBUserControl1");
            this.masterDBUserControl1.Name = "masterDBUserControl1";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.wizardPageMasterDBChoose);
            this.wizardControl.Controls.Add(this.wizardPagePwdReset);
            this.wizardControl.Controls.Add(this.completionWizardPage1);
            this.wizardControl.Controls.Add(this.wizardPageSysAdmins);
            resources.ApplyResources(this.wizardControl, "wizardControl");
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizardPageMasterDBChoose,
            this.wizardPageSysAdmins,
            this.wizardPagePwdReset,
            this.completionWizardPage1});
            this.wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            // 
            // wizardPageSysAdmins
            // 
            this.wizardPageSysAdmins.Controls.Add(this.labelControlText2);
            this.wizardPageSysAdmins.Controls.Add(this.gridControl);
            this.wizardPageSysAdmins.Name = "wizardPageSysAdmins";
            resources.ApplyResources(this.wizardPageSysAdmins, "wizardPageSysAdmins");
            // 
            // labelControlText2
            // 
            resources.ApplyResources(this.labelControlText2, "labelControlText2");
            this.labelControlText2.Name = "labelControlText2";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = typeof(Commons.API.Model.IUser);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogin,
            this.colLastname,
            this.colFirstname,
            this.colCompanyEmail,
            this.colPrivateEmail,
            this.colPhoneNumber});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AllowFindPanel = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.RowHeight = 25;
            // 
            // colLogin
            // 
            this.colLogin.FieldName = "Login";
            this.colLogin.Name = "colLogin";
            resources.ApplyResources(this.colLogin, "colLogin");
            // 
            // colLastname
            // 
            resources.ApplyResources(this.colLastname, "colLastname");
            this.colLastname.FieldName = "Lastname";
            this.colLastname.Name = "colLastname";
            // 
            // colFirstname
            // 
            resources.ApplyResources(this.colFirstname, "colFirstname");
            this.colFirstname.FieldName = "Firstname";
            this.colFirstname.Name = "colFirstname";
            // 
            // colCompanyEmail
            // 
            resources.ApplyResources(this.colCompanyEmail, "colCompanyEmail");
            this.colCompanyEmail.FieldName = "CompanyEmail";
            this.colCompanyEmail.Name = "colCompanyEmail";
            // 
            // colPrivateEmail
            // 
            resources.ApplyResources(this.colPrivateEmail, "colPrivateEmail");
            this.colPrivateEmail.FieldName = "PrivateEmail";
            this.colPrivateEmail.Name = "colPrivateEmail";
            // 
            // colPhoneNumber
            // 
            resources.ApplyResources(this.colPhoneNumber, "colPhoneNumber");
            this.colPhoneNumber.FieldName = "PhoneNumber";
            this.colPhoneNumber.Name = "colPhoneNumber";
            // 
            // SysAdminPwdResetWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SysAdminPwdResetWizard";
            this.Load += new System.EventHandler(this.SysAdminPwdResetWizard_Load);
            this.completionWizardPage1.ResumeLayout(false);
            this.wizardPagePwdReset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError2)).EndInit();
            this.panelControlError2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVerification)).EndInit();
            this.groupControlVerification.ResumeLayout(false);
            this.groupControlVerification.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            this.wizardPageMasterDBChoose.ResumeLayout(false);
            this.wizardPageMasterDBChoose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlError1)).EndInit();
            this.panelControlError1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSysAdminBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageSysAdmins.ResumeLayout(false);
            this.wizardPageSysAdmins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPagePwdReset;
        private DevExpress.XtraEditors.PanelControl panelControlError2;
        private DevExpress.XtraEditors.LabelControl labelControlError2;
        private DevExpress.XtraEditors.GroupControl groupControlVerification;
        private DevExpress.XtraEditors.TextEdit textEditPwd;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private System.Windows.Forms.Label labelPwd;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage wizardPageMasterDBChoose;
        private PayrollAdminUI.UserControls.MasterDBUserControl masterDBUserControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WizardPage wizardPageSysAdmins;
        private DevExpress.XtraEditors.LabelControl labelControlText2;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLastname;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPrivateEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraEditors.LabelControl labelControlSuccess;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit textEditSysAdminBenutzer;
        private DevExpress.XtraEditors.LabelControl labelControlTooltipLogin;
        private DevExpress.XtraEditors.LabelControl labelControlSysAdminUser;
        private DevExpress.XtraEditors.PanelControl panelControlError1;
        private DevExpress.XtraEditors.LabelControl labelControlError1;
    }
}
