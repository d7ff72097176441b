namespace SM2.Dialogs.Report
{
    partial class BrirelioFAKDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioFAKDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.imageComboBoxEditFAKKanton = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControlKt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl5);
            this.panelControlContent.Controls.Add(this.labelControl4);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.imageComboBoxEditFAKKanton);
            this.panelControlContent.Controls.Add(this.labelControlKt);
            this.panelControlContent.Controls.Add(this.labelControl1);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBisMonat.Properties.IsFloatValue = false;
            this.spinEditBisMonat.Properties.Mask.EditMask = resources.GetString("spinEditBisMonat.Properties.Mask.EditMask");
            this.spinEditBisMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditBisMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditVonMonat.Properties.IsFloatValue = false;
            this.spinEditVonMonat.Properties.Mask.EditMask = resources.GetString("spinEditVonMonat.Properties.Mask.EditMask");
            this.spinEditVonMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditVonMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // ortschaftSelector1
            // 
            resources.ApplyResources(this.ortschaftSelector1, "ortschaftSelector1");
            this.ortschaftSelector1.Name = "ortschaftSelector1";
            this.ortschaftSelector1.NotifyEnabled = true;
            this.ortschaftSelector1.Selected = null;
            // 
            // lohnstatusSelector1
            // 
            resources.ApplyResources(this.lohnstatusSelector1, "lohnstatusSelector1");
            this.lohnstatusSelector1.Name = "lohnstatusSelector1";
            this.lohnstatusSelector1.NotifyEnabled = true;
            this.lohnstatusSelector1.Selected = null;
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(this.abteilungSelector1, "abteilungSelector1");
            this.abteilungSelector1.Name = "abteilungSelector1";
            this.abteilungSelector1.NotifyEnabled = true;
            this.abteilungSelector1.Selected = null;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(this.labelControlAbt, "labelControlAbt");
            this.labelControlAbt.Name = "labelControlAbt";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // imageComboBoxEditFAKKanton
            // 
            resources.ApplyResources(this.imageComboBoxEditFAKKanton, "imageComboBoxEditFAKKanton");
            this.imageComboBoxEditFAKKanton.Name = "imageComboBoxEditFAKKanton";
            this.imageComboBoxEditFAKKanton.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseBackColor = true;
            this.imageComboBoxEditFAKKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Buttons"))))});
            this.imageComboBoxEditFAKKanton.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items3"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items6"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items9"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items10"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items12"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items13"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items15"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items16"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items18"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items19"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items21"), resources.GetString("imageComboBoxEditFAKKanton.Properties.Items22"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items24"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items25"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items27"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items28"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items30"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items31"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items33"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items34"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items36"), resources.GetString("imageComboBoxEditFAKKanton.Properties.Items37"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items39"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items40"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items42"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items43"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items45"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items46"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items48"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items49"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items51"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items52"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items54"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items55"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items57"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items58"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items60"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items61"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items63"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items64"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items66"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items67"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items69"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items70"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items72"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items73"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items75"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items76"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items78"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items79"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items81"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items82"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items83"))))});
            // 
            // labelControlKt
            // 
            resources.ApplyResources(this.labelControlKt, "labelControlKt");
            this.labelControlKt.Name = "labelControlKt";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            this.simpleButtonDrucken.Click += new System.EventHandler(this.simpleButtonDrucken_Click);
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            this.checkEditFavorit.CheckedChanged += new System.EventHandler(this.checkEditFavorit_CheckedChanged);
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SM2.Properties.Resources.brireliologo;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // reportFilterStorageControl1
            // 
            this.reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(this.reportFilterStorageControl1, "reportFilterStorageControl1");
            this.reportFilterStorageControl1.InitEventHandler = null;
            this.reportFilterStorageControl1.LoadEventHandler = null;
            this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            this.reportFilterStorageControl1.ReportParams = null;
            this.reportFilterStorageControl1.ReportType = null;
            this.reportFilterStorageControl1.SaveEventHandler = null;
            this.reportFilterStorageControl1.StoredReportInput = null;
            // 
            // BrirelioFAKDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "BrirelioFAKDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private SM2.UserControls.OrtschaftSelector ortschaftSelector1;
        private SM2.UserControls.LohnstatusSelector lohnstatusSelector1;
        private SM2.UserControls.AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditFAKKanton;
        private DevExpress.XtraEditors.LabelControl labelControlKt;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
