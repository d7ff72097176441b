using DevExpress.XtraEditors.Controls;

namespace CommonsUI.UserControls
{
    partial class DirectoryBrowserControl1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectoryBrowserControl1));
            this.buttonEditPath = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEditPath
            // 
            resources.ApplyResources(this.buttonEditPath, "buttonEditPath");

            this.buttonEditPath.Name = "buttonEditPath";
            this.buttonEditPath.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEditPath.Properties.AutoHeight")));
            this.buttonEditPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.buttonEditPath.ButtonClick += new ButtonPressedEventHandler(this.buttonEditPath_ButtonClick);
            this.buttonEditPath.Validating += new System.ComponentModel.CancelEventHandler(this.buttonEditPath_Validating);
            this.buttonEditPath.Validated += new System.EventHandler(this.buttonEditPath_Validated);
            // 
            // DirectoryBrowserControl1
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("DirectoryBrowserControl1.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.buttonEditPath);
            resources.ApplyResources(this, "$this");
            this.Name = "DirectoryBrowserControl1";
            this.Tag = "";
            this.Load += new System.EventHandler(this.DirectoryBrowserControl1_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.ButtonEdit buttonEditPath;
    }
}
