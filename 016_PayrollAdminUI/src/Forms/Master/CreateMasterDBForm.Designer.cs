namespace PayrollAdminUI.Forms.Master
{
    partial class CreateMasterDBForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateMasterDBForm));
            this.memoEditOutput = new DevExpress.XtraEditors.MemoEdit();
            this.checkEditIntSecurity = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPwd = new DevExpress.XtraEditors.TextEdit();
            this.textEditUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
            this.labelControlUser = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDB = new DevExpress.XtraEditors.LabelControl();
            this.textEditDB = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditOutput
            // 
            resources.ApplyResources(this.memoEditOutput, "memoEditOutput");
            this.memoEditOutput.Name = "memoEditOutput";
            this.memoEditOutput.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.memoEditOutput.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.memoEditOutput.Properties.Appearance.Options.UseBorderColor = true;
            this.memoEditOutput.Properties.Appearance.Options.UseForeColor = true;
            this.memoEditOutput.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditOutput.Properties.ReadOnly = true;
            this.memoEditOutput.TabStop = false;
            // 
            // checkEditIntSecurity
            // 
            resources.ApplyResources(this.checkEditIntSecurity, "checkEditIntSecurity");
            this.checkEditIntSecurity.Name = "checkEditIntSecurity";
            this.checkEditIntSecurity.Properties.Caption = resources.GetString("checkEditIntSecurity.Properties.Caption");
            this.checkEditIntSecurity.Properties.DisplayValueChecked = resources.GetString("checkEditIntSecurity.Properties.DisplayValueChecked");
            this.checkEditIntSecurity.Properties.DisplayValueGrayed = resources.GetString("checkEditIntSecurity.Properties.DisplayValueGrayed");
            this.checkEditIntSecurity.Properties.DisplayValueUnchecked = resources.GetString("checkEditIntSecurity.Properties.DisplayValueUnchecked");
            this.checkEditIntSecurity.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditIntSecurity.Properties.GlyphVerticalAlignment")));
            this.checkEditIntSecurity.CheckedChanged += new System.EventHandler(this.checkEditIntSecurity_CheckedChanged);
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
            // labelControlPwd
            // 
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // labelControlUser
            // 
            resources.ApplyResources(this.labelControlUser, "labelControlUser");
            this.labelControlUser.Name = "labelControlUser";
            // 
            // labelControlDB
            // 
            resources.ApplyResources(this.labelControlDB, "labelControlDB");
            this.labelControlDB.Name = "labelControlDB";
            // 
            // textEditDB
            // 
            resources.ApplyResources(this.textEditDB, "textEditDB");
            this.textEditDB.Name = "textEditDB";
            // 
            // simpleButtonGenerate
            // 
            resources.ApplyResources(this.simpleButtonGenerate, "simpleButtonGenerate");
            this.simpleButtonGenerate.ImageOptions.ImageKey = resources.GetString("simpleButtonGenerate.ImageOptions.ImageKey");
            this.simpleButtonGenerate.Name = "simpleButtonGenerate";
            this.simpleButtonGenerate.Click += new System.EventHandler(this.simpleButtonGenerate_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControl1.Name = "labelControl1";
            // 
            // CreateMasterDBForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlUser);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonGenerate);
            this.Controls.Add(this.memoEditOutput);
            this.Controls.Add(this.checkEditIntSecurity);
            this.Controls.Add(this.textEditPwd);
            this.Controls.Add(this.textEditUser);
            this.Controls.Add(this.labelControlPwd);
            this.Controls.Add(this.labelControlDB);
            this.Controls.Add(this.textEditDB);
            this.IconOptions.ShowIcon = false;
            this.Name = "CreateMasterDBForm";
            this.Load += new System.EventHandler(this.CreateMasterDBForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIntSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.MemoEdit memoEditOutput;
        private DevExpress.XtraEditors.CheckEdit checkEditIntSecurity;
        private DevExpress.XtraEditors.TextEdit textEditPwd;
        private DevExpress.XtraEditors.TextEdit textEditUser;
        private DevExpress.XtraEditors.LabelControl labelControlPwd;
        private DevExpress.XtraEditors.LabelControl labelControlUser;
        private DevExpress.XtraEditors.LabelControl labelControlDB;
        private DevExpress.XtraEditors.TextEdit textEditDB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
