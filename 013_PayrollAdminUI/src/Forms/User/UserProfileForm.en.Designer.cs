namespace PayrollAdminUI.Forms.User
{
    partial class UserProfileForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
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
            this.checkEditDeactivated = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUseLastClient = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlRolle = new DevExpress.XtraEditors.LabelControl();
            this.roleSelector2 = new PayrollAdminUI.UserControls.RoleSelector();
            this.groupControlErweitert = new DevExpress.XtraEditors.GroupControl();
            this.countrySelector = new CommonsUI.UserControls.CountrySelector();
            this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCity = new DevExpress.XtraEditors.LabelControl();
            this.textEditOrt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlz = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMobile = new DevExpress.XtraEditors.LabelControl();
            this.textEditMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmailP = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmailP = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmailG = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmailG = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAdresse = new DevExpress.XtraEditors.LabelControl();
            this.textEditAdresse = new DevExpress.XtraEditors.TextEdit();
            this.groupControlPwd = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkEditInitialPwd = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPwdForce = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLocked = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPWD2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPWD1 = new CommonsUI.UserControls.TextEditPasswordStrength();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlLanguage = new DevExpress.XtraEditors.LabelControl();
            this.groupControlUser = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlErweitert)).BeginInit();
            this.groupControlErweitert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPwd)).BeginInit();
            this.groupControlPwd.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).BeginInit();
            this.groupControlUser.SuspendLayout();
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
            this.checkEditDeactivated.Properties.Caption = global::PayrollAdminUI.Properties.Resources.UserDecorator_GetStatus_Inaktiv;
            // 
            // checkEditUseLastClient
            // 
            resources.ApplyResources(this.checkEditUseLastClient, "checkEditUseLastClient");
            this.checkEditUseLastClient.Name = "checkEditUseLastClient";
            this.checkEditUseLastClient.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditUseLastClient.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditUseLastClient.Properties.Caption = resources.GetString("checkEditUseLastClient.Properties.Caption");
            // 
            // labelControlRolle
            // 
            resources.ApplyResources(this.labelControlRolle, "labelControlRolle");
            this.labelControlRolle.Name = "labelControlRolle";
            // 
            // roleSelector2
            // 
            this.roleSelector2.ErrorText = "";
            resources.ApplyResources(this.roleSelector2, "roleSelector2");
            this.roleSelector2.Name = "roleSelector2";
            this.roleSelector2.Selected = null;
            // 
            // groupControlErweitert
            // 
            this.groupControlErweitert.Controls.Add(this.countrySelector);
            this.groupControlErweitert.Controls.Add(this.labelControlLand);
            this.groupControlErweitert.Controls.Add(this.labelControlCity);
            this.groupControlErweitert.Controls.Add(this.textEditOrt);
            this.groupControlErweitert.Controls.Add(this.labelControlPLZ);
            this.groupControlErweitert.Controls.Add(this.textEditPlz);
            this.groupControlErweitert.Controls.Add(this.labelControlMobile);
            this.groupControlErweitert.Controls.Add(this.textEditMobile);
            this.groupControlErweitert.Controls.Add(this.labelControlEmailP);
            this.groupControlErweitert.Controls.Add(this.textEditEmailP);
            this.groupControlErweitert.Controls.Add(this.labelControlEmailG);
            this.groupControlErweitert.Controls.Add(this.textEditEmailG);
            this.groupControlErweitert.Controls.Add(this.labelControlAdresse);
            this.groupControlErweitert.Controls.Add(this.textEditAdresse);
            resources.ApplyResources(this.groupControlErweitert, "groupControlErweitert");
            this.groupControlErweitert.Name = "groupControlErweitert";
            // 
            // countrySelector
            // 
            this.countrySelector.Country = null;
            this.countrySelector.ErrorText = "";
            resources.ApplyResources(this.countrySelector, "countrySelector");
            this.countrySelector.Name = "countrySelector";
            this.countrySelector.NotifyEnabled = true;
            // 
            // labelControlLand
            // 
            resources.ApplyResources(this.labelControlLand, "labelControlLand");
            this.labelControlLand.Name = "labelControlLand";
            // 
            // labelControlCity
            // 
            resources.ApplyResources(this.labelControlCity, "labelControlCity");
            this.labelControlCity.Name = "labelControlCity";
            // 
            // textEditOrt
            // 
            resources.ApplyResources(this.textEditOrt, "textEditOrt");
            this.textEditOrt.Name = "textEditOrt";
            // 
            // labelControlPLZ
            // 
            resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
            this.labelControlPLZ.Name = "labelControlPLZ";
            // 
            // textEditPlz
            // 
            resources.ApplyResources(this.textEditPlz, "textEditPlz");
            this.textEditPlz.Name = "textEditPlz";
            // 
            // labelControlMobile
            // 
            resources.ApplyResources(this.labelControlMobile, "labelControlMobile");
            this.labelControlMobile.Name = "labelControlMobile";
            // 
            // textEditMobile
            // 
            resources.ApplyResources(this.textEditMobile, "textEditMobile");
            this.textEditMobile.Name = "textEditMobile";
            // 
            // labelControlEmailP
            // 
            resources.ApplyResources(this.labelControlEmailP, "labelControlEmailP");
            this.labelControlEmailP.Name = "labelControlEmailP";
            // 
            // textEditEmailP
            // 
            resources.ApplyResources(this.textEditEmailP, "textEditEmailP");
            this.textEditEmailP.Name = "textEditEmailP";
            // 
            // labelControlEmailG
            // 
            resources.ApplyResources(this.labelControlEmailG, "labelControlEmailG");
            this.labelControlEmailG.Name = "labelControlEmailG";
            // 
            // textEditEmailG
            // 
            resources.ApplyResources(this.textEditEmailG, "textEditEmailG");
            this.textEditEmailG.Name = "textEditEmailG";
            // 
            // labelControlAdresse
            // 
            resources.ApplyResources(this.labelControlAdresse, "labelControlAdresse");
            this.labelControlAdresse.Name = "labelControlAdresse";
            // 
            // textEditAdresse
            // 
            resources.ApplyResources(this.textEditAdresse, "textEditAdresse");
            this.textEditAdresse.Name = "textEditAdresse";
            // 
            // groupControlPwd
            // 
            this.groupControlPwd.Controls.Add(this.flowLayoutPanel1);
            this.groupControlPwd.Controls.Add(this.labelControlPwd1);
            this.groupControlPwd.Controls.Add(this.labelControlPwd2);
            this.groupControlPwd.Controls.Add(this.checkEditLocked);
            this.groupControlPwd.Controls.Add(this.textEditPWD2);
            this.groupControlPwd.Controls.Add(this.textEditPWD1);
            resources.ApplyResources(this.groupControlPwd, "groupControlPwd");
            this.groupControlPwd.Name = "groupControlPwd";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkEditInitialPwd);
            this.flowLayoutPanel1.Controls.Add(this.labelControlPwdForce);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // checkEditInitialPwd
            // 
            this.checkEditInitialPwd.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.checkEditInitialPwd, "checkEditInitialPwd");
            this.checkEditInitialPwd.Name = "checkEditInitialPwd";
            this.checkEditInitialPwd.Properties.Caption = resources.GetString("checkEditInitialPwd.Properties.Caption");
            // 
            // labelControlPwdForce
            // 
            this.labelControlPwdForce.Appearance.Image = global::PayrollAdminUI.Properties.Resources.about_16x16;
            this.labelControlPwdForce.Appearance.Options.UseImage = true;
            resources.ApplyResources(this.labelControlPwdForce, "labelControlPwdForce");
            this.labelControlPwdForce.Name = "labelControlPwdForce";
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
            // checkEditLocked
            // 
            resources.ApplyResources(this.checkEditLocked, "checkEditLocked");
            this.checkEditLocked.Name = "checkEditLocked";
            this.checkEditLocked.Properties.Caption = resources.GetString("checkEditLocked.Properties.Caption");
            // 
            // textEditPWD2
            // 
            resources.ApplyResources(this.textEditPWD2, "textEditPWD2");
            this.textEditPWD2.Name = "textEditPWD2";
            this.textEditPWD2.Properties.UseSystemPasswordChar = true;
            // 
            // textEditPWD1
            // 
            resources.ApplyResources(this.textEditPWD1, "textEditPWD1");
            this.textEditPWD1.Name = "textEditPWD1";
            this.textEditPWD1.NotifyEnabled = true;
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlLanguage
            // 
            resources.ApplyResources(this.labelControlLanguage, "labelControlLanguage");
            this.labelControlLanguage.Name = "labelControlLanguage";
            // 
            // groupControlUser
            // 
            this.groupControlUser.Controls.Add(this.checkEditUseLastClient);
            this.groupControlUser.Controls.Add(this.labelControlLogin);
            this.groupControlUser.Controls.Add(this.labelControlRolle);
            this.groupControlUser.Controls.Add(this.textEditFirstname);
            this.groupControlUser.Controls.Add(this.roleSelector2);
            this.groupControlUser.Controls.Add(this.labelControlFirstname);
            this.groupControlUser.Controls.Add(this.checkEditDeactivated);
            this.groupControlUser.Controls.Add(this.textEditLastname);
            this.groupControlUser.Controls.Add(this.languageSelector1);
            this.groupControlUser.Controls.Add(this.labelControlLastname);
            this.groupControlUser.Controls.Add(this.labelControlLanguage);
            this.groupControlUser.Controls.Add(this.textEditLogin);
            resources.ApplyResources(this.groupControlUser, "groupControlUser");
            this.groupControlUser.Name = "groupControlUser";
            // 
            // UserProfileForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.groupControlUser);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.groupControlErweitert);
            this.Controls.Add(this.groupControlPwd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "UserProfileForm";
            this.Load += new System.EventHandler(this.UserEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLastname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirstname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeactivated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseLastClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlErweitert)).EndInit();
            this.groupControlErweitert.ResumeLayout(false);
            this.groupControlErweitert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPwd)).EndInit();
            this.groupControlPwd.ResumeLayout(false);
            this.groupControlPwd.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInitialPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPWD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).EndInit();
            this.groupControlUser.ResumeLayout(false);
            this.groupControlUser.PerformLayout();
            this.ResumeLayout(false);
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
        private DevExpress.XtraEditors.CheckEdit checkEditDeactivated;
        private DevExpress.XtraEditors.CheckEdit checkEditInitialPwd;
        private CommonsUI.UserControls.TextEditPasswordStrength textEditPWD1;
        private DevExpress.XtraEditors.TextEdit textEditPWD2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd2;
        private DevExpress.XtraEditors.LabelControl labelControlPwd1;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLanguage;
        private PayrollAdminUI.UserControls.RoleSelector roleSelector2;
        private DevExpress.XtraEditors.GroupControl groupControlErweitert;
        private DevExpress.XtraEditors.LabelControl labelControlMobile;
        private DevExpress.XtraEditors.TextEdit textEditMobile;
        private DevExpress.XtraEditors.LabelControl labelControlEmailP;
        private DevExpress.XtraEditors.TextEdit textEditEmailP;
        private DevExpress.XtraEditors.LabelControl labelControlEmailG;
        private DevExpress.XtraEditors.TextEdit textEditEmailG;
        private DevExpress.XtraEditors.LabelControl labelControlAdresse;
        private DevExpress.XtraEditors.TextEdit textEditAdresse;
        private DevExpress.XtraEditors.GroupControl groupControlPwd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControlPwdForce;
        private DevExpress.XtraEditors.CheckEdit checkEditLocked;
        private DevExpress.XtraEditors.LabelControl labelControlRolle;
        private DevExpress.XtraEditors.LabelControl labelControlCity;
        private DevExpress.XtraEditors.TextEdit textEditOrt;
        private DevExpress.XtraEditors.LabelControl labelControlPLZ;
        private DevExpress.XtraEditors.TextEdit textEditPlz;
        private DevExpress.XtraEditors.LabelControl labelControlLand;
        private CommonsUI.UserControls.CountrySelector countrySelector;
        private DevExpress.XtraEditors.CheckEdit checkEditUseLastClient;
        private DevExpress.XtraEditors.GroupControl groupControlUser;
    }
}
