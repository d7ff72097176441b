namespace SM2.Forms.ELM
{
    partial class QstForm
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QstForm));
            this.checkEditTestDatenQS = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLLDate();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRueckmeldung = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUebermitteln = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSpeichern = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBestaetigen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenQS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditTestDatenQS
            // 
            resources.ApplyResources(this.checkEditTestDatenQS, "checkEditTestDatenQS");
            this.checkEditTestDatenQS.Name = "checkEditTestDatenQS";
            this.checkEditTestDatenQS.Properties.Caption = resources.GetString("checkEditTestDatenQS.Properties.Caption");
            this.checkEditTestDatenQS.Properties.DisplayValueChecked = resources.GetString("checkEditTestDatenQS.Properties.DisplayValueChecked");
            this.checkEditTestDatenQS.Properties.DisplayValueGrayed = resources.GetString("checkEditTestDatenQS.Properties.DisplayValueGrayed");
            this.checkEditTestDatenQS.Properties.DisplayValueUnchecked = resources.GetString("checkEditTestDatenQS.Properties.DisplayValueUnchecked");
            this.checkEditTestDatenQS.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTestDatenQS.Properties.GlyphVerticalAlignment")));
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // simpleButtonRueckmeldung
            // 
            resources.ApplyResources(this.simpleButtonRueckmeldung, "simpleButtonRueckmeldung");
            this.simpleButtonRueckmeldung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRueckmeldung.ImageOptions.SvgImage")));
            this.simpleButtonRueckmeldung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonRueckmeldung.Name = "simpleButtonRueckmeldung";
            this.simpleButtonRueckmeldung.Click += new System.EventHandler(this.simpleButtonRueckmeldung_Click);
            // 
            // simpleButtonUebermitteln
            // 
            resources.ApplyResources(this.simpleButtonUebermitteln, "simpleButtonUebermitteln");
            this.simpleButtonUebermitteln.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonUebermitteln.ImageOptions.SvgImage")));
            this.simpleButtonUebermitteln.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonUebermitteln.Name = "simpleButtonUebermitteln";
            this.simpleButtonUebermitteln.Click += new System.EventHandler(this.simpleButtonUebermitteln_Click);
            // 
            // simpleButtonSpeichern
            // 
            resources.ApplyResources(this.simpleButtonSpeichern, "simpleButtonSpeichern");
            this.simpleButtonSpeichern.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSpeichern.ImageOptions.SvgImage")));
            this.simpleButtonSpeichern.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonSpeichern.Name = "simpleButtonSpeichern";
            this.simpleButtonSpeichern.Click += new System.EventHandler(this.simpleButtonSpeichern_Click);
			this.simpleButtonSpeichern.MouseEnter += new System.EventHandler(this.simpleButtonSpeichern_MouseEnter);
			this.simpleButtonSpeichern.MouseLeave += new System.EventHandler(this.simpleButtonSpeichern_MouseLeave);
			this.simpleButtonSpeichern.MouseHover += new System.EventHandler(this.simpleButtonSpeichern_MouseHover);
			this.simpleButtonSpeichern.MouseMove += new System.Windows.Forms.MouseEventHandler(this.simpleButtonSpeichern_MouseMove);
			// 
			// simpleButtonBestaetigen
			// 
			resources.ApplyResources(this.simpleButtonBestaetigen, "simpleButtonBestaetigen");
            this.simpleButtonBestaetigen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonBestaetigen.ImageOptions.SvgImage")));
            this.simpleButtonBestaetigen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonBestaetigen.Name = "simpleButtonBestaetigen";
            this.simpleButtonBestaetigen.Click += new System.EventHandler(this.simpleButtonBestaetigen_Click);
            // 
            // QstForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonRueckmeldung);
            this.Controls.Add(this.simpleButtonUebermitteln);
            this.Controls.Add(this.simpleButtonSpeichern);
            this.Controls.Add(this.simpleButtonBestaetigen);
            this.Controls.Add(this.checkEditTestDatenQS);
            this.Controls.Add(this.xtraUserControlLL1);
            this.Controls.Add(this.labelControl8);
            this.Name = "QstForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QstForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.QstForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenQS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditTestDatenQS;
        private CommonsUI.UserControls.XtraUserControlLLDate xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRueckmeldung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUebermitteln;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSpeichern;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBestaetigen;
    }
}
