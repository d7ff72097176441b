namespace SM2.HelpTables
{
	partial class XtraFormHelperClearing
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormHelperClearing));
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.gridControlGeneralClearing = new DevExpress.XtraGrid.GridControl();
			this.gridViewClearing = new CommonsUI.GridViewWithExport();
			this.gridColumnLand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSearchLookUpCountry = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
			this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnIsoCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnLandName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkey_bank = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbcnummer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfilialid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbankengruppe = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsicnummer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colhauptsitz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbcart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsicteilnahme = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coleurosicteilnahme = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colsprachcode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colkurzbezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBank_Institut = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDomizil_Quartier = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPostadresse = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colplz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colort = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSwift = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfromdate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colinsertdate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colinsertmachine = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colinsertuser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltodate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barButtonUebertragen = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.repositoryItemTextEditBank = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEditBCNr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEditSwift = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEditPostAdr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEditPlz = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEditOrt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralClearing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewClearing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpCountry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBCNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSwift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPostAdr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPlz)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOrt)).BeginInit();
			this.SuspendLayout();
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			resources.ApplyResources(this.bar1, "bar1");
			// 
			// gridControlGeneralClearing
			// 
			resources.ApplyResources(this.gridControlGeneralClearing, "gridControlGeneralClearing");
			this.gridControlGeneralClearing.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlGeneralClearing.EmbeddedNavigator.AccessibleDescription");
			this.gridControlGeneralClearing.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlGeneralClearing.EmbeddedNavigator.AccessibleName");
			this.gridControlGeneralClearing.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.gridControlGeneralClearing.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.Anchor")));
			this.gridControlGeneralClearing.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.BackgroundImage")));
			this.gridControlGeneralClearing.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.BackgroundImageLayout")));
			this.gridControlGeneralClearing.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.ImeMode")));
			this.gridControlGeneralClearing.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.MaximumSize")));
			this.gridControlGeneralClearing.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.TextLocation")));
			this.gridControlGeneralClearing.EmbeddedNavigator.ToolTip = resources.GetString("gridControlGeneralClearing.EmbeddedNavigator.ToolTip");
			this.gridControlGeneralClearing.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlGeneralClearing.EmbeddedNavigator.ToolTipIconType")));
			this.gridControlGeneralClearing.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlGeneralClearing.EmbeddedNavigator.ToolTipTitle");
			this.gridControlGeneralClearing.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControlGenerallHelper_EmbeddedNavigator_ButtonClick);
			this.gridControlGeneralClearing.MainView = this.gridViewClearing;
			this.gridControlGeneralClearing.Name = "gridControlGeneralClearing";
			this.gridControlGeneralClearing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemSearchLookUpCountry,
			this.repositoryItemTextEditBank,
			this.repositoryItemTextEditBCNr,
			this.repositoryItemTextEditSwift,
			this.repositoryItemTextEditPostAdr,
			this.repositoryItemTextEditPlz,
			this.repositoryItemTextEditOrt});
			this.gridControlGeneralClearing.UseEmbeddedNavigator = true;
			this.gridControlGeneralClearing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewClearing});
			// 
			// gridViewClearing
			// 
			resources.ApplyResources(this.gridViewClearing, "gridViewClearing");
			this.gridViewClearing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnLand,
			this.colkey_bank,
			this.colbcnummer,
			this.colfilialid,
			this.colbankengruppe,
			this.colsicnummer,
			this.colhauptsitz,
			this.colbcart,
			this.colsicteilnahme,
			this.coleurosicteilnahme,
			this.colsprachcode,
			this.colkurzbezeichnung,
			this.colBank_Institut,
			this.colDomizil_Quartier,
			this.colPostadresse,
			this.colplz,
			this.colort,
			this.colSwift,
			this.colfromdate,
			this.colinsertdate,
			this.colinsertmachine,
			this.colinsertuser,
			this.coltodate});
			this.gridViewClearing.GridControl = this.gridControlGeneralClearing;
			this.gridViewClearing.Name = "gridViewClearing";
			this.gridViewClearing.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewClearing.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridViewClearing.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridViewClearing.OptionsCustomization.AllowGroup = false;
			this.gridViewClearing.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewClearing.OptionsView.ColumnAutoWidth = false;
			this.gridViewClearing.OptionsView.ShowAutoFilterRow = true;
			this.gridViewClearing.OptionsView.ShowGroupPanel = false;
			this.gridViewClearing.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
			this.gridViewClearing.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewClearing_CustomDrawCell);
			this.gridViewClearing.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewGeneralHelper_InitNewRow);
			this.gridViewClearing.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewClearing_ValidateRow);
			this.gridViewClearing.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewClearing_CustomColumnDisplayText);
			// 
			// gridColumnLand
			// 
			resources.ApplyResources(this.gridColumnLand, "gridColumnLand");
			this.gridColumnLand.ColumnEdit = this.repositoryItemSearchLookUpCountry;
			this.gridColumnLand.FieldName = "ISOCode";
			this.gridColumnLand.ImageOptions.ImageIndex = ((int)(resources.GetObject("gridColumnLand.ImageOptions.ImageIndex")));
			this.gridColumnLand.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumnLand.ImageOptions.SvgImage")));
			this.gridColumnLand.Name = "gridColumnLand";
			this.gridColumnLand.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			this.gridColumnLand.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			// 
			// repositoryItemSearchLookUpCountry
			// 
			resources.ApplyResources(this.repositoryItemSearchLookUpCountry, "repositoryItemSearchLookUpCountry");
			this.repositoryItemSearchLookUpCountry.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.repositoryItemSearchLookUpCountry.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSearchLookUpCountry.Buttons"))))});
			this.repositoryItemSearchLookUpCountry.MaxLength = 2;
			this.repositoryItemSearchLookUpCountry.Name = "repositoryItemSearchLookUpCountry";
			this.repositoryItemSearchLookUpCountry.PopupView = this.repositoryItemSearchLookUpEdit1View;
			this.repositoryItemSearchLookUpCountry.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemSearchLookUpCountry_ParseEditValue);
			this.repositoryItemSearchLookUpCountry.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemSearchLookUpCountry_CustomDisplayText);
			// 
			// repositoryItemSearchLookUpEdit1View
			// 
			resources.ApplyResources(this.repositoryItemSearchLookUpEdit1View, "repositoryItemSearchLookUpEdit1View");
			this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnIsoCode,
			this.gridColumnLandName});
			this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
			this.repositoryItemSearchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
			this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnIsoCode
			// 
			resources.ApplyResources(this.gridColumnIsoCode, "gridColumnIsoCode");
			this.gridColumnIsoCode.FieldName = "ISOCode";
			this.gridColumnIsoCode.ImageOptions.ImageIndex = ((int)(resources.GetObject("gridColumnIsoCode.ImageOptions.ImageIndex")));
			this.gridColumnIsoCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumnIsoCode.ImageOptions.SvgImage")));
			this.gridColumnIsoCode.Name = "gridColumnIsoCode";
			this.gridColumnIsoCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			// 
			// gridColumnLandName
			// 
			resources.ApplyResources(this.gridColumnLandName, "gridColumnLandName");
			this.gridColumnLandName.FieldName = "Name";
			this.gridColumnLandName.ImageOptions.ImageIndex = ((int)(resources.GetObject("gridColumnLandName.ImageOptions.ImageIndex")));
			this.gridColumnLandName.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gridColumnLandName.ImageOptions.SvgImage")));
			this.gridColumnLandName.Name = "gridColumnLandName";
			this.gridColumnLandName.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
			// 
			// colkey_bank
			// 
			resources.ApplyResources(this.colkey_bank, "colkey_bank");
			this.colkey_bank.FieldName = "key_bank";
			this.colkey_bank.ImageOptions.ImageIndex = ((int)(resources.GetObject("colkey_bank.ImageOptions.ImageIndex")));
			this.colkey_bank.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colkey_bank.ImageOptions.SvgImage")));
			this.colkey_bank.Name = "colkey_bank";
			// 
			// colbcnummer
			// 
			resources.ApplyResources(this.colbcnummer, "colbcnummer");
			this.colbcnummer.ColumnEdit = this.repositoryItemTextEditBCNr;
			this.colbcnummer.FieldName = "bcnummer";
			this.colbcnummer.ImageOptions.ImageIndex = ((int)(resources.GetObject("colbcnummer.ImageOptions.ImageIndex")));
			this.colbcnummer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colbcnummer.ImageOptions.SvgImage")));
			this.colbcnummer.Name = "colbcnummer";
			this.colbcnummer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colfilialid
			// 
			resources.ApplyResources(this.colfilialid, "colfilialid");
			this.colfilialid.FieldName = "filialid";
			this.colfilialid.ImageOptions.ImageIndex = ((int)(resources.GetObject("colfilialid.ImageOptions.ImageIndex")));
			this.colfilialid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colfilialid.ImageOptions.SvgImage")));
			this.colfilialid.Name = "colfilialid";
			// 
			// colbankengruppe
			// 
			resources.ApplyResources(this.colbankengruppe, "colbankengruppe");
			this.colbankengruppe.FieldName = "bankengruppe";
			this.colbankengruppe.ImageOptions.ImageIndex = ((int)(resources.GetObject("colbankengruppe.ImageOptions.ImageIndex")));
			this.colbankengruppe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colbankengruppe.ImageOptions.SvgImage")));
			this.colbankengruppe.Name = "colbankengruppe";
			// 
			// colsicnummer
			// 
			resources.ApplyResources(this.colsicnummer, "colsicnummer");
			this.colsicnummer.FieldName = "sicnummer";
			this.colsicnummer.ImageOptions.ImageIndex = ((int)(resources.GetObject("colsicnummer.ImageOptions.ImageIndex")));
			this.colsicnummer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colsicnummer.ImageOptions.SvgImage")));
			this.colsicnummer.Name = "colsicnummer";
			// 
			// colhauptsitz
			// 
			resources.ApplyResources(this.colhauptsitz, "colhauptsitz");
			this.colhauptsitz.FieldName = "hauptsitz";
			this.colhauptsitz.ImageOptions.ImageIndex = ((int)(resources.GetObject("colhauptsitz.ImageOptions.ImageIndex")));
			this.colhauptsitz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colhauptsitz.ImageOptions.SvgImage")));
			this.colhauptsitz.Name = "colhauptsitz";
			// 
			// colbcart
			// 
			resources.ApplyResources(this.colbcart, "colbcart");
			this.colbcart.FieldName = "bcart";
			this.colbcart.ImageOptions.ImageIndex = ((int)(resources.GetObject("colbcart.ImageOptions.ImageIndex")));
			this.colbcart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colbcart.ImageOptions.SvgImage")));
			this.colbcart.Name = "colbcart";
			// 
			// colsicteilnahme
			// 
			resources.ApplyResources(this.colsicteilnahme, "colsicteilnahme");
			this.colsicteilnahme.FieldName = "sicteilnahme";
			this.colsicteilnahme.ImageOptions.ImageIndex = ((int)(resources.GetObject("colsicteilnahme.ImageOptions.ImageIndex")));
			this.colsicteilnahme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colsicteilnahme.ImageOptions.SvgImage")));
			this.colsicteilnahme.Name = "colsicteilnahme";
			// 
			// coleurosicteilnahme
			// 
			resources.ApplyResources(this.coleurosicteilnahme, "coleurosicteilnahme");
			this.coleurosicteilnahme.FieldName = "eurosicteilnahme";
			this.coleurosicteilnahme.ImageOptions.ImageIndex = ((int)(resources.GetObject("coleurosicteilnahme.ImageOptions.ImageIndex")));
			this.coleurosicteilnahme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("coleurosicteilnahme.ImageOptions.SvgImage")));
			this.coleurosicteilnahme.Name = "coleurosicteilnahme";
			// 
			// colsprachcode
			// 
			resources.ApplyResources(this.colsprachcode, "colsprachcode");
			this.colsprachcode.FieldName = "sprachcode";
			this.colsprachcode.ImageOptions.ImageIndex = ((int)(resources.GetObject("colsprachcode.ImageOptions.ImageIndex")));
			this.colsprachcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colsprachcode.ImageOptions.SvgImage")));
			this.colsprachcode.Name = "colsprachcode";
			// 
			// colkurzbezeichnung
			// 
			resources.ApplyResources(this.colkurzbezeichnung, "colkurzbezeichnung");
			this.colkurzbezeichnung.FieldName = "kurzbezeichnung";
			this.colkurzbezeichnung.ImageOptions.ImageIndex = ((int)(resources.GetObject("colkurzbezeichnung.ImageOptions.ImageIndex")));
			this.colkurzbezeichnung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colkurzbezeichnung.ImageOptions.SvgImage")));
			this.colkurzbezeichnung.Name = "colkurzbezeichnung";
			// 
			// colBank_Institut
			// 
			resources.ApplyResources(this.colBank_Institut, "colBank_Institut");
			this.colBank_Institut.ColumnEdit = this.repositoryItemTextEditBank;
			this.colBank_Institut.FieldName = "Bank_Institut";
			this.colBank_Institut.ImageOptions.ImageIndex = ((int)(resources.GetObject("colBank_Institut.ImageOptions.ImageIndex")));
			this.colBank_Institut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colBank_Institut.ImageOptions.SvgImage")));
			this.colBank_Institut.Name = "colBank_Institut";
			this.colBank_Institut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colDomizil_Quartier
			// 
			resources.ApplyResources(this.colDomizil_Quartier, "colDomizil_Quartier");
			this.colDomizil_Quartier.FieldName = "Domizil_Quartier";
			this.colDomizil_Quartier.ImageOptions.ImageIndex = ((int)(resources.GetObject("colDomizil_Quartier.ImageOptions.ImageIndex")));
			this.colDomizil_Quartier.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colDomizil_Quartier.ImageOptions.SvgImage")));
			this.colDomizil_Quartier.Name = "colDomizil_Quartier";
			// 
			// colPostadresse
			// 
			resources.ApplyResources(this.colPostadresse, "colPostadresse");
			this.colPostadresse.ColumnEdit = this.repositoryItemTextEditPostAdr;
			this.colPostadresse.FieldName = "Postadresse";
			this.colPostadresse.ImageOptions.ImageIndex = ((int)(resources.GetObject("colPostadresse.ImageOptions.ImageIndex")));
			this.colPostadresse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPostadresse.ImageOptions.SvgImage")));
			this.colPostadresse.Name = "colPostadresse";
			this.colPostadresse.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colplz
			// 
			resources.ApplyResources(this.colplz, "colplz");
			this.colplz.ColumnEdit = this.repositoryItemTextEditPlz;
			this.colplz.FieldName = "plz";
			this.colplz.ImageOptions.ImageIndex = ((int)(resources.GetObject("colplz.ImageOptions.ImageIndex")));
			this.colplz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colplz.ImageOptions.SvgImage")));
			this.colplz.Name = "colplz";
			this.colplz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colort
			// 
			resources.ApplyResources(this.colort, "colort");
			this.colort.ColumnEdit = this.repositoryItemTextEditOrt;
			this.colort.FieldName = "ort";
			this.colort.ImageOptions.ImageIndex = ((int)(resources.GetObject("colort.ImageOptions.ImageIndex")));
			this.colort.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colort.ImageOptions.SvgImage")));
			this.colort.Name = "colort";
			this.colort.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colSwift
			// 
			resources.ApplyResources(this.colSwift, "colSwift");
			this.colSwift.ColumnEdit = this.repositoryItemTextEditSwift;
			this.colSwift.FieldName = "Swift";
			this.colSwift.ImageOptions.ImageIndex = ((int)(resources.GetObject("colSwift.ImageOptions.ImageIndex")));
			this.colSwift.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colSwift.ImageOptions.SvgImage")));
			this.colSwift.Name = "colSwift";
			this.colSwift.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem()});
			// 
			// colfromdate
			// 
			resources.ApplyResources(this.colfromdate, "colfromdate");
			this.colfromdate.FieldName = "fromdate";
			this.colfromdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("colfromdate.ImageOptions.ImageIndex")));
			this.colfromdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colfromdate.ImageOptions.SvgImage")));
			this.colfromdate.Name = "colfromdate";
			// 
			// colinsertdate
			// 
			resources.ApplyResources(this.colinsertdate, "colinsertdate");
			this.colinsertdate.FieldName = "insertdate";
			this.colinsertdate.ImageOptions.ImageIndex = ((int)(resources.GetObject("colinsertdate.ImageOptions.ImageIndex")));
			this.colinsertdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colinsertdate.ImageOptions.SvgImage")));
			this.colinsertdate.Name = "colinsertdate";
			// 
			// colinsertmachine
			// 
			resources.ApplyResources(this.colinsertmachine, "colinsertmachine");
			this.colinsertmachine.FieldName = "insertmachine";
			this.colinsertmachine.ImageOptions.ImageIndex = ((int)(resources.GetObject("colinsertmachine.ImageOptions.ImageIndex")));
			this.colinsertmachine.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colinsertmachine.ImageOptions.SvgImage")));
			this.colinsertmachine.Name = "colinsertmachine";
			// 
			// colinsertuser
			// 
			resources.ApplyResources(this.colinsertuser, "colinsertuser");
			this.colinsertuser.FieldName = "insertuser";
			this.colinsertuser.ImageOptions.ImageIndex = ((int)(resources.GetObject("colinsertuser.ImageOptions.ImageIndex")));
			this.colinsertuser.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colinsertuser.ImageOptions.SvgImage")));
			this.colinsertuser.Name = "colinsertuser";
			// 
			// coltodate
			// 
			resources.ApplyResources(this.coltodate, "coltodate");
			this.coltodate.FieldName = "todate";
			this.coltodate.ImageOptions.ImageIndex = ((int)(resources.GetObject("coltodate.ImageOptions.ImageIndex")));
			this.coltodate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("coltodate.ImageOptions.SvgImage")));
			this.coltodate.Name = "coltodate";
			// 
			// bar2
			// 
			this.bar2.BarName = "Tools";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			resources.ApplyResources(this.bar2, "bar2");
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar3});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonUebertragen});
			this.barManager1.MaxItemId = 2;
			// 
			// bar3
			// 
			this.bar3.BarName = "Tools";
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonUebertragen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			resources.ApplyResources(this.bar3, "bar3");
			// 
			// barButtonUebertragen
			// 
			resources.ApplyResources(this.barButtonUebertragen, "barButtonUebertragen");
			this.barButtonUebertragen.Id = 0;
			this.barButtonUebertragen.ImageOptions.Image = global::SM2.Properties.Resources.Recurrence_16x16;
			this.barButtonUebertragen.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonUebertragen.ImageOptions.ImageIndex")));
			this.barButtonUebertragen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonUebertragen.ImageOptions.SvgImage")));
			this.barButtonUebertragen.Name = "barButtonUebertragen";
			// 
			// barDockControlTop
			// 
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
			this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
			this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
			this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
			this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
			this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
			this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
			this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
			this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
			this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
			this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
			this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
			this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Manager = this.barManager1;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "directories_16x16.png");
			this.imageList1.Images.SetKeyName(1, "documents_16x16.png");
			this.imageList1.Images.SetKeyName(2, "add box_16x16.png");
			this.imageList1.Images.SetKeyName(3, "delete box_24x24.png");
			this.imageList1.Images.SetKeyName(4, "edit_16x16.png");
			this.imageList1.Images.SetKeyName(5, "forward_16x16.png");
			this.imageList1.Images.SetKeyName(6, "save 2_16x16.png");
			this.imageList1.Images.SetKeyName(7, "undo_16x16.png");
			// 
			// repositoryItemTextEditBank
			// 
			resources.ApplyResources(this.repositoryItemTextEditBank, "repositoryItemTextEditBank");
			this.repositoryItemTextEditBank.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete1")));
			this.repositoryItemTextEditBank.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError1")));
			this.repositoryItemTextEditBank.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask1");
			this.repositoryItemTextEditBank.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank1")));
			this.repositoryItemTextEditBank.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType1")));
			this.repositoryItemTextEditBank.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder1")));
			this.repositoryItemTextEditBank.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral1")));
			this.repositoryItemTextEditBank.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders1")));
			this.repositoryItemTextEditBank.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat1")));
			this.repositoryItemTextEditBank.MaxLength = 60;
			this.repositoryItemTextEditBank.Name = "repositoryItemTextEditBank";
			// 
			// repositoryItemTextEditBCNr
			// 
			resources.ApplyResources(this.repositoryItemTextEditBCNr, "repositoryItemTextEditBCNr");
			this.repositoryItemTextEditBCNr.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
			this.repositoryItemTextEditBCNr.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
			this.repositoryItemTextEditBCNr.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
			this.repositoryItemTextEditBCNr.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
			this.repositoryItemTextEditBCNr.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
			this.repositoryItemTextEditBCNr.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
			this.repositoryItemTextEditBCNr.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
			this.repositoryItemTextEditBCNr.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
			this.repositoryItemTextEditBCNr.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemTextEditBCNr.MaxLength = 20;
			this.repositoryItemTextEditBCNr.Name = "repositoryItemTextEditBCNr";
			// 
			// repositoryItemTextEditSwift
			// 
			resources.ApplyResources(this.repositoryItemTextEditSwift, "repositoryItemTextEditSwift");
			this.repositoryItemTextEditSwift.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete5")));
			this.repositoryItemTextEditSwift.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError5")));
			this.repositoryItemTextEditSwift.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask5");
			this.repositoryItemTextEditSwift.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank5")));
			this.repositoryItemTextEditSwift.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType5")));
			this.repositoryItemTextEditSwift.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder5")));
			this.repositoryItemTextEditSwift.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral5")));
			this.repositoryItemTextEditSwift.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders5")));
			this.repositoryItemTextEditSwift.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat5")));
			this.repositoryItemTextEditSwift.MaxLength = 20;
			this.repositoryItemTextEditSwift.Name = "repositoryItemTextEditSwift";
			// 
			// repositoryItemTextEditPostAdr
			// 
			resources.ApplyResources(this.repositoryItemTextEditPostAdr, "repositoryItemTextEditPostAdr");
			this.repositoryItemTextEditPostAdr.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete2")));
			this.repositoryItemTextEditPostAdr.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError2")));
			this.repositoryItemTextEditPostAdr.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask2");
			this.repositoryItemTextEditPostAdr.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank2")));
			this.repositoryItemTextEditPostAdr.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType2")));
			this.repositoryItemTextEditPostAdr.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder2")));
			this.repositoryItemTextEditPostAdr.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral2")));
			this.repositoryItemTextEditPostAdr.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders2")));
			this.repositoryItemTextEditPostAdr.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat2")));
			this.repositoryItemTextEditPostAdr.MaxLength = 35;
			this.repositoryItemTextEditPostAdr.Name = "repositoryItemTextEditPostAdr";
			// 
			// repositoryItemTextEditPlz
			// 
			resources.ApplyResources(this.repositoryItemTextEditPlz, "repositoryItemTextEditPlz");
			this.repositoryItemTextEditPlz.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete3")));
			this.repositoryItemTextEditPlz.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError3")));
			this.repositoryItemTextEditPlz.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask3");
			this.repositoryItemTextEditPlz.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank3")));
			this.repositoryItemTextEditPlz.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType3")));
			this.repositoryItemTextEditPlz.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder3")));
			this.repositoryItemTextEditPlz.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral3")));
			this.repositoryItemTextEditPlz.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders3")));
			this.repositoryItemTextEditPlz.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat3")));
			this.repositoryItemTextEditPlz.MaxLength = 10;
			this.repositoryItemTextEditPlz.Name = "repositoryItemTextEditPlz";
			// 
			// repositoryItemTextEditOrt
			// 
			resources.ApplyResources(this.repositoryItemTextEditOrt, "repositoryItemTextEditOrt");
			this.repositoryItemTextEditOrt.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete4")));
			this.repositoryItemTextEditOrt.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError4")));
			this.repositoryItemTextEditOrt.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask4");
			this.repositoryItemTextEditOrt.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank4")));
			this.repositoryItemTextEditOrt.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType4")));
			this.repositoryItemTextEditOrt.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder4")));
			this.repositoryItemTextEditOrt.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral4")));
			this.repositoryItemTextEditOrt.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders4")));
			this.repositoryItemTextEditOrt.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat4")));
			this.repositoryItemTextEditOrt.MaxLength = 35;
			this.repositoryItemTextEditOrt.Name = "repositoryItemTextEditOrt";
			// 
			// XtraFormHelperClearing
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gridControlGeneralClearing);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "XtraFormHelperClearing";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.XtraFormHelperClearing_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControlGeneralClearing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewClearing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpCountry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBCNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditSwift)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPostAdr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPlz)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditOrt)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Bar bar1;
		protected DevExpress.XtraGrid.GridControl gridControlGeneralClearing;
		private CommonsUI.GridViewWithExport gridViewClearing;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem barButtonUebertragen;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraGrid.Columns.GridColumn colkey_bank;
		private DevExpress.XtraGrid.Columns.GridColumn colbcnummer;
		private DevExpress.XtraGrid.Columns.GridColumn colfilialid;
		private DevExpress.XtraGrid.Columns.GridColumn colbankengruppe;
		private DevExpress.XtraGrid.Columns.GridColumn colsicnummer;
		private DevExpress.XtraGrid.Columns.GridColumn colhauptsitz;
		private DevExpress.XtraGrid.Columns.GridColumn colbcart;
		private DevExpress.XtraGrid.Columns.GridColumn colsicteilnahme;
		private DevExpress.XtraGrid.Columns.GridColumn coleurosicteilnahme;
		private DevExpress.XtraGrid.Columns.GridColumn colsprachcode;
		private DevExpress.XtraGrid.Columns.GridColumn colkurzbezeichnung;
		private DevExpress.XtraGrid.Columns.GridColumn colBank_Institut;
		private DevExpress.XtraGrid.Columns.GridColumn colDomizil_Quartier;
		private DevExpress.XtraGrid.Columns.GridColumn colPostadresse;
		private DevExpress.XtraGrid.Columns.GridColumn colplz;
		private DevExpress.XtraGrid.Columns.GridColumn colort;
		private DevExpress.XtraGrid.Columns.GridColumn colSwift;
		private DevExpress.XtraGrid.Columns.GridColumn colfromdate;
		private DevExpress.XtraGrid.Columns.GridColumn colinsertdate;
		private DevExpress.XtraGrid.Columns.GridColumn colinsertmachine;
		private DevExpress.XtraGrid.Columns.GridColumn colinsertuser;
		private DevExpress.XtraGrid.Columns.GridColumn coltodate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLand;
		private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpCountry;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsoCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLandName;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBCNr;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBank;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditSwift;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPostAdr;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPlz;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOrt;
	}
}
