namespace SM2.Forms.Personal
{
    partial class StelleSaläreForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleSaläreForm));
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
            this.groupControlNettoaufrechnung = new DevExpress.XtraEditors.GroupControl();
            this.gridLookUpEditLOA = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new CommonsUI.GridViewWithExport();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spinEditZielBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.spinEditStellenPensum2 = new DevExpress.XtraEditors.SpinEdit();
            this.textEditAnzahlLohnZahlungen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlSalaer011 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer030 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer029 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer027 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer020 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer019 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer017 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer010 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer009 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer008 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer007 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer028 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer026 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer018 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer016 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer006 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer054 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer053 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer051 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer046 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer045 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer044 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer043 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer038 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer037 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer036 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer035 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer025 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer015 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer052 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer005 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer050 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer042 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer034 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer024 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer014 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer004 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer049 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer041 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer033 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer023 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer013 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer003 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer048 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer040 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer032 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer022 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer012 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer002 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer047 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer039 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer031 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer021 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlSalaer001 = new SM2.UserControls.XtraUserControlSalaer();
            this.xtraUserControlGroupBez6 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez5 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez3 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez1 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez2 = new SM2.UserControls.XtraUserControlGroupBez();
            this.xtraUserControlGroupBez4 = new SM2.UserControls.XtraUserControlGroupBez();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNettoaufrechnung)).BeginInit();
            this.groupControlNettoaufrechnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlLohnZahlungen.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlNettoaufrechnung
            // 
            this.groupControlNettoaufrechnung.Controls.Add(this.gridLookUpEditLOA);
            this.groupControlNettoaufrechnung.Controls.Add(this.spinEditZielBetrag);
            this.groupControlNettoaufrechnung.Controls.Add(this.labelControl17);
            this.groupControlNettoaufrechnung.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.groupControlNettoaufrechnung, "groupControlNettoaufrechnung");
            this.groupControlNettoaufrechnung.Name = "groupControlNettoaufrechnung";
            // 
            // gridLookUpEditLOA
            // 
            resources.ApplyResources(this.gridLookUpEditLOA, "gridLookUpEditLOA");
            this.gridLookUpEditLOA.Name = "gridLookUpEditLOA";
            this.gridLookUpEditLOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLOA.Properties.Buttons"))))});
            this.gridLookUpEditLOA.Properties.DisplayMember = "bezeichnung0";
            this.gridLookUpEditLOA.Properties.PopupView = this.searchLookUpEdit1View;
            this.gridLookUpEditLOA.Properties.ValueMember = "key.Key_Lohnart";
            this.gridLookUpEditLOA.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditLOA_CustomDisplayText_1);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "key.Key_Lohnart";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "bezeichnung0";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // spinEditZielBetrag
            // 
            resources.ApplyResources(this.spinEditZielBetrag, "spinEditZielBetrag");
            this.spinEditZielBetrag.Name = "spinEditZielBetrag";
            this.spinEditZielBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditZielBetrag.Properties.Buttons"))), resources.GetString("spinEditZielBetrag.Properties.Buttons1"), ((int)(resources.GetObject("spinEditZielBetrag.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditZielBetrag.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("spinEditZielBetrag.Properties.Buttons6"), resources.GetObject("spinEditZielBetrag.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditZielBetrag.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditZielBetrag.Properties.Buttons9"))))});
            this.spinEditZielBetrag.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditZielBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditZielBetrag.Properties.EditFormat.FormatString = "n2";
            this.spinEditZielBetrag.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditZielBetrag.Leave += new System.EventHandler(this.spinEditZielBetrag_Leave);
            // 
            // labelControl17
            // 
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // labelControl18
            // 
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.spinEditStellenPensum2);
            this.groupControl7.Controls.Add(this.textEditAnzahlLohnZahlungen);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Controls.Add(this.labelControl16);
            resources.ApplyResources(this.groupControl7, "groupControl7");
            this.groupControl7.Name = "groupControl7";
            // 
            // spinEditStellenPensum2
            // 
            resources.ApplyResources(this.spinEditStellenPensum2, "spinEditStellenPensum2");
            this.spinEditStellenPensum2.Name = "spinEditStellenPensum2";
            this.spinEditStellenPensum2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons"))), resources.GetString("spinEditStellenPensum2.Properties.Buttons1"), ((int)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons2"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons3"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons4"))), ((bool)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("spinEditStellenPensum2.Properties.Buttons6"), resources.GetObject("spinEditStellenPensum2.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("spinEditStellenPensum2.Properties.Buttons9"))))});
            this.spinEditStellenPensum2.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditStellenPensum2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStellenPensum2.Properties.ReadOnly = true;
            this.spinEditStellenPensum2.TabStop = false;
            // 
            // textEditAnzahlLohnZahlungen
            // 
            resources.ApplyResources(this.textEditAnzahlLohnZahlungen, "textEditAnzahlLohnZahlungen");
            this.textEditAnzahlLohnZahlungen.Name = "textEditAnzahlLohnZahlungen";
            this.textEditAnzahlLohnZahlungen.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditAnzahlLohnZahlungen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditAnzahlLohnZahlungen.Properties.ReadOnly = true;
            this.textEditAnzahlLohnZahlungen.TabStop = false;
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
            // xtraUserControlSalaer011
            // 
            this.xtraUserControlSalaer011.FeldbezNummer = 2511;
            resources.ApplyResources(this.xtraUserControlSalaer011, "xtraUserControlSalaer011");
            this.xtraUserControlSalaer011.Name = "xtraUserControlSalaer011";
            this.xtraUserControlSalaer011.NotifyEnabled = true;
            this.xtraUserControlSalaer011.Value = 0D;
            // 
            // xtraUserControlSalaer030
            // 
            this.xtraUserControlSalaer030.FeldbezNummer = 2530;
            resources.ApplyResources(this.xtraUserControlSalaer030, "xtraUserControlSalaer030");
            this.xtraUserControlSalaer030.Name = "xtraUserControlSalaer030";
            this.xtraUserControlSalaer030.NotifyEnabled = true;
            this.xtraUserControlSalaer030.Value = 0D;
            // 
            // xtraUserControlSalaer029
            // 
            this.xtraUserControlSalaer029.FeldbezNummer = 2529;
            resources.ApplyResources(this.xtraUserControlSalaer029, "xtraUserControlSalaer029");
            this.xtraUserControlSalaer029.Name = "xtraUserControlSalaer029";
            this.xtraUserControlSalaer029.NotifyEnabled = true;
            this.xtraUserControlSalaer029.Value = 0D;
            // 
            // xtraUserControlSalaer027
            // 
            this.xtraUserControlSalaer027.FeldbezNummer = 2527;
            resources.ApplyResources(this.xtraUserControlSalaer027, "xtraUserControlSalaer027");
            this.xtraUserControlSalaer027.Name = "xtraUserControlSalaer027";
            this.xtraUserControlSalaer027.NotifyEnabled = true;
            this.xtraUserControlSalaer027.Value = 0D;
            // 
            // xtraUserControlSalaer020
            // 
            this.xtraUserControlSalaer020.FeldbezNummer = 2520;
            resources.ApplyResources(this.xtraUserControlSalaer020, "xtraUserControlSalaer020");
            this.xtraUserControlSalaer020.Name = "xtraUserControlSalaer020";
            this.xtraUserControlSalaer020.NotifyEnabled = true;
            this.xtraUserControlSalaer020.Value = 0D;
            // 
            // xtraUserControlSalaer019
            // 
            this.xtraUserControlSalaer019.FeldbezNummer = 2519;
            resources.ApplyResources(this.xtraUserControlSalaer019, "xtraUserControlSalaer019");
            this.xtraUserControlSalaer019.Name = "xtraUserControlSalaer019";
            this.xtraUserControlSalaer019.NotifyEnabled = true;
            this.xtraUserControlSalaer019.Value = 0D;
            // 
            // xtraUserControlSalaer017
            // 
            this.xtraUserControlSalaer017.FeldbezNummer = 2517;
            resources.ApplyResources(this.xtraUserControlSalaer017, "xtraUserControlSalaer017");
            this.xtraUserControlSalaer017.Name = "xtraUserControlSalaer017";
            this.xtraUserControlSalaer017.NotifyEnabled = true;
            this.xtraUserControlSalaer017.Value = 0D;
            // 
            // xtraUserControlSalaer010
            // 
            this.xtraUserControlSalaer010.FeldbezNummer = 2510;
            resources.ApplyResources(this.xtraUserControlSalaer010, "xtraUserControlSalaer010");
            this.xtraUserControlSalaer010.Name = "xtraUserControlSalaer010";
            this.xtraUserControlSalaer010.NotifyEnabled = true;
            this.xtraUserControlSalaer010.Value = 0D;
            // 
            // xtraUserControlSalaer009
            // 
            this.xtraUserControlSalaer009.FeldbezNummer = 2509;
            resources.ApplyResources(this.xtraUserControlSalaer009, "xtraUserControlSalaer009");
            this.xtraUserControlSalaer009.Name = "xtraUserControlSalaer009";
            this.xtraUserControlSalaer009.NotifyEnabled = true;
            this.xtraUserControlSalaer009.Value = 0D;
            // 
            // xtraUserControlSalaer008
            // 
            this.xtraUserControlSalaer008.FeldbezNummer = 2508;
            resources.ApplyResources(this.xtraUserControlSalaer008, "xtraUserControlSalaer008");
            this.xtraUserControlSalaer008.Name = "xtraUserControlSalaer008";
            this.xtraUserControlSalaer008.NotifyEnabled = true;
            this.xtraUserControlSalaer008.Value = 0D;
            // 
            // xtraUserControlSalaer007
            // 
            this.xtraUserControlSalaer007.FeldbezNummer = 2507;
            resources.ApplyResources(this.xtraUserControlSalaer007, "xtraUserControlSalaer007");
            this.xtraUserControlSalaer007.Name = "xtraUserControlSalaer007";
            this.xtraUserControlSalaer007.NotifyEnabled = true;
            this.xtraUserControlSalaer007.Value = 0D;
            // 
            // xtraUserControlSalaer028
            // 
            this.xtraUserControlSalaer028.FeldbezNummer = 2528;
            resources.ApplyResources(this.xtraUserControlSalaer028, "xtraUserControlSalaer028");
            this.xtraUserControlSalaer028.Name = "xtraUserControlSalaer028";
            this.xtraUserControlSalaer028.NotifyEnabled = true;
            this.xtraUserControlSalaer028.Value = 0D;
            // 
            // xtraUserControlSalaer026
            // 
            this.xtraUserControlSalaer026.FeldbezNummer = 2526;
            resources.ApplyResources(this.xtraUserControlSalaer026, "xtraUserControlSalaer026");
            this.xtraUserControlSalaer026.Name = "xtraUserControlSalaer026";
            this.xtraUserControlSalaer026.NotifyEnabled = true;
            this.xtraUserControlSalaer026.Value = 0D;
            // 
            // xtraUserControlSalaer018
            // 
            this.xtraUserControlSalaer018.FeldbezNummer = 2518;
            resources.ApplyResources(this.xtraUserControlSalaer018, "xtraUserControlSalaer018");
            this.xtraUserControlSalaer018.Name = "xtraUserControlSalaer018";
            this.xtraUserControlSalaer018.NotifyEnabled = true;
            this.xtraUserControlSalaer018.Value = 0D;
            // 
            // xtraUserControlSalaer016
            // 
            this.xtraUserControlSalaer016.FeldbezNummer = 2516;
            resources.ApplyResources(this.xtraUserControlSalaer016, "xtraUserControlSalaer016");
            this.xtraUserControlSalaer016.Name = "xtraUserControlSalaer016";
            this.xtraUserControlSalaer016.NotifyEnabled = true;
            this.xtraUserControlSalaer016.Value = 0D;
            // 
            // xtraUserControlSalaer006
            // 
            this.xtraUserControlSalaer006.FeldbezNummer = 2506;
            resources.ApplyResources(this.xtraUserControlSalaer006, "xtraUserControlSalaer006");
            this.xtraUserControlSalaer006.Name = "xtraUserControlSalaer006";
            this.xtraUserControlSalaer006.NotifyEnabled = true;
            this.xtraUserControlSalaer006.Value = 0D;
            // 
            // xtraUserControlSalaer054
            // 
            this.xtraUserControlSalaer054.FeldbezNummer = 2554;
            resources.ApplyResources(this.xtraUserControlSalaer054, "xtraUserControlSalaer054");
            this.xtraUserControlSalaer054.Name = "xtraUserControlSalaer054";
            this.xtraUserControlSalaer054.NotifyEnabled = true;
            this.xtraUserControlSalaer054.Value = 0D;
            this.xtraUserControlSalaer054.Leave += new System.EventHandler(this.xtraUserControlSalaer054_Leave);
            // 
            // xtraUserControlSalaer053
            // 
            this.xtraUserControlSalaer053.FeldbezNummer = 2553;
            resources.ApplyResources(this.xtraUserControlSalaer053, "xtraUserControlSalaer053");
            this.xtraUserControlSalaer053.Name = "xtraUserControlSalaer053";
            this.xtraUserControlSalaer053.NotifyEnabled = true;
            this.xtraUserControlSalaer053.Value = 0D;
            // 
            // xtraUserControlSalaer051
            // 
            this.xtraUserControlSalaer051.FeldbezNummer = 2551;
            resources.ApplyResources(this.xtraUserControlSalaer051, "xtraUserControlSalaer051");
            this.xtraUserControlSalaer051.Name = "xtraUserControlSalaer051";
            this.xtraUserControlSalaer051.NotifyEnabled = true;
            this.xtraUserControlSalaer051.Value = 0D;
            // 
            // xtraUserControlSalaer046
            // 
            this.xtraUserControlSalaer046.FeldbezNummer = 2546;
            resources.ApplyResources(this.xtraUserControlSalaer046, "xtraUserControlSalaer046");
            this.xtraUserControlSalaer046.Name = "xtraUserControlSalaer046";
            this.xtraUserControlSalaer046.NotifyEnabled = true;
            this.xtraUserControlSalaer046.Value = 0D;
            // 
            // xtraUserControlSalaer045
            // 
            this.xtraUserControlSalaer045.FeldbezNummer = 2545;
            resources.ApplyResources(this.xtraUserControlSalaer045, "xtraUserControlSalaer045");
            this.xtraUserControlSalaer045.Name = "xtraUserControlSalaer045";
            this.xtraUserControlSalaer045.NotifyEnabled = true;
            this.xtraUserControlSalaer045.Value = 0D;
            // 
            // xtraUserControlSalaer044
            // 
            this.xtraUserControlSalaer044.FeldbezNummer = 2544;
            resources.ApplyResources(this.xtraUserControlSalaer044, "xtraUserControlSalaer044");
            this.xtraUserControlSalaer044.Name = "xtraUserControlSalaer044";
            this.xtraUserControlSalaer044.NotifyEnabled = true;
            this.xtraUserControlSalaer044.Value = 0D;
            // 
            // xtraUserControlSalaer043
            // 
            this.xtraUserControlSalaer043.FeldbezNummer = 2543;
            resources.ApplyResources(this.xtraUserControlSalaer043, "xtraUserControlSalaer043");
            this.xtraUserControlSalaer043.Name = "xtraUserControlSalaer043";
            this.xtraUserControlSalaer043.NotifyEnabled = true;
            this.xtraUserControlSalaer043.Value = 0D;
            // 
            // xtraUserControlSalaer038
            // 
            this.xtraUserControlSalaer038.FeldbezNummer = 2538;
            resources.ApplyResources(this.xtraUserControlSalaer038, "xtraUserControlSalaer038");
            this.xtraUserControlSalaer038.Name = "xtraUserControlSalaer038";
            this.xtraUserControlSalaer038.NotifyEnabled = true;
            this.xtraUserControlSalaer038.Value = 0D;
            // 
            // xtraUserControlSalaer037
            // 
            this.xtraUserControlSalaer037.FeldbezNummer = 2537;
            resources.ApplyResources(this.xtraUserControlSalaer037, "xtraUserControlSalaer037");
            this.xtraUserControlSalaer037.Name = "xtraUserControlSalaer037";
            this.xtraUserControlSalaer037.NotifyEnabled = true;
            this.xtraUserControlSalaer037.Value = 0D;
            // 
            // xtraUserControlSalaer036
            // 
            this.xtraUserControlSalaer036.FeldbezNummer = 2536;
            resources.ApplyResources(this.xtraUserControlSalaer036, "xtraUserControlSalaer036");
            this.xtraUserControlSalaer036.Name = "xtraUserControlSalaer036";
            this.xtraUserControlSalaer036.NotifyEnabled = true;
            this.xtraUserControlSalaer036.Value = 0D;
            // 
            // xtraUserControlSalaer035
            // 
            this.xtraUserControlSalaer035.FeldbezNummer = 2535;
            resources.ApplyResources(this.xtraUserControlSalaer035, "xtraUserControlSalaer035");
            this.xtraUserControlSalaer035.Name = "xtraUserControlSalaer035";
            this.xtraUserControlSalaer035.NotifyEnabled = true;
            this.xtraUserControlSalaer035.Value = 0D;
            // 
            // xtraUserControlSalaer025
            // 
            this.xtraUserControlSalaer025.FeldbezNummer = 2525;
            resources.ApplyResources(this.xtraUserControlSalaer025, "xtraUserControlSalaer025");
            this.xtraUserControlSalaer025.Name = "xtraUserControlSalaer025";
            this.xtraUserControlSalaer025.NotifyEnabled = true;
            this.xtraUserControlSalaer025.Value = 0D;
            // 
            // xtraUserControlSalaer015
            // 
            this.xtraUserControlSalaer015.FeldbezNummer = 2515;
            resources.ApplyResources(this.xtraUserControlSalaer015, "xtraUserControlSalaer015");
            this.xtraUserControlSalaer015.Name = "xtraUserControlSalaer015";
            this.xtraUserControlSalaer015.NotifyEnabled = true;
            this.xtraUserControlSalaer015.Value = 0D;
            // 
            // xtraUserControlSalaer052
            // 
            this.xtraUserControlSalaer052.FeldbezNummer = 2552;
            resources.ApplyResources(this.xtraUserControlSalaer052, "xtraUserControlSalaer052");
            this.xtraUserControlSalaer052.Name = "xtraUserControlSalaer052";
            this.xtraUserControlSalaer052.NotifyEnabled = true;
            this.xtraUserControlSalaer052.Value = 0D;
            // 
            // xtraUserControlSalaer005
            // 
            this.xtraUserControlSalaer005.FeldbezNummer = 2505;
            resources.ApplyResources(this.xtraUserControlSalaer005, "xtraUserControlSalaer005");
            this.xtraUserControlSalaer005.Name = "xtraUserControlSalaer005";
            this.xtraUserControlSalaer005.NotifyEnabled = true;
            this.xtraUserControlSalaer005.Value = 0D;
            // 
            // xtraUserControlSalaer050
            // 
            this.xtraUserControlSalaer050.FeldbezNummer = 2550;
            resources.ApplyResources(this.xtraUserControlSalaer050, "xtraUserControlSalaer050");
            this.xtraUserControlSalaer050.Name = "xtraUserControlSalaer050";
            this.xtraUserControlSalaer050.NotifyEnabled = true;
            this.xtraUserControlSalaer050.Value = 0D;
            // 
            // xtraUserControlSalaer042
            // 
            this.xtraUserControlSalaer042.FeldbezNummer = 2542;
            resources.ApplyResources(this.xtraUserControlSalaer042, "xtraUserControlSalaer042");
            this.xtraUserControlSalaer042.Name = "xtraUserControlSalaer042";
            this.xtraUserControlSalaer042.NotifyEnabled = true;
            this.xtraUserControlSalaer042.Value = 0D;
            // 
            // xtraUserControlSalaer034
            // 
            this.xtraUserControlSalaer034.FeldbezNummer = 2534;
            resources.ApplyResources(this.xtraUserControlSalaer034, "xtraUserControlSalaer034");
            this.xtraUserControlSalaer034.Name = "xtraUserControlSalaer034";
            this.xtraUserControlSalaer034.NotifyEnabled = true;
            this.xtraUserControlSalaer034.Value = 0D;
            // 
            // xtraUserControlSalaer024
            // 
            this.xtraUserControlSalaer024.FeldbezNummer = 2524;
            resources.ApplyResources(this.xtraUserControlSalaer024, "xtraUserControlSalaer024");
            this.xtraUserControlSalaer024.Name = "xtraUserControlSalaer024";
            this.xtraUserControlSalaer024.NotifyEnabled = true;
            this.xtraUserControlSalaer024.Value = 0D;
            // 
            // xtraUserControlSalaer014
            // 
            this.xtraUserControlSalaer014.FeldbezNummer = 2514;
            resources.ApplyResources(this.xtraUserControlSalaer014, "xtraUserControlSalaer014");
            this.xtraUserControlSalaer014.Name = "xtraUserControlSalaer014";
            this.xtraUserControlSalaer014.NotifyEnabled = true;
            this.xtraUserControlSalaer014.Value = 0D;
            // 
            // xtraUserControlSalaer004
            // 
            this.xtraUserControlSalaer004.FeldbezNummer = 2504;
            resources.ApplyResources(this.xtraUserControlSalaer004, "xtraUserControlSalaer004");
            this.xtraUserControlSalaer004.Name = "xtraUserControlSalaer004";
            this.xtraUserControlSalaer004.NotifyEnabled = true;
            this.xtraUserControlSalaer004.Value = 0D;
            // 
            // xtraUserControlSalaer049
            // 
            this.xtraUserControlSalaer049.FeldbezNummer = 2549;
            resources.ApplyResources(this.xtraUserControlSalaer049, "xtraUserControlSalaer049");
            this.xtraUserControlSalaer049.Name = "xtraUserControlSalaer049";
            this.xtraUserControlSalaer049.NotifyEnabled = true;
            this.xtraUserControlSalaer049.Value = 0D;
            // 
            // xtraUserControlSalaer041
            // 
            this.xtraUserControlSalaer041.FeldbezNummer = 2541;
            resources.ApplyResources(this.xtraUserControlSalaer041, "xtraUserControlSalaer041");
            this.xtraUserControlSalaer041.Name = "xtraUserControlSalaer041";
            this.xtraUserControlSalaer041.NotifyEnabled = true;
            this.xtraUserControlSalaer041.Value = 0D;
            // 
            // xtraUserControlSalaer033
            // 
            this.xtraUserControlSalaer033.FeldbezNummer = 2533;
            resources.ApplyResources(this.xtraUserControlSalaer033, "xtraUserControlSalaer033");
            this.xtraUserControlSalaer033.Name = "xtraUserControlSalaer033";
            this.xtraUserControlSalaer033.NotifyEnabled = true;
            this.xtraUserControlSalaer033.Value = 0D;
            // 
            // xtraUserControlSalaer023
            // 
            this.xtraUserControlSalaer023.FeldbezNummer = 2523;
            resources.ApplyResources(this.xtraUserControlSalaer023, "xtraUserControlSalaer023");
            this.xtraUserControlSalaer023.Name = "xtraUserControlSalaer023";
            this.xtraUserControlSalaer023.NotifyEnabled = true;
            this.xtraUserControlSalaer023.Value = 0D;
            // 
            // xtraUserControlSalaer013
            // 
            this.xtraUserControlSalaer013.FeldbezNummer = 2513;
            resources.ApplyResources(this.xtraUserControlSalaer013, "xtraUserControlSalaer013");
            this.xtraUserControlSalaer013.Name = "xtraUserControlSalaer013";
            this.xtraUserControlSalaer013.NotifyEnabled = true;
            this.xtraUserControlSalaer013.Value = 0D;
            // 
            // xtraUserControlSalaer003
            // 
            this.xtraUserControlSalaer003.FeldbezNummer = 2503;
            resources.ApplyResources(this.xtraUserControlSalaer003, "xtraUserControlSalaer003");
            this.xtraUserControlSalaer003.Name = "xtraUserControlSalaer003";
            this.xtraUserControlSalaer003.NotifyEnabled = true;
            this.xtraUserControlSalaer003.Value = 0D;
            // 
            // xtraUserControlSalaer048
            // 
            this.xtraUserControlSalaer048.FeldbezNummer = 2548;
            resources.ApplyResources(this.xtraUserControlSalaer048, "xtraUserControlSalaer048");
            this.xtraUserControlSalaer048.Name = "xtraUserControlSalaer048";
            this.xtraUserControlSalaer048.NotifyEnabled = true;
            this.xtraUserControlSalaer048.Value = 0D;
            // 
            // xtraUserControlSalaer040
            // 
            this.xtraUserControlSalaer040.FeldbezNummer = 2540;
            resources.ApplyResources(this.xtraUserControlSalaer040, "xtraUserControlSalaer040");
            this.xtraUserControlSalaer040.Name = "xtraUserControlSalaer040";
            this.xtraUserControlSalaer040.NotifyEnabled = true;
            this.xtraUserControlSalaer040.Value = 0D;
            // 
            // xtraUserControlSalaer032
            // 
            this.xtraUserControlSalaer032.FeldbezNummer = 2532;
            resources.ApplyResources(this.xtraUserControlSalaer032, "xtraUserControlSalaer032");
            this.xtraUserControlSalaer032.Name = "xtraUserControlSalaer032";
            this.xtraUserControlSalaer032.NotifyEnabled = true;
            this.xtraUserControlSalaer032.Value = 0D;
            // 
            // xtraUserControlSalaer022
            // 
            this.xtraUserControlSalaer022.FeldbezNummer = 2522;
            resources.ApplyResources(this.xtraUserControlSalaer022, "xtraUserControlSalaer022");
            this.xtraUserControlSalaer022.Name = "xtraUserControlSalaer022";
            this.xtraUserControlSalaer022.NotifyEnabled = true;
            this.xtraUserControlSalaer022.Value = 0D;
            // 
            // xtraUserControlSalaer012
            // 
            this.xtraUserControlSalaer012.FeldbezNummer = 2512;
            resources.ApplyResources(this.xtraUserControlSalaer012, "xtraUserControlSalaer012");
            this.xtraUserControlSalaer012.Name = "xtraUserControlSalaer012";
            this.xtraUserControlSalaer012.NotifyEnabled = true;
            this.xtraUserControlSalaer012.Value = 0D;
            // 
            // xtraUserControlSalaer002
            // 
            this.xtraUserControlSalaer002.FeldbezNummer = 2502;
            resources.ApplyResources(this.xtraUserControlSalaer002, "xtraUserControlSalaer002");
            this.xtraUserControlSalaer002.Name = "xtraUserControlSalaer002";
            this.xtraUserControlSalaer002.NotifyEnabled = true;
            this.xtraUserControlSalaer002.Value = 0D;
            // 
            // xtraUserControlSalaer047
            // 
            this.xtraUserControlSalaer047.FeldbezNummer = 2547;
            resources.ApplyResources(this.xtraUserControlSalaer047, "xtraUserControlSalaer047");
            this.xtraUserControlSalaer047.Name = "xtraUserControlSalaer047";
            this.xtraUserControlSalaer047.NotifyEnabled = true;
            this.xtraUserControlSalaer047.Value = 0D;
            // 
            // xtraUserControlSalaer039
            // 
            this.xtraUserControlSalaer039.FeldbezNummer = 2539;
            resources.ApplyResources(this.xtraUserControlSalaer039, "xtraUserControlSalaer039");
            this.xtraUserControlSalaer039.Name = "xtraUserControlSalaer039";
            this.xtraUserControlSalaer039.NotifyEnabled = true;
            this.xtraUserControlSalaer039.Value = 0D;
            // 
            // xtraUserControlSalaer031
            // 
            this.xtraUserControlSalaer031.FeldbezNummer = 2531;
            resources.ApplyResources(this.xtraUserControlSalaer031, "xtraUserControlSalaer031");
            this.xtraUserControlSalaer031.Name = "xtraUserControlSalaer031";
            this.xtraUserControlSalaer031.NotifyEnabled = true;
            this.xtraUserControlSalaer031.Value = 0D;
            // 
            // xtraUserControlSalaer021
            // 
            this.xtraUserControlSalaer021.FeldbezNummer = 2521;
            resources.ApplyResources(this.xtraUserControlSalaer021, "xtraUserControlSalaer021");
            this.xtraUserControlSalaer021.Name = "xtraUserControlSalaer021";
            this.xtraUserControlSalaer021.NotifyEnabled = true;
            this.xtraUserControlSalaer021.Value = 0D;
            // 
            // xtraUserControlSalaer001
            // 
            this.xtraUserControlSalaer001.FeldbezNummer = 2501;
            resources.ApplyResources(this.xtraUserControlSalaer001, "xtraUserControlSalaer001");
            this.xtraUserControlSalaer001.Name = "xtraUserControlSalaer001";
            this.xtraUserControlSalaer001.NotifyEnabled = true;
            this.xtraUserControlSalaer001.Value = 0D;
            // 
            // xtraUserControlGroupBez6
            // 
            this.xtraUserControlGroupBez6.FeldbezNummer = 2556;
            resources.ApplyResources(this.xtraUserControlGroupBez6, "xtraUserControlGroupBez6");
            this.xtraUserControlGroupBez6.Name = "xtraUserControlGroupBez6";
            this.xtraUserControlGroupBez6.NotifyEnabled = true;
            this.xtraUserControlGroupBez6.TabStop = false;
            // 
            // xtraUserControlGroupBez5
            // 
            this.xtraUserControlGroupBez5.FeldbezNummer = 2555;
            resources.ApplyResources(this.xtraUserControlGroupBez5, "xtraUserControlGroupBez5");
            this.xtraUserControlGroupBez5.Name = "xtraUserControlGroupBez5";
            this.xtraUserControlGroupBez5.NotifyEnabled = true;
            this.xtraUserControlGroupBez5.TabStop = false;
            // 
            // xtraUserControlGroupBez3
            // 
            this.xtraUserControlGroupBez3.FeldbezNummer = 2553;
            resources.ApplyResources(this.xtraUserControlGroupBez3, "xtraUserControlGroupBez3");
            this.xtraUserControlGroupBez3.Name = "xtraUserControlGroupBez3";
            this.xtraUserControlGroupBez3.NotifyEnabled = true;
            this.xtraUserControlGroupBez3.TabStop = false;
            // 
            // xtraUserControlGroupBez1
            // 
            this.xtraUserControlGroupBez1.FeldbezNummer = 2551;
            resources.ApplyResources(this.xtraUserControlGroupBez1, "xtraUserControlGroupBez1");
            this.xtraUserControlGroupBez1.Name = "xtraUserControlGroupBez1";
            this.xtraUserControlGroupBez1.NotifyEnabled = true;
            this.xtraUserControlGroupBez1.TabStop = false;
            // 
            // xtraUserControlGroupBez2
            // 
            this.xtraUserControlGroupBez2.FeldbezNummer = 2552;
            resources.ApplyResources(this.xtraUserControlGroupBez2, "xtraUserControlGroupBez2");
            this.xtraUserControlGroupBez2.Name = "xtraUserControlGroupBez2";
            this.xtraUserControlGroupBez2.NotifyEnabled = true;
            this.xtraUserControlGroupBez2.TabStop = false;
            // 
            // xtraUserControlGroupBez4
            // 
            this.xtraUserControlGroupBez4.FeldbezNummer = 2554;
            resources.ApplyResources(this.xtraUserControlGroupBez4, "xtraUserControlGroupBez4");
            this.xtraUserControlGroupBez4.Name = "xtraUserControlGroupBez4";
            this.xtraUserControlGroupBez4.NotifyEnabled = true;
            this.xtraUserControlGroupBez4.TabStop = false;
            // 
            // StelleSaläreForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlNettoaufrechnung);
            this.Controls.Add(this.groupControl7);
            this.Controls.Add(this.xtraUserControlSalaer011);
            this.Controls.Add(this.xtraUserControlSalaer030);
            this.Controls.Add(this.xtraUserControlSalaer029);
            this.Controls.Add(this.xtraUserControlSalaer027);
            this.Controls.Add(this.xtraUserControlSalaer020);
            this.Controls.Add(this.xtraUserControlSalaer019);
            this.Controls.Add(this.xtraUserControlSalaer017);
            this.Controls.Add(this.xtraUserControlSalaer010);
            this.Controls.Add(this.xtraUserControlSalaer009);
            this.Controls.Add(this.xtraUserControlSalaer008);
            this.Controls.Add(this.xtraUserControlSalaer007);
            this.Controls.Add(this.xtraUserControlSalaer028);
            this.Controls.Add(this.xtraUserControlSalaer026);
            this.Controls.Add(this.xtraUserControlSalaer018);
            this.Controls.Add(this.xtraUserControlSalaer016);
            this.Controls.Add(this.xtraUserControlSalaer006);
            this.Controls.Add(this.xtraUserControlSalaer054);
            this.Controls.Add(this.xtraUserControlSalaer053);
            this.Controls.Add(this.xtraUserControlSalaer051);
            this.Controls.Add(this.xtraUserControlSalaer046);
            this.Controls.Add(this.xtraUserControlSalaer045);
            this.Controls.Add(this.xtraUserControlSalaer044);
            this.Controls.Add(this.xtraUserControlSalaer043);
            this.Controls.Add(this.xtraUserControlSalaer038);
            this.Controls.Add(this.xtraUserControlSalaer037);
            this.Controls.Add(this.xtraUserControlSalaer036);
            this.Controls.Add(this.xtraUserControlSalaer035);
            this.Controls.Add(this.xtraUserControlSalaer025);
            this.Controls.Add(this.xtraUserControlSalaer015);
            this.Controls.Add(this.xtraUserControlSalaer052);
            this.Controls.Add(this.xtraUserControlSalaer005);
            this.Controls.Add(this.xtraUserControlSalaer050);
            this.Controls.Add(this.xtraUserControlSalaer042);
            this.Controls.Add(this.xtraUserControlSalaer034);
            this.Controls.Add(this.xtraUserControlSalaer024);
            this.Controls.Add(this.xtraUserControlSalaer014);
            this.Controls.Add(this.xtraUserControlSalaer004);
            this.Controls.Add(this.xtraUserControlSalaer049);
            this.Controls.Add(this.xtraUserControlSalaer041);
            this.Controls.Add(this.xtraUserControlSalaer033);
            this.Controls.Add(this.xtraUserControlSalaer023);
            this.Controls.Add(this.xtraUserControlSalaer013);
            this.Controls.Add(this.xtraUserControlSalaer003);
            this.Controls.Add(this.xtraUserControlSalaer048);
            this.Controls.Add(this.xtraUserControlSalaer040);
            this.Controls.Add(this.xtraUserControlSalaer032);
            this.Controls.Add(this.xtraUserControlSalaer022);
            this.Controls.Add(this.xtraUserControlSalaer012);
            this.Controls.Add(this.xtraUserControlSalaer002);
            this.Controls.Add(this.xtraUserControlSalaer047);
            this.Controls.Add(this.xtraUserControlSalaer039);
            this.Controls.Add(this.xtraUserControlSalaer031);
            this.Controls.Add(this.xtraUserControlSalaer021);
            this.Controls.Add(this.xtraUserControlSalaer001);
            this.Controls.Add(this.xtraUserControlGroupBez6);
            this.Controls.Add(this.xtraUserControlGroupBez5);
            this.Controls.Add(this.xtraUserControlGroupBez3);
            this.Controls.Add(this.xtraUserControlGroupBez1);
            this.Controls.Add(this.xtraUserControlGroupBez2);
            this.Controls.Add(this.xtraUserControlGroupBez4);
            this.Name = "StelleSaläreForm";
            this.Load += new System.EventHandler(this.StelleSaläreForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNettoaufrechnung)).EndInit();
            this.groupControlNettoaufrechnung.ResumeLayout(false);
            this.groupControlNettoaufrechnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZielBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStellenPensum2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAnzahlLohnZahlungen.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlNettoaufrechnung;
        private DevExpress.XtraEditors.SearchLookUpEdit gridLookUpEditLOA;
        private CommonsUI.GridViewWithExport searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SpinEdit spinEditZielBetrag;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.SpinEdit spinEditStellenPensum2;
        private DevExpress.XtraEditors.TextEdit textEditAnzahlLohnZahlungen;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer011;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer030;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer029;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer027;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer020;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer019;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer017;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer010;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer009;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer008;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer007;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer028;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer026;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer018;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer016;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer006;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer054;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer053;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer051;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer046;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer045;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer044;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer043;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer038;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer037;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer036;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer035;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer025;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer015;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer052;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer005;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer050;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer042;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer034;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer024;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer014;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer004;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer049;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer041;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer033;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer023;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer013;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer003;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer048;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer040;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer032;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer022;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer012;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer002;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer047;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer039;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer031;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer021;
        private SM2.UserControls.XtraUserControlSalaer xtraUserControlSalaer001;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez6;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez5;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez3;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez1;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez2;
        private SM2.UserControls.XtraUserControlGroupBez xtraUserControlGroupBez4;
    }
}
