/*
 * Runs a wizard that resets a system administrator's password on a chosen master database server.
 * Moving forward from the first page checks the server and login. It then registers a Master
 * connection, loads active users and SysAdmin role ids, and looks up the entered user. The result
 * is kept in `_user` and `_activeSysAdmins` for the later pages. Moving forward from the reset
 * page checks the typed credentials against `MasterDB`. It then writes the default password,
 * unlocks the user, saves it and drops the Master connection. Back navigation is disabled, so the
 * pages can only be passed in order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using Commons.API.Model;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.XtraWizard;
using PayrollAdminBIZ;
using static PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using Resources = PayrollAdminUI.Properties.Resources;

namespace PayrollAdminUI.Forms
{
    public class SysAdminPwdResetWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The services are resolved once per form instance, and the connection registered on the
        /// provider stays in place until `RemoveConnection` is called.
        /// </summary>
        private readonly IConnectionProvider _connectionProvider = Bootstrapper.GetInstance<IConnectionProvider>();
        private readonly IUserService _userService = Bootstrapper.GetInstance<IUserService>();
        private readonly IRoleService _roleService = Bootstrapper.GetInstance<IRoleService>();
        private readonly IPasswordService _pwdService = Bootstrapper.GetInstance<IPasswordService>();
        /// <summary>
        /// Set when leaving the first page and read when leaving the reset page, so the second step
        /// relies on the first having succeeded.
        /// </summary>
        private List<IUser> _activeSysAdmins;
        private IEnumerable<int> _activeSysAdminIds;
        private IUser _user;
        /// <summary>
        /// Used both as the new password passed to `SavePassword` and in the success text built on
        /// load.
        /// </summary>
        private const string DEFAULT_PWD = "demo";

        private IContainer components;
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
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraEditors.LabelControl labelControlSuccess;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit textEditSysAdminBenutzer;
        private DevExpress.XtraEditors.LabelControl labelControlTooltipLogin;
        private DevExpress.XtraEditors.LabelControl labelControlSysAdminUser;
        private DevExpress.XtraEditors.PanelControl panelControlError1;
        private DevExpress.XtraEditors.LabelControl labelControlError1;

        public SysAdminPwdResetWizard()
        {
            InitializeComponent();
        }

        private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // Only forward moves are checked; backward moves are never possible because
            // `AllowBack` is turned off on each page.
            if (e.Direction == Direction.Forward)
            {
                if (e.PrevPage == wizardPageMasterDBChoose)
                {
                    if (masterDBUserControl1.Selected == null)
                    {
                        masterDBUserControl1.ErrorText = Resources.Bitte_ausfüllen;
                        e.Cancel = true;
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(textEditSysAdminBenutzer.Text))
                    {
                        textEditSysAdminBenutzer.ErrorText = Resources.Bitte_ausfüllen;
                        e.Cancel = true;
                        return;
                    }

                    // The connection is registered before the user and role queries below. On any
                    // later cancel it stays registered until the next load or a successful reset.
                    _connectionProvider.AddConnection(new ConnectionConfig { Database = Database.Master, ConnectionString = GetConnectionStringBuilder().ConnectionString, Assemblies = AssemblyProvider.Assemblies });

                    // "Active" means neither deactivated nor locked.
                    var activeUsers = _userService.GetAll().Where(x => x.Deactivated == false && x.Locked == false).ToList();
                    // This query is not materialised, so each `Contains` call below runs
                    // `_roleService.GetAll()` again.
                    _activeSysAdminIds = _roleService.GetAll().Where(x => x.Name == StandardRoles.SysAdmin.Name && x.Id.HasValue).Select(x => x.Id.Value);
                    _activeSysAdmins = activeUsers.Where(x => _activeSysAdminIds.Contains(x.Role)).ToList();

                    // The looked-up user is not filtered by the active flags, so a locked SysAdmin
                    // can still be found here and is unlocked on reset.
                    _user = _userService.Search(textEditSysAdminBenutzer.Text);
                    if (_user == null)
                    {
                        panelControlError1.Visible = true;
                        labelControlError1.Text = Resources.PwdResetForm_simpleButtonOk_Click_Benutzer_wurde_nicht_gefunden;
                        e.Cancel = true;
                        return;
                    }

                    if (!_activeSysAdminIds.Contains(_user.Role))
                    {
                        panelControlError1.Visible = true;
                        labelControlError1.Text = Resources.PwdResetForm_simpleButtonOk_Click_Benutzer_ist_kein_SysAdmin;
                        e.Cancel = true;
                        return;
                    }

                    // For example, if the active SysAdmins are A and B and `_user` is A, the grid
                    // lists B and the SysAdmins page follows. If A is the only active one, or none
                    // are (for instance because A is locked), `e.Page` jumps straight to the reset
                    // page.
                    if (_activeSysAdmins.Any(x => x.Id != _user.Id))
                    {
                        gridControl.BeginUpdate();
                        gridControl.DataSource = _activeSysAdmins.Where(x => x.Id != _user.Id);
                        gridControl.EndUpdate();
                    }
                    else
                    {
                        e.Page = wizardPagePwdReset;
                    }
                }

                // This block is skipped on the same move as the one above, because `PrevPage` is
                // still the first page.
                if (e.PrevPage == wizardPagePwdReset)
                {
                    // `ValidateUI` runs all its checks, so every empty field gets its own error
                    // text in one pass.
                    if (!ValidateUI())
                    {
                        e.Cancel = true;
                        return;
                    }

                    if (!ValidateCredentials())
                    {
                        panelControlError2.Visible = true;
                        labelControlError2.Text = Resources.Falsches_Passwort_oder_Login;
                        e.Cancel = true;
                        return;
                    }

                    string errorMsg;
                    // On failure the service's message is shown and the wizard stays on this page;
                    // `_user` is left unchanged.
                    if (!_pwdService.SavePassword(_user, DEFAULT_PWD, true, out errorMsg))
                    {
                        panelControlError2.Visible = true;
                        labelControlError2.Text = errorMsg;
                        e.Cancel = true;
                        return;
                    }

                    // These flags are set only after the password write succeeds and are persisted
                    // by the `Save` call.
                    _user.InitialPasswort = true;
                    _user.Locked = false;
                    _user.NrFailedLogins = 0;

                    _userService.Save(_user);
                    _connectionProvider.RemoveConnection(Database.Master);
                }
            }
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Runs for every newly shown page, including the completion page.
            wizardControl.SelectedPage.AllowBack = false;
        }

        private bool ValidateCredentials()
        {
            // `string.Equals` compares ordinally, so both the login and the password must match
            // exactly, including case.
            return textEditUser.Text.Equals(MasterDB.Login) && textEditPwd.Text.Equals(MasterDB.PWD);
        }

        private bool ValidateUI()
        {
            bool isValid = true;

            if (string.IsNullOrWhiteSpace(textEditUser.Text))
            {
                isValid = false;
                textEditUser.ErrorText = Resources.Bitte_ausfüllen;
            }
            if (string.IsNullOrWhiteSpace(textEditPwd.Text))
            {
                isValid = false;
                textEditPwd.ErrorText = Resources.Bitte_ausfüllen;
            }
            if (masterDBUserControl1.Selected == null)
            {
                isValid = false;
                masterDBUserControl1.ErrorText = Resources.Bitte_ausfüllen;
            }

            return isValid;
        }

        /// <summary>
        /// Clears any Master connection left from an earlier run, hides both error panels and fills
        /// the completion text with the default password.
        /// </summary>
        private void SysAdminPwdResetWizard_Load(object sender, EventArgs e)
        {
            panelControlError1.Visible = false;
            panelControlError2.Visible = false;

            _connectionProvider.RemoveConnection(Database.Master);
            labelControlSuccess.Text = string.Format(Resources.Das_Passwort_wurde_erfolgreich_auf__0__zurückgesetzt, DEFAULT_PWD);
        }

        /// <summary>
        /// Requires `masterDBUserControl1.Selected` to be non-null; the only caller checks this
        /// first. The server name comes from the selection and the rest from `MasterDB`.
        /// </summary>
        private SqlConnectionStringBuilder GetConnectionStringBuilder()
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = masterDBUserControl1.Selected.Name,
                InitialCatalog = MasterDB.Database,
                Password = MasterDB.PWD,
                UserID = MasterDB.Login
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Page order comes from `Pages.AddRange`: server choice, SysAdmin list, reset, completion.
        /// The page-change handlers and `Load` are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(SysAdminPwdResetWizard));
            completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            labelControlSuccess = new DevExpress.XtraEditors.LabelControl();
            wizardPagePwdReset = new DevExpress.XtraWizard.WizardPage();
            panelControlError2 = new DevExpress.XtraEditors.PanelControl();
            labelControlError2 = new DevExpress.XtraEditors.LabelControl();
            groupControlVerification = new DevExpress.XtraEditors.GroupControl();
            textEditPwd = new DevExpress.XtraEditors.TextEdit();
            textEditUser = new DevExpress.XtraEditors.TextEdit();
            labelPwd = new System.Windows.Forms.Label();
            labelControlUser = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            wizardPageMasterDBChoose = new DevExpress.XtraWizard.WelcomeWizardPage();
            panelControlError1 = new DevExpress.XtraEditors.PanelControl();
            labelControlError1 = new DevExpress.XtraEditors.LabelControl();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            textEditSysAdminBenutzer = new DevExpress.XtraEditors.TextEdit();
            labelControlTooltipLogin = new DevExpress.XtraEditors.LabelControl();
            labelControlSysAdminUser = new DevExpress.XtraEditors.LabelControl();
            masterDBUserControl1 = new PayrollAdminUI.UserControls.MasterDBUserControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            wizardControl = new DevExpress.XtraWizard.WizardControl();
            wizardPageSysAdmins = new DevExpress.XtraWizard.WizardPage();
            labelControlText2 = new DevExpress.XtraEditors.LabelControl();
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            completionWizardPage1.SuspendLayout();
            wizardPagePwdReset.SuspendLayout();
            ((ISupportInitialize)panelControlError2).BeginInit();
            panelControlError2.SuspendLayout();
            ((ISupportInitialize)groupControlVerification).BeginInit();
            groupControlVerification.SuspendLayout();
            ((ISupportInitialize)textEditPwd.Properties).BeginInit();
            ((ISupportInitialize)textEditUser.Properties).BeginInit();
            wizardPageMasterDBChoose.SuspendLayout();
            ((ISupportInitialize)panelControlError1).BeginInit();
            panelControlError1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)textEditSysAdminBenutzer.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)wizardControl).BeginInit();
            wizardControl.SuspendLayout();
            wizardPageSysAdmins.SuspendLayout();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();
            // 
            // completionWizardPage1
            // 
            completionWizardPage1.Controls.Add(labelControlSuccess);
            resources.ApplyResources(completionWizardPage1, "completionWizardPage1");
            completionWizardPage1.Name = "completionWizardPage1";
            // 
            // labelControlSuccess
            // 
            resources.ApplyResources(labelControlSuccess, "labelControlSuccess");
            labelControlSuccess.Name = "labelControlSuccess";
            // 
            // wizardPagePwdReset
            // 
            wizardPagePwdReset.Controls.Add(panelControlError2);
            wizardPagePwdReset.Controls.Add(groupControlVerification);
            wizardPagePwdReset.Controls.Add(labelControl1);
            resources.ApplyResources(wizardPagePwdReset, "wizardPagePwdReset");
            wizardPagePwdReset.Name = "wizardPagePwdReset";
            // 
            // panelControlError2
            // 
            resources.ApplyResources(panelControlError2, "panelControlError2");
            panelControlError2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            panelControlError2.Appearance.BorderColor = System.Drawing.Color.Red;
            panelControlError2.Appearance.Options.UseBackColor = true;
            panelControlError2.Appearance.Options.UseBorderColor = true;
            panelControlError2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panelControlError2.Controls.Add(labelControlError2);
            panelControlError2.Name = "panelControlError2";
            // 
            // labelControlError2
            // 
            labelControlError2.Appearance.Options.UseTextOptions = true;
            labelControlError2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlError2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControlError2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControlError2, "labelControlError2");
            labelControlError2.Name = "labelControlError2";
            // 
            // groupControlVerification
            // 
            groupControlVerification.Controls.Add(textEditPwd);
            groupControlVerification.Controls.Add(textEditUser);
            groupControlVerification.Controls.Add(labelPwd);
            groupControlVerification.Controls.Add(labelControlUser);
            resources.ApplyResources(groupControlVerification, "groupControlVerification");
            groupControlVerification.Name = "groupControlVerification";
            // 
            // textEditPwd
            // 
            resources.ApplyResources(textEditPwd, "textEditPwd");
            textEditPwd.Name = "textEditPwd";
            textEditPwd.Properties.UseSystemPasswordChar = true;
            // 
            // textEditUser
            // 
            resources.ApplyResources(textEditUser, "textEditUser");
            textEditUser.Name = "textEditUser";
            // 
            // labelPwd
            // 
            resources.ApplyResources(labelPwd, "labelPwd");
            labelPwd.Name = "labelPwd";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(labelControlUser, "labelControlUser");
            labelControlUser.Name = "labelControlUser";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            labelControl1.Appearance.Options.UseBorderColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            labelControl1.Name = "labelControl1";
            // 
            // wizardPageMasterDBChoose
            // 
            wizardPageMasterDBChoose.Controls.Add(panelControlError1);
            wizardPageMasterDBChoose.Controls.Add(flowLayoutPanel1);
            wizardPageMasterDBChoose.Controls.Add(labelControlSysAdminUser);
            wizardPageMasterDBChoose.Controls.Add(masterDBUserControl1);
            resources.ApplyResources(wizardPageMasterDBChoose, "wizardPageMasterDBChoose");
            wizardPageMasterDBChoose.Name = "wizardPageMasterDBChoose";
            // 
            // panelControlError1
            // 
            resources.ApplyResources(panelControlError1, "panelControlError1");
            panelControlError1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            panelControlError1.Appearance.BorderColor = System.Drawing.Color.Red;
            panelControlError1.Appearance.Options.UseBackColor = true;
            panelControlError1.Appearance.Options.UseBorderColor = true;
            panelControlError1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panelControlError1.Controls.Add(labelControlError1);
            panelControlError1.Name = "panelControlError1";
            // 
            // labelControlError1
            // 
            labelControlError1.Appearance.Options.UseTextOptions = true;
            labelControlError1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControlError1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControlError1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(labelControlError1, "labelControlError1");
            labelControlError1.Name = "labelControlError1";
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(textEditSysAdminBenutzer);
            flowLayoutPanel1.Controls.Add(labelControlTooltipLogin);
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // textEditSysAdminBenutzer
            // 
            resources.ApplyResources(textEditSysAdminBenutzer, "textEditSysAdminBenutzer");
            textEditSysAdminBenutzer.Name = "textEditSysAdminBenutzer";
            // 
            // labelControlTooltipLogin
            // 
            labelControlTooltipLogin.Appearance.Options.UseImage = true;
            labelControlTooltipLogin.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControlTooltipLogin.ImageOptions.SvgImage");
            labelControlTooltipLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(labelControlTooltipLogin, "labelControlTooltipLogin");
            labelControlTooltipLogin.Name = "labelControlTooltipLogin";
            // 
            // labelControlSysAdminUser
            // 
            resources.ApplyResources(labelControlSysAdminUser, "labelControlSysAdminUser");
            labelControlSysAdminUser.Name = "labelControlSysAdminUser";
            // 
            // masterDBUserControl1
            // 
            masterDBUserControl1.ErrorText = "";
            resources.ApplyResources(masterDBUserControl1, "masterDBUserControl1");
            masterDBUserControl1.Name = "masterDBUserControl1";
            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            // 
            // wizardControl
            // 
            wizardControl.Controls.Add(wizardPageMasterDBChoose);
            wizardControl.Controls.Add(wizardPagePwdReset);
            wizardControl.Controls.Add(completionWizardPage1);
            wizardControl.Controls.Add(wizardPageSysAdmins);
            resources.ApplyResources(wizardControl, "wizardControl");
            wizardControl.ImageOptions.ImageWidth = 247;
            wizardControl.Name = "wizardControl";
            wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] { wizardPageMasterDBChoose, wizardPageSysAdmins, wizardPagePwdReset, completionWizardPage1 });
            wizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            wizardControl.SelectedPageChanged += wizardControl1_SelectedPageChanged;
            wizardControl.SelectedPageChanging += wizardControl1_SelectedPageChanging;
            // 
            // wizardPageSysAdmins
            // 
            wizardPageSysAdmins.Controls.Add(labelControlText2);
            wizardPageSysAdmins.Controls.Add(gridControl);
            resources.ApplyResources(wizardPageSysAdmins, "wizardPageSysAdmins");
            wizardPageSysAdmins.Name = "wizardPageSysAdmins";
            // 
            // labelControlText2
            // 
            resources.ApplyResources(labelControlText2, "labelControlText2");
            labelControlText2.Name = "labelControlText2";
            // 
            // gridControl
            // 
            resources.ApplyResources(gridControl, "gridControl");
            gridControl.DataSource = typeof(IUser);
            gridControl.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControl.EmbeddedNavigator.Margin");
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.ColumnPanelRowHeight = 58;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLogin, colLastname, colFirstname });
            gridView.DetailHeight = 512;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsEditForm.PopupEditFormWidth = 914;
            gridView.OptionsFind.AllowFindPanel = false;
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsView.ShowDetailButtons = false;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowHeight = 37;
            // 
            // colLogin
            // 
            colLogin.FieldName = "Login";
            colLogin.ImageOptions.ImageKey = resources.GetString("colLogin.ImageOptions.ImageKey");
            colLogin.MinWidth = 26;
            colLogin.Name = "colLogin";
            colLogin.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLogin, "colLogin");
            // 
            // colLastname
            // 
            resources.ApplyResources(colLastname, "colLastname");
            colLastname.FieldName = "Lastname";
            colLastname.ImageOptions.ImageKey = resources.GetString("colLastname.ImageOptions.ImageKey");
            colLastname.MinWidth = 26;
            colLastname.Name = "colLastname";
            colLastname.OptionsColumn.AllowEdit = false;
            // 
            // colFirstname
            // 
            resources.ApplyResources(colFirstname, "colFirstname");
            colFirstname.FieldName = "Firstname";
            colFirstname.ImageOptions.ImageKey = resources.GetString("colFirstname.ImageOptions.ImageKey");
            colFirstname.MinWidth = 26;
            colFirstname.Name = "colFirstname";
            colFirstname.OptionsColumn.AllowEdit = false;
            // 
            // SysAdminPwdResetWizard
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(wizardControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SysAdminPwdResetWizard";
            Load += SysAdminPwdResetWizard_Load;
            completionWizardPage1.ResumeLayout(false);
            wizardPagePwdReset.ResumeLayout(false);
            ((ISupportInitialize)panelControlError2).EndInit();
            panelControlError2.ResumeLayout(false);
            ((ISupportInitialize)groupControlVerification).EndInit();
            groupControlVerification.ResumeLayout(false);
            groupControlVerification.PerformLayout();
            ((ISupportInitialize)textEditPwd.Properties).EndInit();
            ((ISupportInitialize)textEditUser.Properties).EndInit();
            wizardPageMasterDBChoose.ResumeLayout(false);
            wizardPageMasterDBChoose.PerformLayout();
            ((ISupportInitialize)panelControlError1).EndInit();
            panelControlError1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((ISupportInitialize)textEditSysAdminBenutzer.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)wizardControl).EndInit();
            wizardControl.ResumeLayout(false);
            wizardPageSysAdmins.ResumeLayout(false);
            wizardPageSysAdmins.PerformLayout();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }
    }
}
