namespace SM2.Forms.Optionen.MailConfig
{
    partial class SmtpBasicControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmtpBasicControl));
            this.labelControlServerInfo = new DevExpress.XtraEditors.LabelControl();
            this.textEditPasswd = new DevExpress.XtraEditors.TextEdit();
            this.textEditServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPasswd = new DevExpress.XtraEditors.LabelControl();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControlServer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUsersettings = new DevExpress.XtraEditors.LabelControl();
            this.textEditEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAbsender = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEmail = new DevExpress.XtraEditors.LabelControl();
            this.textEditSender = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOptionsTitle = new DevExpress.XtraEditors.LabelControl();
            this.checkEditSMTPAuth = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.checkEditTLSVerwenden = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditPort = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTimeout = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSMTPAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTLSVerwenden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeout.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlServerInfo
            // 
            this.labelControlServerInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlServerInfo.Appearance.Font")));
            this.labelControlServerInfo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlServerInfo, "labelControlServerInfo");
            this.labelControlServerInfo.Name = "labelControlServerInfo";
            // 
            // textEditPasswd
            // 
            resources.ApplyResources(this.textEditPasswd, "textEditPasswd");
            this.textEditPasswd.Name = "textEditPasswd";
            this.textEditPasswd.Properties.UseSystemPasswordChar = true;
            // 
            // textEditServer
            // 
            resources.ApplyResources(this.textEditServer, "textEditServer");
            this.textEditServer.Name = "textEditServer";
            // 
            // labelControlPasswd
            // 
            resources.ApplyResources(this.labelControlPasswd, "labelControlPasswd");
            this.labelControlPasswd.Name = "labelControlPasswd";
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            // 
            // labelControlServer
            // 
            resources.ApplyResources(this.labelControlServer, "labelControlServer");
            this.labelControlServer.Name = "labelControlServer";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(this.labelControlUser, "labelControlUser");
            this.labelControlUser.Name = "labelControlUser";
            // 
            // labelControlUsersettings
            // 
            this.labelControlUsersettings.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlUsersettings.Appearance.Font")));
            this.labelControlUsersettings.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlUsersettings, "labelControlUsersettings");
            this.labelControlUsersettings.Name = "labelControlUsersettings";
            // 
            // textEditEmail
            // 
            resources.ApplyResources(this.textEditEmail, "textEditEmail");
            this.textEditEmail.Name = "textEditEmail";
            // 
            // labelControlAbsender
            // 
            resources.ApplyResources(this.labelControlAbsender, "labelControlAbsender");
            this.labelControlAbsender.Name = "labelControlAbsender";
            // 
            // labelControlEmail
            // 
            resources.ApplyResources(this.labelControlEmail, "labelControlEmail");
            this.labelControlEmail.Name = "labelControlEmail";
            // 
            // textEditSender
            // 
            resources.ApplyResources(this.textEditSender, "textEditSender");
            this.textEditSender.Name = "textEditSender";
            // 
            // labelControlOptionsTitle
            // 
            this.labelControlOptionsTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptionsTitle.Appearance.Font")));
            this.labelControlOptionsTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlOptionsTitle, "labelControlOptionsTitle");
            this.labelControlOptionsTitle.Name = "labelControlOptionsTitle";
            // 
            // checkEditSMTPAuth
            // 
            resources.ApplyResources(this.checkEditSMTPAuth, "checkEditSMTPAuth");
            this.checkEditSMTPAuth.Name = "checkEditSMTPAuth";
            this.checkEditSMTPAuth.Properties.AutoWidth = true;
            this.checkEditSMTPAuth.Properties.Caption = resources.GetString("checkEditSMTPAuth.Properties.Caption");
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // checkEditTLSVerwenden
            // 
            resources.ApplyResources(this.checkEditTLSVerwenden, "checkEditTLSVerwenden");
            this.checkEditTLSVerwenden.Name = "checkEditTLSVerwenden";
            this.checkEditTLSVerwenden.Properties.AutoWidth = true;
            this.checkEditTLSVerwenden.Properties.Caption = resources.GetString("checkEditTLSVerwenden.Properties.Caption");
            // 
            // spinEditPort
            // 
            resources.ApplyResources(this.spinEditPort, "spinEditPort");
            this.spinEditPort.Name = "spinEditPort";
            this.spinEditPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // spinEditTimeout
            // 
            resources.ApplyResources(this.spinEditTimeout, "spinEditTimeout");
            this.spinEditTimeout.Name = "spinEditTimeout";
            this.spinEditTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlTimeout
            // 
            resources.ApplyResources(this.labelControlTimeout, "labelControlTimeout");
            this.labelControlTimeout.Name = "labelControlTimeout";
            // 
            // SmtpBasicControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlOptionsTitle);
            this.Controls.Add(this.checkEditSMTPAuth);
            this.Controls.Add(this.labelControlPort);
            this.Controls.Add(this.checkEditTLSVerwenden);
            this.Controls.Add(this.spinEditPort);
            this.Controls.Add(this.spinEditTimeout);
            this.Controls.Add(this.labelControlTimeout);
            this.Controls.Add(this.labelControlUsersettings);
            this.Controls.Add(this.textEditEmail);
            this.Controls.Add(this.labelControlAbsender);
            this.Controls.Add(this.labelControlEmail);
            this.Controls.Add(this.textEditSender);
            this.Controls.Add(this.labelControlServerInfo);
            this.Controls.Add(this.textEditPasswd);
            this.Controls.Add(this.textEditServer);
            this.Controls.Add(this.labelControlPasswd);
            this.Controls.Add(this.textEditUser);
            this.Controls.Add(this.labelControlServer);
            this.Controls.Add(this.labelControlUser);
            this.Name = "SmtpBasicControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditPasswd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSMTPAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTLSVerwenden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTimeout.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlServerInfo;
        private DevExpress.XtraEditors.TextEdit textEditPasswd;
        private DevExpress.XtraEditors.TextEdit textEditServer;
        private DevExpress.XtraEditors.LabelControl labelControlPasswd;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.LabelControl labelControlServer;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControlUsersettings;
        private DevExpress.XtraEditors.TextEdit textEditEmail;
        private DevExpress.XtraEditors.LabelControl labelControlAbsender;
        private DevExpress.XtraEditors.LabelControl labelControlEmail;
        private DevExpress.XtraEditors.TextEdit textEditSender;
        private DevExpress.XtraEditors.LabelControl labelControlOptionsTitle;
        private DevExpress.XtraEditors.CheckEdit checkEditSMTPAuth;
        private DevExpress.XtraEditors.LabelControl labelControlPort;
        private DevExpress.XtraEditors.CheckEdit checkEditTLSVerwenden;
        private DevExpress.XtraEditors.SpinEdit spinEditPort;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeout;
        private DevExpress.XtraEditors.LabelControl labelControlTimeout;
    }
}
