namespace SM2.Forms.Versicherungen {
    partial class DocsForm {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocsForm));
            this.colbezeichnung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlContact = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTel2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMobile2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditFax2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditKontaktFunktion2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditKontaktVorname2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKontakName2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEditWeb2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkEditMail2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControlNotizen = new DevExpress.XtraEditors.LabelControl();
            this.richEditControlNotizen2 = new DevExpress.XtraRichEdit.RichEditControl();
            this.labelControlDocs = new DevExpress.XtraEditors.LabelControl();
            this.panelControlKontakt = new DevExpress.XtraEditors.PanelControl();
            this.documentControl1 = new CommonsUI.UserControls.DocumentControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontaktFunktion2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontaktVorname2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontakName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMail2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontakt)).BeginInit();
            this.panelControlKontakt.SuspendLayout();
            this.SuspendLayout();
            // 
            // colbezeichnung
            // 
            resources.ApplyResources(this.colbezeichnung, "colbezeichnung");
            this.colbezeichnung.FieldName = "Bezeichnung";
            this.colbezeichnung.Name = "colbezeichnung";
            this.colbezeichnung.OptionsColumn.AllowSort = false;
            this.colbezeichnung.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colbezeichnung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // labelControlContact
            // 
            this.labelControlContact.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlContact.Appearance.Font")));
            this.labelControlContact.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlContact, "labelControlContact");
            this.labelControlContact.Name = "labelControlContact";
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // textEditTel2
            // 
            resources.ApplyResources(this.textEditTel2, "textEditTel2");
            this.textEditTel2.Name = "textEditTel2";
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // textEditMobile2
            // 
            resources.ApplyResources(this.textEditMobile2, "textEditMobile2");
            this.textEditMobile2.Name = "textEditMobile2";
            // 
            // textEditFax2
            // 
            resources.ApplyResources(this.textEditFax2, "textEditFax2");
            this.textEditFax2.Name = "textEditFax2";
            // 
            // textEditKontaktFunktion2
            // 
            resources.ApplyResources(this.textEditKontaktFunktion2, "textEditKontaktFunktion2");
            this.textEditKontaktFunktion2.Name = "textEditKontaktFunktion2";
            // 
            // textEditKontaktVorname2
            // 
            resources.ApplyResources(this.textEditKontaktVorname2, "textEditKontaktVorname2");
            this.textEditKontaktVorname2.Name = "textEditKontaktVorname2";
            // 
            // labelControl26
            // 
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // labelControl27
            // 
            resources.ApplyResources(this.labelControl27, "labelControl27");
            this.labelControl27.Name = "labelControl27";
            // 
            // labelControl28
            // 
            resources.ApplyResources(this.labelControl28, "labelControl28");
            this.labelControl28.Name = "labelControl28";
            // 
            // textEditKontakName2
            // 
            resources.ApplyResources(this.textEditKontakName2, "textEditKontakName2");
            this.textEditKontakName2.Name = "textEditKontakName2";
            // 
            // labelControl29
            // 
            resources.ApplyResources(this.labelControl29, "labelControl29");
            this.labelControl29.Name = "labelControl29";
            // 
            // hyperLinkEditWeb2
            // 
            resources.ApplyResources(this.hyperLinkEditWeb2, "hyperLinkEditWeb2");
            this.hyperLinkEditWeb2.Name = "hyperLinkEditWeb2";
            this.hyperLinkEditWeb2.Properties.SingleClick = false;
            this.hyperLinkEditWeb2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // hyperLinkEditMail2
            // 
            resources.ApplyResources(this.hyperLinkEditMail2, "hyperLinkEditMail2");
            this.hyperLinkEditMail2.Name = "hyperLinkEditMail2";
            this.hyperLinkEditMail2.Properties.SingleClick = false;
            this.hyperLinkEditMail2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // labelControlNotizen
            // 
            this.labelControlNotizen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNotizen.Appearance.Font")));
            this.labelControlNotizen.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlNotizen, "labelControlNotizen");
            this.labelControlNotizen.Name = "labelControlNotizen";
            // 
            // richEditControlNotizen2
            // 
            this.richEditControlNotizen2.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlNotizen2.Appearance.Text.Options.UseFont = true;
            this.richEditControlNotizen2.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            resources.ApplyResources(this.richEditControlNotizen2, "richEditControlNotizen2");
            this.richEditControlNotizen2.Name = "richEditControlNotizen2";
            this.richEditControlNotizen2.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            // 
            // labelControlDocs
            // 
            this.labelControlDocs.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDocs.Appearance.Font")));
            this.labelControlDocs.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDocs, "labelControlDocs");
            this.labelControlDocs.Name = "labelControlDocs";
            // 
            // panelControlKontakt
            // 
            resources.ApplyResources(this.panelControlKontakt, "panelControlKontakt");
            this.panelControlKontakt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKontakt.Controls.Add(this.labelControl29);
            this.panelControlKontakt.Controls.Add(this.hyperLinkEditMail2);
            this.panelControlKontakt.Controls.Add(this.hyperLinkEditWeb2);
            this.panelControlKontakt.Controls.Add(this.textEditKontakName2);
            this.panelControlKontakt.Controls.Add(this.labelControl28);
            this.panelControlKontakt.Controls.Add(this.labelControl22);
            this.panelControlKontakt.Controls.Add(this.labelControl27);
            this.panelControlKontakt.Controls.Add(this.labelControl23);
            this.panelControlKontakt.Controls.Add(this.labelControl26);
            this.panelControlKontakt.Controls.Add(this.textEditTel2);
            this.panelControlKontakt.Controls.Add(this.textEditKontaktVorname2);
            this.panelControlKontakt.Controls.Add(this.labelControl24);
            this.panelControlKontakt.Controls.Add(this.textEditKontaktFunktion2);
            this.panelControlKontakt.Controls.Add(this.labelControl25);
            this.panelControlKontakt.Controls.Add(this.textEditFax2);
            this.panelControlKontakt.Controls.Add(this.textEditMobile2);
            this.panelControlKontakt.Name = "panelControlKontakt";
            // 
            // documentControl1
            // 
            resources.ApplyResources(this.documentControl1, "documentControl1");
            this.documentControl1.Name = "documentControl1";
            this.documentControl1.Tag = "";
            // 
            // DocsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentControl1);
            this.Controls.Add(this.panelControlKontakt);
            this.Controls.Add(this.labelControlDocs);
            this.Controls.Add(this.richEditControlNotizen2);
            this.Controls.Add(this.labelControlNotizen);
            this.Controls.Add(this.labelControlContact);
            this.Name = "DocsForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontaktFunktion2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontaktVorname2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontakName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditWeb2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditMail2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontakt)).EndInit();
            this.panelControlKontakt.ResumeLayout(false);
            this.panelControlKontakt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTreeList.Columns.TreeListColumn colbezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlContact;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEditTel2;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEditMobile2;
        private DevExpress.XtraEditors.TextEdit textEditFax2;
        private DevExpress.XtraEditors.TextEdit textEditKontaktFunktion2;
        private DevExpress.XtraEditors.TextEdit textEditKontaktVorname2;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit textEditKontakName2;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditWeb2;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditMail2;
        private DevExpress.XtraEditors.LabelControl labelControlNotizen;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlNotizen2;
        private DevExpress.XtraEditors.LabelControl labelControlDocs;
        private DevExpress.XtraEditors.PanelControl panelControlKontakt;
        private CommonsUI.UserControls.DocumentControl documentControl1;
    }
}
