namespace SM2.Forms.Payments
{
    partial class CreatePaymentDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreatePaymentDialog));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGenerateFiles = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditUnterschrift = new DevExpress.XtraEditors.DateEdit();
            this.dateEditValuta = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschrift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschrift.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonGenerateFiles
            // 
            resources.ApplyResources(this.simpleButtonGenerateFiles, "simpleButtonGenerateFiles");
            this.simpleButtonGenerateFiles.ImageOptions.ImageKey = resources.GetString("simpleButtonGenerateFiles.ImageOptions.ImageKey");
            this.simpleButtonGenerateFiles.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonGenerateFiles.ImageOptions.ImageToTextIndent = 10;
            this.simpleButtonGenerateFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButtonGenerateFiles.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonGenerateFiles.Name = "simpleButtonGenerateFiles";
            this.simpleButtonGenerateFiles.Click += new System.EventHandler(this.simpleButtonGenerateFiles_Click);
            // 
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControl.Properties.Appearance.BackColor")));
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.UseWaitCursor = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // dateEditUnterschrift
            // 
            resources.ApplyResources(this.dateEditUnterschrift, "dateEditUnterschrift");
            this.dateEditUnterschrift.Name = "dateEditUnterschrift";
            this.dateEditUnterschrift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditUnterschrift.Properties.Buttons"))))});
            this.dateEditUnterschrift.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditUnterschrift.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditUnterschrift.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditUnterschrift.Properties.NullValuePrompt = resources.GetString("dateEditUnterschrift.Properties.NullValuePrompt");
            // 
            // dateEditValuta
            // 
            resources.ApplyResources(this.dateEditValuta, "dateEditValuta");
            this.dateEditValuta.Name = "dateEditValuta";
            this.dateEditValuta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditValuta.Properties.Buttons"))))});
            this.dateEditValuta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditValuta.Properties.NullValuePrompt = resources.GetString("dateEditValuta.Properties.NullValuePrompt");
            // 
            // CreatePaymentDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dateEditUnterschrift);
            this.Controls.Add(this.dateEditValuta);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.simpleButtonGenerateFiles);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "CreatePaymentDialog";
            this.Load += new System.EventHandler(this.PaymentFileDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschrift.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditUnterschrift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditValuta.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateFiles;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEditUnterschrift;
        private DevExpress.XtraEditors.DateEdit dateEditValuta;
    }
}
