using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CommonsUI;
using CommonsUI.UserControls;
using SM2.Properties;
using SM2.UserControls;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Forms.Personal;

internal partial class PersonalForm
{
	private System.ComponentModel.IContainer components;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonalForm));
		this.groupControlAdressen = new DevExpress.XtraEditors.GroupControl();
		this.multiAdressUserControl1 = new SM2.UserControls.MultiAdressUserControl2();
		this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
		this.simpleButtonDurchsuchen = new DevExpress.XtraEditors.SimpleButton();
		this.simpleButtonBildLoschen = new DevExpress.XtraEditors.SimpleButton();
		this.pictureEditBild = new DevExpress.XtraEditors.PictureEdit();
		this.anredeControl1 = new SM2.UserControls.AnredeControl();
		this.xtraUserControlTitel1 = new SM2.UserControls.XtraUserControlTitel();
		this.dateEditGebDat = new DevExpress.XtraEditors.DateEdit();
		this.textEditVorname = new DevExpress.XtraEditors.TextEdit();
		this.textEditName = new DevExpress.XtraEditors.TextEdit();
		this.labelControlVorname = new DevExpress.XtraEditors.LabelControl();
		this.textEditSozVersNr = new DevExpress.XtraEditors.TextEdit();
		this.labelControlAHVNr = new DevExpress.XtraEditors.LabelControl();
		this.textEditKuerzel = new DevExpress.XtraEditors.TextEdit();
		this.textEditPNR = new DevExpress.XtraEditors.TextEdit();
		this.labelControlGeburtsdatum = new DevExpress.XtraEditors.LabelControl();
		this.labelControlName = new DevExpress.XtraEditors.LabelControl();
		this.labelControlTitel = new DevExpress.XtraEditors.LabelControl();
		this.labelControlKürzel = new DevExpress.XtraEditors.LabelControl();
		this.labelControlAnrede = new DevExpress.XtraEditors.LabelControl();
		this.labelControlPersNr = new DevExpress.XtraEditors.LabelControl();
		this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
		this.languageSelectorKorrspondenz = new CommonsUI.UserControls.LanguageSelector();
		this.konkubinatsartControl1 = new SM2.UserControls.KonkubinatCustodyControl();
		this.xtraUserControlSpracheMutterSprache = new SM2.UserControls.XtraUserControlSprache();
		this.konkubinatControl1 = new SM2.UserControls.KonkubinatControl();
		this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
		this.labelControlKonkArt = new DevExpress.XtraEditors.LabelControl();
		this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
		this.checkEditAlleinerziehend = new DevExpress.XtraEditors.CheckEdit();
		this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
		this.textEditTelefonMobile = new DevExpress.XtraEditors.TextEdit();
		this.dateEditZivilStandGueltigAb = new DevExpress.XtraEditors.DateEdit();
		this.xtraUserControlKonfession1 = new SM2.UserControls.KonfessionControl();
		this.xtraUserControlZivilstand1 = new SM2.UserControls.ZivilstandSelector();
		this.xtraUserControlNationalitaet1 = new SM2.UserControls.XtraUserControlNationalitaet();
		this.xtraUserControlPLZOrtHeimatort = new SM2.UserControls.XtraUserControlPLZOrt2();
		this.labelControlZivilstandAb = new DevExpress.XtraEditors.LabelControl();
		this.labelControlKonfession = new DevExpress.XtraEditors.LabelControl();
		this.labelControlHeimatort = new DevExpress.XtraEditors.LabelControl();
		this.labelControlZivilstand = new DevExpress.XtraEditors.LabelControl();
		this.labelControlKonkubinat = new DevExpress.XtraEditors.LabelControl();
		this.labelControlNationalität = new DevExpress.XtraEditors.LabelControl();
		this.groupControlzusatzinformationen = new DevExpress.XtraEditors.GroupControl();
		this.labelControlJahresabschlussTT = new DevExpress.XtraEditors.LabelControl();
		this.checkEditAhvFreeAmountRenounce = new DevExpress.XtraEditors.CheckEdit();
		this.labelControlAHVFreigrenze = new DevExpress.XtraEditors.LabelControl();
		this.ahvFreiGrenzeControl1 = new SM2.UserControls.AHVFreiGrenzeControl();
		this.pwdEditor1 = new CommonsUI.UserControls.PwdEditor();
		this.labelControlPwnLohnblatt = new DevExpress.XtraEditors.LabelControl();
		this.xtraUserControlFeldBez6 = new SM2.UserControls.XtraUserControlFeldBez();
		this.xtraUserControlFeldBez8 = new SM2.UserControls.XtraUserControlFeldBez();
		this.xtraUserControlFeldBez3 = new SM2.UserControls.XtraUserControlFeldBez();
		this.xtraUserControlFeldBez7 = new SM2.UserControls.XtraUserControlFeldBez();
		this.xtraUserControlFeldBez5 = new SM2.UserControls.XtraUserControlFeldBez();
		this.dateEditTechEintritt = new DevExpress.XtraEditors.DateEdit();
		this.xtraUserControlFeldBez4 = new SM2.UserControls.XtraUserControlFeldBez();
		this.textEditPnr3 = new DevExpress.XtraEditors.TextEdit();
		this.xtraUserControlFeldBez1 = new SM2.UserControls.XtraUserControlFeldBez();
		this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
		this.xtraUserControlFeldBez2 = new SM2.UserControls.XtraUserControlFeldBez();
		this.textEditZusatz6 = new DevExpress.XtraEditors.TextEdit();
		this.textEditPnr2 = new DevExpress.XtraEditors.TextEdit();
		this.textEditZusatz3 = new DevExpress.XtraEditors.TextEdit();
		this.textEditZusatz1 = new DevExpress.XtraEditors.TextEdit();
		this.textEditZusatz5 = new DevExpress.XtraEditors.TextEdit();
		this.textEditZusatz4 = new DevExpress.XtraEditors.TextEdit();
		this.textEditZusatz2 = new DevExpress.XtraEditors.TextEdit();
		((System.ComponentModel.ISupportInitialize)(this.groupControlAdressen)).BeginInit();
		this.groupControlAdressen.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
		this.groupControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureEditBild.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
		this.groupControl2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.checkEditAlleinerziehend.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditTelefonMobile.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControlzusatzinformationen)).BeginInit();
		this.groupControlzusatzinformationen.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.checkEditAhvFreeAmountRenounce.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties.CalendarTimeProperties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPnr3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz6.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPnr2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz3.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz5.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz4.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// groupControlAdressen
		// 
		resources.ApplyResources(this.groupControlAdressen, "groupControlAdressen");
		this.groupControlAdressen.Controls.Add(this.multiAdressUserControl1);
		this.groupControlAdressen.Name = "groupControlAdressen";
		// 
		// multiAdressUserControl1
		// 
		resources.ApplyResources(this.multiAdressUserControl1, "multiAdressUserControl1");
		this.multiAdressUserControl1.Name = "multiAdressUserControl1";
		this.multiAdressUserControl1.NotifyEnabled = true;
		// 
		// groupControl1
		// 
		resources.ApplyResources(this.groupControl1, "groupControl1");
		this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.groupControl1.Controls.Add(this.simpleButtonDurchsuchen);
		this.groupControl1.Controls.Add(this.simpleButtonBildLoschen);
		this.groupControl1.Controls.Add(this.pictureEditBild);
		this.groupControl1.Controls.Add(this.anredeControl1);
		this.groupControl1.Controls.Add(this.xtraUserControlTitel1);
		this.groupControl1.Controls.Add(this.dateEditGebDat);
		this.groupControl1.Controls.Add(this.textEditVorname);
		this.groupControl1.Controls.Add(this.textEditName);
		this.groupControl1.Controls.Add(this.labelControlVorname);
		this.groupControl1.Controls.Add(this.textEditSozVersNr);
		this.groupControl1.Controls.Add(this.labelControlAHVNr);
		this.groupControl1.Controls.Add(this.textEditKuerzel);
		this.groupControl1.Controls.Add(this.textEditPNR);
		this.groupControl1.Controls.Add(this.labelControlGeburtsdatum);
		this.groupControl1.Controls.Add(this.labelControlName);
		this.groupControl1.Controls.Add(this.labelControlTitel);
		this.groupControl1.Controls.Add(this.labelControlKürzel);
		this.groupControl1.Controls.Add(this.labelControlAnrede);
		this.groupControl1.Controls.Add(this.labelControlPersNr);
		this.groupControl1.Name = "groupControl1";
		this.groupControl1.ShowCaption = false;
		// 
		// simpleButtonDurchsuchen
		// 
		resources.ApplyResources(this.simpleButtonDurchsuchen, "simpleButtonDurchsuchen");
		this.simpleButtonDurchsuchen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.simpleButtonDurchsuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonDurchsuchen.ImageOptions.SvgImage")));
		this.simpleButtonDurchsuchen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		this.simpleButtonDurchsuchen.Name = "simpleButtonDurchsuchen";
		this.simpleButtonDurchsuchen.Click += new System.EventHandler(this.simpleButtonDurchsuchen_Click);
		// 
		// simpleButtonBildLoschen
		// 
		resources.ApplyResources(this.simpleButtonBildLoschen, "simpleButtonBildLoschen");
		this.simpleButtonBildLoschen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
		this.simpleButtonBildLoschen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonBildLoschen.ImageOptions.SvgImage")));
		this.simpleButtonBildLoschen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
		this.simpleButtonBildLoschen.Name = "simpleButtonBildLoschen";
		this.simpleButtonBildLoschen.Click += new System.EventHandler(this.simpleButtonBildLoschen_Click);
		// 
		// pictureEditBild
		// 
		resources.ApplyResources(this.pictureEditBild, "pictureEditBild");
		this.pictureEditBild.EditValue = global::SM2.Properties.Resources.bo_employee;
		this.pictureEditBild.Name = "pictureEditBild";
		this.pictureEditBild.Properties.OptionsMask.MaskType = DevExpress.XtraEditors.Controls.PictureEditMaskType.Circle;
		this.pictureEditBild.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.True;
		this.pictureEditBild.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.True;
		this.pictureEditBild.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
		// 
		// anredeControl1
		// 
		resources.ApplyResources(this.anredeControl1, "anredeControl1");
		this.anredeControl1.Name = "anredeControl1";
		this.anredeControl1.NotifyEnabled = true;
		this.anredeControl1.Value = null;
		// 
		// xtraUserControlTitel1
		// 
		resources.ApplyResources(this.xtraUserControlTitel1, "xtraUserControlTitel1");
		this.xtraUserControlTitel1.Name = "xtraUserControlTitel1";
		this.xtraUserControlTitel1.NotifyEnabled = true;
		this.xtraUserControlTitel1.Selected = null;
		// 
		// dateEditGebDat
		// 
		resources.ApplyResources(this.dateEditGebDat, "dateEditGebDat");
		this.dateEditGebDat.Name = "dateEditGebDat";
		this.dateEditGebDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditGebDat.Properties.Buttons"))))});
		this.dateEditGebDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
		this.dateEditGebDat.Validating += new System.ComponentModel.CancelEventHandler(this.dateEditGebDat_Validating);
		// 
		// textEditVorname
		// 
		resources.ApplyResources(this.textEditVorname, "textEditVorname");
		this.textEditVorname.Name = "textEditVorname";
		this.textEditVorname.Properties.MaxLength = 40;
		// 
		// textEditName
		// 
		resources.ApplyResources(this.textEditName, "textEditName");
		this.textEditName.Name = "textEditName";
		this.textEditName.Properties.MaxLength = 40;
		// 
		// labelControlVorname
		// 
		resources.ApplyResources(this.labelControlVorname, "labelControlVorname");
		this.labelControlVorname.Name = "labelControlVorname";
		// 
		// textEditSozVersNr
		// 
		resources.ApplyResources(this.textEditSozVersNr, "textEditSozVersNr");
		this.textEditSozVersNr.Name = "textEditSozVersNr";
		this.textEditSozVersNr.Properties.Mask.EditMask = resources.GetString("textEditSozVersNr.Properties.Mask.EditMask");
		this.textEditSozVersNr.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSozVersNr.Properties.Mask.MaskType")));
		this.textEditSozVersNr.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
		this.textEditSozVersNr.Properties.MaskSettings.Set("mask", "\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d\\d\\d\\.\\d\\d");
		// 
		// labelControlAHVNr
		// 
		resources.ApplyResources(this.labelControlAHVNr, "labelControlAHVNr");
		this.labelControlAHVNr.Name = "labelControlAHVNr";
		// 
		// textEditKuerzel
		// 
		resources.ApplyResources(this.textEditKuerzel, "textEditKuerzel");
		this.textEditKuerzel.Name = "textEditKuerzel";
		this.textEditKuerzel.Properties.MaxLength = 10;
		// 
		// textEditPNR
		// 
		resources.ApplyResources(this.textEditPNR, "textEditPNR");
		this.textEditPNR.Name = "textEditPNR";
		this.textEditPNR.Properties.ReadOnly = true;
		this.textEditPNR.TabStop = false;
		// 
		// labelControlGeburtsdatum
		// 
		resources.ApplyResources(this.labelControlGeburtsdatum, "labelControlGeburtsdatum");
		this.labelControlGeburtsdatum.Name = "labelControlGeburtsdatum";
		// 
		// labelControlName
		// 
		resources.ApplyResources(this.labelControlName, "labelControlName");
		this.labelControlName.Name = "labelControlName";
		// 
		// labelControlTitel
		// 
		resources.ApplyResources(this.labelControlTitel, "labelControlTitel");
		this.labelControlTitel.Name = "labelControlTitel";
		// 
		// labelControlKürzel
		// 
		resources.ApplyResources(this.labelControlKürzel, "labelControlKürzel");
		this.labelControlKürzel.Name = "labelControlKürzel";
		// 
		// labelControlAnrede
		// 
		resources.ApplyResources(this.labelControlAnrede, "labelControlAnrede");
		this.labelControlAnrede.Name = "labelControlAnrede";
		// 
		// labelControlPersNr
		// 
		resources.ApplyResources(this.labelControlPersNr, "labelControlPersNr");
		this.labelControlPersNr.Name = "labelControlPersNr";
		// 
		// groupControl2
		// 
		resources.ApplyResources(this.groupControl2, "groupControl2");
		this.groupControl2.Controls.Add(this.languageSelectorKorrspondenz);
		this.groupControl2.Controls.Add(this.konkubinatsartControl1);
		this.groupControl2.Controls.Add(this.xtraUserControlSpracheMutterSprache);
		this.groupControl2.Controls.Add(this.konkubinatControl1);
		this.groupControl2.Controls.Add(this.labelControl14);
		this.groupControl2.Controls.Add(this.labelControlKonkArt);
		this.groupControl2.Controls.Add(this.labelControl13);
		this.groupControl2.Controls.Add(this.checkEditAlleinerziehend);
		this.groupControl2.Controls.Add(this.labelControl12);
		this.groupControl2.Controls.Add(this.textEditTelefonMobile);
		this.groupControl2.Controls.Add(this.dateEditZivilStandGueltigAb);
		this.groupControl2.Controls.Add(this.xtraUserControlKonfession1);
		this.groupControl2.Controls.Add(this.xtraUserControlZivilstand1);
		this.groupControl2.Controls.Add(this.xtraUserControlNationalitaet1);
		this.groupControl2.Controls.Add(this.xtraUserControlPLZOrtHeimatort);
		this.groupControl2.Controls.Add(this.labelControlZivilstandAb);
		this.groupControl2.Controls.Add(this.labelControlKonfession);
		this.groupControl2.Controls.Add(this.labelControlHeimatort);
		this.groupControl2.Controls.Add(this.labelControlZivilstand);
		this.groupControl2.Controls.Add(this.labelControlKonkubinat);
		this.groupControl2.Controls.Add(this.labelControlNationalität);
		this.groupControl2.Name = "groupControl2";
		// 
		// languageSelectorKorrspondenz
		// 
		resources.ApplyResources(this.languageSelectorKorrspondenz, "languageSelectorKorrspondenz");
		this.languageSelectorKorrspondenz.ErrorText = "";
		this.languageSelectorKorrspondenz.Name = "languageSelectorKorrspondenz";
		this.languageSelectorKorrspondenz.NotifyEnabled = true;
		// 
		// konkubinatsartControl1
		// 
		resources.ApplyResources(this.konkubinatsartControl1, "konkubinatsartControl1");
		this.konkubinatsartControl1.Name = "konkubinatsartControl1";
		this.konkubinatsartControl1.NotifyEnabled = true;
		this.konkubinatsartControl1.Value = null;
		// 
		// xtraUserControlSpracheMutterSprache
		// 
		resources.ApplyResources(this.xtraUserControlSpracheMutterSprache, "xtraUserControlSpracheMutterSprache");
		this.xtraUserControlSpracheMutterSprache.Name = "xtraUserControlSpracheMutterSprache";
		this.xtraUserControlSpracheMutterSprache.NotifyEnabled = true;
		this.xtraUserControlSpracheMutterSprache.ValueAsInt = null;
		// 
		// konkubinatControl1
		// 
		resources.ApplyResources(this.konkubinatControl1, "konkubinatControl1");
		this.konkubinatControl1.Name = "konkubinatControl1";
		this.konkubinatControl1.NotifyEnabled = true;
		this.konkubinatControl1.Value = null;
		// 
		// labelControl14
		// 
		resources.ApplyResources(this.labelControl14, "labelControl14");
		this.labelControl14.Name = "labelControl14";
		// 
		// labelControlKonkArt
		// 
		resources.ApplyResources(this.labelControlKonkArt, "labelControlKonkArt");
		this.labelControlKonkArt.Name = "labelControlKonkArt";
		// 
		// labelControl13
		// 
		resources.ApplyResources(this.labelControl13, "labelControl13");
		this.labelControl13.Name = "labelControl13";
		// 
		// checkEditAlleinerziehend
		// 
		resources.ApplyResources(this.checkEditAlleinerziehend, "checkEditAlleinerziehend");
		this.checkEditAlleinerziehend.Name = "checkEditAlleinerziehend";
		this.checkEditAlleinerziehend.Properties.AutoWidth = true;
		this.checkEditAlleinerziehend.Properties.Caption = resources.GetString("checkEditAlleinerziehend.Properties.Caption");
		this.checkEditAlleinerziehend.Properties.DisplayValueChecked = resources.GetString("checkEditAlleinerziehend.Properties.DisplayValueChecked");
		this.checkEditAlleinerziehend.Properties.DisplayValueGrayed = resources.GetString("checkEditAlleinerziehend.Properties.DisplayValueGrayed");
		this.checkEditAlleinerziehend.Properties.DisplayValueUnchecked = resources.GetString("checkEditAlleinerziehend.Properties.DisplayValueUnchecked");
		this.checkEditAlleinerziehend.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAlleinerziehend.Properties.GlyphVerticalAlignment")));
		this.checkEditAlleinerziehend.CheckedChanged += new System.EventHandler(this.checkEditAlleinerziehend_CheckedChanged);
		// 
		// labelControl12
		// 
		resources.ApplyResources(this.labelControl12, "labelControl12");
		this.labelControl12.Name = "labelControl12";
		// 
		// textEditTelefonMobile
		// 
		resources.ApplyResources(this.textEditTelefonMobile, "textEditTelefonMobile");
		this.textEditTelefonMobile.Name = "textEditTelefonMobile";
		this.textEditTelefonMobile.Properties.MaxLength = 20;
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
		resources.ApplyResources(this.xtraUserControlKonfession1, "xtraUserControlKonfession1");
		this.xtraUserControlKonfession1.Name = "xtraUserControlKonfession1";
		this.xtraUserControlKonfession1.NotifyEnabled = true;
		this.xtraUserControlKonfession1.Value = null;
		// 
		// xtraUserControlZivilstand1
		// 
		resources.ApplyResources(this.xtraUserControlZivilstand1, "xtraUserControlZivilstand1");
		this.xtraUserControlZivilstand1.Name = "xtraUserControlZivilstand1";
		this.xtraUserControlZivilstand1.NotifyEnabled = true;
		this.xtraUserControlZivilstand1.Selected = null;
		// 
		// xtraUserControlNationalitaet1
		// 
		resources.ApplyResources(this.xtraUserControlNationalitaet1, "xtraUserControlNationalitaet1");
		this.xtraUserControlNationalitaet1.Name = "xtraUserControlNationalitaet1";
		this.xtraUserControlNationalitaet1.NotifyEnabled = true;
		this.xtraUserControlNationalitaet1.Value = null;
		// 
		// xtraUserControlPLZOrtHeimatort
		// 
		resources.ApplyResources(this.xtraUserControlPLZOrtHeimatort, "xtraUserControlPLZOrtHeimatort");
		this.xtraUserControlPLZOrtHeimatort.AutoLoad = false;
		this.xtraUserControlPLZOrtHeimatort.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.xtraUserControlPLZOrtHeimatort.CHOnly = false;
		this.xtraUserControlPLZOrtHeimatort.Name = "xtraUserControlPLZOrtHeimatort";
		this.xtraUserControlPLZOrtHeimatort.NotifyEnabled = true;
		// 
		// labelControlZivilstandAb
		// 
		resources.ApplyResources(this.labelControlZivilstandAb, "labelControlZivilstandAb");
		this.labelControlZivilstandAb.Name = "labelControlZivilstandAb";
		// 
		// labelControlKonfession
		// 
		resources.ApplyResources(this.labelControlKonfession, "labelControlKonfession");
		this.labelControlKonfession.Name = "labelControlKonfession";
		// 
		// labelControlHeimatort
		// 
		resources.ApplyResources(this.labelControlHeimatort, "labelControlHeimatort");
		this.labelControlHeimatort.Name = "labelControlHeimatort";
		// 
		// labelControlZivilstand
		// 
		resources.ApplyResources(this.labelControlZivilstand, "labelControlZivilstand");
		this.labelControlZivilstand.Name = "labelControlZivilstand";
		// 
		// labelControlKonkubinat
		// 
		resources.ApplyResources(this.labelControlKonkubinat, "labelControlKonkubinat");
		this.labelControlKonkubinat.Name = "labelControlKonkubinat";
		// 
		// labelControlNationalität
		// 
		resources.ApplyResources(this.labelControlNationalität, "labelControlNationalität");
		this.labelControlNationalität.Name = "labelControlNationalität";
		// 
		// groupControlzusatzinformationen
		// 
		resources.ApplyResources(this.groupControlzusatzinformationen, "groupControlzusatzinformationen");
		this.groupControlzusatzinformationen.Controls.Add(this.labelControlJahresabschlussTT);
		this.groupControlzusatzinformationen.Controls.Add(this.checkEditAhvFreeAmountRenounce);
		this.groupControlzusatzinformationen.Controls.Add(this.labelControlAHVFreigrenze);
		this.groupControlzusatzinformationen.Controls.Add(this.ahvFreiGrenzeControl1);
		this.groupControlzusatzinformationen.Controls.Add(this.pwdEditor1);
		this.groupControlzusatzinformationen.Controls.Add(this.labelControlPwnLohnblatt);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez6);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez8);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez3);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez7);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez5);
		this.groupControlzusatzinformationen.Controls.Add(this.dateEditTechEintritt);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez4);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditPnr3);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez1);
		this.groupControlzusatzinformationen.Controls.Add(this.labelControl19);
		this.groupControlzusatzinformationen.Controls.Add(this.xtraUserControlFeldBez2);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz6);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditPnr2);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz3);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz1);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz5);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz4);
		this.groupControlzusatzinformationen.Controls.Add(this.textEditZusatz2);
		this.groupControlzusatzinformationen.Name = "groupControlzusatzinformationen";
		// 
		// labelControlJahresabschlussTT
		// 
		resources.ApplyResources(this.labelControlJahresabschlussTT, "labelControlJahresabschlussTT");
		this.labelControlJahresabschlussTT.Appearance.Image = global::SM2.Properties.Resources.info_16x16;
		this.labelControlJahresabschlussTT.Appearance.Options.UseImage = true;
		this.labelControlJahresabschlussTT.Name = "labelControlJahresabschlussTT";
		// 
		// checkEditAhvFreeAmountRenounce
		// 
		resources.ApplyResources(this.checkEditAhvFreeAmountRenounce, "checkEditAhvFreeAmountRenounce");
		this.checkEditAhvFreeAmountRenounce.Name = "checkEditAhvFreeAmountRenounce";
		this.checkEditAhvFreeAmountRenounce.Properties.AutoWidth = true;
		this.checkEditAhvFreeAmountRenounce.Properties.Caption = resources.GetString("checkEditAhvFreeAmountRenounce.Properties.Caption");
		this.checkEditAhvFreeAmountRenounce.Properties.DisplayValueChecked = resources.GetString("checkEditAhvFreeAmountRenounce.Properties.DisplayValueChecked");
		this.checkEditAhvFreeAmountRenounce.Properties.DisplayValueGrayed = resources.GetString("checkEditAhvFreeAmountRenounce.Properties.DisplayValueGrayed");
		this.checkEditAhvFreeAmountRenounce.Properties.DisplayValueUnchecked = resources.GetString("checkEditAhvFreeAmountRenounce.Properties.DisplayValueUnchecked");
		this.checkEditAhvFreeAmountRenounce.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditAhvFreeAmountRenounce.Properties.GlyphVerticalAlignment")));
		this.checkEditAhvFreeAmountRenounce.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.checkEditAhvFreeAmountRenounce_EditValueChanging);
		// 
		// labelControlAHVFreigrenze
		// 
		resources.ApplyResources(this.labelControlAHVFreigrenze, "labelControlAHVFreigrenze");
		this.labelControlAHVFreigrenze.Name = "labelControlAHVFreigrenze";
		// 
		// ahvFreiGrenzeControl1
		// 
		resources.ApplyResources(this.ahvFreiGrenzeControl1, "ahvFreiGrenzeControl1");
		this.ahvFreiGrenzeControl1.Name = "ahvFreiGrenzeControl1";
		this.ahvFreiGrenzeControl1.NotifyEnabled = true;
		this.ahvFreiGrenzeControl1.Value = null;
		// 
		// pwdEditor1
		// 
		resources.ApplyResources(this.pwdEditor1, "pwdEditor1");
		this.pwdEditor1.Name = "pwdEditor1";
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
		// xtraUserControlFeldBez8
		// 
		resources.ApplyResources(this.xtraUserControlFeldBez8, "xtraUserControlFeldBez8");
		this.xtraUserControlFeldBez8.FeldbezNummer = 1202;
		this.xtraUserControlFeldBez8.Name = "xtraUserControlFeldBez8";
		this.xtraUserControlFeldBez8.NotifyEnabled = true;
		this.xtraUserControlFeldBez8.TabStop = false;
		// 
		// xtraUserControlFeldBez3
		// 
		resources.ApplyResources(this.xtraUserControlFeldBez3, "xtraUserControlFeldBez3");
		this.xtraUserControlFeldBez3.FeldbezNummer = 1103;
		this.xtraUserControlFeldBez3.Name = "xtraUserControlFeldBez3";
		this.xtraUserControlFeldBez3.NotifyEnabled = true;
		this.xtraUserControlFeldBez3.TabStop = false;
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
		// dateEditTechEintritt
		// 
		resources.ApplyResources(this.dateEditTechEintritt, "dateEditTechEintritt");
		this.dateEditTechEintritt.Name = "dateEditTechEintritt";
		this.dateEditTechEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditTechEintritt.Properties.Buttons"))))});
		this.dateEditTechEintritt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
		// 
		// xtraUserControlFeldBez4
		// 
		resources.ApplyResources(this.xtraUserControlFeldBez4, "xtraUserControlFeldBez4");
		this.xtraUserControlFeldBez4.FeldbezNummer = 1104;
		this.xtraUserControlFeldBez4.Name = "xtraUserControlFeldBez4";
		this.xtraUserControlFeldBez4.NotifyEnabled = true;
		this.xtraUserControlFeldBez4.TabStop = false;
		// 
		// textEditPnr3
		// 
		resources.ApplyResources(this.textEditPnr3, "textEditPnr3");
		this.textEditPnr3.Name = "textEditPnr3";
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
		// labelControl19
		// 
		resources.ApplyResources(this.labelControl19, "labelControl19");
		this.labelControl19.Name = "labelControl19";
		// 
		// xtraUserControlFeldBez2
		// 
		resources.ApplyResources(this.xtraUserControlFeldBez2, "xtraUserControlFeldBez2");
		this.xtraUserControlFeldBez2.FeldbezNummer = 1102;
		this.xtraUserControlFeldBez2.Name = "xtraUserControlFeldBez2";
		this.xtraUserControlFeldBez2.NotifyEnabled = true;
		this.xtraUserControlFeldBez2.TabStop = false;
		// 
		// textEditZusatz6
		// 
		resources.ApplyResources(this.textEditZusatz6, "textEditZusatz6");
		this.textEditZusatz6.Name = "textEditZusatz6";
		this.textEditZusatz6.Properties.MaxLength = 100;
		// 
		// textEditPnr2
		// 
		resources.ApplyResources(this.textEditPnr2, "textEditPnr2");
		this.textEditPnr2.Name = "textEditPnr2";
		this.textEditPnr2.Properties.MaxLength = 100;
		// 
		// textEditZusatz3
		// 
		resources.ApplyResources(this.textEditZusatz3, "textEditZusatz3");
		this.textEditZusatz3.Name = "textEditZusatz3";
		this.textEditZusatz3.Properties.MaxLength = 100;
		// 
		// textEditZusatz1
		// 
		resources.ApplyResources(this.textEditZusatz1, "textEditZusatz1");
		this.textEditZusatz1.Name = "textEditZusatz1";
		this.textEditZusatz1.Properties.MaxLength = 100;
		// 
		// textEditZusatz5
		// 
		resources.ApplyResources(this.textEditZusatz5, "textEditZusatz5");
		this.textEditZusatz5.Name = "textEditZusatz5";
		this.textEditZusatz5.Properties.MaxLength = 100;
		// 
		// textEditZusatz4
		// 
		resources.ApplyResources(this.textEditZusatz4, "textEditZusatz4");
		this.textEditZusatz4.Name = "textEditZusatz4";
		this.textEditZusatz4.Properties.MaxLength = 100;
		// 
		// textEditZusatz2
		// 
		resources.ApplyResources(this.textEditZusatz2, "textEditZusatz2");
		this.textEditZusatz2.Name = "textEditZusatz2";
		this.textEditZusatz2.Properties.MaxLength = 100;
		// 
		// $this
		// 
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.groupControlzusatzinformationen);
		this.Controls.Add(this.groupControlAdressen);
		this.Controls.Add(this.groupControl1);
		this.Controls.Add(this.groupControl2);
		this.Name = "PersonalForm";
		this.Load += new System.EventHandler(this.PersonalForm_Load);
		((System.ComponentModel.ISupportInitialize)(this.groupControlAdressen)).EndInit();
		this.groupControlAdressen.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
		this.groupControl1.ResumeLayout(false);
		this.groupControl1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureEditBild.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties.CalendarTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditGebDat.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditVorname.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditSozVersNr.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditKuerzel.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPNR.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
		this.groupControl2.ResumeLayout(false);
		this.groupControl2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.checkEditAlleinerziehend.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditTelefonMobile.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties.CalendarTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditZivilStandGueltigAb.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.groupControlzusatzinformationen)).EndInit();
		this.groupControlzusatzinformationen.ResumeLayout(false);
		this.groupControlzusatzinformationen.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.checkEditAhvFreeAmountRenounce.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties.CalendarTimeProperties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.dateEditTechEintritt.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPnr3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz6.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditPnr2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz3.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz5.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz4.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.textEditZusatz2.Properties)).EndInit();
		this.ResumeLayout(false);

	}

	private DevExpress.XtraEditors.GroupControl groupControlAdressen;
	private SM2.UserControls.MultiAdressUserControl2 multiAdressUserControl1;
	private DevExpress.XtraEditors.GroupControl groupControl1;
	private SM2.UserControls.AnredeControl anredeControl1;
	private SM2.UserControls.XtraUserControlTitel xtraUserControlTitel1;
	private DevExpress.XtraEditors.DateEdit dateEditGebDat;
	private DevExpress.XtraEditors.TextEdit textEditVorname;
	private DevExpress.XtraEditors.TextEdit textEditName;
	private DevExpress.XtraEditors.LabelControl labelControlVorname;
	private DevExpress.XtraEditors.TextEdit textEditSozVersNr;
	private DevExpress.XtraEditors.LabelControl labelControlAHVNr;
	private DevExpress.XtraEditors.TextEdit textEditKuerzel;
	private DevExpress.XtraEditors.TextEdit textEditPNR;
	private DevExpress.XtraEditors.LabelControl labelControlGeburtsdatum;
	private DevExpress.XtraEditors.LabelControl labelControlName;
	private DevExpress.XtraEditors.LabelControl labelControlTitel;
	private DevExpress.XtraEditors.LabelControl labelControlKürzel;
	private DevExpress.XtraEditors.LabelControl labelControlAnrede;
	private DevExpress.XtraEditors.LabelControl labelControlPersNr;
	private DevExpress.XtraEditors.GroupControl groupControl2;
	private SM2.UserControls.KonkubinatCustodyControl konkubinatsartControl1;
	private SM2.UserControls.KonkubinatControl konkubinatControl1;
	private DevExpress.XtraEditors.LabelControl labelControlKonkArt;
	private DevExpress.XtraEditors.CheckEdit checkEditAlleinerziehend;
	private DevExpress.XtraEditors.DateEdit dateEditZivilStandGueltigAb;
	private SM2.UserControls.KonfessionControl xtraUserControlKonfession1;
	private SM2.UserControls.ZivilstandSelector xtraUserControlZivilstand1;
	private SM2.UserControls.XtraUserControlNationalitaet xtraUserControlNationalitaet1;
	private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtHeimatort;
	private DevExpress.XtraEditors.LabelControl labelControlZivilstandAb;
	private DevExpress.XtraEditors.LabelControl labelControlKonfession;
	private DevExpress.XtraEditors.LabelControl labelControlHeimatort;
	private DevExpress.XtraEditors.LabelControl labelControlZivilstand;
	private DevExpress.XtraEditors.LabelControl labelControlKonkubinat;
	private DevExpress.XtraEditors.LabelControl labelControlNationalität;
	private CommonsUI.UserControls.LanguageSelector languageSelectorKorrspondenz;
	private SM2.UserControls.XtraUserControlSprache xtraUserControlSpracheMutterSprache;
	private DevExpress.XtraEditors.LabelControl labelControl14;
	private DevExpress.XtraEditors.LabelControl labelControl13;
	private DevExpress.XtraEditors.LabelControl labelControl12;
	private DevExpress.XtraEditors.TextEdit textEditTelefonMobile;
	private DevExpress.XtraEditors.SimpleButton simpleButtonDurchsuchen;
	private DevExpress.XtraEditors.SimpleButton simpleButtonBildLoschen;
	private DevExpress.XtraEditors.PictureEdit pictureEditBild;
	private DevExpress.XtraEditors.GroupControl groupControlzusatzinformationen;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez6;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez8;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez3;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez7;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez5;
	private DevExpress.XtraEditors.DateEdit dateEditTechEintritt;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez4;
	private DevExpress.XtraEditors.TextEdit textEditPnr3;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez1;
	private DevExpress.XtraEditors.LabelControl labelControl19;
	private SM2.UserControls.XtraUserControlFeldBez xtraUserControlFeldBez2;
	private DevExpress.XtraEditors.TextEdit textEditZusatz6;
	private DevExpress.XtraEditors.TextEdit textEditPnr2;
	private DevExpress.XtraEditors.TextEdit textEditZusatz3;
	private DevExpress.XtraEditors.TextEdit textEditZusatz1;
	private DevExpress.XtraEditors.TextEdit textEditZusatz5;
	private DevExpress.XtraEditors.TextEdit textEditZusatz4;
	private DevExpress.XtraEditors.TextEdit textEditZusatz2;
	private DevExpress.XtraEditors.LabelControl labelControlPwnLohnblatt;
	private CommonsUI.UserControls.PwdEditor pwdEditor1;
	private SM2.UserControls.AHVFreiGrenzeControl ahvFreiGrenzeControl1;
	private DevExpress.XtraEditors.LabelControl labelControlAHVFreigrenze;
	private DevExpress.XtraEditors.CheckEdit checkEditAhvFreeAmountRenounce;
	private DevExpress.XtraEditors.LabelControl labelControlJahresabschlussTT;
}
