namespace CommonsUI.Dialogs
{
    partial class XslxExportOptionsDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XslxExportOptionsDialog));
            this.labelControlExportMode = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditExportMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExportMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlExportMode
            // 
            resources.ApplyResources(this.labelControlExportMode, "labelControlExportMode");
            this.labelControlExportMode.Name = "labelControlExportMode";
            // 
            // comboBoxEditExportMode
            // 
            resources.ApplyResources(this.comboBoxEditExportMode, "comboBoxEditExportMode");
            this.comboBoxEditExportMode.Name = "comboBoxEditExportMode";
            this.comboBoxEditExportMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditExportMode.Properties.Buttons"))))});
            this.comboBoxEditExportMode.Properties.DropDownRows = 2;
            this.comboBoxEditExportMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            // XslxExportOptionsDialog
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.comboBoxEditExportMode);
            this.Controls.Add(this.labelControlExportMode);
            this.Controls.Add(this.checkEditOpenFile);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "XslxExportOptionsDialog";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditExportMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControlExportMode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExportMode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;
    }
}
