namespace SM2.Dialogs.EMA
{
    partial class ElmAhvMeldungEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmAhvMeldungEditDialog));
            this.labelControlEmployee = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.mitarbeiterSelector1 = new SM2.UserControls.MitarbeiterSelector();
            this.ahvChangeTypeControl1 = new SM2.UserControls.AhvChangeTypeControl();
            this.labelControlAHV = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValidAsOf = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAsOf = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlEmployee
            // 
            resources.ApplyResources(this.labelControlEmployee, "labelControlEmployee");
            this.labelControlEmployee.Name = "labelControlEmployee";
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
            // mitarbeiterSelector1
            // 
            this.mitarbeiterSelector1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelector1, "mitarbeiterSelector1");
            this.mitarbeiterSelector1.Name = "mitarbeiterSelector1";
            this.mitarbeiterSelector1.NotifyEnabled = true;
            this.mitarbeiterSelector1.Selected = null;
            // 
            // ahvChangeTypeControl1
            // 
            this.ahvChangeTypeControl1.ErrorText = "";
            resources.ApplyResources(this.ahvChangeTypeControl1, "ahvChangeTypeControl1");
            this.ahvChangeTypeControl1.Name = "ahvChangeTypeControl1";
            this.ahvChangeTypeControl1.NotifyEnabled = true;
            this.ahvChangeTypeControl1.Selected = null;
            this.ahvChangeTypeControl1.Value = null;
            // 
            // labelControlAHV
            // 
            resources.ApplyResources(this.labelControlAHV, "labelControlAHV");
            this.labelControlAHV.Name = "labelControlAHV";
            // 
            // dateEditValidAsOf
            // 
            resources.ApplyResources(this.dateEditValidAsOf, "dateEditValidAsOf");
            this.dateEditValidAsOf.Name = "dateEditValidAsOf";
            this.dateEditValidAsOf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.Buttons"))))});
            this.dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValidAsOf.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlAsOf
            // 
            resources.ApplyResources(this.labelControlAsOf, "labelControlAsOf");
            this.labelControlAsOf.Name = "labelControlAsOf";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // ElmAhvMeldungEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEditValidAsOf);
            this.Controls.Add(this.labelControlAsOf);
            this.Controls.Add(this.ahvChangeTypeControl1);
            this.Controls.Add(this.labelControlAHV);
            this.Controls.Add(this.mitarbeiterSelector1);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmAhvMeldungEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValidAsOf.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlEmployee;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private SM2.UserControls.MitarbeiterSelector mitarbeiterSelector1;
        private SM2.UserControls.AhvChangeTypeControl ahvChangeTypeControl1;
        private DevExpress.XtraEditors.LabelControl labelControlAHV;
        private DevExpress.XtraEditors.DateEdit dateEditValidAsOf;
        private DevExpress.XtraEditors.LabelControl labelControlAsOf;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
