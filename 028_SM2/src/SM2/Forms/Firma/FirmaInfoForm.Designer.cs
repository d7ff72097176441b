namespace SM2.Forms.Firma
{
    partial class FirmaInfoForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaInfoForm));
            this.xtraUserControlFeldBez7 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlAbteilungFinanz = new SM2.UserControls.XtraUserControlAbteilung();
            this.xtraUserControlAnredenFinanz = new SM2.UserControls.AnredeControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVornameFinanz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNameFinanz = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTelefonFinanz = new DevExpress.XtraEditors.TextEdit();
            this.textEditEmailSalär = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEmailSalär = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVornameSalaer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNameSalaer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTelefonSalaer = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlFeldBez6 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlAbteilungSalaer = new SM2.UserControls.XtraUserControlAbteilung();
            this.xtraUserControlAnredenSalaer = new SM2.UserControls.AnredeControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEditUID = new DevExpress.XtraEditors.TextEdit();
            this.textEditHRNummer = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlFeldBez5 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez4 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez3 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlPLZOrt21 = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.textEditStrasseZusatz = new DevExpress.XtraEditors.TextEdit();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNameZusatz = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNameZusatz = new DevExpress.XtraEditors.LabelControl();
            this.textEditText5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditText4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditText3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditText2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditText1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.checkEditTH = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlTH = new DevExpress.XtraEditors.PanelControl();
            this.labelControlStellvertreter = new DevExpress.XtraEditors.LabelControl();
            this.textEditTHPlz = new DevExpress.XtraEditors.TextEdit();
            this.textEditTHName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTHPlz = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTHZusatz = new DevExpress.XtraEditors.LabelControl();
            this.textEditTHUID = new DevExpress.XtraEditors.TextEdit();
            this.textEditTHZusatz = new DevExpress.XtraEditors.TextEdit();
            this.textEditTHAbteilung = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTHStrasse = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTHAbt = new DevExpress.XtraEditors.LabelControl();
            this.textEditTHStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTHUID = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTHOrt = new DevExpress.XtraEditors.LabelControl();
            this.textEditTHOrt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVornameFinanz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameFinanz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonFinanz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailSalär.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVornameSalaer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSalaer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonSalaer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHRNummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasseZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTH)).BeginInit();
            this.panelControlTH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHPlz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHAbteilung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHOrt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraUserControlFeldBez7
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez7, "xtraUserControlFeldBez7");
            this.xtraUserControlFeldBez7.FeldbezNummer = 3008;
            this.xtraUserControlFeldBez7.Name = "xtraUserControlFeldBez7";
            this.xtraUserControlFeldBez7.NotifyEnabled = true;
            this.xtraUserControlFeldBez7.TabStop = false;
            // 
            // xtraUserControlAbteilungFinanz
            // 
            resources.ApplyResources(this.xtraUserControlAbteilungFinanz, "xtraUserControlAbteilungFinanz");
            this.xtraUserControlAbteilungFinanz.Name = "xtraUserControlAbteilungFinanz";
            this.xtraUserControlAbteilungFinanz.NotifyEnabled = true;
            this.xtraUserControlAbteilungFinanz.Value = null;
            // 
            // xtraUserControlAnredenFinanz
            // 
            resources.ApplyResources(this.xtraUserControlAnredenFinanz, "xtraUserControlAnredenFinanz");
            this.xtraUserControlAnredenFinanz.ErrorText = "";
            this.xtraUserControlAnredenFinanz.Name = "xtraUserControlAnredenFinanz";
            this.xtraUserControlAnredenFinanz.NotifyEnabled = true;
            this.xtraUserControlAnredenFinanz.Selected = null;
            this.xtraUserControlAnredenFinanz.Value = null;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditVornameFinanz
            // 
            resources.ApplyResources(this.textEditVornameFinanz, "textEditVornameFinanz");
            this.textEditVornameFinanz.Name = "textEditVornameFinanz";
            this.textEditVornameFinanz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditVornameFinanz.Properties.AutoHeight")));
            this.textEditVornameFinanz.Properties.MaskSettings.Set("mask", null);
            this.textEditVornameFinanz.Properties.NullValuePrompt = resources.GetString("textEditVornameFinanz.Properties.NullValuePrompt");
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // textEditNameFinanz
            // 
            resources.ApplyResources(this.textEditNameFinanz, "textEditNameFinanz");
            this.textEditNameFinanz.Name = "textEditNameFinanz";
            this.textEditNameFinanz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNameFinanz.Properties.AutoHeight")));
            this.textEditNameFinanz.Properties.MaskSettings.Set("mask", null);
            this.textEditNameFinanz.Properties.NullValuePrompt = resources.GetString("textEditNameFinanz.Properties.NullValuePrompt");
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // textEditTelefonFinanz
            // 
            resources.ApplyResources(this.textEditTelefonFinanz, "textEditTelefonFinanz");
            this.textEditTelefonFinanz.Name = "textEditTelefonFinanz";
            this.textEditTelefonFinanz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTelefonFinanz.Properties.AutoHeight")));
            this.textEditTelefonFinanz.Properties.MaskSettings.Set("mask", null);
            this.textEditTelefonFinanz.Properties.NullValuePrompt = resources.GetString("textEditTelefonFinanz.Properties.NullValuePrompt");
            // 
            // textEditEmailSalär
            // 
            resources.ApplyResources(this.textEditEmailSalär, "textEditEmailSalär");
            this.textEditEmailSalär.Name = "textEditEmailSalär";
            this.textEditEmailSalär.Properties.AutoHeight = ((bool)(resources.GetObject("textEditEmailSalär.Properties.AutoHeight")));
            this.textEditEmailSalär.Properties.MaskSettings.Set("mask", null);
            this.textEditEmailSalär.Properties.NullValuePrompt = resources.GetString("textEditEmailSalär.Properties.NullValuePrompt");
            // 
            // labelControlEmailSalär
            // 
            resources.ApplyResources(this.labelControlEmailSalär, "labelControlEmailSalär");
            this.labelControlEmailSalär.Name = "labelControlEmailSalär";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // textEditVornameSalaer
            // 
            resources.ApplyResources(this.textEditVornameSalaer, "textEditVornameSalaer");
            this.textEditVornameSalaer.Name = "textEditVornameSalaer";
            this.textEditVornameSalaer.Properties.AutoHeight = ((bool)(resources.GetObject("textEditVornameSalaer.Properties.AutoHeight")));
            this.textEditVornameSalaer.Properties.MaskSettings.Set("mask", null);
            this.textEditVornameSalaer.Properties.NullValuePrompt = resources.GetString("textEditVornameSalaer.Properties.NullValuePrompt");
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // textEditNameSalaer
            // 
            resources.ApplyResources(this.textEditNameSalaer, "textEditNameSalaer");
            this.textEditNameSalaer.Name = "textEditNameSalaer";
            this.textEditNameSalaer.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNameSalaer.Properties.AutoHeight")));
            this.textEditNameSalaer.Properties.MaskSettings.Set("mask", null);
            this.textEditNameSalaer.Properties.NullValuePrompt = resources.GetString("textEditNameSalaer.Properties.NullValuePrompt");
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // textEditTelefonSalaer
            // 
            resources.ApplyResources(this.textEditTelefonSalaer, "textEditTelefonSalaer");
            this.textEditTelefonSalaer.Name = "textEditTelefonSalaer";
            this.textEditTelefonSalaer.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTelefonSalaer.Properties.AutoHeight")));
            this.textEditTelefonSalaer.Properties.MaskSettings.Set("mask", null);
            this.textEditTelefonSalaer.Properties.NullValuePrompt = resources.GetString("textEditTelefonSalaer.Properties.NullValuePrompt");
            // 
            // xtraUserControlFeldBez6
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez6, "xtraUserControlFeldBez6");
            this.xtraUserControlFeldBez6.FeldbezNummer = 3007;
            this.xtraUserControlFeldBez6.Name = "xtraUserControlFeldBez6";
            this.xtraUserControlFeldBez6.NotifyEnabled = true;
            this.xtraUserControlFeldBez6.TabStop = false;
            // 
            // xtraUserControlAbteilungSalaer
            // 
            resources.ApplyResources(this.xtraUserControlAbteilungSalaer, "xtraUserControlAbteilungSalaer");
            this.xtraUserControlAbteilungSalaer.Name = "xtraUserControlAbteilungSalaer";
            this.xtraUserControlAbteilungSalaer.NotifyEnabled = true;
            this.xtraUserControlAbteilungSalaer.Value = null;
            // 
            // xtraUserControlAnredenSalaer
            // 
            resources.ApplyResources(this.xtraUserControlAnredenSalaer, "xtraUserControlAnredenSalaer");
            this.xtraUserControlAnredenSalaer.ErrorText = "";
            this.xtraUserControlAnredenSalaer.Name = "xtraUserControlAnredenSalaer";
            this.xtraUserControlAnredenSalaer.NotifyEnabled = true;
            this.xtraUserControlAnredenSalaer.Selected = null;
            this.xtraUserControlAnredenSalaer.Value = null;
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // textEditUID
            // 
            resources.ApplyResources(this.textEditUID, "textEditUID");
            this.textEditUID.Name = "textEditUID";
            this.textEditUID.Properties.AutoHeight = ((bool)(resources.GetObject("textEditUID.Properties.AutoHeight")));
            this.textEditUID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditUID.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.textEditUID.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditUID.Properties.MaskSettings.Set("mask", "CHE-\\d\\d\\d\\.\\d\\d\\d\\.\\d\\d\\d");
            this.textEditUID.Properties.NullValuePrompt = resources.GetString("textEditUID.Properties.NullValuePrompt");
            // 
            // textEditHRNummer
            // 
            resources.ApplyResources(this.textEditHRNummer, "textEditHRNummer");
            this.textEditHRNummer.Name = "textEditHRNummer";
            this.textEditHRNummer.Properties.AutoHeight = ((bool)(resources.GetObject("textEditHRNummer.Properties.AutoHeight")));
            this.textEditHRNummer.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditHRNummer.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.textEditHRNummer.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditHRNummer.Properties.MaskSettings.Set("mask", "CH-\\d\\d\\d\\.\\d\\.\\d\\d\\d\\.\\d\\d\\d-\\d");
            this.textEditHRNummer.Properties.NullValuePrompt = resources.GetString("textEditHRNummer.Properties.NullValuePrompt");
            // 
            // xtraUserControlFeldBez5
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez5, "xtraUserControlFeldBez5");
            this.xtraUserControlFeldBez5.FeldbezNummer = 3005;
            this.xtraUserControlFeldBez5.Name = "xtraUserControlFeldBez5";
            this.xtraUserControlFeldBez5.NotifyEnabled = true;
            this.xtraUserControlFeldBez5.TabStop = false;
            // 
            // xtraUserControlFeldBez4
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez4, "xtraUserControlFeldBez4");
            this.xtraUserControlFeldBez4.FeldbezNummer = 3004;
            this.xtraUserControlFeldBez4.Name = "xtraUserControlFeldBez4";
            this.xtraUserControlFeldBez4.NotifyEnabled = true;
            this.xtraUserControlFeldBez4.TabStop = false;
            // 
            // xtraUserControlFeldBez3
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
            this.xtraUserControlFeldBez3.FeldbezNummer = 3003;
            this.xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
            this.xtraUserControlFeldBez3.NotifyEnabled = true;
            this.xtraUserControlFeldBez3.TabStop = false;
            // 
            // xtraUserControlFeldBez2
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            this.xtraUserControlFeldBez2.FeldbezNummer = 3002;
            this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            this.xtraUserControlFeldBez2.NotifyEnabled = true;
            this.xtraUserControlFeldBez2.TabStop = false;
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.FeldbezNummer = 3001;
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            this.xtraUserControlFeldBez1.TabStop = false;
            // 
            // xtraUserControlPLZOrt21
            // 
            resources.ApplyResources(this.xtraUserControlPLZOrt21, "xtraUserControlPLZOrt21");
            this.xtraUserControlPLZOrt21.AutoLoad = false;
            this.xtraUserControlPLZOrt21.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrt21.CHOnly = false;
            this.xtraUserControlPLZOrt21.ErrorText = "";
            this.xtraUserControlPLZOrt21.Name = "xtraUserControlPLZOrt21";
            this.xtraUserControlPLZOrt21.NotifyEnabled = true;
            // 
            // textEditStrasseZusatz
            // 
            resources.ApplyResources(this.textEditStrasseZusatz, "textEditStrasseZusatz");
            this.textEditStrasseZusatz.Name = "textEditStrasseZusatz";
            this.textEditStrasseZusatz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditStrasseZusatz.Properties.AutoHeight")));
            this.textEditStrasseZusatz.Properties.MaskSettings.Set("mask", null);
            this.textEditStrasseZusatz.Properties.MaxLength = 50;
            this.textEditStrasseZusatz.Properties.NullValuePrompt = resources.GetString("textEditStrasseZusatz.Properties.NullValuePrompt");
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            this.textEditStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditStrasse.Properties.AutoHeight")));
            this.textEditStrasse.Properties.MaskSettings.Set("mask", null);
            this.textEditStrasse.Properties.MaxLength = 50;
            this.textEditStrasse.Properties.NullValuePrompt = resources.GetString("textEditStrasse.Properties.NullValuePrompt");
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
            // textEditNameZusatz
            // 
            resources.ApplyResources(this.textEditNameZusatz, "textEditNameZusatz");
            this.textEditNameZusatz.Name = "textEditNameZusatz";
            this.textEditNameZusatz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditNameZusatz.Properties.AutoHeight")));
            this.textEditNameZusatz.Properties.MaskSettings.Set("mask", null);
            this.textEditNameZusatz.Properties.MaxLength = 100;
            this.textEditNameZusatz.Properties.NullValuePrompt = resources.GetString("textEditNameZusatz.Properties.NullValuePrompt");
            // 
            // labelControlNameZusatz
            // 
            resources.ApplyResources(this.labelControlNameZusatz, "labelControlNameZusatz");
            this.labelControlNameZusatz.Name = "labelControlNameZusatz";
            // 
            // textEditText5
            // 
            resources.ApplyResources(this.textEditText5, "textEditText5");
            this.textEditText5.Name = "textEditText5";
            this.textEditText5.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText5.Properties.AutoHeight")));
            this.textEditText5.Properties.MaskSettings.Set("mask", null);
            this.textEditText5.Properties.NullValuePrompt = resources.GetString("textEditText5.Properties.NullValuePrompt");
            // 
            // textEditText4
            // 
            resources.ApplyResources(this.textEditText4, "textEditText4");
            this.textEditText4.Name = "textEditText4";
            this.textEditText4.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText4.Properties.AutoHeight")));
            this.textEditText4.Properties.MaskSettings.Set("mask", null);
            this.textEditText4.Properties.NullValuePrompt = resources.GetString("textEditText4.Properties.NullValuePrompt");
            // 
            // textEditText3
            // 
            resources.ApplyResources(this.textEditText3, "textEditText3");
            this.textEditText3.Name = "textEditText3";
            this.textEditText3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText3.Properties.AutoHeight")));
            this.textEditText3.Properties.MaskSettings.Set("mask", null);
            this.textEditText3.Properties.NullValuePrompt = resources.GetString("textEditText3.Properties.NullValuePrompt");
            // 
            // textEditText2
            // 
            resources.ApplyResources(this.textEditText2, "textEditText2");
            this.textEditText2.Name = "textEditText2";
            this.textEditText2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText2.Properties.AutoHeight")));
            this.textEditText2.Properties.MaskSettings.Set("mask", null);
            this.textEditText2.Properties.NullValuePrompt = resources.GetString("textEditText2.Properties.NullValuePrompt");
            // 
            // textEditText1
            // 
            resources.ApplyResources(this.textEditText1, "textEditText1");
            this.textEditText1.Name = "textEditText1";
            this.textEditText1.Properties.AutoHeight = ((bool)(resources.GetObject("textEditText1.Properties.AutoHeight")));
            this.textEditText1.Properties.MaskSettings.Set("mask", null);
            this.textEditText1.Properties.NullValuePrompt = resources.GetString("textEditText1.Properties.NullValuePrompt");
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.Properties.MaskSettings.Set("mask", null);
            this.textEditName.Properties.MaxLength = 100;
            this.textEditName.Properties.NullValuePrompt = resources.GetString("textEditName.Properties.NullValuePrompt");
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // checkEditTH
            // 
            resources.ApplyResources(this.checkEditTH, "checkEditTH");
            this.checkEditTH.Name = "checkEditTH";
            this.checkEditTH.Properties.AutoWidth = true;
            this.checkEditTH.Properties.Caption = resources.GetString("checkEditTH.Properties.Caption");
            this.checkEditTH.Properties.DisplayValueChecked = resources.GetString("checkEditTH.Properties.DisplayValueChecked");
            this.checkEditTH.Properties.DisplayValueGrayed = resources.GetString("checkEditTH.Properties.DisplayValueGrayed");
            this.checkEditTH.Properties.DisplayValueUnchecked = resources.GetString("checkEditTH.Properties.DisplayValueUnchecked");
            this.checkEditTH.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditTH.Properties.GlyphVerticalAlignment")));
            this.checkEditTH.CheckedChanged += new System.EventHandler(this.checkEditTH_CheckedChanged);
            // 
            // panelControlTH
            // 
            resources.ApplyResources(this.panelControlTH, "panelControlTH");
            this.panelControlTH.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTH.Controls.Add(this.labelControlStellvertreter);
            this.panelControlTH.Controls.Add(this.textEditTHPlz);
            this.panelControlTH.Controls.Add(this.textEditTHName);
            this.panelControlTH.Controls.Add(this.labelControlTHPlz);
            this.panelControlTH.Controls.Add(this.labelControlTHZusatz);
            this.panelControlTH.Controls.Add(this.textEditTHUID);
            this.panelControlTH.Controls.Add(this.textEditTHZusatz);
            this.panelControlTH.Controls.Add(this.textEditTHAbteilung);
            this.panelControlTH.Controls.Add(this.labelControlTHStrasse);
            this.panelControlTH.Controls.Add(this.labelControlTHAbt);
            this.panelControlTH.Controls.Add(this.textEditTHStrasse);
            this.panelControlTH.Controls.Add(this.labelControlTHUID);
            this.panelControlTH.Controls.Add(this.labelControlTHOrt);
            this.panelControlTH.Controls.Add(this.textEditTHOrt);
            this.panelControlTH.Name = "panelControlTH";
            // 
            // labelControlStellvertreter
            // 
            resources.ApplyResources(this.labelControlStellvertreter, "labelControlStellvertreter");
            this.labelControlStellvertreter.Name = "labelControlStellvertreter";
            // 
            // textEditTHPlz
            // 
            resources.ApplyResources(this.textEditTHPlz, "textEditTHPlz");
            this.textEditTHPlz.Name = "textEditTHPlz";
            this.textEditTHPlz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHPlz.Properties.AutoHeight")));
            this.textEditTHPlz.Properties.MaskSettings.Set("mask", null);
            this.textEditTHPlz.Properties.NullValuePrompt = resources.GetString("textEditTHPlz.Properties.NullValuePrompt");
            // 
            // textEditTHName
            // 
            resources.ApplyResources(this.textEditTHName, "textEditTHName");
            this.textEditTHName.Name = "textEditTHName";
            this.textEditTHName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHName.Properties.AutoHeight")));
            this.textEditTHName.Properties.MaskSettings.Set("mask", null);
            this.textEditTHName.Properties.NullValuePrompt = resources.GetString("textEditTHName.Properties.NullValuePrompt");
            // 
            // labelControlTHPlz
            // 
            resources.ApplyResources(this.labelControlTHPlz, "labelControlTHPlz");
            this.labelControlTHPlz.Name = "labelControlTHPlz";
            // 
            // labelControlTHZusatz
            // 
            resources.ApplyResources(this.labelControlTHZusatz, "labelControlTHZusatz");
            this.labelControlTHZusatz.Name = "labelControlTHZusatz";
            // 
            // textEditTHUID
            // 
            resources.ApplyResources(this.textEditTHUID, "textEditTHUID");
            this.textEditTHUID.Name = "textEditTHUID";
            this.textEditTHUID.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHUID.Properties.AutoHeight")));
            this.textEditTHUID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditTHUID.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.textEditTHUID.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEditTHUID.Properties.MaskSettings.Set("mask", "CHE-\\d\\d\\d\\.\\d\\d\\d\\.\\d\\d\\d");
            this.textEditTHUID.Properties.NullValuePrompt = resources.GetString("textEditTHUID.Properties.NullValuePrompt");
            // 
            // textEditTHZusatz
            // 
            resources.ApplyResources(this.textEditTHZusatz, "textEditTHZusatz");
            this.textEditTHZusatz.Name = "textEditTHZusatz";
            this.textEditTHZusatz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHZusatz.Properties.AutoHeight")));
            this.textEditTHZusatz.Properties.MaskSettings.Set("mask", null);
            this.textEditTHZusatz.Properties.NullValuePrompt = resources.GetString("textEditTHZusatz.Properties.NullValuePrompt");
            // 
            // textEditTHAbteilung
            // 
            resources.ApplyResources(this.textEditTHAbteilung, "textEditTHAbteilung");
            this.textEditTHAbteilung.Name = "textEditTHAbteilung";
            this.textEditTHAbteilung.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHAbteilung.Properties.AutoHeight")));
            this.textEditTHAbteilung.Properties.MaskSettings.Set("mask", null);
            this.textEditTHAbteilung.Properties.NullValuePrompt = resources.GetString("textEditTHAbteilung.Properties.NullValuePrompt");
            // 
            // labelControlTHStrasse
            // 
            resources.ApplyResources(this.labelControlTHStrasse, "labelControlTHStrasse");
            this.labelControlTHStrasse.Name = "labelControlTHStrasse";
            // 
            // labelControlTHAbt
            // 
            resources.ApplyResources(this.labelControlTHAbt, "labelControlTHAbt");
            this.labelControlTHAbt.Name = "labelControlTHAbt";
            // 
            // textEditTHStrasse
            // 
            resources.ApplyResources(this.textEditTHStrasse, "textEditTHStrasse");
            this.textEditTHStrasse.Name = "textEditTHStrasse";
            this.textEditTHStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHStrasse.Properties.AutoHeight")));
            this.textEditTHStrasse.Properties.MaskSettings.Set("mask", null);
            this.textEditTHStrasse.Properties.NullValuePrompt = resources.GetString("textEditTHStrasse.Properties.NullValuePrompt");
            // 
            // labelControlTHUID
            // 
            resources.ApplyResources(this.labelControlTHUID, "labelControlTHUID");
            this.labelControlTHUID.Name = "labelControlTHUID";
            // 
            // labelControlTHOrt
            // 
            resources.ApplyResources(this.labelControlTHOrt, "labelControlTHOrt");
            this.labelControlTHOrt.Name = "labelControlTHOrt";
            // 
            // textEditTHOrt
            // 
            resources.ApplyResources(this.textEditTHOrt, "textEditTHOrt");
            this.textEditTHOrt.Name = "textEditTHOrt";
            this.textEditTHOrt.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTHOrt.Properties.AutoHeight")));
            this.textEditTHOrt.Properties.MaskSettings.Set("mask", null);
            this.textEditTHOrt.Properties.NullValuePrompt = resources.GetString("textEditTHOrt.Properties.NullValuePrompt");
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl1.IndentBetweenImageAndText = 10;
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControl2.IndentBetweenImageAndText = 10;
            this.labelControl2.Name = "labelControl2";
            // 
            // FirmaInfoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditTH);
            this.Controls.Add(this.xtraUserControlFeldBez7);
            this.Controls.Add(this.panelControlTH);
            this.Controls.Add(this.textEditEmailSalär);
            this.Controls.Add(this.xtraUserControlAbteilungFinanz);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.xtraUserControlAnredenFinanz);
            this.Controls.Add(this.labelControlEmailSalär);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditVornameFinanz);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.textEditNameFinanz);
            this.Controls.Add(this.textEditVornameSalaer);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditTelefonFinanz);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.textEditNameSalaer);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditTelefonSalaer);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.xtraUserControlFeldBez6);
            this.Controls.Add(this.textEditUID);
            this.Controls.Add(this.xtraUserControlAbteilungSalaer);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.textEditHRNummer);
            this.Controls.Add(this.xtraUserControlAnredenSalaer);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.xtraUserControlFeldBez5);
            this.Controls.Add(this.textEditText1);
            this.Controls.Add(this.xtraUserControlFeldBez4);
            this.Controls.Add(this.textEditText2);
            this.Controls.Add(this.xtraUserControlFeldBez3);
            this.Controls.Add(this.textEditText3);
            this.Controls.Add(this.xtraUserControlFeldBez2);
            this.Controls.Add(this.textEditText4);
            this.Controls.Add(this.xtraUserControlFeldBez1);
            this.Controls.Add(this.textEditText5);
            this.Controls.Add(this.xtraUserControlPLZOrt21);
            this.Controls.Add(this.labelControlNameZusatz);
            this.Controls.Add(this.textEditStrasseZusatz);
            this.Controls.Add(this.textEditNameZusatz);
            this.Controls.Add(this.textEditStrasse);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Name = "FirmaInfoForm";
            this.Load += new System.EventHandler(this.FirmaInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditVornameFinanz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameFinanz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonFinanz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailSalär.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVornameSalaer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameSalaer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonSalaer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHRNummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasseZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditText1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTH)).EndInit();
            this.panelControlTH.ResumeLayout(false);
            this.panelControlTH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHPlz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHAbteilung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTHOrt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEditUID;
        private DevExpress.XtraEditors.TextEdit textEditHRNummer;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez5;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez4;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez3;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez2;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez1;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrt21;
        private DevExpress.XtraEditors.TextEdit textEditStrasseZusatz;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditNameZusatz;
        private DevExpress.XtraEditors.LabelControl labelControlNameZusatz;
        private DevExpress.XtraEditors.TextEdit textEditText5;
        private DevExpress.XtraEditors.TextEdit textEditText4;
        private DevExpress.XtraEditors.TextEdit textEditText3;
        private DevExpress.XtraEditors.TextEdit textEditText2;
        private DevExpress.XtraEditors.TextEdit textEditText1;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez6;
        private SM2.UserControls.XtraUserControlAbteilung xtraUserControlAbteilungSalaer;
        private SM2.UserControls.AnredeControl xtraUserControlAnredenSalaer;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditVornameSalaer;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textEditNameSalaer;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditTelefonSalaer;
        private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez7;
        private SM2.UserControls.XtraUserControlAbteilung xtraUserControlAbteilungFinanz;
        private SM2.UserControls.AnredeControl xtraUserControlAnredenFinanz;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEditVornameFinanz;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditNameFinanz;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEditTelefonFinanz;
        private DevExpress.XtraEditors.TextEdit textEditTHAbteilung;
        private DevExpress.XtraEditors.LabelControl labelControlTHAbt;
        private DevExpress.XtraEditors.LabelControl labelControlTHUID;
        private DevExpress.XtraEditors.TextEdit textEditTHOrt;
        private DevExpress.XtraEditors.LabelControl labelControlTHOrt;
        private DevExpress.XtraEditors.TextEdit textEditTHStrasse;
        private DevExpress.XtraEditors.LabelControl labelControlTHStrasse;
        private DevExpress.XtraEditors.TextEdit textEditTHZusatz;
        private DevExpress.XtraEditors.LabelControl labelControlTHZusatz;
        private DevExpress.XtraEditors.TextEdit textEditTHName;
        private DevExpress.XtraEditors.LabelControl labelControlStellvertreter;
        private DevExpress.XtraEditors.TextEdit textEditEmailSalär;
        private DevExpress.XtraEditors.LabelControl labelControlEmailSalär;
        private DevExpress.XtraEditors.TextEdit textEditTHUID;
        private DevExpress.XtraEditors.TextEdit textEditTHPlz;
        private DevExpress.XtraEditors.LabelControl labelControlTHPlz;
        private DevExpress.XtraEditors.CheckEdit checkEditTH;
        private DevExpress.XtraEditors.PanelControl panelControlTH;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
