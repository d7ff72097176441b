namespace SM2.Dialogs.Hilfstabellen
{
    partial class FunktionEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunktionEditDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBez0 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKürzel = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlBez0
            // 
            resources.ApplyResources(this.labelControlBez0, "labelControlBez0");
            this.labelControlBez0.Name = "labelControlBez0";
            // 
            // textEditKürzel
            // 
            resources.ApplyResources(this.textEditKürzel, "textEditKürzel");
            this.textEditKürzel.Name = "textEditKürzel";
            this.textEditKürzel.Properties.MaxLength = 10;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // multiLanguageInputControlBezeichnung
            // 
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // FunktionEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlBez0);
            this.Controls.Add(this.textEditKürzel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FunktionEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditKürzel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlBez0;
        private DevExpress.XtraEditors.TextEdit textEditKürzel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
    }
}
