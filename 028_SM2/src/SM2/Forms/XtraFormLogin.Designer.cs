using DevExpress.Utils.Svg;

namespace SM2.Forms
{
    partial class XtraFormLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLogin));
            this.labelControlLogin = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPasswortSpeichern = new DevExpress.XtraEditors.CheckEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAnmelden = new DevExpress.XtraEditors.SimpleButton();
            this.textEditPW = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlMdb = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAppName = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditMdb = new DevExpress.XtraEditors.LookUpEdit();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPasswortSpeichern.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMdb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlLogin
            // 
            this.labelControlLogin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLogin, "labelControlLogin");
            this.labelControlLogin.Name = "labelControlLogin";
            // 
            // checkEditPasswortSpeichern
            // 
            resources.ApplyResources(this.checkEditPasswortSpeichern, "checkEditPasswortSpeichern");
            this.checkEditPasswortSpeichern.Name = "checkEditPasswortSpeichern";
            this.checkEditPasswortSpeichern.Properties.Appearance.Options.UseFont = true;
            this.checkEditPasswortSpeichern.Properties.AutoWidth = true;
            this.checkEditPasswortSpeichern.Properties.Caption = resources.GetString("checkEditPasswortSpeichern.Properties.Caption");
            // 
            // textEditUser
            // 
            resources.ApplyResources(this.textEditUser, "textEditUser");
            this.textEditUser.Name = "textEditUser";
            this.textEditUser.EditValueChanged += new System.EventHandler(this.textEditUser_EditValueChanged);
            // 
            // labelControlPwd
            // 
            this.labelControlPwd.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // simpleButtonAnmelden
            // 
            this.simpleButtonAnmelden.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.simpleButtonAnmelden.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButtonAnmelden.Appearance.Options.UseBackColor = true;
            this.simpleButtonAnmelden.Appearance.Options.UseFont = true;
            this.simpleButtonAnmelden.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.simpleButtonAnmelden, "simpleButtonAnmelden");
            this.simpleButtonAnmelden.Name = "simpleButtonAnmelden";
            this.simpleButtonAnmelden.Click += new System.EventHandler(this.simpleButtonAnmelden_Click);
            // 
            // textEditPW
            // 
            resources.ApplyResources(this.textEditPW, "textEditPW");
            this.textEditPW.Name = "textEditPW";
            this.textEditPW.Properties.UseSystemPasswordChar = true;
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.AppearanceHovered.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.simpleButtonClose.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButtonClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.simpleButtonClose.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("simpleButtonClose.ImageOptions.SvgImage")));
            this.simpleButtonClose.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // labelControlMdb
            // 
            this.labelControlMdb.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMdb, "labelControlMdb");
            this.labelControlMdb.Name = "labelControlMdb";
            // 
            // labelControlAppName
            // 
            this.labelControlAppName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAppName.Appearance.Font")));
            this.labelControlAppName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAppName, "labelControlAppName");
            this.labelControlAppName.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("labelControlAppName.ImageOptions.SvgImage")));
            this.labelControlAppName.ImageOptions.SvgImageSize = new System.Drawing.Size(120, 38);
            this.labelControlAppName.Name = "labelControlAppName";
            // 
            // lookUpEditMdb
            // 
            resources.ApplyResources(this.lookUpEditMdb, "lookUpEditMdb");
            this.lookUpEditMdb.Name = "lookUpEditMdb";
            this.lookUpEditMdb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditMdb.Properties.Buttons"))))});
            this.lookUpEditMdb.Properties.NullText = resources.GetString("lookUpEditMdb.Properties.NullText");
            this.lookUpEditMdb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::SM2.Properties.Resources.Obbenix_Logo;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // XtraFormLogin
            // 
            this.AcceptButton = this.simpleButtonAnmelden;
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.lookUpEditMdb);
            this.Controls.Add(this.labelControlAppName);
            this.Controls.Add(this.labelControlMdb);
            this.Controls.Add(this.labelControlLogin);
            this.Controls.Add(this.textEditUser);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonAnmelden);
            this.Controls.Add(this.labelControlPwd);
            this.Controls.Add(this.textEditPW);
            this.Controls.Add(this.checkEditPasswortSpeichern);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("XtraFormLogin.IconOptions.Icon")));
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormLogin";
            this.TransparencyKey = System.Drawing.Color.Black;
            this.Load += new System.EventHandler(this.XtraFormLogin_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.XtraFormLogin_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPasswortSpeichern.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMdb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControlLogin;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.LabelControl labelControlPwd;
        private DevExpress.XtraEditors.CheckEdit checkEditPasswortSpeichern;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAnmelden;
        private DevExpress.XtraEditors.TextEdit textEditPW;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.LabelControl labelControlMdb;
        private DevExpress.XtraEditors.LabelControl labelControlAppName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMdb;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
    }
}
