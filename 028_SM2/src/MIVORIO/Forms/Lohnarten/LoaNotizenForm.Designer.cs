namespace SM2.Forms.Lohnarten
{
    internal partial class LoaNotizenForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControlDef15;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CommonsUI.UserControls.RtfMultiLanguageInputControl rtfMultiLanguageInputControlNotizen;
        private CommonsUI.UserControls.RtfMultiLanguageInputControl rtfMultiLanguageInputControlInterneNotizen;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoaNotizenForm));
            this.labelControlDef15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rtfMultiLanguageInputControlNotizen = new CommonsUI.UserControls.RtfMultiLanguageInputControl();
            this.rtfMultiLanguageInputControlInterneNotizen = new CommonsUI.UserControls.RtfMultiLanguageInputControl();
            this.SuspendLayout();
            // 
            // labelControlDef15
            // 
            this.labelControlDef15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDef15.Appearance.Font")));
            this.labelControlDef15.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDef15, "labelControlDef15");
            this.labelControlDef15.Name = "labelControlDef15";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // rtfMultiLanguageInputControlNotizen
            // 
            resources.ApplyResources(this.rtfMultiLanguageInputControlNotizen, "rtfMultiLanguageInputControlNotizen");
            this.rtfMultiLanguageInputControlNotizen.Model = null;
            this.rtfMultiLanguageInputControlNotizen.Name = "rtfMultiLanguageInputControlNotizen";
            this.rtfMultiLanguageInputControlNotizen.NotifyEnabled = true;
            this.rtfMultiLanguageInputControlNotizen.Readonly = false;
            // 
            // rtfMultiLanguageInputControlInterneNotizen
            // 
            resources.ApplyResources(this.rtfMultiLanguageInputControlInterneNotizen, "rtfMultiLanguageInputControlInterneNotizen");
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.rtfMultiLanguageInputControlInterneNotizen.Model = null;
            this.rtfMultiLanguageInputControlInterneNotizen.Name = "rtfMultiLanguageInputControlInterneNotizen";
            this.rtfMultiLanguageInputControlInterneNotizen.NotifyEnabled = true;
            this.rtfMultiLanguageInputControlInterneNotizen.Readonly = false;
            // 
            // LoaNotizenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtfMultiLanguageInputControlInterneNotizen);
            this.Controls.Add(this.rtfMultiLanguageInputControlNotizen);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlDef15);
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "LoaNotizenForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
