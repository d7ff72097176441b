namespace SM2.Forms.GlobalAction
{
    partial class AhvForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvForm));
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeVersDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeVersEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeVersFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeVersIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyMitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.labelCode = new DevExpress.XtraEditors.LabelControl();
            this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.DataSource = typeof(SM2.BIZ.Dao.MitarbeiterMitLc);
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
            this.colPersNr,
            this.colKuerzel,
            this.colName,
            this.colVorname,
            this.colGeschlecht,
            this.colGebdatum,
            this.colLohncodeDE,
            this.colLohncodeEN,
            this.colLohncodeFR,
            this.colLohncodeIT,
            this.colAbteilungDE,
            this.colAbteilungEN,
            this.colAbteilungFR,
            this.colAbteilungIT,
            this.colVersicherungDE,
            this.colVersicherungFR,
            this.colVersicherungIT,
            this.colVersicherungEN,
            this.colLohncodeHistoryVon,
            this.colLohncodeHistoryBis,
            this.colLohncodeVersDE,
            this.colLohncodeVersEN,
            this.colLohncodeVersFR,
            this.colLohncodeVersIT,
            this.colOrt,
            this.colPlz,
            this.colLohncodeHistoryKey,
            this.colKeyMitarbeiter});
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
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridViewPersonal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKuerzel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
            this.colKuerzel.OptionsColumn.AllowEdit = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            // 
            // colGeschlecht
            // 
            resources.ApplyResources(this.colGeschlecht, "colGeschlecht");
            this.colGeschlecht.FieldName = "Geschlecht";
            this.colGeschlecht.Name = "colGeschlecht";
            this.colGeschlecht.OptionsColumn.AllowEdit = false;
            // 
            // colGebdatum
            // 
            resources.ApplyResources(this.colGebdatum, "colGebdatum");
            this.colGebdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colGebdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGebdatum.FieldName = "Gebdatum";
            this.colGebdatum.Name = "colGebdatum";
            this.colGebdatum.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeDE
            // 
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.Name = "colLohncodeDE";
            this.colLohncodeDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            // 
            // colLohncodeEN
            // 
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.Name = "colLohncodeEN";
            this.colLohncodeEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            // 
            // colLohncodeFR
            // 
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.Name = "colLohncodeFR";
            this.colLohncodeFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            // 
            // colLohncodeIT
            // 
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.Name = "colLohncodeIT";
            this.colLohncodeIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            // 
            // colAbteilungDE
            // 
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.Name = "colAbteilungDE";
            this.colAbteilungDE.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungEN
            // 
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.Name = "colAbteilungEN";
            this.colAbteilungEN.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungFR
            // 
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.Name = "colAbteilungFR";
            this.colAbteilungFR.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungIT
            // 
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.Name = "colAbteilungIT";
            this.colAbteilungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungDE
            // 
            resources.ApplyResources(this.colVersicherungDE, "colVersicherungDE");
            this.colVersicherungDE.FieldName = "VersicherungDE";
            this.colVersicherungDE.Name = "colVersicherungDE";
            this.colVersicherungDE.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungFR
            // 
            resources.ApplyResources(this.colVersicherungFR, "colVersicherungFR");
            this.colVersicherungFR.FieldName = "VersicherungFR";
            this.colVersicherungFR.Name = "colVersicherungFR";
            this.colVersicherungFR.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungIT
            // 
            resources.ApplyResources(this.colVersicherungIT, "colVersicherungIT");
            this.colVersicherungIT.FieldName = "VersicherungIT";
            this.colVersicherungIT.Name = "colVersicherungIT";
            this.colVersicherungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungEN
            // 
            resources.ApplyResources(this.colVersicherungEN, "colVersicherungEN");
            this.colVersicherungEN.FieldName = "VersicherungEN";
            this.colVersicherungEN.Name = "colVersicherungEN";
            this.colVersicherungEN.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryVon
            // 
            resources.ApplyResources(this.colLohncodeHistoryVon, "colLohncodeHistoryVon");
            this.colLohncodeHistoryVon.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colLohncodeHistoryVon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLohncodeHistoryVon.FieldName = "LohncodeHistoryVon";
            this.colLohncodeHistoryVon.Name = "colLohncodeHistoryVon";
            this.colLohncodeHistoryVon.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryBis
            // 
            resources.ApplyResources(this.colLohncodeHistoryBis, "colLohncodeHistoryBis");
            this.colLohncodeHistoryBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colLohncodeHistoryBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLohncodeHistoryBis.FieldName = "LohncodeHistoryBis";
            this.colLohncodeHistoryBis.Name = "colLohncodeHistoryBis";
            this.colLohncodeHistoryBis.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeVersDE
            // 
            this.colLohncodeVersDE.FieldName = "LohncodeVersDE";
            this.colLohncodeVersDE.Name = "colLohncodeVersDE";
            this.colLohncodeVersDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeVersDE, "colLohncodeVersDE");
            // 
            // colLohncodeVersEN
            // 
            this.colLohncodeVersEN.FieldName = "LohncodeVersEN";
            this.colLohncodeVersEN.Name = "colLohncodeVersEN";
            this.colLohncodeVersEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeVersEN, "colLohncodeVersEN");
            // 
            // colLohncodeVersFR
            // 
            this.colLohncodeVersFR.FieldName = "LohncodeVersFR";
            this.colLohncodeVersFR.Name = "colLohncodeVersFR";
            this.colLohncodeVersFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeVersFR, "colLohncodeVersFR");
            // 
            // colLohncodeVersIT
            // 
            this.colLohncodeVersIT.FieldName = "LohncodeVersIT";
            this.colLohncodeVersIT.Name = "colLohncodeVersIT";
            this.colLohncodeVersIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeVersIT, "colLohncodeVersIT");
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Plz";
            this.colPlz.Name = "colPlz";
            this.colPlz.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryKey
            // 
            this.colLohncodeHistoryKey.FieldName = "LohncodeHistoryKey";
            this.colLohncodeHistoryKey.Name = "colLohncodeHistoryKey";
            this.colLohncodeHistoryKey.OptionsColumn.AllowEdit = false;
            // 
            // colKeyMitarbeiter
            // 
            this.colKeyMitarbeiter.FieldName = "KeyMitarbeiter";
            this.colKeyMitarbeiter.Name = "colKeyMitarbeiter";
            this.colKeyMitarbeiter.OptionsColumn.AllowEdit = false;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlPersonal;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlPersonal;
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.Name = "labelControlError";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage")));
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonExecute, "simpleButtonExecute");
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler(this.simpleButtonExecute_Click);
            // 
            // labelCode
            // 
            resources.ApplyResources(this.labelCode, "labelCode");
            this.labelCode.Name = "labelCode";
            // 
            // labelVersicherung
            // 
            resources.ApplyResources(this.labelVersicherung, "labelVersicherung");
            this.labelVersicherung.Name = "labelVersicherung";
            // 
            // lookUpVersicherungen
            // 
            resources.ApplyResources(this.lookUpVersicherungen, "lookUpVersicherungen");
            this.lookUpVersicherungen.Name = "lookUpVersicherungen";
            this.lookUpVersicherungen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpVersicherungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpVersicherungen.Properties.Buttons"))))});
            this.lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            this.lookUpVersicherungen.Properties.NullText = resources.GetString("lookUpVersicherungen.Properties.NullText");
            this.lookUpVersicherungen.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpVersicherungen.Properties.ValueMember = "This";
            this.lookUpVersicherungen.EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
            this.lookUpVersicherungen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_versicherung,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colkey_versicherung
            // 
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.Name = "colkey_versicherung";
            this.colkey_versicherung.OptionsColumn.AllowEdit = false;
            this.colkey_versicherung.OptionsColumn.ShowCaption = false;
            // 
            // colbezeichnung0
            // 
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            this.colbezeichnung0.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            // 
            // colbezeichnung1
            // 
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            this.colbezeichnung1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            // 
            // colbezeichnung2
            // 
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            this.colbezeichnung2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            // 
            // colbezeichnung3
            // 
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            this.colbezeichnung3.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            // 
            // lookUpCodes
            // 
            resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpCodes.Properties.Buttons"))))});
            this.lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = this.gridView1;
            this.lookUpCodes.Properties.ValueMember = "this";
            this.lookUpCodes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile,
            this.ColCode0,
            this.ColCode1,
            this.ColCode2,
            this.ColCode3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ColCode0, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ColZeile
            // 
            resources.ApplyResources(this.ColZeile, "ColZeile");
            this.ColZeile.FieldName = "Zeile";
            this.ColZeile.Name = "ColZeile";
            // 
            // ColCode0
            // 
            resources.ApplyResources(this.ColCode0, "ColCode0");
            this.ColCode0.FieldName = "Bezeichnung0";
            this.ColCode0.Name = "ColCode0";
            this.ColCode0.OptionsColumn.AllowEdit = false;
            this.ColCode0.OptionsColumn.ShowCaption = false;
            // 
            // ColCode1
            // 
            resources.ApplyResources(this.ColCode1, "ColCode1");
            this.ColCode1.FieldName = "Bezeichnung1";
            this.ColCode1.Name = "ColCode1";
            this.ColCode1.OptionsColumn.AllowEdit = false;
            this.ColCode1.OptionsColumn.ShowCaption = false;
            // 
            // ColCode2
            // 
            resources.ApplyResources(this.ColCode2, "ColCode2");
            this.ColCode2.FieldName = "Bezeichnung2";
            this.ColCode2.Name = "ColCode2";
            this.ColCode2.OptionsColumn.AllowEdit = false;
            this.ColCode2.OptionsColumn.ShowCaption = false;
            // 
            // ColCode3
            // 
            resources.ApplyResources(this.ColCode3, "ColCode3");
            this.ColCode3.FieldName = "Bezeichnung3";
            this.ColCode3.Name = "ColCode3";
            this.ColCode3.OptionsColumn.AllowEdit = false;
            this.ColCode3.OptionsColumn.ShowCaption = false;
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // AhvForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.labelControlVon);
            this.Controls.Add(this.labelVersicherung);
            this.Controls.Add(this.simpleButtonExecute);
            this.Controls.Add(this.lookUpCodes);
            this.Controls.Add(this.lookUpVersicherungen);
            this.Name = "AhvForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colGebdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryVon;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeVersDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeVersEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeVersFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeVersIT;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryKey;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyMitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryBis;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode0;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode1;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode2;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungEN;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
    }
}
