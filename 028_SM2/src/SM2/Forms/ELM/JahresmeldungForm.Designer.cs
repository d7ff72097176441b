namespace SM2.Forms.ELM
{
    partial class JahresmeldungForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JahresmeldungForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkEditSteuer = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKTG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUVGZ = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUVG = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFAK = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAHV = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupAuswahl = new DevExpress.XtraEditors.RadioGroup();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion();
            this.checkEditTestJM = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditErsatzMeldung = new DevExpress.XtraEditors.CheckEdit();
            this.checkUnCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGrenzgänger = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlErsatzMeldung = new DevExpress.XtraEditors.PanelControl();
            this.panelControlAuswahl = new DevExpress.XtraEditors.PanelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSend = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemXml = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValidate = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitleJahr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDomain = new DevExpress.XtraEditors.LabelControl();
            this.checkEditExcludeEmployees = new DevExpress.XtraEditors.CheckEdit();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSteuer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKTG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVGZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFAK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAHV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAuswahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestJM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUnCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGrenzgänger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlErsatzMeldung)).BeginInit();
            this.panelControlErsatzMeldung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuswahl)).BeginInit();
            this.panelControlAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludeEmployees.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditSteuer
            // 
            resources.ApplyResources(this.checkEditSteuer, "checkEditSteuer");
            this.checkEditSteuer.Name = "checkEditSteuer";
            this.checkEditSteuer.Properties.AutoWidth = true;
            this.checkEditSteuer.Properties.Caption = resources.GetString("checkEditSteuer.Properties.Caption");
            // 
            // checkEditKTG
            // 
            resources.ApplyResources(this.checkEditKTG, "checkEditKTG");
            this.checkEditKTG.Name = "checkEditKTG";
            this.checkEditKTG.Properties.AutoWidth = true;
            this.checkEditKTG.Properties.Caption = resources.GetString("checkEditKTG.Properties.Caption");
            // 
            // checkEditUVGZ
            // 
            resources.ApplyResources(this.checkEditUVGZ, "checkEditUVGZ");
            this.checkEditUVGZ.Name = "checkEditUVGZ";
            this.checkEditUVGZ.Properties.AutoWidth = true;
            this.checkEditUVGZ.Properties.Caption = resources.GetString("checkEditUVGZ.Properties.Caption");
            // 
            // checkEditUVG
            // 
            resources.ApplyResources(this.checkEditUVG, "checkEditUVG");
            this.checkEditUVG.Name = "checkEditUVG";
            this.checkEditUVG.Properties.AutoWidth = true;
            this.checkEditUVG.Properties.Caption = resources.GetString("checkEditUVG.Properties.Caption");
            // 
            // checkEditFAK
            // 
            resources.ApplyResources(this.checkEditFAK, "checkEditFAK");
            this.checkEditFAK.Name = "checkEditFAK";
            this.checkEditFAK.Properties.AutoWidth = true;
            this.checkEditFAK.Properties.Caption = resources.GetString("checkEditFAK.Properties.Caption");
            // 
            // checkEditAHV
            // 
            resources.ApplyResources(this.checkEditAHV, "checkEditAHV");
            this.checkEditAHV.Name = "checkEditAHV";
            this.checkEditAHV.Properties.AutoWidth = true;
            this.checkEditAHV.Properties.Caption = resources.GetString("checkEditAHV.Properties.Caption");
            // 
            // radioGroupAuswahl
            // 
            resources.ApplyResources(this.radioGroupAuswahl, "radioGroupAuswahl");
            this.radioGroupAuswahl.Name = "radioGroupAuswahl";
            this.radioGroupAuswahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupAuswahl.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupAuswahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupAuswahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items"), resources.GetString("radioGroupAuswahl.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items2"), resources.GetString("radioGroupAuswahl.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items4"), resources.GetString("radioGroupAuswahl.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items6"), resources.GetString("radioGroupAuswahl.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items8"), resources.GetString("radioGroupAuswahl.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items10"), resources.GetString("radioGroupAuswahl.Properties.Items11")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAuswahl.Properties.Items12"), resources.GetString("radioGroupAuswahl.Properties.Items13"))});
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // checkEditTestJM
            // 
            resources.ApplyResources(this.checkEditTestJM, "checkEditTestJM");
            this.checkEditTestJM.Name = "checkEditTestJM";
            this.checkEditTestJM.Properties.AutoWidth = true;
            this.checkEditTestJM.Properties.Caption = resources.GetString("checkEditTestJM.Properties.Caption");
            // 
            // checkEditErsatzMeldung
            // 
            resources.ApplyResources(this.checkEditErsatzMeldung, "checkEditErsatzMeldung");
            this.checkEditErsatzMeldung.Name = "checkEditErsatzMeldung";
            this.checkEditErsatzMeldung.Properties.AutoWidth = true;
            this.checkEditErsatzMeldung.Properties.Caption = resources.GetString("checkEditErsatzMeldung.Properties.Caption");
            this.checkEditErsatzMeldung.CheckedChanged += new System.EventHandler(this.checkEditErsatzMeldung_CheckedChanged);
            // 
            // checkUnCheckAll
            // 
            resources.ApplyResources(this.checkUnCheckAll, "checkUnCheckAll");
            this.checkUnCheckAll.Name = "checkUnCheckAll";
            this.checkUnCheckAll.Properties.AutoHeight = ((bool)(resources.GetObject("checkUnCheckAll.Properties.AutoHeight")));
            this.checkUnCheckAll.Properties.AutoWidth = true;
            this.checkUnCheckAll.Properties.Caption = resources.GetString("checkUnCheckAll.Properties.Caption");
            this.checkUnCheckAll.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkUnCheckAll.Properties.GlyphAlignment")));
            this.checkUnCheckAll.CheckedChanged += new System.EventHandler(this.checkUnCheckAll_CheckedChanged);
            // 
            // checkEditGrenzgänger
            // 
            resources.ApplyResources(this.checkEditGrenzgänger, "checkEditGrenzgänger");
            this.checkEditGrenzgänger.Name = "checkEditGrenzgänger";
            this.checkEditGrenzgänger.Properties.AutoWidth = true;
            this.checkEditGrenzgänger.Properties.Caption = resources.GetString("checkEditGrenzgänger.Properties.Caption");
            // 
            // panelControlErsatzMeldung
            // 
            this.panelControlErsatzMeldung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlErsatzMeldung.Controls.Add(this.radioGroupAuswahl);
            resources.ApplyResources(this.panelControlErsatzMeldung, "panelControlErsatzMeldung");
            this.panelControlErsatzMeldung.Name = "panelControlErsatzMeldung";
            // 
            // panelControlAuswahl
            // 
            this.panelControlAuswahl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAuswahl.Controls.Add(this.separatorControl1);
            this.panelControlAuswahl.Controls.Add(this.checkEditGrenzgänger);
            this.panelControlAuswahl.Controls.Add(this.checkUnCheckAll);
            this.panelControlAuswahl.Controls.Add(this.checkEditSteuer);
            this.panelControlAuswahl.Controls.Add(this.checkEditAHV);
            this.panelControlAuswahl.Controls.Add(this.checkEditFAK);
            this.panelControlAuswahl.Controls.Add(this.checkEditKTG);
            this.panelControlAuswahl.Controls.Add(this.checkEditUVG);
            this.panelControlAuswahl.Controls.Add(this.checkEditUVGZ);
            resources.ApplyResources(this.panelControlAuswahl, "panelControlAuswahl");
            this.panelControlAuswahl.Name = "panelControlAuswahl";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSend,
            this.barButtonItemSave,
            this.barButtonItemView,
            this.barButtonItemValidate,
            this.barSubItemXml});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(2032, 185);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSend, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemXml, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemSend
            // 
            resources.ApplyResources(this.barButtonItemSend, "barButtonItemSend");
            this.barButtonItemSend.Id = 0;
            this.barButtonItemSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSend.ImageOptions.SvgImage")));
            this.barButtonItemSend.Name = "barButtonItemSend";
            this.barButtonItemSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSend_ItemClick);
            // 
            // barSubItemXml
            // 
            this.barSubItemXml.AllowDrawArrow = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.barSubItemXml, "barSubItemXml");
            this.barSubItemXml.Id = 4;
            this.barSubItemXml.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemXml.ImageOptions.SvgImage")));
            this.barSubItemXml.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValidate)});
            this.barSubItemXml.Name = "barSubItemXml";
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 1;
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemView
            // 
            resources.ApplyResources(this.barButtonItemView, "barButtonItemView");
            this.barButtonItemView.Id = 2;
            this.barButtonItemView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemView.ImageOptions.SvgImage")));
            this.barButtonItemView.Name = "barButtonItemView";
            this.barButtonItemView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemView_ItemClick);
            // 
            // barButtonItemValidate
            // 
            resources.ApplyResources(this.barButtonItemValidate, "barButtonItemValidate");
            this.barButtonItemValidate.Id = 3;
            this.barButtonItemValidate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemValidate.ImageOptions.SvgImage")));
            this.barButtonItemValidate.Name = "barButtonItemValidate";
            this.barButtonItemValidate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValidate_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBisMonat.Properties.Buttons"))), resources.GetString("spinEditBisMonat.Properties.Buttons1"), ((int)(resources.GetObject("spinEditBisMonat.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditBisMonat.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditBisMonat.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditBisMonat.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditBisMonat.Properties.Buttons6"), resources.GetObject("spinEditBisMonat.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditBisMonat.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditBisMonat.Properties.Buttons9"))))});
            this.spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBisMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditBisMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVonMonat.Properties.Buttons"))), resources.GetString("spinEditVonMonat.Properties.Buttons1"), ((int)(resources.GetObject("spinEditVonMonat.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditVonMonat.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditVonMonat.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditVonMonat.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("spinEditVonMonat.Properties.Buttons6"), resources.GetObject("spinEditVonMonat.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditVonMonat.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditVonMonat.Properties.Buttons9"))))});
            this.spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVonMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditVonMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControlTitleJahr
            // 
            this.labelControlTitleJahr.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitleJahr.Appearance.Font")));
            this.labelControlTitleJahr.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitleJahr, "labelControlTitleJahr");
            this.labelControlTitleJahr.Name = "labelControlTitleJahr";
            // 
            // labelControlDomain
            // 
            this.labelControlDomain.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDomain.Appearance.Font")));
            this.labelControlDomain.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDomain, "labelControlDomain");
            this.labelControlDomain.Name = "labelControlDomain";
            // 
            // checkEditExcludeEmployees
            // 
            resources.ApplyResources(this.checkEditExcludeEmployees, "checkEditExcludeEmployees");
            this.checkEditExcludeEmployees.Name = "checkEditExcludeEmployees";
            this.checkEditExcludeEmployees.Properties.AutoWidth = true;
            this.checkEditExcludeEmployees.Properties.Caption = resources.GetString("checkEditExcludeEmployees.Properties.Caption");
            this.checkEditExcludeEmployees.CheckedChanged += new System.EventHandler(this.checkEditExcludeEmployees_CheckedChanged);
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // JahresmeldungForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditExcludeEmployees);
            this.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.Controls.Add(this.labelControlDomain);
            this.Controls.Add(this.labelControlTitleJahr);
            this.Controls.Add(this.spinEditBisMonat);
            this.Controls.Add(this.spinEditVonMonat);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.panelControlAuswahl);
            this.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.Controls.Add(this.checkEditTestJM);
            this.Controls.Add(this.checkEditErsatzMeldung);
            this.Controls.Add(this.panelControlErsatzMeldung);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "JahresmeldungForm";
            this.Load += new System.EventHandler(this.JahresmeldungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSteuer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKTG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVGZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUVG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFAK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAHV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAuswahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTestJM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUnCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGrenzgänger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlErsatzMeldung)).EndInit();
            this.panelControlErsatzMeldung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuswahl)).EndInit();
            this.panelControlAuswahl.ResumeLayout(false);
            this.panelControlAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExcludeEmployees.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit checkEditSteuer;
        private DevExpress.XtraEditors.CheckEdit checkEditKTG;
        private DevExpress.XtraEditors.CheckEdit checkEditUVGZ;
        private DevExpress.XtraEditors.CheckEdit checkEditUVG;
        private DevExpress.XtraEditors.CheckEdit checkEditFAK;
        private DevExpress.XtraEditors.CheckEdit checkEditAHV;
        private DevExpress.XtraEditors.RadioGroup radioGroupAuswahl;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.CheckEdit checkEditTestJM;
        private DevExpress.XtraEditors.CheckEdit checkEditErsatzMeldung;
        private DevExpress.XtraEditors.CheckEdit checkUnCheckAll;
        private DevExpress.XtraEditors.CheckEdit checkEditGrenzgänger;
        private DevExpress.XtraEditors.PanelControl panelControlErsatzMeldung;
        private DevExpress.XtraEditors.PanelControl panelControlAuswahl;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSend;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValidate;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarSubItem barSubItemXml;
        private DevExpress.XtraEditors.LabelControl labelControlTitleJahr;
        private DevExpress.XtraEditors.LabelControl labelControlDomain;
        private DevExpress.XtraEditors.CheckEdit checkEditExcludeEmployees;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
    }
}
