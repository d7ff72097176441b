namespace CommonsUI.Dialogs
{
    partial class FileOverwriteDlg
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileOverwriteDlg));
            this.radioGroupSelectOption = new DevExpress.XtraEditors.RadioGroup();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelectOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupSelectOption
            // 
            resources.ApplyResources(this.radioGroupSelectOption, "radioGroupSelectOption");
            this.radioGroupSelectOption.Name = "radioGroupSelectOption";
            this.radioGroupSelectOption.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupSelectOption.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioGroupSelectOption.Properties.Appearance.Font")));
            this.radioGroupSelectOption.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupSelectOption.Properties.Appearance.Options.UseFont = true;
            this.radioGroupSelectOption.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupSelectOption.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupSelectOption.Properties.Items"))), resources.GetString("radioGroupSelectOption.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupSelectOption.Properties.Items2"))), resources.GetString("radioGroupSelectOption.Properties.Items3"))});
            this.radioGroupSelectOption.SelectedIndexChanged += new System.EventHandler(this.radioGroupSelectOption_SelectedIndexChanged);
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textEditName.Properties.Appearance.Font")));
            this.textEditName.Properties.Appearance.Options.UseFont = true;
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonOK.Appearance.Font")));
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.ImageOptions.ImageKey = resources.GetString("simpleButtonOK.ImageOptions.ImageKey");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAbbrechen.Appearance.Font")));
            this.simpleButtonAbbrechen.Appearance.Options.UseFont = true;
            this.simpleButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAbbrechen.ImageOptions.ImageKey = resources.GetString("simpleButtonAbbrechen.ImageOptions.ImageKey");
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonAbbrechen_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // FileOverwriteDlg
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAbbrechen;
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonAbbrechen);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.radioGroupSelectOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "FileOverwriteDlg";
            this.Load += new System.EventHandler(this.FileOverwriteDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupSelectOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup radioGroupSelectOption;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
    }
}
