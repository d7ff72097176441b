namespace SM2.UserControls
{
    partial class XtraUserControlMitarbeiterAuszahlung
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::SM2.UserControls.XtraUserControlMitarbeiterAuszahlung));
            this.gridLookUpEditFirmenAuszahlungskonto = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1ViewAuszahlung = new global::CommonsUI.GridViewWithExport();
            this.colkontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlZeitlichBegrenzt = new DevExpress.XtraEditors.GroupControl();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.checkEditZeitlichBegrenzt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlAndererZahlungsEmpfaenger = new DevExpress.XtraEditors.GroupControl();
            this.memoEditDTA = new DevExpress.XtraEditors.MemoEdit();
            this.xtraUserControlPLZOrtAuzahlung = new global::SM2.UserControls.XtraUserControlPLZOrt2();
            this.textEditStrasse = new DevExpress.XtraEditors.TextEdit();
            this.textEditZusatz = new DevExpress.XtraEditors.TextEdit();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.xtraUserControlAnreden1 = new global::SM2.UserControls.AnredeControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStrasse = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMitteilung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAndererZahlungsempfaenger = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.checkAuszahlungKontoArtBar = new DevExpress.XtraEditors.CheckEdit();
            this.checkAuszahlungKontoArtKonto = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlRestbetrag = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupZahlungsart = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditProzent = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFixerBetrag = new DevExpress.XtraEditors.SpinEdit();
            this.gridLookUpEditLOA = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new global::CommonsUI.GridViewWithExport();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditRestBetrag = new DevExpress.XtraEditors.CheckEdit();
            this.labelKontoNr = new DevExpress.XtraEditors.LabelControl();
            this.textEditKontoNr = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditDTASalaerZahl = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditDTAArt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlDTASalaerZahl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xtraUserControlClearing1 = new SM2.UserControls.XtraUserControlClearing2();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1ViewAuszahlung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZeitlichBegrenzt)).BeginInit();
            this.groupControlZeitlichBegrenzt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeitlichBegrenzt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAndererZahlungsEmpfaenger)).BeginInit();
            this.groupControlAndererZahlungsEmpfaenger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDTA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuszahlungKontoArtBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuszahlungKontoArtKonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRestbetrag)).BeginInit();
            this.groupControlRestbetrag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZahlungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFixerBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRestBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontoNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridLookUpEditFirmenAuszahlungskonto
            // 
            resources.ApplyResources(this.gridLookUpEditFirmenAuszahlungskonto, "gridLookUpEditFirmenAuszahlungskonto");
            this.gridLookUpEditFirmenAuszahlungskonto.Name = "gridLookUpEditFirmenAuszahlungskonto";
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditFirmenAuszahlungskonto.Properties.Buttons"))))});
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.DisplayMember = "kontonr";
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.NullText = resources.GetString("gridLookUpEditFirmenAuszahlungskonto.Properties.NullText");
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.PopupView = this.gridLookUpEdit1ViewAuszahlung;
            this.gridLookUpEditFirmenAuszahlungskonto.Properties.ValueMember = "key.kontoid";
            this.gridLookUpEditFirmenAuszahlungskonto.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditFirmenAuszahlungskonto_CustomDisplayText);
            // 
            // gridLookUpEdit1ViewAuszahlung
            // 
            this.gridLookUpEdit1ViewAuszahlung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkontonr,
            this.gridColumn1});
            this.gridLookUpEdit1ViewAuszahlung.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1ViewAuszahlung.Name = "gridLookUpEdit1ViewAuszahlung";
            this.gridLookUpEdit1ViewAuszahlung.OptionsDetail.EnableMasterViewMode = false;
            this.gridLookUpEdit1ViewAuszahlung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1ViewAuszahlung.OptionsView.ColumnAutoWidth = false;
            this.gridLookUpEdit1ViewAuszahlung.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1ViewAuszahlung.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridLookUpEdit1ViewAuszahlung.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridLookUpEdit1ViewAuszahlung_CustomColumnDisplayText);
            // 
            // colkontonr
            // 
            resources.ApplyResources(this.colkontonr, "colkontonr");
            this.colkontonr.FieldName = "kontonr";
            this.colkontonr.Name = "colkontonr";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "fk_clearing.Bank_Institut";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // groupControlZeitlichBegrenzt
            // 
            this.groupControlZeitlichBegrenzt.Controls.Add(this.dateEditBis);
            this.groupControlZeitlichBegrenzt.Controls.Add(this.dateEditVon);
            this.groupControlZeitlichBegrenzt.Controls.Add(this.checkEditZeitlichBegrenzt);
            this.groupControlZeitlichBegrenzt.Controls.Add(this.labelControl6);
            this.groupControlZeitlichBegrenzt.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.groupControlZeitlichBegrenzt, "groupControlZeitlichBegrenzt");
            this.groupControlZeitlichBegrenzt.Name = "groupControlZeitlichBegrenzt";
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // checkEditZeitlichBegrenzt
            // 
            resources.ApplyResources(this.checkEditZeitlichBegrenzt, "checkEditZeitlichBegrenzt");
            this.checkEditZeitlichBegrenzt.Name = "checkEditZeitlichBegrenzt";
            this.checkEditZeitlichBegrenzt.Properties.AutoWidth = true;
            this.checkEditZeitlichBegrenzt.Properties.Caption = resources.GetString("checkEditZeitlichBegrenzt.Properties.Caption");
            this.checkEditZeitlichBegrenzt.TabStop = false;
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
            // groupControlAndererZahlungsEmpfaenger
            // 
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.memoEditDTA);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.xtraUserControlPLZOrtAuzahlung);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.textEditStrasse);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.textEditZusatz);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.textEditName);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.xtraUserControlAnreden1);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControl8);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControlStrasse);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControl10);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControlMitteilung);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControlPLZ);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.checkEditAndererZahlungsempfaenger);
            this.groupControlAndererZahlungsEmpfaenger.Controls.Add(this.labelControlName);
            resources.ApplyResources(this.groupControlAndererZahlungsEmpfaenger, "groupControlAndererZahlungsEmpfaenger");
            this.groupControlAndererZahlungsEmpfaenger.Name = "groupControlAndererZahlungsEmpfaenger";
            // 
            // memoEditDTA
            // 
            resources.ApplyResources(this.memoEditDTA, "memoEditDTA");
            this.memoEditDTA.Name = "memoEditDTA";
            // 
            // xtraUserControlPLZOrtAuzahlung
            // 
            this.xtraUserControlPLZOrtAuzahlung.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            resources.ApplyResources(this.xtraUserControlPLZOrtAuzahlung, "xtraUserControlPLZOrtAuzahlung");
            this.xtraUserControlPLZOrtAuzahlung.Name = "xtraUserControlPLZOrtAuzahlung";
            // 
            // textEditStrasse
            // 
            resources.ApplyResources(this.textEditStrasse, "textEditStrasse");
            this.textEditStrasse.Name = "textEditStrasse";
            // 
            // textEditZusatz
            // 
            resources.ApplyResources(this.textEditZusatz, "textEditZusatz");
            this.textEditZusatz.Name = "textEditZusatz";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // xtraUserControlAnreden1
            // 
            resources.ApplyResources(this.xtraUserControlAnreden1, "xtraUserControlAnreden1");
            this.xtraUserControlAnreden1.Name = "xtraUserControlAnreden1";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControlStrasse
            // 
            resources.ApplyResources(this.labelControlStrasse, "labelControlStrasse");
            this.labelControlStrasse.Name = "labelControlStrasse";
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControlMitteilung
            // 
            resources.ApplyResources(this.labelControlMitteilung, "labelControlMitteilung");
            this.labelControlMitteilung.Name = "labelControlMitteilung";
            // 
            // labelControlPLZ
            // 
            resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
            this.labelControlPLZ.Name = "labelControlPLZ";
            // 
            // checkEditAndererZahlungsempfaenger
            // 
            resources.ApplyResources(this.checkEditAndererZahlungsempfaenger, "checkEditAndererZahlungsempfaenger");
            this.checkEditAndererZahlungsempfaenger.Name = "checkEditAndererZahlungsempfaenger";
            this.checkEditAndererZahlungsempfaenger.Properties.AutoWidth = true;
            this.checkEditAndererZahlungsempfaenger.Properties.Caption = resources.GetString("checkEditAndererZahlungsempfaenger.Properties.Caption");
            this.checkEditAndererZahlungsempfaenger.TabStop = false;
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // checkAuszahlungKontoArtBar
            // 
            resources.ApplyResources(this.checkAuszahlungKontoArtBar, "checkAuszahlungKontoArtBar");
            this.checkAuszahlungKontoArtBar.Name = "checkAuszahlungKontoArtBar";
            this.checkAuszahlungKontoArtBar.Properties.AutoWidth = true;
            this.checkAuszahlungKontoArtBar.Properties.Caption = resources.GetString("checkAuszahlungKontoArtBar.Properties.Caption");
            this.checkAuszahlungKontoArtBar.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkAuszahlungKontoArtBar.Properties.RadioGroupIndex = 1;
            this.checkAuszahlungKontoArtBar.TabStop = false;
            this.checkAuszahlungKontoArtBar.CheckedChanged += new System.EventHandler(this.checkAuszahlungKontoArtBar_CheckedChanged);
            // 
            // checkAuszahlungKontoArtKonto
            // 
            resources.ApplyResources(this.checkAuszahlungKontoArtKonto, "checkAuszahlungKontoArtKonto");
            this.checkAuszahlungKontoArtKonto.Name = "checkAuszahlungKontoArtKonto";
            this.checkAuszahlungKontoArtKonto.Properties.AutoWidth = true;
            this.checkAuszahlungKontoArtKonto.Properties.Caption = resources.GetString("checkAuszahlungKontoArtKonto.Properties.Caption");
            this.checkAuszahlungKontoArtKonto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkAuszahlungKontoArtKonto.Properties.RadioGroupIndex = 1;
            this.checkAuszahlungKontoArtKonto.TabStop = false;
            this.checkAuszahlungKontoArtKonto.CheckedChanged += new System.EventHandler(this.checkAuszahlungKontoArtKonto_CheckedChanged);
            // 
            // groupControlRestbetrag
            // 
            this.groupControlRestbetrag.Controls.Add(this.radioGroupZahlungsart);
            this.groupControlRestbetrag.Controls.Add(this.spinEditProzent);
            this.groupControlRestbetrag.Controls.Add(this.spinEditFixerBetrag);
            this.groupControlRestbetrag.Controls.Add(this.gridLookUpEditLOA);
            this.groupControlRestbetrag.Controls.Add(this.checkEditRestBetrag);
            this.groupControlRestbetrag.Controls.Add(this.groupControlZeitlichBegrenzt);
            resources.ApplyResources(this.groupControlRestbetrag, "groupControlRestbetrag");
            this.groupControlRestbetrag.Name = "groupControlRestbetrag";
            // 
            // radioGroupZahlungsart
            // 
            resources.ApplyResources(this.radioGroupZahlungsart, "radioGroupZahlungsart");
            this.radioGroupZahlungsart.Name = "radioGroupZahlungsart";
            this.radioGroupZahlungsart.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.Appearance.BackColor")));
            this.radioGroupZahlungsart.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.AppearanceDisabled.BackColor")));
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.BorderColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.AppearanceDisabled.BorderColor")));
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceDisabled.Options.UseBorderColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.AppearanceFocused.BackColor")));
            this.radioGroupZahlungsart.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.AppearanceReadOnly.BackColor")));
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.BorderColor = ((System.Drawing.Color)(resources.GetObject("radioGroupZahlungsart.Properties.AppearanceReadOnly.BorderColor")));
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.radioGroupZahlungsart.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.radioGroupZahlungsart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupZahlungsart.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items"), resources.GetString("radioGroupZahlungsart.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items2"), resources.GetString("radioGroupZahlungsart.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZahlungsart.Properties.Items4"), resources.GetString("radioGroupZahlungsart.Properties.Items5"))});
            this.radioGroupZahlungsart.EditValueChanged += new System.EventHandler(this.radioGroupZahlungsart_EditValueChanged);
            // 
            // spinEditProzent
            // 
            resources.ApplyResources(this.spinEditProzent, "spinEditProzent");
            this.spinEditProzent.Name = "spinEditProzent";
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
            this.spinEditFixerBetrag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditFixerBetrag.Properties.DisplayFormat.FormatString = "n2";
            this.spinEditFixerBetrag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditFixerBetrag.Properties.Mask.EditMask = resources.GetString("spinEditFixerBetrag.Properties.Mask.EditMask");
            // 
            // gridLookUpEditLOA
            // 
            resources.ApplyResources(this.gridLookUpEditLOA, "gridLookUpEditLOA");
            this.gridLookUpEditLOA.Name = "gridLookUpEditLOA";
            this.gridLookUpEditLOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLOA.Properties.Buttons"))))});
            this.gridLookUpEditLOA.Properties.DisplayMember = "bezeichnung0";
            this.gridLookUpEditLOA.Properties.NullText = resources.GetString("gridLookUpEditLOA.Properties.NullText");
            this.gridLookUpEditLOA.Properties.PopupView = this.searchLookUpEdit1View;
            this.gridLookUpEditLOA.Properties.ValueMember = "key.Key_Lohnart";
            this.gridLookUpEditLOA.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditLOA_CustomDisplayText_1);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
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
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "bezeichnung0";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // checkEditRestBetrag
            // 
            resources.ApplyResources(this.checkEditRestBetrag, "checkEditRestBetrag");
            this.checkEditRestBetrag.Name = "checkEditRestBetrag";
            this.checkEditRestBetrag.Properties.AutoWidth = true;
            this.checkEditRestBetrag.Properties.Caption = resources.GetString("checkEditRestBetrag.Properties.Caption");
            this.checkEditRestBetrag.Properties.ReadOnly = true;
            this.checkEditRestBetrag.TabStop = false;
            // 
            // labelKontoNr
            // 
            resources.ApplyResources(this.labelKontoNr, "labelKontoNr");
            this.labelKontoNr.Name = "labelKontoNr";
            // 
            // textEditKontoNr
            // 
            resources.ApplyResources(this.textEditKontoNr, "textEditKontoNr");
            this.textEditKontoNr.Name = "textEditKontoNr";
            this.textEditKontoNr.TextChanged += new System.EventHandler(this.textEditKontoNr_TextChanged_1);
            // 
            // comboBoxEditDTASalaerZahl
            // 
            resources.ApplyResources(this.comboBoxEditDTASalaerZahl, "comboBoxEditDTASalaerZahl");
            this.comboBoxEditDTASalaerZahl.Name = "comboBoxEditDTASalaerZahl";
            this.comboBoxEditDTASalaerZahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDTASalaerZahl.Properties.Buttons"))))});
            this.comboBoxEditDTASalaerZahl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // comboBoxEditDTAArt
            // 
            resources.ApplyResources(this.comboBoxEditDTAArt, "comboBoxEditDTAArt");
            this.comboBoxEditDTAArt.Name = "comboBoxEditDTAArt";
            this.comboBoxEditDTAArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditDTAArt.Properties.Buttons"))))});
            this.comboBoxEditDTAArt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlDTASalaerZahl
            // 
            resources.ApplyResources(this.labelControlDTASalaerZahl, "labelControlDTASalaerZahl");
            this.labelControlDTASalaerZahl.Name = "labelControlDTASalaerZahl";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelKontoNr);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.xtraUserControlClearing1);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.labelControlDTASalaerZahl);
            this.groupBox1.Controls.Add(this.textEditKontoNr);
            this.groupBox1.Controls.Add(this.comboBoxEditDTAArt);
            this.groupBox1.Controls.Add(this.comboBoxEditDTASalaerZahl);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // xtraUserControlClearing1
            // 
            this.xtraUserControlClearing1.Bankenstamm = null;
            resources.ApplyResources(this.xtraUserControlClearing1, "xtraUserControlClearing1");
            this.xtraUserControlClearing1.Name = "xtraUserControlClearing1";
            this.xtraUserControlClearing1.Value = null;
            // 
            // XtraUserControlMitarbeiterAuszahlung
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupControlAndererZahlungsEmpfaenger);
            this.Controls.Add(this.groupControlRestbetrag);
            this.Controls.Add(this.gridLookUpEditFirmenAuszahlungskonto);
            this.Controls.Add(this.checkAuszahlungKontoArtKonto);
            this.Controls.Add(this.checkAuszahlungKontoArtBar);
            this.Name = "XtraUserControlMitarbeiterAuszahlung";
            this.Load += new System.EventHandler(this.XtraUserControlMitarbeiterAuszahlung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditFirmenAuszahlungskonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1ViewAuszahlung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZeitlichBegrenzt)).EndInit();
            this.groupControlZeitlichBegrenzt.ResumeLayout(false);
            this.groupControlZeitlichBegrenzt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZeitlichBegrenzt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAndererZahlungsEmpfaenger)).EndInit();
            this.groupControlAndererZahlungsEmpfaenger.ResumeLayout(false);
            this.groupControlAndererZahlungsEmpfaenger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDTA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStrasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAndererZahlungsempfaenger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuszahlungKontoArtBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAuszahlungKontoArtKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRestbetrag)).EndInit();
            this.groupControlRestbetrag.ResumeLayout(false);
            this.groupControlRestbetrag.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupZahlungsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFixerBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRestBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKontoNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTASalaerZahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDTAArt.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditFirmenAuszahlungskonto;
        private global::CommonsUI.GridViewWithExport gridLookUpEdit1ViewAuszahlung;
        private DevExpress.XtraGrid.Columns.GridColumn colkontonr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GroupControl groupControlZeitlichBegrenzt;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.CheckEdit checkEditZeitlichBegrenzt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControlAndererZahlungsEmpfaenger;
        private global::SM2.UserControls.AnredeControl xtraUserControlAnreden1;
        private DevExpress.XtraEditors.CheckEdit checkEditAndererZahlungsempfaenger;
        private DevExpress.XtraEditors.MemoEdit memoEditDTA;
        private global::SM2.UserControls.XtraUserControlPLZOrt2 xtraUserControlPLZOrtAuzahlung;
        private DevExpress.XtraEditors.TextEdit textEditStrasse;
        private DevExpress.XtraEditors.TextEdit textEditZusatz;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControlStrasse;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControlMitteilung;
        private DevExpress.XtraEditors.LabelControl labelControlPLZ;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.CheckEdit checkAuszahlungKontoArtBar;
        private DevExpress.XtraEditors.CheckEdit checkAuszahlungKontoArtKonto;
        private DevExpress.XtraEditors.GroupControl groupControlRestbetrag;
        private DevExpress.XtraEditors.SpinEdit spinEditProzent;
        private DevExpress.XtraEditors.SpinEdit spinEditFixerBetrag;
        private DevExpress.XtraEditors.SearchLookUpEdit gridLookUpEditLOA;
        private global::CommonsUI.GridViewWithExport searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.CheckEdit checkEditRestBetrag;
        private XtraUserControlClearing2 xtraUserControlClearing1;
        private DevExpress.XtraEditors.LabelControl labelKontoNr;
        private DevExpress.XtraEditors.TextEdit textEditKontoNr;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDTASalaerZahl;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditDTAArt;
        private DevExpress.XtraEditors.LabelControl labelControlDTASalaerZahl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.RadioGroup radioGroupZahlungsart;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
