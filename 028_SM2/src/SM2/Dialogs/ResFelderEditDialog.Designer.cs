namespace SM2.Dialogs
{
    partial class ResFelderEditDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResFelderEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlNumBez = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlNumBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlDateBez = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlDateBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlTextBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlTextBez = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlHiddenBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlHiddenBez = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNumWert = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNumWert = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditHiddenWert = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditWert = new DevExpress.XtraEditors.DateEdit();
            this.textEditWert = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHiddenWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWert.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWert.Properties)).BeginInit();
            this.SuspendLayout();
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
            // labelControlNumBez
            // 
            resources.ApplyResources(this.labelControlNumBez, "labelControlNumBez");
            this.labelControlNumBez.Name = "labelControlNumBez";
            // 
            // multiLanguageInputControlNumBez
            // 
            this.multiLanguageInputControlNumBez.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlNumBez, "multiLanguageInputControlNumBez");
            this.multiLanguageInputControlNumBez.MultiLanguageItem = null;
            this.multiLanguageInputControlNumBez.Name = "multiLanguageInputControlNumBez";
            this.multiLanguageInputControlNumBez.NotifyEnabled = true;
            this.multiLanguageInputControlNumBez.Readonly = false;
            // 
            // labelControlDateBez
            // 
            resources.ApplyResources(this.labelControlDateBez, "labelControlDateBez");
            this.labelControlDateBez.Name = "labelControlDateBez";
            // 
            // multiLanguageInputControlDateBez
            // 
            this.multiLanguageInputControlDateBez.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlDateBez, "multiLanguageInputControlDateBez");
            this.multiLanguageInputControlDateBez.MultiLanguageItem = null;
            this.multiLanguageInputControlDateBez.Name = "multiLanguageInputControlDateBez";
            this.multiLanguageInputControlDateBez.NotifyEnabled = true;
            this.multiLanguageInputControlDateBez.Readonly = false;
            // 
            // multiLanguageInputControlTextBez
            // 
            this.multiLanguageInputControlTextBez.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlTextBez, "multiLanguageInputControlTextBez");
            this.multiLanguageInputControlTextBez.MultiLanguageItem = null;
            this.multiLanguageInputControlTextBez.Name = "multiLanguageInputControlTextBez";
            this.multiLanguageInputControlTextBez.NotifyEnabled = true;
            this.multiLanguageInputControlTextBez.Readonly = false;
            // 
            // labelControlTextBez
            // 
            resources.ApplyResources(this.labelControlTextBez, "labelControlTextBez");
            this.labelControlTextBez.Name = "labelControlTextBez";
            // 
            // multiLanguageInputControlHiddenBez
            // 
            this.multiLanguageInputControlHiddenBez.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlHiddenBez, "multiLanguageInputControlHiddenBez");
            this.multiLanguageInputControlHiddenBez.MultiLanguageItem = null;
            this.multiLanguageInputControlHiddenBez.Name = "multiLanguageInputControlHiddenBez";
            this.multiLanguageInputControlHiddenBez.NotifyEnabled = true;
            this.multiLanguageInputControlHiddenBez.Readonly = false;
            // 
            // labelControlHiddenBez
            // 
            resources.ApplyResources(this.labelControlHiddenBez, "labelControlHiddenBez");
            this.labelControlHiddenBez.Name = "labelControlHiddenBez";
            // 
            // labelControlNumWert
            // 
            resources.ApplyResources(this.labelControlNumWert, "labelControlNumWert");
            this.labelControlNumWert.Name = "labelControlNumWert";
            // 
            // spinEditNumWert
            // 
            resources.ApplyResources(this.spinEditNumWert, "spinEditNumWert");
            this.spinEditNumWert.Name = "spinEditNumWert";
            this.spinEditNumWert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditNumWert.Properties.Buttons"))))});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // spinEditHiddenWert
            // 
            resources.ApplyResources(this.spinEditHiddenWert, "spinEditHiddenWert");
            this.spinEditHiddenWert.Name = "spinEditHiddenWert";
            this.spinEditHiddenWert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditHiddenWert.Properties.Buttons"))))});
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // dateEditWert
            // 
            resources.ApplyResources(this.dateEditWert, "dateEditWert");
            this.dateEditWert.Name = "dateEditWert";
            this.dateEditWert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditWert.Properties.Buttons"))))});
            this.dateEditWert.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditWert.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // textEditWert
            // 
            resources.ApplyResources(this.textEditWert, "textEditWert");
            this.textEditWert.Name = "textEditWert";
            this.textEditWert.Properties.MaxLength = 200;
            // 
            // ResFelderEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditWert);
            this.Controls.Add(this.dateEditWert);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spinEditHiddenWert);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spinEditNumWert);
            this.Controls.Add(this.labelControlNumWert);
            this.Controls.Add(this.multiLanguageInputControlTextBez);
            this.Controls.Add(this.labelControlTextBez);
            this.Controls.Add(this.multiLanguageInputControlHiddenBez);
            this.Controls.Add(this.labelControlHiddenBez);
            this.Controls.Add(this.multiLanguageInputControlDateBez);
            this.Controls.Add(this.labelControlDateBez);
            this.Controls.Add(this.multiLanguageInputControlNumBez);
            this.Controls.Add(this.labelControlNumBez);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ResFelderEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHiddenWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWert.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWert.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlNumBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlNumBez;
        private DevExpress.XtraEditors.LabelControl labelControlDateBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlDateBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlTextBez;
        private DevExpress.XtraEditors.LabelControl labelControlTextBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlHiddenBez;
        private DevExpress.XtraEditors.LabelControl labelControlHiddenBez;
        private DevExpress.XtraEditors.LabelControl labelControlNumWert;
        private DevExpress.XtraEditors.SpinEdit spinEditNumWert;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spinEditHiddenWert;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateEditWert;
        private DevExpress.XtraEditors.TextEdit textEditWert;
    }
}
