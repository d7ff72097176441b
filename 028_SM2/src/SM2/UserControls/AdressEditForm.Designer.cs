namespace SM2.UserControls
{
    partial class AdressEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdressEditForm));
            this.simpleButtonAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonÜbernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.xtraUserControlFeldBez3 = new XtraUserControlFeldBez();
            this.xtraUserControlFeldBez2 = new XtraUserControlFeldBez();
            this.xtraUserControlFeldBez1 = new XtraUserControlFeldBez();
            this.xtraUserControlPLZOrt1 = new XtraUserControlPLZOrt2();
            this.textEditTelefon2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditTelefon1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLohnblattAdresse = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlHausNr = new DevExpress.XtraEditors.LabelControl();
            this.textEditHausNr = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAdresse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAbbrechen
            // 
            resources.ApplyResources(this.simpleButtonAbbrechen, "simpleButtonAbbrechen");
            this.simpleButtonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonAbbrechen.Name = "simpleButtonAbbrechen";
            this.simpleButtonAbbrechen.Click += new System.EventHandler(this.simpleButtonAbbrechen_Click);
            // 
            // simpleButtonÜbernehmen
            // 
            resources.ApplyResources(this.simpleButtonÜbernehmen, "simpleButtonÜbernehmen");
            this.simpleButtonÜbernehmen.Name = "simpleButtonÜbernehmen";
            this.simpleButtonÜbernehmen.Click += new System.EventHandler(this.simpleButtonÜbernehmen_Click);
            // 
            // xtraUserControlFeldBez3
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
            this.xtraUserControlFeldBez3.FeldbezNummer = 1003;
            this.xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
            this.xtraUserControlFeldBez3.NotifyEnabled = true;
            this.xtraUserControlFeldBez3.TabStop = false;
            // 
            // xtraUserControlFeldBez2
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            this.xtraUserControlFeldBez2.FeldbezNummer = 1002;
            this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            this.xtraUserControlFeldBez2.NotifyEnabled = true;
            this.xtraUserControlFeldBez2.TabStop = false;
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.FeldbezNummer = 1001;
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            this.xtraUserControlFeldBez1.TabStop = false;
            // 
            // xtraUserControlPLZOrt1
            // 
            this.xtraUserControlPLZOrt1.AutoLoad = false;
            this.xtraUserControlPLZOrt1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrt1.CHOnly = false;
            this.xtraUserControlPLZOrt1.ErrorText = "";
            this.xtraUserControlPLZOrt1.LeerEingabeErlaubt = false;
            resources.ApplyResources(this.xtraUserControlPLZOrt1, "xtraUserControlPLZOrt1");
            this.xtraUserControlPLZOrt1.Name = "xtraUserControlPLZOrt1";
            this.xtraUserControlPLZOrt1.NotifyEnabled = true;
            // 
            // textEditTelefon2
            // 
            resources.ApplyResources(this.textEditTelefon2, "textEditTelefon2");
            this.textEditTelefon2.Name = "textEditTelefon2";
            this.textEditTelefon2.Properties.MaxLength = 40;
            // 
            // textEditTelefon1
            // 
            resources.ApplyResources(this.textEditTelefon1, "textEditTelefon1");
            this.textEditTelefon1.Name = "textEditTelefon1";
            this.textEditTelefon1.Properties.MaxLength = 40;
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            this.textEditZusatz.Properties.MaxLength = 40;
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            this.textEditStrasse.Properties.MaxLength = 40;
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
            this.labelControlStrasse.Name = "labelControlStrasse";
            // 
            // checkEditLohnblattAdresse
            // 
            resources.ApplyResources(this.checkEditLohnblattAdresse, "checkEditLohnblattAdresse");
            this.checkEditLohnblattAdresse.Name = "checkEditLohnblattAdresse";
            this.checkEditLohnblattAdresse.Properties.Caption = resources.GetString("checkEditLohnblattAdresse.Properties.Caption");
            // 
            // labelControlHausNr
            // 
            resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
            this.labelControlHausNr.Name = "labelControlHausNr";
            // 
            // textEditHausNr
            // 
            resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
            this.textEditHausNr.Name = "textEditHausNr";
            this.textEditHausNr.Properties.MaxLength = 10;
            // 
            // AdressEditForm
            // 
            this.AcceptButton = this.simpleButtonÜbernehmen;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonAbbrechen;
            this.Controls.Add(this.textEditHausNr);
            this.Controls.Add(this.labelControlHausNr);
            this.Controls.Add(this.checkEditLohnblattAdresse);
            this.Controls.Add(this.xtraUserControlFeldBez3);
            this.Controls.Add(this.xtraUserControlFeldBez2);
            this.Controls.Add(this.xtraUserControlFeldBez1);
            this.Controls.Add(this.xtraUserControlPLZOrt1);
            this.Controls.Add(this.textEditTelefon2);
            this.Controls.Add(this.textEditTelefon1);
            this.Controls.Add(this.textEditZusatz);
            this.Controls.Add(this.textEditStrasse);
            this.Controls.Add(this.labelControlOrt);
            this.Controls.Add(this.labelControlStrasse);
            this.Controls.Add(this.simpleButtonÜbernehmen);
            this.Controls.Add(this.simpleButtonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdressEditForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefon1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAdresse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonAbbrechen;
        private DevExpress.XtraEditors.SimpleButton simpleButtonÜbernehmen;
        private XtraUserControlFeldBez xtraUserControlFeldBez3;
        private XtraUserControlFeldBez xtraUserControlFeldBez2;
        private XtraUserControlFeldBez xtraUserControlFeldBez1;
        private XtraUserControlPLZOrt2 xtraUserControlPLZOrt1;
        private DevExpress.XtraEditors.TextEdit textEditTelefon2;
        private DevExpress.XtraEditors.TextEdit textEditTelefon1;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnblattAdresse;
        private DevExpress.XtraEditors.LabelControl labelControlHausNr;
        private DevExpress.XtraEditors.TextEdit textEditHausNr;
    }
}
