namespace SM2.Dialogs;

partial class FibuConfigLoaEditDialog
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FibuConfigLoaEditDialog));
        this.labelControlLohnart = new DevExpress.XtraEditors.LabelControl();
        this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
        this.checkEditKontierung = new DevExpress.XtraEditors.CheckEdit();
        this.labelControlFibuS = new DevExpress.XtraEditors.LabelControl();
        this.labelControlFibuH = new DevExpress.XtraEditors.LabelControl();
        this.labelControlZuteilung = new DevExpress.XtraEditors.LabelControl();
        this.radioGroupZuteilung = new DevExpress.XtraEditors.RadioGroup();
        this.groupControlMwSt = new DevExpress.XtraEditors.GroupControl();
        this.searchLookUpEditMwSt = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnMwstKey = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnMwstCode = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnMwstBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
        this.checkEditVsKandidat = new DevExpress.XtraEditors.CheckEdit();
        this.labelControlKst = new DevExpress.XtraEditors.LabelControl();
        this.checkEditFibuSKst = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditFibuHKst = new DevExpress.XtraEditors.CheckEdit();
        this.searchLookUpEditFibuSoll = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnKeyFibuH = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuHBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuHBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuHBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuHBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.searchLookUpEditKst = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnKstNr = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnKstBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnKstBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnKstBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnKstBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.searchLookUpEditLoa = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnKeyLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnLohnartBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnLohnartBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnLohnartBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnLohnartBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.searchLookUpEditFibuHaben = new DevExpress.XtraEditors.SearchLookUpEdit();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridColumnFibuS = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuSBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuSBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuSBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridColumnFibuSBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditKontierung.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroupZuteilung.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControlMwSt)).BeginInit();
        this.groupControlMwSt.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMwSt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditVsKandidat.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFibuSKst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFibuHKst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibuSoll.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditKst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditLoa.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibuHaben.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // labelControlLohnart
        // 
        resources.ApplyResources(this.labelControlLohnart, "labelControlLohnart");
        this.labelControlLohnart.Name = "labelControlLohnart";
        // 
        // simpleButtonCancel
        // 
        resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
        this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.simpleButtonCancel.Name = "simpleButtonCancel";
        this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
        // 
        // simpleButtonApply
        // 
        resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
        this.simpleButtonApply.Name = "simpleButtonApply";
        this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
        // 
        // checkEditKontierung
        // 
        resources.ApplyResources(this.checkEditKontierung, "checkEditKontierung");
        this.checkEditKontierung.Name = "checkEditKontierung";
        this.checkEditKontierung.Properties.Caption = resources.GetString("checkEditKontierung.Properties.Caption");
        // 
        // labelControlFibuS
        // 
        resources.ApplyResources(this.labelControlFibuS, "labelControlFibuS");
        this.labelControlFibuS.Name = "labelControlFibuS";
        // 
        // labelControlFibuH
        // 
        resources.ApplyResources(this.labelControlFibuH, "labelControlFibuH");
        this.labelControlFibuH.Name = "labelControlFibuH";
        // 
        // labelControlZuteilung
        // 
        resources.ApplyResources(this.labelControlZuteilung, "labelControlZuteilung");
        this.labelControlZuteilung.Name = "labelControlZuteilung";
        // 
        // radioGroupZuteilung
        // 
        resources.ApplyResources(this.radioGroupZuteilung, "radioGroupZuteilung");
        this.radioGroupZuteilung.Name = "radioGroupZuteilung";
        this.radioGroupZuteilung.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.radioGroupZuteilung.Properties.Appearance.Options.UseBackColor = true;
        this.radioGroupZuteilung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.radioGroupZuteilung.Properties.Columns = 2;
        this.radioGroupZuteilung.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZuteilung.Properties.Items"), resources.GetString("radioGroupZuteilung.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupZuteilung.Properties.Items2"), resources.GetString("radioGroupZuteilung.Properties.Items3"))});
        // 
        // groupControlMwSt
        // 
        this.groupControlMwSt.Controls.Add(this.searchLookUpEditMwSt);
        this.groupControlMwSt.Controls.Add(this.radioGroupZuteilung);
        this.groupControlMwSt.Controls.Add(this.labelControlZuteilung);
        resources.ApplyResources(this.groupControlMwSt, "groupControlMwSt");
        this.groupControlMwSt.Name = "groupControlMwSt";
        // 
        // searchLookUpEditMwSt
        // 
        resources.ApplyResources(this.searchLookUpEditMwSt, "searchLookUpEditMwSt");
        this.searchLookUpEditMwSt.Name = "searchLookUpEditMwSt";
        this.searchLookUpEditMwSt.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditMwSt.Properties.AutoHeight")));
        this.searchLookUpEditMwSt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMwSt.Properties.Buttons"))))});
        this.searchLookUpEditMwSt.Properties.PopupView = this.gridView2;
        // 
        // gridView2
        // 
        this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMwstKey,
            this.gridColumnMwstCode,
            this.gridColumnMwstBeschreibung});
        this.gridView2.DetailHeight = 512;
        this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView2.Name = "gridView2";
        this.gridView2.OptionsEditForm.PopupEditFormWidth = 914;
        this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView2.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumnMwstKey
        // 
        resources.ApplyResources(this.gridColumnMwstKey, "gridColumnMwstKey");
        this.gridColumnMwstKey.FieldName = "Key_mwst";
        this.gridColumnMwstKey.MinWidth = 26;
        this.gridColumnMwstKey.Name = "gridColumnMwstKey";
        // 
        // gridColumnMwstCode
        // 
        resources.ApplyResources(this.gridColumnMwstCode, "gridColumnMwstCode");
        this.gridColumnMwstCode.FieldName = "Code";
        this.gridColumnMwstCode.MinWidth = 26;
        this.gridColumnMwstCode.Name = "gridColumnMwstCode";
        // 
        // gridColumnMwstBeschreibung
        // 
        resources.ApplyResources(this.gridColumnMwstBeschreibung, "gridColumnMwstBeschreibung");
        this.gridColumnMwstBeschreibung.FieldName = "Beschreibung";
        this.gridColumnMwstBeschreibung.MinWidth = 26;
        this.gridColumnMwstBeschreibung.Name = "gridColumnMwstBeschreibung";
        // 
        // checkEditVsKandidat
        // 
        resources.ApplyResources(this.checkEditVsKandidat, "checkEditVsKandidat");
        this.checkEditVsKandidat.Name = "checkEditVsKandidat";
        this.checkEditVsKandidat.Properties.Caption = resources.GetString("checkEditVsKandidat.Properties.Caption");
        // 
        // labelControlKst
        // 
        resources.ApplyResources(this.labelControlKst, "labelControlKst");
        this.labelControlKst.Name = "labelControlKst";
        // 
        // checkEditFibuSKst
        // 
        resources.ApplyResources(this.checkEditFibuSKst, "checkEditFibuSKst");
        this.checkEditFibuSKst.Name = "checkEditFibuSKst";
        this.checkEditFibuSKst.Properties.Caption = resources.GetString("checkEditFibuSKst.Properties.Caption");
        // 
        // checkEditFibuHKst
        // 
        resources.ApplyResources(this.checkEditFibuHKst, "checkEditFibuHKst");
        this.checkEditFibuHKst.Name = "checkEditFibuHKst";
        this.checkEditFibuHKst.Properties.Caption = resources.GetString("checkEditFibuHKst.Properties.Caption");
        // 
        // searchLookUpEditFibuSoll
        // 
        resources.ApplyResources(this.searchLookUpEditFibuSoll, "searchLookUpEditFibuSoll");
        this.searchLookUpEditFibuSoll.Name = "searchLookUpEditFibuSoll";
        this.searchLookUpEditFibuSoll.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditFibuSoll.Properties.AutoHeight")));
        this.searchLookUpEditFibuSoll.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditFibuSoll.Properties.Buttons"))))});
        this.searchLookUpEditFibuSoll.Properties.PopupView = this.searchLookUpEdit1View;
        // 
        // searchLookUpEdit1View
        // 
        this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKeyFibuH,
            this.gridColumnFibuHBez0,
            this.gridColumnFibuHBez1,
            this.gridColumnFibuHBez2,
            this.gridColumnFibuHBez3});
        this.searchLookUpEdit1View.DetailHeight = 512;
        this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
        this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
        this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumnKeyFibuH
        // 
        this.gridColumnKeyFibuH.FieldName = "fibukontonr";
        this.gridColumnKeyFibuH.MinWidth = 26;
        this.gridColumnKeyFibuH.Name = "gridColumnKeyFibuH";
        resources.ApplyResources(this.gridColumnKeyFibuH, "gridColumnKeyFibuH");
        // 
        // gridColumnFibuHBez0
        // 
        resources.ApplyResources(this.gridColumnFibuHBez0, "gridColumnFibuHBez0");
        this.gridColumnFibuHBez0.FieldName = "bezeichnung0";
        this.gridColumnFibuHBez0.MinWidth = 26;
        this.gridColumnFibuHBez0.Name = "gridColumnFibuHBez0";
        // 
        // gridColumnFibuHBez1
        // 
        resources.ApplyResources(this.gridColumnFibuHBez1, "gridColumnFibuHBez1");
        this.gridColumnFibuHBez1.FieldName = "bezeichnung1";
        this.gridColumnFibuHBez1.MinWidth = 26;
        this.gridColumnFibuHBez1.Name = "gridColumnFibuHBez1";
        // 
        // gridColumnFibuHBez2
        // 
        resources.ApplyResources(this.gridColumnFibuHBez2, "gridColumnFibuHBez2");
        this.gridColumnFibuHBez2.FieldName = "bezeichnung2";
        this.gridColumnFibuHBez2.MinWidth = 26;
        this.gridColumnFibuHBez2.Name = "gridColumnFibuHBez2";
        // 
        // gridColumnFibuHBez3
        // 
        resources.ApplyResources(this.gridColumnFibuHBez3, "gridColumnFibuHBez3");
        this.gridColumnFibuHBez3.FieldName = "bezeichnung3";
        this.gridColumnFibuHBez3.MinWidth = 26;
        this.gridColumnFibuHBez3.Name = "gridColumnFibuHBez3";
        // 
        // searchLookUpEditKst
        // 
        resources.ApplyResources(this.searchLookUpEditKst, "searchLookUpEditKst");
        this.searchLookUpEditKst.Name = "searchLookUpEditKst";
        this.searchLookUpEditKst.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditKst.Properties.AutoHeight")));
        this.searchLookUpEditKst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditKst.Properties.Buttons"))))});
        this.searchLookUpEditKst.Properties.PopupView = this.gridView3;
        // 
        // gridView3
        // 
        this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKstNr,
            this.gridColumnKstBez0,
            this.gridColumnKstBez1,
            this.gridColumnKstBez2,
            this.gridColumnKstBez3});
        this.gridView3.DetailHeight = 512;
        this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView3.Name = "gridView3";
        this.gridView3.OptionsEditForm.PopupEditFormWidth = 914;
        this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView3.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumnKstNr
        // 
        resources.ApplyResources(this.gridColumnKstNr, "gridColumnKstNr");
        this.gridColumnKstNr.FieldName = "kstnr";
        this.gridColumnKstNr.MinWidth = 26;
        this.gridColumnKstNr.Name = "gridColumnKstNr";
        // 
        // gridColumnKstBez0
        // 
        resources.ApplyResources(this.gridColumnKstBez0, "gridColumnKstBez0");
        this.gridColumnKstBez0.FieldName = "bezeichnung0";
        this.gridColumnKstBez0.MinWidth = 26;
        this.gridColumnKstBez0.Name = "gridColumnKstBez0";
        // 
        // gridColumnKstBez1
        // 
        resources.ApplyResources(this.gridColumnKstBez1, "gridColumnKstBez1");
        this.gridColumnKstBez1.FieldName = "bezeichnung1";
        this.gridColumnKstBez1.MinWidth = 26;
        this.gridColumnKstBez1.Name = "gridColumnKstBez1";
        // 
        // gridColumnKstBez2
        // 
        resources.ApplyResources(this.gridColumnKstBez2, "gridColumnKstBez2");
        this.gridColumnKstBez2.FieldName = "bezeichnung2";
        this.gridColumnKstBez2.MinWidth = 26;
        this.gridColumnKstBez2.Name = "gridColumnKstBez2";
        // 
        // gridColumnKstBez3
        // 
        resources.ApplyResources(this.gridColumnKstBez3, "gridColumnKstBez3");
        this.gridColumnKstBez3.FieldName = "bezeichnung3";
        this.gridColumnKstBez3.MinWidth = 26;
        this.gridColumnKstBez3.Name = "gridColumnKstBez3";
        // 
        // searchLookUpEditLoa
        // 
        resources.ApplyResources(this.searchLookUpEditLoa, "searchLookUpEditLoa");
        this.searchLookUpEditLoa.Name = "searchLookUpEditLoa";
        this.searchLookUpEditLoa.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditLoa.Properties.AutoHeight")));
        this.searchLookUpEditLoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditLoa.Properties.Buttons"))))});
        this.searchLookUpEditLoa.Properties.PopupView = this.gridView4;
        // 
        // gridView4
        // 
        this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKeyLohnart,
            this.gridColumnLohnartBez0,
            this.gridColumnLohnartBez1,
            this.gridColumnLohnartBez2,
            this.gridColumnLohnartBez3});
        this.gridView4.DetailHeight = 512;
        this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView4.Name = "gridView4";
        this.gridView4.OptionsEditForm.PopupEditFormWidth = 914;
        this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView4.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumnKeyLohnart
        // 
        resources.ApplyResources(this.gridColumnKeyLohnart, "gridColumnKeyLohnart");
        this.gridColumnKeyLohnart.FieldName = "Key_Lohnart";
        this.gridColumnKeyLohnart.MinWidth = 26;
        this.gridColumnKeyLohnart.Name = "gridColumnKeyLohnart";
        // 
        // gridColumnLohnartBez0
        // 
        resources.ApplyResources(this.gridColumnLohnartBez0, "gridColumnLohnartBez0");
        this.gridColumnLohnartBez0.FieldName = "Bezeichnung0";
        this.gridColumnLohnartBez0.MinWidth = 26;
        this.gridColumnLohnartBez0.Name = "gridColumnLohnartBez0";
        // 
        // gridColumnLohnartBez1
        // 
        resources.ApplyResources(this.gridColumnLohnartBez1, "gridColumnLohnartBez1");
        this.gridColumnLohnartBez1.FieldName = "Bezeichnung1";
        this.gridColumnLohnartBez1.MinWidth = 26;
        this.gridColumnLohnartBez1.Name = "gridColumnLohnartBez1";
        // 
        // gridColumnLohnartBez2
        // 
        resources.ApplyResources(this.gridColumnLohnartBez2, "gridColumnLohnartBez2");
        this.gridColumnLohnartBez2.FieldName = "Bezeichnung2";
        this.gridColumnLohnartBez2.MinWidth = 26;
        this.gridColumnLohnartBez2.Name = "gridColumnLohnartBez2";
        // 
        // gridColumnLohnartBez3
        // 
        resources.ApplyResources(this.gridColumnLohnartBez3, "gridColumnLohnartBez3");
        this.gridColumnLohnartBez3.FieldName = "Bezeichnung3";
        this.gridColumnLohnartBez3.MinWidth = 26;
        this.gridColumnLohnartBez3.Name = "gridColumnLohnartBez3";
        // 
        // searchLookUpEditFibuHaben
        // 
        resources.ApplyResources(this.searchLookUpEditFibuHaben, "searchLookUpEditFibuHaben");
        this.searchLookUpEditFibuHaben.Name = "searchLookUpEditFibuHaben";
        this.searchLookUpEditFibuHaben.Properties.AutoHeight = ((bool)(resources.GetObject("searchLookUpEditFibuHaben.Properties.AutoHeight")));
        this.searchLookUpEditFibuHaben.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditFibuHaben.Properties.Buttons"))))});
        this.searchLookUpEditFibuHaben.Properties.PopupView = this.gridView1;
        // 
        // gridView1
        // 
        this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFibuS,
            this.gridColumnFibuSBez0,
            this.gridColumnFibuSBez1,
            this.gridColumnFibuSBez2,
            this.gridColumnFibuSBez3});
        this.gridView1.DetailHeight = 512;
        this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        this.gridView1.Name = "gridView1";
        this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
        this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.gridView1.OptionsView.ShowGroupPanel = false;
        // 
        // gridColumnFibuS
        // 
        this.gridColumnFibuS.FieldName = "fibukontonr";
        this.gridColumnFibuS.MinWidth = 26;
        this.gridColumnFibuS.Name = "gridColumnFibuS";
        resources.ApplyResources(this.gridColumnFibuS, "gridColumnFibuS");
        // 
        // gridColumnFibuSBez0
        // 
        resources.ApplyResources(this.gridColumnFibuSBez0, "gridColumnFibuSBez0");
        this.gridColumnFibuSBez0.FieldName = "bezeichnung0";
        this.gridColumnFibuSBez0.MinWidth = 26;
        this.gridColumnFibuSBez0.Name = "gridColumnFibuSBez0";
        // 
        // gridColumnFibuSBez1
        // 
        resources.ApplyResources(this.gridColumnFibuSBez1, "gridColumnFibuSBez1");
        this.gridColumnFibuSBez1.FieldName = "bezeichnung1";
        this.gridColumnFibuSBez1.MinWidth = 26;
        this.gridColumnFibuSBez1.Name = "gridColumnFibuSBez1";
        // 
        // gridColumnFibuSBez2
        // 
        resources.ApplyResources(this.gridColumnFibuSBez2, "gridColumnFibuSBez2");
        this.gridColumnFibuSBez2.FieldName = "bezeichnung2";
        this.gridColumnFibuSBez2.MinWidth = 26;
        this.gridColumnFibuSBez2.Name = "gridColumnFibuSBez2";
        // 
        // gridColumnFibuSBez3
        // 
        resources.ApplyResources(this.gridColumnFibuSBez3, "gridColumnFibuSBez3");
        this.gridColumnFibuSBez3.FieldName = "bezeichnung3";
        this.gridColumnFibuSBez3.MinWidth = 26;
        this.gridColumnFibuSBez3.Name = "gridColumnFibuSBez3";
        // 
        // FibuConfigLoaEditDialog
        // 
        this.AcceptButton = this.simpleButtonApply;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.simpleButtonCancel;
        this.Controls.Add(this.searchLookUpEditFibuHaben);
        this.Controls.Add(this.searchLookUpEditLoa);
        this.Controls.Add(this.searchLookUpEditKst);
        this.Controls.Add(this.searchLookUpEditFibuSoll);
        this.Controls.Add(this.checkEditFibuHKst);
        this.Controls.Add(this.checkEditFibuSKst);
        this.Controls.Add(this.labelControlKst);
        this.Controls.Add(this.checkEditVsKandidat);
        this.Controls.Add(this.groupControlMwSt);
        this.Controls.Add(this.labelControlFibuH);
        this.Controls.Add(this.labelControlFibuS);
        this.Controls.Add(this.checkEditKontierung);
        this.Controls.Add(this.simpleButtonApply);
        this.Controls.Add(this.simpleButtonCancel);
        this.Controls.Add(this.labelControlLohnart);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.IconOptions.ShowIcon = false;
        this.Name = "FibuConfigLoaEditDialog";
        this.Load += new System.EventHandler(this.BurEditDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.checkEditKontierung.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radioGroupZuteilung.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControlMwSt)).EndInit();
        this.groupControlMwSt.ResumeLayout(false);
        this.groupControlMwSt.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMwSt.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditVsKandidat.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFibuSKst.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditFibuHKst.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibuSoll.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditKst.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditLoa.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditFibuHaben.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControlLohnart;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
    private DevExpress.XtraEditors.CheckEdit checkEditKontierung;
    private DevExpress.XtraEditors.LabelControl labelControlFibuS;
    private DevExpress.XtraEditors.LabelControl labelControlFibuH;
    private DevExpress.XtraEditors.LabelControl labelControlZuteilung;
    private DevExpress.XtraEditors.RadioGroup radioGroupZuteilung;
    private DevExpress.XtraEditors.GroupControl groupControlMwSt;
    private DevExpress.XtraEditors.CheckEdit checkEditVsKandidat;
    private DevExpress.XtraEditors.LabelControl labelControlKst;
    private DevExpress.XtraEditors.CheckEdit checkEditFibuSKst;
    private DevExpress.XtraEditors.CheckEdit checkEditFibuHKst;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditMwSt;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditFibuSoll;
    private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditKst;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditLoa;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMwstKey;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMwstCode;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnMwstBeschreibung;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKeyFibuH;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuHBez0;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuHBez1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuHBez2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuHBez3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKstNr;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKstBez0;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKstBez1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKstBez2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKstBez3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnKeyLohnart;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnLohnartBez0;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnLohnartBez1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnLohnartBez2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnLohnartBez3;
    private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditFibuHaben;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuS;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuSBez0;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuSBez1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuSBez2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibuSBez3;
}
