namespace SM2.Dialogs.EMA {
    partial class ElmBvgMeldungEditDialog {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElmBvgMeldungEditDialog));
            this.labelControlEmployee = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.mitarbeiterSelector1 = new SM2.UserControls.MitarbeiterSelector();
            this.bvgWithdrawalTypeControl1 = new SM2.UserControls.BvgWithdrawalTypeControl();
            this.bvgMutationTypeControl1 = new SM2.UserControls.BvgMutationTypeControl();
            this.bvgEntryTypeControl1 = new SM2.UserControls.BvgEntryTypeControl();
            this.labelControlSubTyp = new DevExpress.XtraEditors.LabelControl();
            this.bvgChangeTypeControl1 = new SM2.UserControls.BvgChangeTypeControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.versicherungsTypeControl1 = new SM2.UserControls.EmaTypeControl();
            this.labelControlVersTyp = new DevExpress.XtraEditors.LabelControl();
            this.dateEditValidAsOf = new DevExpress.XtraEditors.DateEdit();
            this.labelControlDate = new DevExpress.XtraEditors.LabelControl();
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
            // bvgWithdrawalTypeControl1
            // 
            this.bvgWithdrawalTypeControl1.ErrorText = "";
            resources.ApplyResources(this.bvgWithdrawalTypeControl1, "bvgWithdrawalTypeControl1");
            this.bvgWithdrawalTypeControl1.Name = "bvgWithdrawalTypeControl1";
            this.bvgWithdrawalTypeControl1.NotifyEnabled = true;
            this.bvgWithdrawalTypeControl1.Selected = null;
            this.bvgWithdrawalTypeControl1.Value = null;
            // 
            // bvgMutationTypeControl1
            // 
            this.bvgMutationTypeControl1.ErrorText = "";
            resources.ApplyResources(this.bvgMutationTypeControl1, "bvgMutationTypeControl1");
            this.bvgMutationTypeControl1.Name = "bvgMutationTypeControl1";
            this.bvgMutationTypeControl1.NotifyEnabled = true;
            this.bvgMutationTypeControl1.Selected = null;
            this.bvgMutationTypeControl1.Value = null;
            // 
            // bvgEntryTypeControl1
            // 
            this.bvgEntryTypeControl1.ErrorText = "";
            resources.ApplyResources(this.bvgEntryTypeControl1, "bvgEntryTypeControl1");
            this.bvgEntryTypeControl1.Name = "bvgEntryTypeControl1";
            this.bvgEntryTypeControl1.NotifyEnabled = true;
            this.bvgEntryTypeControl1.Selected = null;
            this.bvgEntryTypeControl1.Value = null;
            // 
            // labelControlSubTyp
            // 
            resources.ApplyResources(this.labelControlSubTyp, "labelControlSubTyp");
            this.labelControlSubTyp.Name = "labelControlSubTyp";
            // 
            // bvgChangeTypeControl1
            // 
            this.bvgChangeTypeControl1.ErrorText = "";
            resources.ApplyResources(this.bvgChangeTypeControl1, "bvgChangeTypeControl1");
            this.bvgChangeTypeControl1.Name = "bvgChangeTypeControl1";
            this.bvgChangeTypeControl1.NotifyEnabled = true;
            this.bvgChangeTypeControl1.Selected = null;
            this.bvgChangeTypeControl1.Value = null;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // versicherungsTypeControl1
            // 
            this.versicherungsTypeControl1.ErrorText = "";
            resources.ApplyResources(this.versicherungsTypeControl1, "versicherungsTypeControl1");
            this.versicherungsTypeControl1.Name = "versicherungsTypeControl1";
            this.versicherungsTypeControl1.NotifyEnabled = true;
            this.versicherungsTypeControl1.Selected = null;
            this.versicherungsTypeControl1.Value = null;
            // 
            // labelControlVersTyp
            // 
            resources.ApplyResources(this.labelControlVersTyp, "labelControlVersTyp");
            this.labelControlVersTyp.Name = "labelControlVersTyp";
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
            // labelControlDate
            // 
            resources.ApplyResources(this.labelControlDate, "labelControlDate");
            this.labelControlDate.Name = "labelControlDate";
            // 
            // ElmBvgMeldungEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.dateEditValidAsOf);
            this.Controls.Add(this.labelControlDate);
            this.Controls.Add(this.bvgEntryTypeControl1);
            this.Controls.Add(this.bvgMutationTypeControl1);
            this.Controls.Add(this.bvgWithdrawalTypeControl1);
            this.Controls.Add(this.labelControlVersTyp);
            this.Controls.Add(this.versicherungsTypeControl1);
            this.Controls.Add(this.labelControlSubTyp);
            this.Controls.Add(this.mitarbeiterSelector1);
            this.Controls.Add(this.bvgChangeTypeControl1);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlEmployee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ElmBvgMeldungEditDialog";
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
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlSubTyp;
        private SM2.UserControls.BvgChangeTypeControl bvgChangeTypeControl1;
        private SM2.UserControls.BvgWithdrawalTypeControl bvgWithdrawalTypeControl1;
        private SM2.UserControls.BvgMutationTypeControl bvgMutationTypeControl1;
        private SM2.UserControls.BvgEntryTypeControl bvgEntryTypeControl1;
        private SM2.UserControls.EmaTypeControl versicherungsTypeControl1;
        private DevExpress.XtraEditors.LabelControl labelControlVersTyp;
        private DevExpress.XtraEditors.DateEdit dateEditValidAsOf;
        private DevExpress.XtraEditors.LabelControl labelControlDate;
    }
}
