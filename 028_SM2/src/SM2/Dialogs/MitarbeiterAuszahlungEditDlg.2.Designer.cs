namespace SM2.Dialogs
{
    partial class MitarbeiterAuszahlungEditDlg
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterAuszahlungEditDlg));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlAndZahlungsempf = new DevExpress.XtraEditors.PanelControl();
            this.textEditHausNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHausNr = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDTA = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMitteilung = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlPLZOrtAuzahlung = new SM2.UserControls.XtraUserControlPLZOrt2();
            this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlAnreden1 = new SM2.UserControls.AnredeControl();
            this.checkEditAndererZahlungsempfaenger = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupZahlungsart = new DevExpress.XtraEditors.RadioGroup();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditZeitlichBegrenzt = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditProzent = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFixerBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.gridLookUpEditLOA = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlKontoangaben = new DevExpress.XtraEditors.GroupControl();
            this.panelControlKOnto = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlClearing1 = new SM2.UserControls.XtraUserControlClearing2();
            this.gridLookUpEditFirmenAuszahlungskonto = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewWithExport1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditKontoNr = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDTASalaerZahl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditDTAArt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioGroupKOntoAuswahl = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonUebernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlVerteilung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAufteilung = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBetrag = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAndZahlungsempf)).BeginInit();
            this.panelControlAndZahlungsempf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZahlungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeitlichBegrenzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFixerBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontoangaben)).BeginInit();
            this.groupControlKontoangaben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKOnto)).BeginInit();
            this.panelControlKOnto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontoNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKOntoAuswahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBetrag)).BeginInit();
            this.panelControlBetrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // panelControlAndZahlungsempf
            // 
            this.panelControlAndZahlungsempf.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAndZahlungsempf.Controls.Add(this.textEditHausNr);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControlHausNr);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControl8);
            this.panelControlAndZahlungsempf.Controls.Add(this.memoEditDTA);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControlName);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControlMitteilung);
            this.panelControlAndZahlungsempf.Controls.Add(this.xtraUserControlPLZOrtAuzahlung);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControlPLZ);
            this.panelControlAndZahlungsempf.Controls.Add(this.textEditStrasse);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControl10);
            this.panelControlAndZahlungsempf.Controls.Add(this.textEditZusatz);
            this.panelControlAndZahlungsempf.Controls.Add(this.labelControlStrasse);
            this.panelControlAndZahlungsempf.Controls.Add(this.textEditName);
            this.panelControlAndZahlungsempf.Controls.Add(this.xtraUserControlAnreden1);
            resources.ApplyResources(this.panelControlAndZahlungsempf, "panelControlAndZahlungsempf");
            this.panelControlAndZahlungsempf.Name = "panelControlAndZahlungsempf";
            // 
            // textEditHausNr
            // 
            resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
            this.textEditHausNr.Name = "textEditHausNr";
            this.textEditHausNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditHausNr.Properties.AutoHeight")));
            this.textEditHausNr.Properties.MaxLength = 10;
            // 
            // labelControlHausNr
            // 
            resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
            this.labelControlHausNr.Name = "labelControlHausNr";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // memoEditDTA
            // 
            resources.ApplyResources(this.memoEditDTA, "memoEditDTA");
            this.memoEditDTA.Name = "memoEditDTA";
            this.memoEditDTA.Properties.MaxLength = 100;
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlMitteilung
            // 
            resources.ApplyResources(this.labelControlMitteilung, "labelControlMitteilung");
            this.labelControlMitteilung.Name = "labelControlMitteilung";
            // 
            // xtraUserControlPLZOrtAuzahlung
            // 
            this.xtraUserControlPLZOrtAuzahlung.AutoLoad = false;
            this.xtraUserControlPLZOrtAuzahlung.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.xtraUserControlPLZOrtAuzahlung.CHOnly = false;
            this.xtraUserControlPLZOrtAuzahlung.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlPLZOrtAuzahlung, "xtraUserControlPLZOrtAuzahlung");
            this.xtraUserControlPLZOrtAuzahlung.Name = "xtraUserControlPLZOrtAuzahlung";
            this.xtraUserControlPLZOrtAuzahlung.NotifyEnabled = true;
            // 
            // labelControlPLZ
            // 
            resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
            this.labelControlPLZ.Name = "labelControlPLZ";
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            this.textEditStrasse.Properties.AutoHeight = ((bool)(resources.GetObject("textEditStrasse.Properties.AutoHeight")));
            this.textEditStrasse.Properties.MaxLength = 50;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            this.textEditZusatz.Properties.AutoHeight = ((bool)(resources.GetObject("textEditZusatz.Properties.AutoHeight")));
            this.textEditZusatz.Properties.MaxLength = 50;
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
            this.labelControlStrasse.Name = "labelControlStrasse";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.Properties.MaxLength = 50;
            // 
            // xtraUserControlAnreden1
            // 
            this.xtraUserControlAnreden1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlAnreden1, "xtraUserControlAnreden1");
            this.xtraUserControlAnreden1.Name = "xtraUserControlAnreden1";
            this.xtraUserControlAnreden1.NotifyEnabled = true;
            this.xtraUserControlAnreden1.Selected = null;
            this.xtraUserControlAnreden1.Value = null;
            // 
            // checkEditAndererZahlungsempfaenger
            // 
            resources.ApplyResources(this.checkEditAndererZahlungsempfaenger, "checkEditAndererZahlungsempfaenger");
            this.checkEditAndererZahlungsempfaenger.Name = "checkEditAndererZahlungsempfaenger";
            this.checkEditAndererZahlungsempfaenger.Properties.AutoWidth = true;
            this.checkEditAndererZahlungsempfaenger.Properties.Caption = resources.GetString("checkEditAndererZahlungsempfaenger.Properties.Caption");
            this.checkEditAndererZahlungsempfaenger.TabStop = false;
            this.checkEditAndererZahlungsempfaenger.CheckedChanged += new System.EventHandler(this.checkEditAndererZahlungsempfaenger_CheckedChanged);
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditBis.Properties.AutoHeight")));
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // radioGroupZahlungsart
            // 
            resources.ApplyResources(this.radioGroupZahlungsart, "radioGroupZahlungsart");
            this.radioGroupZahlungsart.Name = "radioGroupZahlungsart";
            this.radioGroupZahlungsart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.Options.UseBorderColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Transparent;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.radioGroupZahlungsart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupZahlungsart.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items"), resources.GetString("radioGroupZahlungsart.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items2"), resources.GetString("radioGroupZahlungsart.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items4"), resources.GetString("radioGroupZahlungsart.Properties.Items5"))});
            this.radioGroupZahlungsart.SelectedIndexChanged += new System.EventHandler(this.radioGroupZahlungsart_SelectedIndexChanged);
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.AutoHeight = ((bool)(resources.GetObject("dateEditVon.Properties.AutoHeight")));
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // checkEditZeitlichBegrenzt
            // 
            resources.ApplyResources(this.checkEditZeitlichBegrenzt, "checkEditZeitlichBegrenzt");
            this.checkEditZeitlichBegrenzt.Name = "checkEditZeitlichBegrenzt";
            this.checkEditZeitlichBegrenzt.Properties.AutoWidth = true;
            this.checkEditZeitlichBegrenzt.Properties.Caption = resources.GetString("checkEditZeitlichBegrenzt.Properties.Caption");
            this.checkEditZeitlichBegrenzt.TabStop = false;
            this.checkEditZeitlichBegrenzt.CheckedChanged += new System.EventHandler(this.checkEditZeitlichBegrenzt_CheckedChanged);
            // 
            // spinEditProzent
            // 
            resources.ApplyResources(this.spinEditProzent, "spinEditProzent");
            this.spinEditProzent.Name = "spinEditProzent";
            this.spinEditProzent.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditProzent.Properties.AutoHeight")));
            this.spinEditProzent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditProzent.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditProzent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditProzent.Properties.Mask.EditMask = resources.GetString("spinEditProzent.Properties.Mask.EditMask");
            // 
            // spinEditFixerBetrag
            // 
            resources.ApplyResources(this.spinEditFixerBetrag, "spinEditFixerBetrag");
            this.spinEditFixerBetrag.Name = "spinEditFixerBetrag";
            this.spinEditFixerBetrag.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditFixerBetrag.Properties.AutoHeight")));
            this.spinEditFixerBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFixerBetrag.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditFixerBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // gridLookUpEditLOA
            // 
            resources.ApplyResources(this.gridLookUpEditLOA, "gridLookUpEditLOA");
            this.gridLookUpEditLOA.Name = "gridLookUpEditLOA";
            this.gridLookUpEditLOA.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEditLOA.Properties.AutoHeight")));
            this.gridLookUpEditLOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLOA.Properties.Buttons"))))});
            this.gridLookUpEditLOA.Properties.DisplayMember = "bezeichnung0";
            this.gridLookUpEditLOA.Properties.NullText = resources.GetString("gridLookUpEditLOA.Properties.NullText");
            this.gridLookUpEditLOA.Properties.PopupView = this.searchLookUpEdit1View;
            this.gridLookUpEditLOA.Properties.ValueMember = "key.Key_Lohnart";
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn7});
            this.searchLookUpEdit1View.DetailHeight = 512;
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "key.Key_Lohnart";
            this.gridColumn5.MinWidth = 26;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "bezeichnung0";
            this.gridColumn6.MinWidth = 26;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "bezeichnung1";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "bezeichnung2";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "bezeichnung3";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // groupControlKontoangaben
            // 
            this.groupControlKontoangaben.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlKontoangaben.Controls.Add(this.panelControlKOnto);
            this.groupControlKontoangaben.Controls.Add(this.radioGroupKOntoAuswahl);
            resources.ApplyResources(this.groupControlKontoangaben, "groupControlKontoangaben");
            this.groupControlKontoangaben.Name = "groupControlKontoangaben";
            // 
            // panelControlKOnto
            // 
            this.panelControlKOnto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlKOnto.Controls.Add(this.xtraUserControlClearing1);
            this.panelControlKOnto.Controls.Add(this.gridLookUpEditFirmenAuszahlungskonto);
            this.panelControlKOnto.Controls.Add(this.textEditKontoNr);
            this.panelControlKOnto.Controls.Add(this.comboBoxEditDTASalaerZahl);
            this.panelControlKOnto.Controls.Add(this.labelControl1);
            this.panelControlKOnto.Controls.Add(this.labelControl9);
            this.panelControlKOnto.Controls.Add(this.labelControl2);
            this.panelControlKOnto.Controls.Add(this.labelControl7);
            this.panelControlKOnto.Controls.Add(this.comboBoxEditDTAArt);
            resources.ApplyResources(this.panelControlKOnto, "panelControlKOnto");
            this.panelControlKOnto.Name = "panelControlKOnto";
            // 
            // xtraUserControlClearing1
            // 
            this.xtraUserControlClearing1.Bankenstamm = null;
            this.xtraUserControlClearing1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlClearing1, "xtraUserControlClearing1");
            this.xtraUserControlClearing1.Name = "xtraUserControlClearing1";
            this.xtraUserControlClearing1.NotifyEnabled = true;
            this.xtraUserControlClearing1.Value = null;
            this.xtraUserControlClearing1.WarnText = "";
            // 
            // gridLookUpEditFirmenAuszahlungskonto
            // 
            resources.ApplyResources(this.gridLookUpEditFirmenAuszahlungskonto, "gridLookUpEditFirmenAuszahlungskonto");
            this.gridLookUpEditFirmenAuszahlungskonto.Name = "gridLookUpEditFirmenAuszahlungskonto";
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEditFirmenAuszahlungskonto.Properties.AutoHeight")));
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons"))))});
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.DisplayMember = "kontonr";
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.NullText = resources.GetString("gridLookUpEditFirmenAuszahlungskonto.Properties.NullText");
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.PopupView = this.gridViewWithExport1;
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.ValueMember = "key.kontoid";
            // 
            // gridViewWithExport1
            // 
            this.gridViewWithExport1.ColumnPanelRowHeight = 51;
            this.gridViewWithExport1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewWithExport1.DetailHeight = 512;
            this.gridViewWithExport1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewWithExport1.Name = "gridViewWithExport1";
            this.gridViewWithExport1.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewWithExport1.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewWithExport1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewWithExport1.OptionsView.ColumnAutoWidth = false;
            this.gridViewWithExport1.OptionsView.ShowGroupPanel = false;
            this.gridViewWithExport1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWithExport1.OptionsView.ShowIndicator = false;
            this.gridViewWithExport1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewWithExport1.RowHeight = 37;
            this.gridViewWithExport1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "kontonr";
            this.gridColumn3.MinWidth = 26;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "fk_clearing.Bank_Institut";
            this.gridColumn4.MinWidth = 26;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // textEditKontoNr
            // 
            resources.ApplyResources(this.textEditKontoNr, "textEditKontoNr");
            this.textEditKontoNr.Name = "textEditKontoNr";
            this.textEditKontoNr.Properties.AutoHeight = ((bool)(resources.GetObject("textEditKontoNr.Properties.AutoHeight")));
            this.textEditKontoNr.Properties.MaxLength = 35;
            this.textEditKontoNr.Leave += new System.EventHandler(this.textEditKontoNr_Leave);
            // 
            // comboBoxEditDTASalaerZahl
            // 
            resources.ApplyResources(this.comboBoxEditDTASalaerZahl, "comboBoxEditDTASalaerZahl");
            this.comboBoxEditDTASalaerZahl.Name = "comboBoxEditDTASalaerZahl";
            this.comboBoxEditDTASalaerZahl.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditDTASalaerZahl.Properties.AutoHeight")));
            this.comboBoxEditDTASalaerZahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDTASalaerZahl.Properties.Buttons"))))});
            this.comboBoxEditDTASalaerZahl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // comboBoxEditDTAArt
            // 
            resources.ApplyResources(this.comboBoxEditDTAArt, "comboBoxEditDTAArt");
            this.comboBoxEditDTAArt.Name = "comboBoxEditDTAArt";
            this.comboBoxEditDTAArt.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditDTAArt.Properties.AutoHeight")));
            this.comboBoxEditDTAArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDTAArt.Properties.Buttons"))))});
            this.comboBoxEditDTAArt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // radioGroupKOntoAuswahl
            // 
            resources.ApplyResources(this.radioGroupKOntoAuswahl, "radioGroupKOntoAuswahl");
            this.radioGroupKOntoAuswahl.Name = "radioGroupKOntoAuswahl";
            this.radioGroupKOntoAuswahl.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupKOntoAuswahl.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupKOntoAuswahl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupKOntoAuswahl.Properties.Columns = 1;
            this.radioGroupKOntoAuswahl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupKOntoAuswahl.Properties.Items"), resources.GetString("radioGroupKOntoAuswahl.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupKOntoAuswahl.Properties.Items2"), resources.GetString("radioGroupKOntoAuswahl.Properties.Items3"))});
            this.radioGroupKOntoAuswahl.SelectedIndexChanged += new System.EventHandler(this.radioGroupKOntoAuswahl_SelectedIndexChanged_1);
            // 
            // simpleButtonUebernehmen
            // 
            resources.ApplyResources(this.simpleButtonUebernehmen, "simpleButtonUebernehmen");
            this.simpleButtonUebernehmen.Name = "simpleButtonUebernehmen";
            this.simpleButtonUebernehmen.Click += new System.EventHandler(this.simpleButtonUebernehmen_Click);
            // 
            // labelControlVerteilung
            // 
            resources.ApplyResources(this.labelControlVerteilung, "labelControlVerteilung");
            this.labelControlVerteilung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlVerteilung.Appearance.Font")));
            this.labelControlVerteilung.Appearance.Options.UseFont = true;
            this.labelControlVerteilung.Name = "labelControlVerteilung";
            // 
            // labelControlAufteilung
            // 
            resources.ApplyResources(this.labelControlAufteilung, "labelControlAufteilung");
            this.labelControlAufteilung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAufteilung.Appearance.Font")));
            this.labelControlAufteilung.Appearance.Options.UseFont = true;
            this.labelControlAufteilung.Name = "labelControlAufteilung";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Name = "labelControl3";
            // 
            // panelControlBetrag
            // 
            this.panelControlBetrag.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBetrag.Controls.Add(this.dateEditBis);
            this.panelControlBetrag.Controls.Add(this.radioGroupZahlungsart);
            this.panelControlBetrag.Controls.Add(this.dateEditVon);
            this.panelControlBetrag.Controls.Add(this.labelControl6);
            this.panelControlBetrag.Controls.Add(this.labelControl5);
            this.panelControlBetrag.Controls.Add(this.checkEditZeitlichBegrenzt);
            this.panelControlBetrag.Controls.Add(this.spinEditProzent);
            this.panelControlBetrag.Controls.Add(this.spinEditFixerBetrag);
            this.panelControlBetrag.Controls.Add(this.gridLookUpEditLOA);
            resources.ApplyResources(this.panelControlBetrag, "panelControlBetrag");
            this.panelControlBetrag.Name = "panelControlBetrag";
            // 
            // MitarbeiterAuszahlungEditDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlBetrag);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControlAufteilung);
            this.Controls.Add(this.labelControlVerteilung);
            this.Controls.Add(this.panelControlAndZahlungsempf);
            this.Controls.Add(this.simpleButtonUebernehmen);
            this.Controls.Add(this.checkEditAndererZahlungsempfaenger);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.groupControlKontoangaben);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "MitarbeiterAuszahlungEditDlg";
            this.Load += new System.EventHandler(this.MitarbeiterAuszahlungEditDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAndZahlungsempf)).EndInit();
            this.panelControlAndZahlungsempf.ResumeLayout(false);
            this.panelControlAndZahlungsempf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZahlungsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeitlichBegrenzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFixerBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKontoangaben)).EndInit();
            this.groupControlKontoangaben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKOnto)).EndInit();
            this.panelControlKOnto.ResumeLayout(false);
            this.panelControlKOnto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWithExport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontoNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKOntoAuswahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBetrag)).EndInit();
            this.panelControlBetrag.ResumeLayout(false);
            this.panelControlBetrag.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.MemoEdit memoEditDTA;
        private SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtAuzahlung;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private SM2.UserControls.AnredeControl xtraUserControlAnreden1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControlMitteilung;
        private DevExpress.XtraEditors.LabelControl labelControlPLZ;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.CheckEdit checkEditAndererZahlungsempfaenger;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.RadioGroup radioGroupZahlungsart;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit checkEditZeitlichBegrenzt;
        private DevExpress.XtraEditors.SpinEdit spinEditProzent;
        private DevExpress.XtraEditors.SpinEdit spinEditFixerBetrag;
        private DevExpress.XtraEditors.SearchLookUpEdit gridLookUpEditLOA;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.GroupControl groupControlKontoangaben;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDTASalaerZahl;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDTAArt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditFirmenAuszahlungskonto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWithExport1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit textEditKontoNr;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUebernehmen;
        private DevExpress.XtraEditors.PanelControl panelControlAndZahlungsempf;
        private DevExpress.XtraEditors.RadioGroup radioGroupKOntoAuswahl;
        private DevExpress.XtraEditors.PanelControl panelControlKOnto;
        private SM2.UserControls.XtraUserControlClearing2 xtraUserControlClearing1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LabelControl labelControlVerteilung;
        private DevExpress.XtraEditors.LabelControl labelControlAufteilung;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControlBetrag;
        private DevExpress.XtraEditors.TextEdit textEditHausNr;
        private DevExpress.XtraEditors.LabelControl labelControlHausNr;
    }
}
