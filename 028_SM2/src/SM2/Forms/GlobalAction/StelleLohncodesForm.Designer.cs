namespace SM2.Forms.GlobalAction
{
    internal partial class StelleLohncodesForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_mitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colGebDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPLZ;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraEditors.CheckEdit checkEditAktive;
        private SM2.UserControls.XtraUserControlLohncode xtraUserControlLohncodeLohnzahlungenProJahr;
        private DevExpress.XtraEditors.LabelControl labelControlLohnzahlungen;
        private DevExpress.XtraGrid.GridControl gridControlResLohncode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResLohncode;
        private DevExpress.XtraGrid.Columns.GridColumn colResLohncodeNr;
        private DevExpress.XtraGrid.Columns.GridColumn colResLohncodeWert;
        private DevExpress.XtraGrid.Columns.GridColumn colFrom;
        private DevExpress.XtraGrid.Columns.GridColumn colTo;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLcWert;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExecute;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustLC;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReFreshLC;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControlLC;
        private DevExpress.XtraEditors.SearchControl searchControlLC;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StelleLohncodesForm));
            this.checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPLZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlResLohncode = new DevExpress.XtraGrid.GridControl();
            this.gridViewResLohncode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colResLohncodeNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResLohncodeWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLcWert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraUserControlLohncodeLohnzahlungenProJahr = new SM2.UserControls.XtraUserControlLohncode();
            this.labelControlLohnzahlungen = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemExecute = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustLC = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReFreshLC = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControlLC = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControlLC = new DevExpress.XtraEditors.SearchControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlLC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditAktive
            // 
            resources.ApplyResources(this.checkEditAktive, "checkEditAktive");
            this.checkEditAktive.Name = "checkEditAktive";
            this.checkEditAktive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAktive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
            this.checkEditAktive.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditAktive.Properties.GlyphAlignment")));
            this.checkEditAktive.CheckedChanged += new System.EventHandler(this.checkEditAktive_CheckedChanged);
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewPersonal.ColumnPanelRowHeight = 40;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_mitarbeiter,
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colKuerzel,
            this.gridColumnGeschlecht,
            this.colGebDatum,
            this.colOrt,
            this.colPLZ,
            this.colLohncodeIT,
            this.colLohncodeFR,
            this.colLohncodeEN,
            this.colLohncodeDE,
            this.colAbteilungIT,
            this.colAbteilungFR,
            this.colAbteilungEN,
            this.colAbteilungDE});
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.MultiSelect = true;
            this.gridViewPersonal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 25;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colkey_mitarbeiter
            // 
            this.colkey_mitarbeiter.FieldName = "key_mitarbeiter";
            this.colkey_mitarbeiter.Name = "colkey_mitarbeiter";
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
            // 
            // gridColumnGeschlecht
            // 
            resources.ApplyResources(this.gridColumnGeschlecht, "gridColumnGeschlecht");
            this.gridColumnGeschlecht.FieldName = "Geschlecht";
            this.gridColumnGeschlecht.Name = "gridColumnGeschlecht";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(this.colGebDatum, "colGebDatum");
            this.colGebDatum.FieldName = "GebDatum";
            this.colGebDatum.Name = "colGebDatum";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            // 
            // colPLZ
            // 
            resources.ApplyResources(this.colPLZ, "colPLZ");
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.Name = "colPLZ";
            // 
            // colLohncodeIT
            // 
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.Name = "colLohncodeIT";
            // 
            // colLohncodeFR
            // 
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.Name = "colLohncodeFR";
            // 
            // colLohncodeEN
            // 
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.Name = "colLohncodeEN";
            // 
            // colLohncodeDE
            // 
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.Name = "colLohncodeDE";
            // 
            // colAbteilungIT
            // 
            resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.Name = "colAbteilungIT";
            // 
            // colAbteilungFR
            // 
            resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.Name = "colAbteilungFR";
            // 
            // colAbteilungEN
            // 
            resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.Name = "colAbteilungEN";
            // 
            // colAbteilungDE
            // 
            resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.Name = "colAbteilungDE";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // gridControlResLohncode
            // 
            resources.ApplyResources(this.gridControlResLohncode, "gridControlResLohncode");
            this.gridControlResLohncode.DataSource = typeof(SM2.BIZ.Model.ReserveLohncode);
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlResLohncode.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlResLohncode.MainView = this.gridViewResLohncode;
            this.gridControlResLohncode.Name = "gridControlResLohncode";
            this.gridControlResLohncode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewResLohncode});
            // 
            // gridViewResLohncode
            // 
            this.gridViewResLohncode.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewResLohncode.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewResLohncode.ColumnPanelRowHeight = 35;
            this.gridViewResLohncode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colResLohncodeNr,
            this.colResLohncodeWert,
            this.colFrom,
            this.colTo,
            this.colBezeichnung,
            this.gridColumnLcWert});
            this.gridViewResLohncode.GridControl = this.gridControlResLohncode;
            this.gridViewResLohncode.Name = "gridViewResLohncode";
            this.gridViewResLohncode.OptionsCustomization.AllowGroup = false;
            this.gridViewResLohncode.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewResLohncode.OptionsEditForm.EditFormColumnCount = 0;
            this.gridViewResLohncode.OptionsSelection.MultiSelect = true;
            this.gridViewResLohncode.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewResLohncode.OptionsView.ShowGroupPanel = false;
            this.gridViewResLohncode.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResLohncode.OptionsView.ShowIndicator = false;
            this.gridViewResLohncode.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewResLohncode.RowHeight = 25;
            this.gridViewResLohncode.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colResLohncodeNr, DevExpress.Data.ColumnSortOrder.Ascending)});
            resources.ApplyResources(this.gridViewResLohncode, "gridViewResLohncode");
            // 
            // colResLohncodeNr
            // 
            resources.ApplyResources(this.colResLohncodeNr, "colResLohncodeNr");
            this.colResLohncodeNr.FieldName = "ResLohncodeNr";
            this.colResLohncodeNr.Name = "colResLohncodeNr";
            this.colResLohncodeNr.OptionsColumn.AllowEdit = false;
            this.colResLohncodeNr.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.colResLohncodeNr.OptionsEditForm.RowSpan = 2;
            this.colResLohncodeNr.OptionsEditForm.UseEditorColRowSpan = false;
            // 
            // colResLohncodeWert
            // 
            resources.ApplyResources(this.colResLohncodeWert, "colResLohncodeWert");
            this.colResLohncodeWert.FieldName = "ResLohncodeWert";
            this.colResLohncodeWert.Name = "colResLohncodeWert";
            this.colResLohncodeWert.OptionsColumn.AllowEdit = false;
            this.colResLohncodeWert.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.colResLohncodeWert.OptionsEditForm.RowSpan = 2;
            this.colResLohncodeWert.OptionsEditForm.UseEditorColRowSpan = false;
            this.colResLohncodeWert.OptionsEditForm.VisibleIndex = 1;
            // 
            // colFrom
            // 
            resources.ApplyResources(this.colFrom, "colFrom");
            this.colFrom.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colFrom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFrom.FieldName = "From";
            this.colFrom.Name = "colFrom";
            this.colFrom.OptionsColumn.AllowEdit = false;
            this.colFrom.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.colFrom.OptionsEditForm.RowSpan = 2;
            this.colFrom.OptionsEditForm.VisibleIndex = 2;
            // 
            // colTo
            // 
            resources.ApplyResources(this.colTo, "colTo");
            this.colTo.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colTo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTo.FieldName = "To";
            this.colTo.Name = "colTo";
            this.colTo.OptionsColumn.AllowEdit = false;
            this.colTo.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.colTo.OptionsEditForm.RowSpan = 2;
            this.colTo.OptionsEditForm.UseEditorColRowSpan = false;
            this.colTo.OptionsEditForm.VisibleIndex = 3;
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(this.colBezeichnung, "colBezeichnung");
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnLcWert
            // 
            resources.ApplyResources(this.gridColumnLcWert, "gridColumnLcWert");
            this.gridColumnLcWert.FieldName = "gridColumnLcWert";
            this.gridColumnLcWert.Name = "gridColumnLcWert";
            this.gridColumnLcWert.OptionsColumn.AllowEdit = false;
            this.gridColumnLcWert.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // xtraUserControlLohncodeLohnzahlungenProJahr
            // 
            this.xtraUserControlLohncodeLohnzahlungenProJahr.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLohncodeLohnzahlungenProJahr, "xtraUserControlLohncodeLohnzahlungenProJahr");
            this.xtraUserControlLohncodeLohnzahlungenProJahr.Lohncode = Commons.LohncodePerson.LohnzahlungenProJahr;
            this.xtraUserControlLohncodeLohnzahlungenProJahr.Name = "xtraUserControlLohncodeLohnzahlungenProJahr";
            this.xtraUserControlLohncodeLohnzahlungenProJahr.NotifyEnabled = true;
            // 
            // labelControlLohnzahlungen
            // 
            this.labelControlLohnzahlungen.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLohnzahlungen, "labelControlLohnzahlungen");
            this.labelControlLohnzahlungen.Name = "labelControlLohnzahlungen";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExecute,
            this.barButtonItemEdit});
            this.barManager1.MaxItemId = 2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar2.FloatLocation = new System.Drawing.Point(664, 212);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExecute, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemExecute
            // 
            resources.ApplyResources(this.barButtonItemExecute, "barButtonItemExecute");
            this.barButtonItemExecute.Id = 0;
            this.barButtonItemExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExecute.ImageOptions.SvgImage")));
            this.barButtonItemExecute.Name = "barButtonItemExecute";
            this.barButtonItemExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExecute_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(686, 318);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl2;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // standaloneBarDockControl2
            // 
            resources.ApplyResources(this.standaloneBarDockControl2, "standaloneBarDockControl2");
            this.standaloneBarDockControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl2.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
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
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(697, 170);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExecute, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // simpleButtonCustLC
            // 
            resources.ApplyResources(this.simpleButtonCustLC, "simpleButtonCustLC");
            this.simpleButtonCustLC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonCustLC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustLC.ImageOptions.SvgImage")));
            this.simpleButtonCustLC.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustLC.Name = "simpleButtonCustLC";
            // 
            // simpleButtonReFreshLC
            // 
            resources.ApplyResources(this.simpleButtonReFreshLC, "simpleButtonReFreshLC");
            this.simpleButtonReFreshLC.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonReFreshLC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonReFreshLC.ImageOptions.SvgImage")));
            this.simpleButtonReFreshLC.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonReFreshLC.Name = "simpleButtonReFreshLC";
            // 
            // gridRowCountControlLC
            // 
            resources.ApplyResources(this.gridRowCountControlLC, "gridRowCountControlLC");
            this.gridRowCountControlLC.Name = "gridRowCountControlLC";
            // 
            // searchControlLC
            // 
            resources.ApplyResources(this.searchControlLC, "searchControlLC");
            this.searchControlLC.Name = "searchControlLC";
            this.searchControlLC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // StelleLohncodesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.standaloneBarDockControl2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonCustLC);
            this.Controls.Add(this.simpleButtonReFreshLC);
            this.Controls.Add(this.gridRowCountControlLC);
            this.Controls.Add(this.searchControlLC);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.checkEditAktive);
            this.Controls.Add(this.gridControlResLohncode);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.xtraUserControlLohncodeLohnzahlungenProJahr);
            this.Controls.Add(this.labelControlLohnzahlungen);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "StelleLohncodesForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResLohncode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlLC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
