namespace CommonsUI.Dialogs
{
    partial class JsonExportOptionsDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JsonExportOptionsDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // labelControlFile
            // 
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            // 
            // checkEditOpenFile
            // 
            resources.ApplyResources(this.checkEditOpenFile, "checkEditOpenFile");
            this.checkEditOpenFile.Name = "checkEditOpenFile";
            this.checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
            // 
            // fileBrowserControlNoLabel1
            // 
            this.fileBrowserControlNoLabel1.ErrorText = "";
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // JsonExportOptionsDialog
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditOpenFile);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "JsonExportOptionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;
    }
}
