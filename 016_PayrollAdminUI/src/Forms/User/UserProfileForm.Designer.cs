namespace PayrollAdminUI.Forms.User
{
    partial class UserProfileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserProfileForm));
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLastname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLastname = new DevExpress.XtraEditors.LabelControl();
            this.textEditFirstname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirstname = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseLastClient = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRolle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwdForce = new DevExpress.XtraEditors.LabelControl();
            this.checkEditInitialPwd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStoredLogins = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDeleteStoredLogins = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDeleteLastUsedClients = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlLastUsedClients = new DevExpress.XtraEditors.LabelControl();
            this.roleSelector2 = new PayrollAdminUI.UserControls.RoleSelector();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPWD1 = new CommonsUI.TextEditPwdStrength.TextEditPwdStrength();
            this.checkEditCheckUpdate = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckUpdate.Properties)).BeginInit();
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
            // checkEditUseLastClient
            // 
            resources.ApplyResources(this.checkEditUseLastClient, "checkEditUseLastClient");
            this.checkEditUseLastClient.Name = "checkEditUseLastClient";
            this.checkEditUseLastClient.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUseLastClient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditUseLastClient.Properties.AutoWidth = true;
            this.checkEditUseLastClient.Properties.Caption = resources.GetString("checkEditUseLastClient.Properties.Caption");
            // 
            // labelControlRolle
            // 
            resources.ApplyResources(this.labelControlRolle, "labelControlRolle");
            this.labelControlRolle.Name = "labelControlRolle";
            // 
            // labelControlPwdForce
            // 
            this.labelControlPwdForce.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelControlPwdForce, "labelControlPwdForce");
            this.labelControlPwdForce.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlPwdForce.ImageOptions.SvgImage")));
            this.labelControlPwdForce.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlPwdForce.Name = "labelControlPwdForce";
            // 
            // checkEditInitialPwd
            // 
            this.checkEditInitialPwd.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditInitialPwd, "checkEditInitialPwd");
            this.checkEditInitialPwd.Name = "checkEditInitialPwd";
            this.checkEditInitialPwd.Properties.AutoWidth = true;
            this.checkEditInitialPwd.Properties.Caption = resources.GetString("checkEditInitialPwd.Properties.Caption");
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
            // textEditPWD2
            // 
            resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
            this.textEditPWD2.Name = "textEditPWD2";
            this.textEditPWD2.Properties.UseSystemPasswordChar = true;
            // 
            // labelControlLanguage
            // 
            resources.ApplyResources(this.labelControlLanguage, "labelControlLanguage");
            this.labelControlLanguage.Name = "labelControlLanguage";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlStoredLogins
            // 
            this.labelControlStoredLogins.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlStoredLogins.Appearance.Font")));
            this.labelControlStoredLogins.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlStoredLogins, "labelControlStoredLogins");
            this.labelControlStoredLogins.Name = "labelControlStoredLogins";
            // 
            // simpleButtonDeleteStoredLogins
            // 
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageKey = resources.GetString("simpleButtonDeleteStoredLogins.ImageOptions.ImageKey");
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonDeleteStoredLogins.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonDeleteStoredLogins.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonDeleteStoredLogins.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDeleteStoredLogins.ImageOptions.SvgImage")));
            this.simpleButtonDeleteStoredLogins.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDeleteStoredLogins, "simpleButtonDeleteStoredLogins");
            this.simpleButtonDeleteStoredLogins.Name = "simpleButtonDeleteStoredLogins";
            this.simpleButtonDeleteStoredLogins.Click += new System.EventHandler(this.simpleButtonDeleteStoredLogins_Click);
            // 
            // simpleButtonDeleteLastUsedClients
            // 
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageKey = resources.GetString("simpleButtonDeleteLastUsedClients.ImageOptions.ImageKey");
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDeleteLastUsedClients.ImageOptions.SvgImage")));
            this.simpleButtonDeleteLastUsedClients.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonDeleteLastUsedClients, "simpleButtonDeleteLastUsedClients");
            this.simpleButtonDeleteLastUsedClients.Name = "simpleButtonDeleteLastUsedClients";
            this.simpleButtonDeleteLastUsedClients.Click += new System.EventHandler(this.simpleButtonDeleteLastUsedClients_Click);
            // 
            // labelControlLastUsedClients
            // 
            this.labelControlLastUsedClients.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLastUsedClients.Appearance.Font")));
            this.labelControlLastUsedClients.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLastUsedClients, "labelControlLastUsedClients");
            this.labelControlLastUsedClients.Name = "labelControlLastUsedClients";
            // 
            // roleSelector2
            // 
            this.roleSelector2.ErrorText = "";
            resources.ApplyResources(this.roleSelector2, "roleSelector2");
            this.roleSelector2.Name = "roleSelector2";
            this.roleSelector2.Selected = null;
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditPWD1
            // 
            resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
            this.textEditPWD1.Name = "textEditPWD1";
            // 
            // checkEditCheckUpdate
            // 
            this.checkEditCheckUpdate.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditCheckUpdate, "checkEditCheckUpdate");
            this.checkEditCheckUpdate.Name = "checkEditCheckUpdate";
            this.checkEditCheckUpdate.Properties.AutoWidth = true;
            this.checkEditCheckUpdate.Properties.Caption = resources.GetString("checkEditCheckUpdate.Properties.Caption");
            // 
            // UserProfileForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditCheckUpdate);
            this.Controls.Add(this.textEditPWD1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonDeleteLastUsedClients);
            this.Controls.Add(this.labelControlLastUsedClients);
            this.Controls.Add(this.simpleButtonDeleteStoredLogins);
            this.Controls.Add(this.labelControlStoredLogins);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlPwdForce);
            this.Controls.Add(this.checkEditUseLastClient);
            this.Controls.Add(this.checkEditInitialPwd);
            this.Controls.Add(this.labelControlLogin);
            this.Controls.Add(this.labelControlPwd1);
            this.Controls.Add(this.labelControlPwd2);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlRolle);
            this.Controls.Add(this.textEditPWD2);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.textEditFirstname);
            this.Controls.Add(this.roleSelector2);
            this.Controls.Add(this.textEditLogin);
            this.Controls.Add(this.labelControlFirstname);
            this.Controls.Add(this.labelControlLanguage);
            this.Controls.Add(this.labelControlLastname);
            this.Controls.Add(this.textEditLastname);
            this.Controls.Add(this.languageSelector1);
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "UserProfileForm";
            this.Load += new System.EventHandler(this.UserEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckUpdate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.TextEdit textEditLastname;
        private DevExpress.XtraEditors.LabelControl labelControlLastname;
        private DevExpress.XtraEditors.TextEdit textEditFirstname;
        private DevExpress.XtraEditors.LabelControl labelControlFirstname;
        private DevExpress.XtraEditors.CheckEdit checkEditInitialPwd;
        private DevExpress.XtraEditors.TextEdit textEditPWD2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd1;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private PayrollAdminUI.UserControls.RoleSelector roleSelector2;
        private DevExpress.XtraEditors.LabelControl labelControlPwdForce;
        private DevExpress.XtraEditors.LabelControl labelControlRolle;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLastClient;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlStoredLogins;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteStoredLogins;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteLastUsedClients;
        private DevExpress.XtraEditors.LabelControl labelControlLastUsedClients;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CommonsUI.TextEditPwdStrength.TextEditPwdStrength textEditPWD1;
        private DevExpress.XtraEditors.CheckEdit checkEditCheckUpdate;
    }
}
