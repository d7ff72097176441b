namespace SM2.Forms.Optionen
{
    internal partial class OptionenPfadangabenForm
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenPfadangabenForm));
            this.buttonEditDTA = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditExpFibu = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditDTA = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditExpPers = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditImpVor = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEditImpVor = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditExpPers = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExpFibu = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAllgemein = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExpFibu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExpPers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImpVor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImpVor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpPers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpFibu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEditDTA
            // 
            resources.ApplyResources(this.buttonEditDTA, "buttonEditDTA");
            this.buttonEditDTA.Name = "buttonEditDTA";
            this.buttonEditDTA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditDTA.Properties.MaskSettings.Set("mask", null);
            this.buttonEditDTA.Properties.NullValuePrompt = resources.GetString("buttonEditDTA.Properties.NullValuePrompt");
            this.buttonEditDTA.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditDTA_ButtonClick);
            // 
            // buttonEditExpFibu
            // 
            resources.ApplyResources(this.buttonEditExpFibu, "buttonEditExpFibu");
            this.buttonEditExpFibu.Name = "buttonEditExpFibu";
            this.buttonEditExpFibu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditExpFibu.Properties.MaskSettings.Set("mask", null);
            this.buttonEditExpFibu.Properties.NullValuePrompt = resources.GetString("buttonEditExpFibu.Properties.NullValuePrompt");
            this.buttonEditExpFibu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditExpFibu_ButtonClick);
            // 
            // checkEditDTA
            // 
            resources.ApplyResources(this.checkEditDTA, "checkEditDTA");
            this.checkEditDTA.Name = "checkEditDTA";
            this.checkEditDTA.Properties.AutoWidth = true;
            this.checkEditDTA.Properties.Caption = resources.GetString("checkEditDTA.Properties.Caption");
            this.checkEditDTA.CheckedChanged += new System.EventHandler(this.checkEditDTA_CheckedChanged);
            // 
            // buttonEditExpPers
            // 
            resources.ApplyResources(this.buttonEditExpPers, "buttonEditExpPers");
            this.buttonEditExpPers.Name = "buttonEditExpPers";
            this.buttonEditExpPers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditExpPers.Properties.MaskSettings.Set("mask", null);
            this.buttonEditExpPers.Properties.NullValuePrompt = resources.GetString("buttonEditExpPers.Properties.NullValuePrompt");
            this.buttonEditExpPers.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditExpPers_ButtonClick);
            // 
            // checkEditImpVor
            // 
            resources.ApplyResources(this.checkEditImpVor, "checkEditImpVor");
            this.checkEditImpVor.Name = "checkEditImpVor";
            this.checkEditImpVor.Properties.AutoWidth = true;
            this.checkEditImpVor.Properties.Caption = resources.GetString("checkEditImpVor.Properties.Caption");
            this.checkEditImpVor.CheckedChanged += new System.EventHandler(this.checkEditImpVor_CheckedChanged);
            // 
            // buttonEditImpVor
            // 
            resources.ApplyResources(this.buttonEditImpVor, "buttonEditImpVor");
            this.buttonEditImpVor.Name = "buttonEditImpVor";
            this.buttonEditImpVor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditImpVor.Properties.MaskSettings.Set("mask", null);
            this.buttonEditImpVor.Properties.NullValuePrompt = resources.GetString("buttonEditImpVor.Properties.NullValuePrompt");
            this.buttonEditImpVor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditImpVor_ButtonClick);
            // 
            // checkEditExpPers
            // 
            resources.ApplyResources(this.checkEditExpPers, "checkEditExpPers");
            this.checkEditExpPers.Name = "checkEditExpPers";
            this.checkEditExpPers.Properties.AutoWidth = true;
            this.checkEditExpPers.Properties.Caption = resources.GetString("checkEditExpPers.Properties.Caption");
            this.checkEditExpPers.CheckedChanged += new System.EventHandler(this.checkEditExpPers_CheckedChanged);
            // 
            // checkEditExpFibu
            // 
            resources.ApplyResources(this.checkEditExpFibu, "checkEditExpFibu");
            this.checkEditExpFibu.Name = "checkEditExpFibu";
            this.checkEditExpFibu.Properties.AutoWidth = true;
            this.checkEditExpFibu.Properties.Caption = resources.GetString("checkEditExpFibu.Properties.Caption");
            this.checkEditExpFibu.CheckedChanged += new System.EventHandler(this.checkEditExpFibu_CheckedChanged);
            // 
            // labelControlAllgemein
            // 
            this.labelControlAllgemein.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAllgemein.Appearance.Font")));
            this.labelControlAllgemein.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlAllgemein, "labelControlAllgemein");
            this.labelControlAllgemein.Name = "labelControlAllgemein";
            // 
            // OptionenPfadangabenForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlAllgemein);
            this.Controls.Add(this.buttonEditDTA);
            this.Controls.Add(this.buttonEditExpFibu);
            this.Controls.Add(this.checkEditDTA);
            this.Controls.Add(this.buttonEditExpPers);
            this.Controls.Add(this.checkEditImpVor);
            this.Controls.Add(this.buttonEditImpVor);
            this.Controls.Add(this.checkEditExpPers);
            this.Controls.Add(this.checkEditExpFibu);
            this.Name = "OptionenPfadangabenForm";
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditDTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExpFibu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditExpPers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImpVor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImpVor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpPers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExpFibu.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.ButtonEdit buttonEditDTA;
        public DevExpress.XtraEditors.ButtonEdit buttonEditExpFibu;
        public DevExpress.XtraEditors.CheckEdit checkEditDTA;
        public DevExpress.XtraEditors.ButtonEdit buttonEditExpPers;
        public DevExpress.XtraEditors.CheckEdit checkEditImpVor;
        public DevExpress.XtraEditors.ButtonEdit buttonEditImpVor;
        public DevExpress.XtraEditors.CheckEdit checkEditExpPers;
        public DevExpress.XtraEditors.CheckEdit checkEditExpFibu;
        private DevExpress.XtraEditors.LabelControl labelControlAllgemein;
    }
}
