namespace SM2.Forms.Personal
{
    partial class PersonalInfoForm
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
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalInfoForm));
            this.labelControlTTAhvFreibetrag = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAhvFreeAmountRenounce = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTemplate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAHVFreigrenze = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExtraInfo = new DevExpress.XtraEditors.LabelControl();
            this.ahvFreiGrenzeControl1 = new SM2.UserControls.AHVFreiGrenzeControl();
            this.pwdEditor1 = new CommonsUI.UserControls.PwdEditor();
            this.labelControlExtended = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPwnLohnblatt = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlFeldBez6 = new SM2.UserControls.XtraUserControlFeldBez();
            this.labelControlAdressTitle = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlFeldBez8 = new SM2.UserControls.XtraUserControlFeldBez();
            this.languageSelectorKorrspondenz = new CommonsUI.UserControls.LanguageSelector();
            this.xtraUserControlFeldBez3 = new SM2.UserControls.XtraUserControlFeldBez();
            this.multiAdressUserControl1 = new SM2.UserControls.MultiAdressUserControl2();
            this.xtraUserControlFeldBez7 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlFeldBez5 = new SM2.UserControls.XtraUserControlFeldBez();
            this.konkubinatsartControl1 = new SM2.UserControls.KonkubinatCustodyControl();
            this.dateEditTechEintritt = new DevExpress.XtraEditors.DateEdit();
            this.labelControlPersonalien = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlFeldBez4 = new SM2.UserControls.XtraUserControlFeldBez();
            this.xtraUserControlSpracheMutterSprache = new SM2.UserControls.XtraUserControlSprache();
            this.textEditPnr3 = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
            this.konkubinatControl1 = new SM2.UserControls.KonkubinatControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditBild = new DevExpress.XtraEditors.PictureEdit();
            this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz6 = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlTitel1 = new SM2.UserControls.XtraUserControlTitel();
            this.textEditPnr2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKonkArt = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz3 = new DevExpress.XtraEditors.TextEdit();
            this.anredeControl1 = new SM2.UserControls.AnredeControl();
            this.textEditZusatz1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditKuerzel = new DevExpress.XtraEditors.TextEdit();
            this.textEditZusatz4 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAlleinerziehend = new DevExpress.XtraEditors.CheckEdit();
            this.textEditZusatz2 = new DevExpress.XtraEditors.TextEdit();
            this.dateEditGebDat = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitel = new DevExpress.XtraEditors.LabelControl();
            this.textEditTelefonMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKürzel = new DevExpress.XtraEditors.LabelControl();
            this.dateEditZivilStandGueltigAb = new DevExpress.XtraEditors.DateEdit();
            this.xtraUserControlKonfession1 = new SM2.UserControls.KonfessionControl();
            this.textEditSozVersNr = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlZivilstand1 = new SM2.UserControls.ZivilstandSelector();
            this.labelControlGeburtsdatum = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlNationalitaet1 = new SM2.UserControls.XtraUserControlNationalitaet();
            this.labelControlPersNr = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlPLZOrtHeimatort = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.labelControlAHVNr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZivilstandAb = new DevExpress.XtraEditors.LabelControl();
            this.textEditPNR = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKonfession = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVorname = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHeimatort = new DevExpress.XtraEditors.LabelControl();
            this.textEditVorname = new DevExpress.XtraEditors.TextEdit();
            this.labelControlZivilstand = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKonkubinat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNationalität = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAhvFreeAmountRenounce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPnr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBild.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPnr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlleinerziehend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlTTAhvFreibetrag
            // 
            this.labelControlTTAhvFreibetrag.Appearance.Options.UseImage = true;
            this.labelControlTTAhvFreibetrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlTTAhvFreibetrag.ImageOptions.SvgImage")));
            this.labelControlTTAhvFreibetrag.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.labelControlTTAhvFreibetrag, "labelControlTTAhvFreibetrag");
            this.labelControlTTAhvFreibetrag.Name = "labelControlTTAhvFreibetrag";
            // 
            // checkEditAhvFreeAmountRenounce
            // 
            resources.ApplyResources(this.checkEditAhvFreeAmountRenounce, "checkEditAhvFreeAmountRenounce");
            this.checkEditAhvFreeAmountRenounce.Name = "checkEditAhvFreeAmountRenounce";
            this.checkEditAhvFreeAmountRenounce.Properties.AutoWidth = true;
            this.checkEditAhvFreeAmountRenounce.Properties.Caption = resources.GetString("checkEditAhvFreeAmountRenounce.Properties.Caption");
            // 
            // checkEditTemplate
            // 
            resources.ApplyResources(this.checkEditTemplate, "checkEditTemplate");
            this.checkEditTemplate.Name = "checkEditTemplate";
            this.checkEditTemplate.Properties.AutoWidth = true;
            this.checkEditTemplate.Properties.Caption = resources.GetString("checkEditTemplate.Properties.Caption");
            // 
            // labelControlAHVFreigrenze
            // 
            resources.ApplyResources(this.labelControlAHVFreigrenze, "labelControlAHVFreigrenze");
            this.labelControlAHVFreigrenze.Name = "labelControlAHVFreigrenze";
            // 
            // labelControlExtraInfo
            // 
            resources.ApplyResources(this.labelControlExtraInfo, "labelControlExtraInfo");
            this.labelControlExtraInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlExtraInfo.Appearance.Font")));
            this.labelControlExtraInfo.Appearance.Options.UseFont = true;
            this.labelControlExtraInfo.Name = "labelControlExtraInfo";
            // 
            // ahvFreiGrenzeControl1
            // 
            this.ahvFreiGrenzeControl1.ErrorText = "";
            resources.ApplyResources(this.ahvFreiGrenzeControl1, "ahvFreiGrenzeControl1");
            this.ahvFreiGrenzeControl1.Name = "ahvFreiGrenzeControl1";
            this.ahvFreiGrenzeControl1.NotifyEnabled = true;
            this.ahvFreiGrenzeControl1.Selected = null;
            this.ahvFreiGrenzeControl1.Value = null;
            // 
            // pwdEditor1
            // 
            resources.ApplyResources(this.pwdEditor1, "pwdEditor1");
            this.pwdEditor1.Name = "pwdEditor1";
            // 
            // labelControlExtended
            // 
            resources.ApplyResources(this.labelControlExtended, "labelControlExtended");
            this.labelControlExtended.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlExtended.Appearance.Font")));
            this.labelControlExtended.Appearance.Options.UseFont = true;
            this.labelControlExtended.Name = "labelControlExtended";
            // 
            // labelControlPwnLohnblatt
            // 
            resources.ApplyResources(this.labelControlPwnLohnblatt, "labelControlPwnLohnblatt");
            this.labelControlPwnLohnblatt.Name = "labelControlPwnLohnblatt";
            // 
            // xtraUserControlFeldBez6
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez6, "xtraUserControlFeldBez6");
            this.xtraUserControlFeldBez6.FeldbezNummer = 1106;
            this.xtraUserControlFeldBez6.Name = "xtraUserControlFeldBez6";
            this.xtraUserControlFeldBez6.NotifyEnabled = true;
            this.xtraUserControlFeldBez6.TabStop = false;
            // 
            // labelControlAdressTitle
            // 
            resources.ApplyResources(this.labelControlAdressTitle, "labelControlAdressTitle");
            this.labelControlAdressTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAdressTitle.Appearance.Font")));
            this.labelControlAdressTitle.Appearance.Options.UseFont = true;
            this.labelControlAdressTitle.Name = "labelControlAdressTitle";
            // 
            // xtraUserControlFeldBez8
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez8, "xtraUserControlFeldBez8");
            this.xtraUserControlFeldBez8.FeldbezNummer = 1202;
            this.xtraUserControlFeldBez8.Name = "xtraUserControlFeldBez8";
            this.xtraUserControlFeldBez8.NotifyEnabled = true;
            this.xtraUserControlFeldBez8.TabStop = false;
            // 
            // languageSelectorKorrspondenz
            // 
            this.languageSelectorKorrspondenz.ErrorText = "";
            resources.ApplyResources(this.languageSelectorKorrspondenz, "languageSelectorKorrspondenz");
            this.languageSelectorKorrspondenz.Name = "languageSelectorKorrspondenz";
            this.languageSelectorKorrspondenz.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez3
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
            this.xtraUserControlFeldBez3.FeldbezNummer = 1103;
            this.xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
            this.xtraUserControlFeldBez3.NotifyEnabled = true;
            this.xtraUserControlFeldBez3.TabStop = false;
            // 
            // multiAdressUserControl1
            // 
            resources.ApplyResources(this.multiAdressUserControl1, "multiAdressUserControl1");
            this.multiAdressUserControl1.Name = "multiAdressUserControl1";
            this.multiAdressUserControl1.NotifyEnabled = true;
            // 
            // xtraUserControlFeldBez7
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez7, "xtraUserControlFeldBez7");
            this.xtraUserControlFeldBez7.FeldbezNummer = 1201;
            this.xtraUserControlFeldBez7.Name = "xtraUserControlFeldBez7";
            this.xtraUserControlFeldBez7.NotifyEnabled = true;
            this.xtraUserControlFeldBez7.TabStop = false;
            // 
            // xtraUserControlFeldBez5
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez5, "xtraUserControlFeldBez5");
            this.xtraUserControlFeldBez5.FeldbezNummer = 1105;
            this.xtraUserControlFeldBez5.Name = "xtraUserControlFeldBez5";
            this.xtraUserControlFeldBez5.NotifyEnabled = true;
            this.xtraUserControlFeldBez5.TabStop = false;
            // 
            // konkubinatsartControl1
            // 
            this.konkubinatsartControl1.ErrorText = "";
            resources.ApplyResources(this.konkubinatsartControl1, "konkubinatsartControl1");
            this.konkubinatsartControl1.Name = "konkubinatsartControl1";
            this.konkubinatsartControl1.NotifyEnabled = true;
            this.konkubinatsartControl1.Selected = null;
            this.konkubinatsartControl1.Value = null;
            // 
            // dateEditTechEintritt
            // 
            resources.ApplyResources(this.dateEditTechEintritt, "dateEditTechEintritt");
            this.dateEditTechEintritt.Name = "dateEditTechEintritt";
            this.dateEditTechEintritt.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditTechEintritt.Properties.AutoHeight")));
            this.dateEditTechEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTechEintritt.Properties.Buttons"))))});
            this.dateEditTechEintritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControlPersonalien
            // 
            resources.ApplyResources(this.labelControlPersonalien, "labelControlPersonalien");
            this.labelControlPersonalien.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPersonalien.Appearance.Font")));
            this.labelControlPersonalien.Appearance.Options.UseFont = true;
            this.labelControlPersonalien.Name = "labelControlPersonalien";
            // 
            // xtraUserControlFeldBez4
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez4, "xtraUserControlFeldBez4");
            this.xtraUserControlFeldBez4.FeldbezNummer = 1104;
            this.xtraUserControlFeldBez4.Name = "xtraUserControlFeldBez4";
            this.xtraUserControlFeldBez4.NotifyEnabled = true;
            this.xtraUserControlFeldBez4.TabStop = false;
            // 
            // xtraUserControlSpracheMutterSprache
            // 
            resources.ApplyResources(this.xtraUserControlSpracheMutterSprache, "xtraUserControlSpracheMutterSprache");
            this.xtraUserControlSpracheMutterSprache.Name = "xtraUserControlSpracheMutterSprache";
            this.xtraUserControlSpracheMutterSprache.NotifyEnabled = true;
            this.xtraUserControlSpracheMutterSprache.ValueAsInt = null;
            // 
            // textEditPnr3
            // 
            resources.ApplyResources(this.textEditPnr3, "textEditPnr3");
            this.textEditPnr3.Name = "textEditPnr3";
            this.textEditPnr3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPnr3.Properties.AutoHeight")));
            this.textEditPnr3.Properties.MaxLength = 100;
            // 
            // xtraUserControlFeldBez1
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez1, "xtraUserControlFeldBez1");
            this.xtraUserControlFeldBez1.FeldbezNummer = 1101;
            this.xtraUserControlFeldBez1.Name = "xtraUserControlFeldBez1";
            this.xtraUserControlFeldBez1.NotifyEnabled = true;
            this.xtraUserControlFeldBez1.TabStop = false;
            // 
            // konkubinatControl1
            // 
            this.konkubinatControl1.ErrorText = "";
            resources.ApplyResources(this.konkubinatControl1, "konkubinatControl1");
            this.konkubinatControl1.Name = "konkubinatControl1";
            this.konkubinatControl1.NotifyEnabled = true;
            this.konkubinatControl1.Selected = null;
            this.konkubinatControl1.Value = null;
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // pictureEditBild
            // 
            resources.ApplyResources(this.pictureEditBild, "pictureEditBild");
            this.pictureEditBild.Name = "pictureEditBild";
            this.pictureEditBild.Properties.OptionsMask.MaskType = DevExpress.XtraEditors.Controls.PictureEditMaskType.Regular;
            this.pictureEditBild.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEditBild.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEditBild.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // xtraUserControlFeldBez2
            // 
            resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
            this.xtraUserControlFeldBez2.FeldbezNummer = 1102;
            this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
            this.xtraUserControlFeldBez2.NotifyEnabled = true;
            this.xtraUserControlFeldBez2.TabStop = false;
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textEditZusatz6
            // 
            resources.ApplyResources(this.textEditZusatz6, "textEditZusatz6");
            this.textEditZusatz6.Name = "textEditZusatz6";
            this.textEditZusatz6.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz6.Properties.AutoHeight")));
            this.textEditZusatz6.Properties.MaxLength = 100;
            // 
            // xtraUserControlTitel1
            // 
            resources.ApplyResources(this.xtraUserControlTitel1, "xtraUserControlTitel1");
            this.xtraUserControlTitel1.Name = "xtraUserControlTitel1";
            this.xtraUserControlTitel1.NotifyEnabled = true;
            this.xtraUserControlTitel1.Selected = null;
            // 
            // textEditPnr2
            // 
            resources.ApplyResources(this.textEditPnr2, "textEditPnr2");
            this.textEditPnr2.Name = "textEditPnr2";
            this.textEditPnr2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPnr2.Properties.AutoHeight")));
            this.textEditPnr2.Properties.MaxLength = 100;
            // 
            // labelControlKonkArt
            // 
            resources.ApplyResources(this.labelControlKonkArt, "labelControlKonkArt");
            this.labelControlKonkArt.Name = "labelControlKonkArt";
            // 
            // textEditZusatz3
            // 
            resources.ApplyResources(this.textEditZusatz3, "textEditZusatz3");
            this.textEditZusatz3.Name = "textEditZusatz3";
            this.textEditZusatz3.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz3.Properties.AutoHeight")));
            this.textEditZusatz3.Properties.MaxLength = 100;
            // 
            // anredeControl1
            // 
            this.anredeControl1.ErrorText = "";
            resources.ApplyResources(this.anredeControl1, "anredeControl1");
            this.anredeControl1.Name = "anredeControl1";
            this.anredeControl1.NotifyEnabled = true;
            this.anredeControl1.Selected = null;
            this.anredeControl1.Value = null;
            // 
            // textEditZusatz1
            // 
            resources.ApplyResources(this.textEditZusatz1, "textEditZusatz1");
            this.textEditZusatz1.Name = "textEditZusatz1";
            this.textEditZusatz1.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz1.Properties.AutoHeight")));
            this.textEditZusatz1.Properties.MaxLength = 100;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // textEditZusatz5
            // 
            resources.ApplyResources(this.textEditZusatz5, "textEditZusatz5");
            this.textEditZusatz5.Name = "textEditZusatz5";
            this.textEditZusatz5.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz5.Properties.AutoHeight")));
            this.textEditZusatz5.Properties.MaxLength = 100;
            // 
            // textEditKuerzel
            // 
            resources.ApplyResources(this.textEditKuerzel, "textEditKuerzel");
            this.textEditKuerzel.Name = "textEditKuerzel";
            this.textEditKuerzel.Properties.AutoHeight = ((bool)(resources.GetObject("textEditKuerzel.Properties.AutoHeight")));
            this.textEditKuerzel.Properties.MaxLength = 10;
            // 
            // textEditZusatz4
            // 
            resources.ApplyResources(this.textEditZusatz4, "textEditZusatz4");
            this.textEditZusatz4.Name = "textEditZusatz4";
            this.textEditZusatz4.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz4.Properties.AutoHeight")));
            this.textEditZusatz4.Properties.MaxLength = 100;
            // 
            // checkEditAlleinerziehend
            // 
            resources.ApplyResources(this.checkEditAlleinerziehend, "checkEditAlleinerziehend");
            this.checkEditAlleinerziehend.Name = "checkEditAlleinerziehend";
            this.checkEditAlleinerziehend.Properties.AutoWidth = true;
            this.checkEditAlleinerziehend.Properties.Caption = resources.GetString("checkEditAlleinerziehend.Properties.Caption");
            // 
            // textEditZusatz2
            // 
            resources.ApplyResources(this.textEditZusatz2, "textEditZusatz2");
            this.textEditZusatz2.Name = "textEditZusatz2";
            this.textEditZusatz2.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz2.Properties.AutoHeight")));
            this.textEditZusatz2.Properties.MaxLength = 100;
            // 
            // dateEditGebDat
            // 
            resources.ApplyResources(this.dateEditGebDat, "dateEditGebDat");
            this.dateEditGebDat.Name = "dateEditGebDat";
            this.dateEditGebDat.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditGebDat.Properties.AutoHeight")));
            this.dateEditGebDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditGebDat.Properties.Buttons"))))});
            this.dateEditGebDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // labelControlTitel
            // 
            resources.ApplyResources(this.labelControlTitel, "labelControlTitel");
            this.labelControlTitel.Name = "labelControlTitel";
            // 
            // textEditTelefonMobile
            // 
            resources.ApplyResources(this.textEditTelefonMobile, "textEditTelefonMobile");
            this.textEditTelefonMobile.Name = "textEditTelefonMobile";
            this.textEditTelefonMobile.Properties.MaxLength = 20;
            // 
            // labelControlKürzel
            // 
            resources.ApplyResources(this.labelControlKürzel, "labelControlKürzel");
            this.labelControlKürzel.Name = "labelControlKürzel";
            // 
            // dateEditZivilStandGueltigAb
            // 
            resources.ApplyResources(this.dateEditZivilStandGueltigAb, "dateEditZivilStandGueltigAb");
            this.dateEditZivilStandGueltigAb.Name = "dateEditZivilStandGueltigAb";
            this.dateEditZivilStandGueltigAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditZivilStandGueltigAb.Properties.Buttons"))))});
            this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // xtraUserControlKonfession1
            // 
            this.xtraUserControlKonfession1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlKonfession1, "xtraUserControlKonfession1");
            this.xtraUserControlKonfession1.Name = "xtraUserControlKonfession1";
            this.xtraUserControlKonfession1.NotifyEnabled = true;
            this.xtraUserControlKonfession1.Selected = null;
            this.xtraUserControlKonfession1.Value = null;
            // 
            // textEditSozVersNr
            // 
            resources.ApplyResources(this.textEditSozVersNr, "textEditSozVersNr");
            this.textEditSozVersNr.Name = "textEditSozVersNr";
            this.textEditSozVersNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditSozVersNr.Properties.AutoHeight")));
            this.textEditSozVersNr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.textEditSozVersNr.Properties.MaskSettings.Set("mask", "\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d");
            // 
            // xtraUserControlZivilstand1
            // 
            this.xtraUserControlZivilstand1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlZivilstand1, "xtraUserControlZivilstand1");
            this.xtraUserControlZivilstand1.Name = "xtraUserControlZivilstand1";
            this.xtraUserControlZivilstand1.NotifyEnabled = true;
            this.xtraUserControlZivilstand1.Selected = null;
            // 
            // labelControlGeburtsdatum
            // 
            resources.ApplyResources(this.labelControlGeburtsdatum, "labelControlGeburtsdatum");
            this.labelControlGeburtsdatum.Name = "labelControlGeburtsdatum";
            // 
            // xtraUserControlNationalitaet1
            // 
            this.xtraUserControlNationalitaet1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlNationalitaet1, "xtraUserControlNationalitaet1");
            this.xtraUserControlNationalitaet1.Name = "xtraUserControlNationalitaet1";
            this.xtraUserControlNationalitaet1.NotifyEnabled = true;
            this.xtraUserControlNationalitaet1.Value = null;
            // 
            // labelControlPersNr
            // 
            resources.ApplyResources(this.labelControlPersNr, "labelControlPersNr");
            this.labelControlPersNr.Name = "labelControlPersNr";
            // 
            // xtraUserControlPLZOrtHeimatort
            // 
            this.xtraUserControlPLZOrtHeimatort.AutoLoad = false;
            this.xtraUserControlPLZOrtHeimatort.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrtHeimatort.CHOnly = false;
            this.xtraUserControlPLZOrtHeimatort.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlPLZOrtHeimatort, "xtraUserControlPLZOrtHeimatort");
            this.xtraUserControlPLZOrtHeimatort.Name = "xtraUserControlPLZOrtHeimatort";
            this.xtraUserControlPLZOrtHeimatort.NotifyEnabled = true;
            // 
            // labelControlAHVNr
            // 
            resources.ApplyResources(this.labelControlAHVNr, "labelControlAHVNr");
            this.labelControlAHVNr.Name = "labelControlAHVNr";
            // 
            // labelControlZivilstandAb
            // 
            resources.ApplyResources(this.labelControlZivilstandAb, "labelControlZivilstandAb");
            this.labelControlZivilstandAb.Name = "labelControlZivilstandAb";
            // 
            // textEditPNR
            // 
            resources.ApplyResources(this.textEditPNR, "textEditPNR");
            this.textEditPNR.Name = "textEditPNR";
            this.textEditPNR.Properties.AutoHeight = ((bool)(resources.GetObject("textEditPNR.Properties.AutoHeight")));
            this.textEditPNR.Properties.ReadOnly = true;
            this.textEditPNR.TabStop = false;
            // 
            // labelControlKonfession
            // 
            resources.ApplyResources(this.labelControlKonfession, "labelControlKonfession");
            this.labelControlKonfession.Name = "labelControlKonfession";
            // 
            // labelControlVorname
            // 
            resources.ApplyResources(this.labelControlVorname, "labelControlVorname");
            this.labelControlVorname.Name = "labelControlVorname";
            // 
            // labelControlHeimatort
            // 
            resources.ApplyResources(this.labelControlHeimatort, "labelControlHeimatort");
            this.labelControlHeimatort.Name = "labelControlHeimatort";
            // 
            // textEditVorname
            // 
            resources.ApplyResources(this.textEditVorname, "textEditVorname");
            this.textEditVorname.Name = "textEditVorname";
            this.textEditVorname.Properties.AutoHeight = ((bool)(resources.GetObject("textEditVorname.Properties.AutoHeight")));
            this.textEditVorname.Properties.MaxLength = 40;
            // 
            // labelControlZivilstand
            // 
            resources.ApplyResources(this.labelControlZivilstand, "labelControlZivilstand");
            this.labelControlZivilstand.Name = "labelControlZivilstand";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlKonkubinat
            // 
            resources.ApplyResources(this.labelControlKonkubinat, "labelControlKonkubinat");
            this.labelControlKonkubinat.Name = "labelControlKonkubinat";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlNationalität
            // 
            resources.ApplyResources(this.labelControlNationalität, "labelControlNationalität");
            this.labelControlNationalität.Name = "labelControlNationalität";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.Properties.MaxLength = 40;
            // 
            // $this
            // 
            this.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlTTAhvFreibetrag);
            this.Controls.Add(this.checkEditAhvFreeAmountRenounce);
            this.Controls.Add(this.checkEditTemplate);
            this.Controls.Add(this.labelControlAHVFreigrenze);
            this.Controls.Add(this.labelControlExtraInfo);
            this.Controls.Add(this.ahvFreiGrenzeControl1);
            this.Controls.Add(this.pwdEditor1);
            this.Controls.Add(this.labelControlExtended);
            this.Controls.Add(this.labelControlPwnLohnblatt);
            this.Controls.Add(this.xtraUserControlFeldBez6);
            this.Controls.Add(this.labelControlAdressTitle);
            this.Controls.Add(this.xtraUserControlFeldBez8);
            this.Controls.Add(this.languageSelectorKorrspondenz);
            this.Controls.Add(this.xtraUserControlFeldBez3);
            this.Controls.Add(this.multiAdressUserControl1);
            this.Controls.Add(this.xtraUserControlFeldBez7);
            this.Controls.Add(this.xtraUserControlFeldBez5);
            this.Controls.Add(this.konkubinatsartControl1);
            this.Controls.Add(this.dateEditTechEintritt);
            this.Controls.Add(this.labelControlPersonalien);
            this.Controls.Add(this.xtraUserControlFeldBez4);
            this.Controls.Add(this.xtraUserControlSpracheMutterSprache);
            this.Controls.Add(this.textEditPnr3);
            this.Controls.Add(this.xtraUserControlFeldBez1);
            this.Controls.Add(this.konkubinatControl1);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.pictureEditBild);
            this.Controls.Add(this.xtraUserControlFeldBez2);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.textEditZusatz6);
            this.Controls.Add(this.xtraUserControlTitel1);
            this.Controls.Add(this.textEditPnr2);
            this.Controls.Add(this.labelControlKonkArt);
            this.Controls.Add(this.textEditZusatz3);
            this.Controls.Add(this.anredeControl1);
            this.Controls.Add(this.textEditZusatz1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.textEditZusatz5);
            this.Controls.Add(this.textEditKuerzel);
            this.Controls.Add(this.textEditZusatz4);
            this.Controls.Add(this.checkEditAlleinerziehend);
            this.Controls.Add(this.textEditZusatz2);
            this.Controls.Add(this.dateEditGebDat);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControlTitel);
            this.Controls.Add(this.textEditTelefonMobile);
            this.Controls.Add(this.labelControlKürzel);
            this.Controls.Add(this.dateEditZivilStandGueltigAb);
            this.Controls.Add(this.xtraUserControlKonfession1);
            this.Controls.Add(this.textEditSozVersNr);
            this.Controls.Add(this.xtraUserControlZivilstand1);
            this.Controls.Add(this.labelControlGeburtsdatum);
            this.Controls.Add(this.xtraUserControlNationalitaet1);
            this.Controls.Add(this.labelControlPersNr);
            this.Controls.Add(this.xtraUserControlPLZOrtHeimatort);
            this.Controls.Add(this.labelControlAHVNr);
            this.Controls.Add(this.labelControlZivilstandAb);
            this.Controls.Add(this.textEditPNR);
            this.Controls.Add(this.labelControlKonfession);
            this.Controls.Add(this.labelControlVorname);
            this.Controls.Add(this.labelControlHeimatort);
            this.Controls.Add(this.textEditVorname);
            this.Controls.Add(this.labelControlZivilstand);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.labelControlKonkubinat);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControlNationalität);
            this.Controls.Add(this.textEditName);
            this.Name = "PersonalInfoForm";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAhvFreeAmountRenounce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPnr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditBild.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPnr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlleinerziehend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTelefonMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommonsUI.UserControls.PwdEditor pwdEditor1;
        private DevExpress.XtraEditors.LabelControl labelControlExtended;
        private DevExpress.XtraEditors.LabelControl labelControlPwnLohnblatt;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez6;
        private DevExpress.XtraEditors.LabelControl labelControlAdressTitle;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez8;
        private CommonsUI.UserControls.LanguageSelector languageSelectorKorrspondenz;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez3;
        private UserControls.MultiAdressUserControl2 multiAdressUserControl1;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez7;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez5;
        private UserControls.KonkubinatCustodyControl konkubinatsartControl1;
        private DevExpress.XtraEditors.DateEdit dateEditTechEintritt;
        private DevExpress.XtraEditors.LabelControl labelControlPersonalien;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez4;
        private UserControls.XtraUserControlSprache xtraUserControlSpracheMutterSprache;
        private DevExpress.XtraEditors.TextEdit textEditPnr3;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez1;
        private UserControls.KonkubinatControl konkubinatControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.PictureEdit pictureEditBild;
        private UserControls.XtraUserControlFeldBez xtraUserControlFeldBez2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditZusatz6;
        private UserControls.XtraUserControlTitel xtraUserControlTitel1;
        private DevExpress.XtraEditors.TextEdit textEditPnr2;
        private DevExpress.XtraEditors.LabelControl labelControlKonkArt;
        private DevExpress.XtraEditors.TextEdit textEditZusatz3;
        private UserControls.AnredeControl anredeControl1;
        private DevExpress.XtraEditors.TextEdit textEditZusatz1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEditZusatz5;
        private DevExpress.XtraEditors.TextEdit textEditKuerzel;
        private DevExpress.XtraEditors.TextEdit textEditZusatz4;
        private DevExpress.XtraEditors.CheckEdit checkEditAlleinerziehend;
        private DevExpress.XtraEditors.TextEdit textEditZusatz2;
        private DevExpress.XtraEditors.DateEdit dateEditGebDat;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControlTitel;
        private DevExpress.XtraEditors.TextEdit textEditTelefonMobile;
        private DevExpress.XtraEditors.LabelControl labelControlKürzel;
        private DevExpress.XtraEditors.DateEdit dateEditZivilStandGueltigAb;
        private UserControls.KonfessionControl xtraUserControlKonfession1;
        private DevExpress.XtraEditors.TextEdit textEditSozVersNr;
        private UserControls.ZivilstandSelector xtraUserControlZivilstand1;
        private DevExpress.XtraEditors.LabelControl labelControlGeburtsdatum;
        private UserControls.XtraUserControlNationalitaet xtraUserControlNationalitaet1;
        private DevExpress.XtraEditors.LabelControl labelControlPersNr;
        private UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtHeimatort;
        private DevExpress.XtraEditors.LabelControl labelControlAHVNr;
        private DevExpress.XtraEditors.LabelControl labelControlZivilstandAb;
        private DevExpress.XtraEditors.TextEdit textEditPNR;
        private DevExpress.XtraEditors.LabelControl labelControlKonfession;
        private DevExpress.XtraEditors.LabelControl labelControlVorname;
        private DevExpress.XtraEditors.LabelControl labelControlHeimatort;
        private DevExpress.XtraEditors.TextEdit textEditVorname;
        private DevExpress.XtraEditors.LabelControl labelControlZivilstand;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlKonkubinat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlNationalität;
        private DevExpress.XtraEditors.TextEdit textEditName;



        private SM2.UserControls.AHVFreiGrenzeControl ahvFreiGrenzeControl1;
        private DevExpress.XtraEditors.LabelControl labelControlAHVFreigrenze;
        private DevExpress.XtraEditors.LabelControl labelControlExtraInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditTemplate;
        private DevExpress.XtraEditors.CheckEdit checkEditAhvFreeAmountRenounce;



        private DevExpress.XtraEditors.LabelControl labelControlTTAhvFreibetrag;


    }
}
