namespace CommonsUI.UserControls
{
    partial class FileBrowserControl1
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBrowserControl1));
            this.labelControlPath = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlPath
            // 
            resources.ApplyResources(this.labelControlPath, "labelControlPath");

            this.labelControlPath.Name = "labelControlPath";
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit.Properties.AutoHeight")));
            this.buttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ButtonClick);
            this.buttonEdit.EditValueChanged += new System.EventHandler(this.buttonEdit_EditValueChanged);
            this.buttonEdit.Validating += new System.ComponentModel.CancelEventHandler(this.buttonEdit_Validating);
            this.buttonEdit.Validated += new System.EventHandler(this.buttonEdit_Validated);
            // 
            // FileBrowserControl1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.labelControlPath);
            this.Name = "FileBrowserControl1";
            this.Load += new System.EventHandler(this.DirectoryBrowserControl1_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlPath;
        public DevExpress.XtraEditors.ButtonEdit buttonEdit;
    }
}
