namespace SM2.Forms.Lohnerstellung
{
    partial class LohnerstellungForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnerstellungForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.simpleButtonRefreshPerson = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCustomizeColumsPerson = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_mitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatusBerechnung = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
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
            this.colQstAbzugDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQstAbzugEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFunktionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKstEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlBerechnung = new DevExpress.XtraGrid.GridControl();
            this.gridViewBerechnung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKeyLoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoa_Nr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coleinheit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colansatz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrevBetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDifferenz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonRefreshCalc = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlLLVergleich = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlLLPeriodenVergleich = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControLL = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCustomizeColumsCalc = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditLohnblattAnsicht = new DevExpress.XtraEditors.CheckEdit();
            this.alignementSelector = new SM2.UserControls.AlignementSelector();
            this.searchControlPerson = new DevExpress.XtraEditors.SearchControl();
            this.checkEditAKtive = new DevExpress.XtraEditors.CheckEdit();
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemCalculateAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCalculate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            this.xtraScrollableControlPersonal = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControlBerechnung = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusBerechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBerechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBerechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLLVergleich)).BeginInit();
            this.panelControlLLVergleich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAnsicht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKtive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.xtraScrollableControlPersonal.SuspendLayout();
            this.xtraScrollableControlBerechnung.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerControl1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControlPersonal);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControlBerechnung);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 515;
            this.splitContainerControl1.SplitterMoved += new System.EventHandler(this.splitContainerControl1_SplitterMoved);
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // simpleButtonRefreshPerson
            // 
            resources.ApplyResources(this.simpleButtonRefreshPerson, "simpleButtonRefreshPerson");
            this.simpleButtonRefreshPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshPerson.ImageOptions.SvgImage")));
            this.simpleButtonRefreshPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshPerson.Name = "simpleButtonRefreshPerson";
            // 
            // simpleButtonCustomizeColumsPerson
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColumsPerson, "simpleButtonCustomizeColumsPerson");
            this.simpleButtonCustomizeColumsPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColumsPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsPerson.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsPerson.Name = "simpleButtonCustomizeColumsPerson";
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPersonal.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.Anchor")));
            this.gridControlPersonal.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.BackgroundImageLayout")));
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
            this.gridControlPersonal.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.ImeMode")));
            this.gridControlPersonal.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.Margin")));
            this.gridControlPersonal.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.TextLocation")));
            this.gridControlPersonal.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPersonal.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxStatusBerechnung});
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.ColumnPanelRowHeight = 58;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_mitarbeiter,
            this.gridColumnErrors,
            this.gridColumnStatus,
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
            this.colAbteilungDE,
            this.colQstAbzugDE,
            this.colQstAbzugFR,
            this.colQstAbzugIT,
            this.colQstAbzugEN,
            this.colFunktionDE,
            this.colFunktionFR,
            this.colFunktionIT,
            this.colFunktionEN,
            this.colKstDE,
            this.colKstFR,
            this.colKstIT,
            this.colKstEN});
            this.gridViewPersonal.DetailHeight = 512;
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowGroupPanel = false;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 37;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colkey_mitarbeiter
            // 
            this.colkey_mitarbeiter.FieldName = "key_mitarbeiter";
            this.colkey_mitarbeiter.MinWidth = 26;
            this.colkey_mitarbeiter.Name = "colkey_mitarbeiter";
            resources.ApplyResources(this.colkey_mitarbeiter, "colkey_mitarbeiter");
            // 
            // gridColumnErrors
            // 
            resources.ApplyResources(this.gridColumnErrors, "gridColumnErrors");
            this.gridColumnErrors.FieldName = "BerechnungsStatusItem.Text";
            this.gridColumnErrors.MinWidth = 26;
            this.gridColumnErrors.Name = "gridColumnErrors";
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.ColumnEdit = this.repositoryItemImageComboBoxStatusBerechnung;
            this.gridColumnStatus.FieldName = "BerechnungsStatusItem.Status";
            this.gridColumnStatus.MinWidth = 26;
            this.gridColumnStatus.Name = "gridColumnStatus";
            // 
            // repositoryItemImageComboBoxStatusBerechnung
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatusBerechnung, "repositoryItemImageComboBoxStatusBerechnung");
            this.repositoryItemImageComboBoxStatusBerechnung.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatusBerechnung.Buttons"))))});
            this.repositoryItemImageComboBoxStatusBerechnung.Name = "repositoryItemImageComboBoxStatusBerechnung";
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.MinWidth = 26;
            this.colVorname.Name = "colVorname";
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.MinWidth = 26;
            this.colKuerzel.Name = "colKuerzel";
            // 
            // gridColumnGeschlecht
            // 
            resources.ApplyResources(this.gridColumnGeschlecht, "gridColumnGeschlecht");
            this.gridColumnGeschlecht.FieldName = "Geschlecht";
            this.gridColumnGeschlecht.MinWidth = 26;
            this.gridColumnGeschlecht.Name = "gridColumnGeschlecht";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(this.colGebDatum, "colGebDatum");
            this.colGebDatum.FieldName = "GebDatum";
            this.colGebDatum.MinWidth = 26;
            this.colGebDatum.Name = "colGebDatum";
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.MinWidth = 26;
            this.colOrt.Name = "colOrt";
            // 
            // colPLZ
            // 
            resources.ApplyResources(this.colPLZ, "colPLZ");
            this.colPLZ.FieldName = "PLZ";
            this.colPLZ.MinWidth = 26;
            this.colPLZ.Name = "colPLZ";
            // 
            // colLohncodeIT
            // 
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.MinWidth = 26;
            this.colLohncodeIT.Name = "colLohncodeIT";
            // 
            // colLohncodeFR
            // 
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.MinWidth = 26;
            this.colLohncodeFR.Name = "colLohncodeFR";
            // 
            // colLohncodeEN
            // 
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.MinWidth = 26;
            this.colLohncodeEN.Name = "colLohncodeEN";
            // 
            // colLohncodeDE
            // 
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.MinWidth = 26;
            this.colLohncodeDE.Name = "colLohncodeDE";
            // 
            // colAbteilungIT
            // 
            resources.ApplyResources(this.colAbteilungIT, "colAbteilungIT");
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.MinWidth = 26;
            this.colAbteilungIT.Name = "colAbteilungIT";
            // 
            // colAbteilungFR
            // 
            resources.ApplyResources(this.colAbteilungFR, "colAbteilungFR");
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.MinWidth = 26;
            this.colAbteilungFR.Name = "colAbteilungFR";
            // 
            // colAbteilungEN
            // 
            resources.ApplyResources(this.colAbteilungEN, "colAbteilungEN");
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.MinWidth = 26;
            this.colAbteilungEN.Name = "colAbteilungEN";
            // 
            // colAbteilungDE
            // 
            resources.ApplyResources(this.colAbteilungDE, "colAbteilungDE");
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.MinWidth = 26;
            this.colAbteilungDE.Name = "colAbteilungDE";
            // 
            // colQstAbzugDE
            // 
            resources.ApplyResources(this.colQstAbzugDE, "colQstAbzugDE");
            this.colQstAbzugDE.FieldName = "QstAbzugDE";
            this.colQstAbzugDE.MinWidth = 26;
            this.colQstAbzugDE.Name = "colQstAbzugDE";
            // 
            // colQstAbzugFR
            // 
            resources.ApplyResources(this.colQstAbzugFR, "colQstAbzugFR");
            this.colQstAbzugFR.FieldName = "QstAbzugFR";
            this.colQstAbzugFR.MinWidth = 26;
            this.colQstAbzugFR.Name = "colQstAbzugFR";
            // 
            // colQstAbzugIT
            // 
            resources.ApplyResources(this.colQstAbzugIT, "colQstAbzugIT");
            this.colQstAbzugIT.FieldName = "QstAbzugIT";
            this.colQstAbzugIT.MinWidth = 26;
            this.colQstAbzugIT.Name = "colQstAbzugIT";
            // 
            // colQstAbzugEN
            // 
            resources.ApplyResources(this.colQstAbzugEN, "colQstAbzugEN");
            this.colQstAbzugEN.FieldName = "QstAbzugEN";
            this.colQstAbzugEN.MinWidth = 26;
            this.colQstAbzugEN.Name = "colQstAbzugEN";
            // 
            // colFunktionDE
            // 
            resources.ApplyResources(this.colFunktionDE, "colFunktionDE");
            this.colFunktionDE.FieldName = "FunktionDE";
            this.colFunktionDE.MinWidth = 26;
            this.colFunktionDE.Name = "colFunktionDE";
            // 
            // colFunktionFR
            // 
            resources.ApplyResources(this.colFunktionFR, "colFunktionFR");
            this.colFunktionFR.FieldName = "FunktionFR";
            this.colFunktionFR.MinWidth = 26;
            this.colFunktionFR.Name = "colFunktionFR";
            // 
            // colFunktionIT
            // 
            resources.ApplyResources(this.colFunktionIT, "colFunktionIT");
            this.colFunktionIT.FieldName = "FunktionIT";
            this.colFunktionIT.MinWidth = 26;
            this.colFunktionIT.Name = "colFunktionIT";
            // 
            // colFunktionEN
            // 
            resources.ApplyResources(this.colFunktionEN, "colFunktionEN");
            this.colFunktionEN.FieldName = "FunktionEN";
            this.colFunktionEN.MinWidth = 26;
            this.colFunktionEN.Name = "colFunktionEN";
            // 
            // colKstDE
            // 
            resources.ApplyResources(this.colKstDE, "colKstDE");
            this.colKstDE.FieldName = "KstDE";
            this.colKstDE.MinWidth = 26;
            this.colKstDE.Name = "colKstDE";
            // 
            // colKstFR
            // 
            resources.ApplyResources(this.colKstFR, "colKstFR");
            this.colKstFR.FieldName = "KstFR";
            this.colKstFR.MinWidth = 26;
            this.colKstFR.Name = "colKstFR";
            // 
            // colKstIT
            // 
            resources.ApplyResources(this.colKstIT, "colKstIT");
            this.colKstIT.FieldName = "KstIT";
            this.colKstIT.MinWidth = 26;
            this.colKstIT.Name = "colKstIT";
            // 
            // colKstEN
            // 
            resources.ApplyResources(this.colKstEN, "colKstEN");
            this.colKstEN.FieldName = "KstEN";
            this.colKstEN.MinWidth = 26;
            this.colKstEN.Name = "colKstEN";
            // 
            // gridControlBerechnung
            // 
            resources.ApplyResources(this.gridControlBerechnung, "gridControlBerechnung");
            this.gridControlBerechnung.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlBerechnung.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.Anchor")));
            this.gridControlBerechnung.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlBerechnung.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlBerechnung.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlBerechnung.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlBerechnung.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlBerechnung.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlBerechnung.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlBerechnung.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.ImeMode")));
            this.gridControlBerechnung.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.Margin")));
            this.gridControlBerechnung.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.TextLocation")));
            this.gridControlBerechnung.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlBerechnung.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlBerechnung.MainView = this.gridViewBerechnung;
            this.gridControlBerechnung.Name = "gridControlBerechnung";
            this.gridControlBerechnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBerechnung});
            // 
            // gridViewBerechnung
            // 
            this.gridViewBerechnung.ColumnPanelRowHeight = 51;
            this.gridViewBerechnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKeyLoa,
            this.colLoa_Nr1,
            this.gridColBez3,
            this.gridColBez2,
            this.gridColBez1,
            this.gridColBez0,
            this.coleinheit1,
            this.colansatz1,
            this.colbetrag,
            this.colPrevBetrag,
            this.colDifferenz});
            this.gridViewBerechnung.DetailHeight = 512;
            this.gridViewBerechnung.GridControl = this.gridControlBerechnung;
            this.gridViewBerechnung.Name = "gridViewBerechnung";
            this.gridViewBerechnung.OptionsCustomization.AllowGroup = false;
            this.gridViewBerechnung.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBerechnung.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewBerechnung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBerechnung.OptionsView.ShowGroupPanel = false;
            this.gridViewBerechnung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBerechnung.OptionsView.ShowIndicator = false;
            this.gridViewBerechnung.RowHeight = 37;
            this.gridViewBerechnung.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnKeyLoa, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnKeyLoa
            // 
            resources.ApplyResources(this.gridColumnKeyLoa, "gridColumnKeyLoa");
            this.gridColumnKeyLoa.FieldName = "Key";
            this.gridColumnKeyLoa.MinWidth = 26;
            this.gridColumnKeyLoa.Name = "gridColumnKeyLoa";
            this.gridColumnKeyLoa.OptionsColumn.AllowEdit = false;
            this.gridColumnKeyLoa.OptionsColumn.ReadOnly = true;
            // 
            // colLoa_Nr1
            // 
            resources.ApplyResources(this.colLoa_Nr1, "colLoa_Nr1");
            this.colLoa_Nr1.FieldName = "Loa_Nr";
            this.colLoa_Nr1.MinWidth = 26;
            this.colLoa_Nr1.Name = "colLoa_Nr1";
            this.colLoa_Nr1.OptionsColumn.AllowEdit = false;
            this.colLoa_Nr1.OptionsColumn.ReadOnly = true;
            // 
            // gridColBez3
            // 
            resources.ApplyResources(this.gridColBez3, "gridColBez3");
            this.gridColBez3.FieldName = "Bezeichnung3";
            this.gridColBez3.MinWidth = 26;
            this.gridColBez3.Name = "gridColBez3";
            this.gridColBez3.OptionsColumn.AllowEdit = false;
            this.gridColBez3.OptionsColumn.ReadOnly = true;
            // 
            // gridColBez2
            // 
            resources.ApplyResources(this.gridColBez2, "gridColBez2");
            this.gridColBez2.FieldName = "Bezeichnung2";
            this.gridColBez2.MinWidth = 26;
            this.gridColBez2.Name = "gridColBez2";
            this.gridColBez2.OptionsColumn.AllowEdit = false;
            this.gridColBez2.OptionsColumn.ReadOnly = true;
            // 
            // gridColBez1
            // 
            resources.ApplyResources(this.gridColBez1, "gridColBez1");
            this.gridColBez1.FieldName = "Bezeichnung1";
            this.gridColBez1.MinWidth = 26;
            this.gridColBez1.Name = "gridColBez1";
            this.gridColBez1.OptionsColumn.AllowEdit = false;
            this.gridColBez1.OptionsColumn.ReadOnly = true;
            // 
            // gridColBez0
            // 
            resources.ApplyResources(this.gridColBez0, "gridColBez0");
            this.gridColBez0.FieldName = "Bezeichnung0";
            this.gridColBez0.MinWidth = 26;
            this.gridColBez0.Name = "gridColBez0";
            this.gridColBez0.OptionsColumn.AllowEdit = false;
            this.gridColBez0.OptionsColumn.ReadOnly = true;
            // 
            // coleinheit1
            // 
            resources.ApplyResources(this.coleinheit1, "coleinheit1");
            this.coleinheit1.DisplayFormat.FormatString = "#,0.0000##";
            this.coleinheit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coleinheit1.FieldName = "Einheit";
            this.coleinheit1.MinWidth = 26;
            this.coleinheit1.Name = "coleinheit1";
            this.coleinheit1.OptionsColumn.AllowEdit = false;
            this.coleinheit1.OptionsColumn.ReadOnly = true;
            // 
            // colansatz1
            // 
            resources.ApplyResources(this.colansatz1, "colansatz1");
            this.colansatz1.DisplayFormat.FormatString = "#,0.0000##";
            this.colansatz1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colansatz1.FieldName = "Ansatz";
            this.colansatz1.MinWidth = 26;
            this.colansatz1.Name = "colansatz1";
            this.colansatz1.OptionsColumn.AllowEdit = false;
            this.colansatz1.OptionsColumn.ReadOnly = true;
            // 
            // colbetrag
            // 
            resources.ApplyResources(this.colbetrag, "colbetrag");
            this.colbetrag.DisplayFormat.FormatString = "#,0.00##";
            this.colbetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbetrag.FieldName = "Betrag";
            this.colbetrag.MinWidth = 26;
            this.colbetrag.Name = "colbetrag";
            this.colbetrag.OptionsColumn.AllowEdit = false;
            this.colbetrag.OptionsColumn.ReadOnly = true;
            // 
            // colPrevBetrag
            // 
            resources.ApplyResources(this.colPrevBetrag, "colPrevBetrag");
            this.colPrevBetrag.DisplayFormat.FormatString = "#,0.00##";
            this.colPrevBetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrevBetrag.FieldName = "PreviousBetrag";
            this.colPrevBetrag.MinWidth = 26;
            this.colPrevBetrag.Name = "colPrevBetrag";
            this.colPrevBetrag.OptionsColumn.AllowEdit = false;
            this.colPrevBetrag.OptionsColumn.ReadOnly = true;
            // 
            // colDifferenz
            // 
            resources.ApplyResources(this.colDifferenz, "colDifferenz");
            this.colDifferenz.DisplayFormat.FormatString = "#,0.00##";
            this.colDifferenz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDifferenz.FieldName = "Difference";
            this.colDifferenz.MinWidth = 26;
            this.colDifferenz.Name = "colDifferenz";
            this.colDifferenz.OptionsColumn.AllowEdit = false;
            this.colDifferenz.OptionsColumn.ReadOnly = true;
            // 
            // simpleButtonRefreshCalc
            // 
            resources.ApplyResources(this.simpleButtonRefreshCalc, "simpleButtonRefreshCalc");
            this.simpleButtonRefreshCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefreshCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefreshCalc.ImageOptions.SvgImage")));
            this.simpleButtonRefreshCalc.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefreshCalc.Name = "simpleButtonRefreshCalc";
            // 
            // panelControlLLVergleich
            // 
            this.panelControlLLVergleich.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlLLVergleich.Appearance.Options.UseBackColor = true;
            this.panelControlLLVergleich.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLLVergleich.Controls.Add(this.xtraUserControlLLPeriodenVergleich);
            this.panelControlLLVergleich.Controls.Add(this.labelControLL);
            resources.ApplyResources(this.panelControlLLVergleich, "panelControlLLVergleich");
            this.panelControlLLVergleich.Name = "panelControlLLVergleich";
            // 
            // xtraUserControlLLPeriodenVergleich
            // 
            this.xtraUserControlLLPeriodenVergleich.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLLPeriodenVergleich, "xtraUserControlLLPeriodenVergleich");
            this.xtraUserControlLLPeriodenVergleich.Name = "xtraUserControlLLPeriodenVergleich";
            this.xtraUserControlLLPeriodenVergleich.NotifyEnabled = true;
            // 
            // labelControLL
            // 
            this.labelControLL.Appearance.Options.UseTextOptions = true;
            this.labelControLL.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControLL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.labelControLL, "labelControLL");
            this.labelControLL.Name = "labelControLL";
            // 
            // simpleButtonCustomizeColumsCalc
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColumsCalc, "simpleButtonCustomizeColumsCalc");
            this.simpleButtonCustomizeColumsCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColumsCalc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColumsCalc.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColumsCalc.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColumsCalc.Name = "simpleButtonCustomizeColumsCalc";
            // 
            // checkEditLohnblattAnsicht
            // 
            resources.ApplyResources(this.checkEditLohnblattAnsicht, "checkEditLohnblattAnsicht");
            this.checkEditLohnblattAnsicht.Name = "checkEditLohnblattAnsicht";
            this.checkEditLohnblattAnsicht.Properties.AutoWidth = true;
            this.checkEditLohnblattAnsicht.Properties.Caption = resources.GetString("checkEditLohnblattAnsicht.Properties.Caption");
            this.checkEditLohnblattAnsicht.CheckedChanged += new System.EventHandler(this.checkEditLohnblattAnsicht_CheckedChanged);
            // 
            // alignementSelector
            // 
            resources.ApplyResources(this.alignementSelector, "alignementSelector");
            this.alignementSelector.ErrorText = "";
            this.alignementSelector.Name = "alignementSelector";
            this.alignementSelector.NotifyEnabled = true;
            this.alignementSelector.Selected = null;
            this.alignementSelector.Value = null;
            // 
            // searchControlPerson
            // 
            this.searchControlPerson.Client = this.gridControlPersonal;
            resources.ApplyResources(this.searchControlPerson, "searchControlPerson");
            this.searchControlPerson.Name = "searchControlPerson";
            this.searchControlPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControlPerson.Properties.Client = this.gridControlPersonal;
            this.searchControlPerson.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused)));
            // 
            // checkEditAKtive
            // 
            resources.ApplyResources(this.checkEditAKtive, "checkEditAKtive");
            this.checkEditAKtive.Name = "checkEditAKtive";
            this.checkEditAKtive.Properties.AutoWidth = true;
            this.checkEditAKtive.Properties.Caption = resources.GetString("checkEditAKtive.Properties.Caption");
            this.checkEditAKtive.CheckedChanged += new System.EventHandler(this.checkEditAKtive_CheckedChanged);
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCalculateAll,
            this.barButtonItemDeleteAll,
            this.barButtonItemCalculate,
            this.barButtonItemDelete,
            this.barButtonItemEditEmployee});
            this.barManager1.MaxItemId = 7;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(923, 183);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculateAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditEmployee, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemCalculateAll
            // 
            resources.ApplyResources(this.barButtonItemCalculateAll, "barButtonItemCalculateAll");
            this.barButtonItemCalculateAll.Id = 0;
            this.barButtonItemCalculateAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCalculateAll.ImageOptions.SvgImage")));
            this.barButtonItemCalculateAll.Name = "barButtonItemCalculateAll";
            this.barButtonItemCalculateAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCalculateAll_ItemClick);
            // 
            // barButtonItemDeleteAll
            // 
            resources.ApplyResources(this.barButtonItemDeleteAll, "barButtonItemDeleteAll");
            this.barButtonItemDeleteAll.Id = 1;
            this.barButtonItemDeleteAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteAll.ImageOptions.SvgImage")));
            this.barButtonItemDeleteAll.Name = "barButtonItemDeleteAll";
            this.barButtonItemDeleteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteAll_ItemClick);
            // 
            // barButtonItemCalculate
            // 
            resources.ApplyResources(this.barButtonItemCalculate, "barButtonItemCalculate");
            this.barButtonItemCalculate.Id = 2;
            this.barButtonItemCalculate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCalculate.ImageOptions.SvgImage")));
            this.barButtonItemCalculate.Name = "barButtonItemCalculate";
            this.barButtonItemCalculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCalculate_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 3;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemEditEmployee
            // 
            resources.ApplyResources(this.barButtonItemEditEmployee, "barButtonItemEditEmployee");
            this.barButtonItemEditEmployee.Id = 4;
            this.barButtonItemEditEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditEmployee.ImageOptions.SvgImage")));
            this.barButtonItemEditEmployee.Name = "barButtonItemEditEmployee";
            this.barButtonItemEditEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEditEmployee_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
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
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox2.Buttons"))))});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(880, 191);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculateAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditEmployee, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // pageTitleControl1
            // 
            this.pageTitleControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pageTitleControl1.Appearance.Font")));
            this.pageTitleControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.pageTitleControl1, "pageTitleControl1");
            this.pageTitleControl1.Name = "pageTitleControl1";
            // 
            // xtraScrollableControlPersonal
            // 
            resources.ApplyResources(this.xtraScrollableControlPersonal, "xtraScrollableControlPersonal");
            this.xtraScrollableControlPersonal.Controls.Add(this.gridControlPersonal);
            this.xtraScrollableControlPersonal.Controls.Add(this.simpleButtonCustomizeColumsPerson);
            this.xtraScrollableControlPersonal.Controls.Add(this.simpleButtonRefreshPerson);
            this.xtraScrollableControlPersonal.Controls.Add(this.gridRowCountControl1);
            this.xtraScrollableControlPersonal.Name = "xtraScrollableControlPersonal";
            // 
            // xtraScrollableControlBerechnung
            // 
            resources.ApplyResources(this.xtraScrollableControlBerechnung, "xtraScrollableControlBerechnung");
            this.xtraScrollableControlBerechnung.Controls.Add(this.gridControlBerechnung);
            this.xtraScrollableControlBerechnung.Controls.Add(this.simpleButtonRefreshCalc);
            this.xtraScrollableControlBerechnung.Controls.Add(this.simpleButtonCustomizeColumsCalc);
            this.xtraScrollableControlBerechnung.Controls.Add(this.checkEditLohnblattAnsicht);
            this.xtraScrollableControlBerechnung.Name = "xtraScrollableControlBerechnung";
            // 
            // LohnerstellungForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.alignementSelector);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.checkEditAKtive);
            this.Controls.Add(this.panelControlLLVergleich);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.searchControlPerson);
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LohnerstellungForm.IconOptions.Icon")));
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("LohnerstellungForm.IconOptions.SvgImage")));
            this.Name = "LohnerstellungForm";
            this.Activated += new System.EventHandler(this.LohnerstellungForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LohnerstellungForm_FormClosed);
            this.Load += new System.EventHandler(this.LohnerstellungForm_Load);
            this.Shown += new System.EventHandler(this.LohnerstellungForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatusBerechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBerechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBerechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLLVergleich)).EndInit();
            this.panelControlLLVergleich.ResumeLayout(false);
            this.panelControlLLVergleich.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAnsicht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKtive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.xtraScrollableControlPersonal.ResumeLayout(false);
            this.xtraScrollableControlBerechnung.ResumeLayout(false);
            this.xtraScrollableControlBerechnung.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.CheckEdit checkEditAKtive;
        private DevExpress.XtraEditors.CheckEdit checkEditLohnblattAnsicht;
        private DevExpress.XtraGrid.GridControl gridControlBerechnung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBerechnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKeyLoa;
        private DevExpress.XtraGrid.Columns.GridColumn colLoa_Nr1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColBez3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColBez2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColBez1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColBez0;
        private DevExpress.XtraGrid.Columns.GridColumn coleinheit1;
        private DevExpress.XtraGrid.Columns.GridColumn colansatz1;
        private DevExpress.XtraGrid.Columns.GridColumn colbetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugDE;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SearchControl searchControlPerson;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_mitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatusBerechnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugFR;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugIT;
        private DevExpress.XtraGrid.Columns.GridColumn colQstAbzugEN;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionDE;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionFR;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFunktionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colKstDE;
        private DevExpress.XtraGrid.Columns.GridColumn colKstFR;
        private DevExpress.XtraGrid.Columns.GridColumn colKstIT;
        private DevExpress.XtraGrid.Columns.GridColumn colKstEN;
        private DevExpress.XtraGrid.Columns.GridColumn colPrevBetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colDifferenz;
        private DevExpress.XtraEditors.LabelControl labelControLL;
        private DevExpress.XtraEditors.PanelControl panelControlLLVergleich;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLLPeriodenVergleich;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColumsPerson;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshPerson;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColumsCalc;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshCalc;
        private SM2.UserControls.AlignementSelector alignementSelector;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalculateAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalculate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditEmployee;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlPersonal;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlBerechnung;
    }
}
