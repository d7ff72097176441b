namespace SM2.Forms.ImpExport
{
    partial class ImportPersonForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPersonForm));
            this.repositoryItemCheckEditImported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditImportDatei = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMANeuOldNr = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMANeuNewNr = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlPers = new DevExpress.XtraGrid.GridControl();
            this.gridViewPers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAhvNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStrasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrtschaft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditCsvDelimiter = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCsvDelimiter = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.colHausNr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(this.repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            this.repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonEditImportDatei
            // 
            resources.ApplyResources(this.buttonEditImportDatei, "buttonEditImportDatei");
            this.buttonEditImportDatei.Name = "buttonEditImportDatei";
            this.buttonEditImportDatei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditImportDatei.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditImportDatei_ButtonClick);
            this.buttonEditImportDatei.EditValueChanged += new System.EventHandler(this.buttonEditImportDatei_EditValueChanged);
            // 
            // labelControlTyp
            // 
            resources.ApplyResources(this.labelControlTyp, "labelControlTyp");
            this.labelControlTyp.Name = "labelControlTyp";
            // 
            // checkEditMANeuOldNr
            // 
            resources.ApplyResources(this.checkEditMANeuOldNr, "checkEditMANeuOldNr");
            this.checkEditMANeuOldNr.Name = "checkEditMANeuOldNr";
            this.checkEditMANeuOldNr.Properties.AutoWidth = true;
            this.checkEditMANeuOldNr.Properties.Caption = resources.GetString("checkEditMANeuOldNr.Properties.Caption");
            this.checkEditMANeuOldNr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMANeuOldNr.Properties.RadioGroupIndex = 4;
            // 
            // checkEditMANeuNewNr
            // 
            resources.ApplyResources(this.checkEditMANeuNewNr, "checkEditMANeuNewNr");
            this.checkEditMANeuNewNr.Name = "checkEditMANeuNewNr";
            this.checkEditMANeuNewNr.Properties.AutoWidth = true;
            this.checkEditMANeuNewNr.Properties.Caption = resources.GetString("checkEditMANeuNewNr.Properties.Caption");
            this.checkEditMANeuNewNr.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditMANeuNewNr.Properties.RadioGroupIndex = 4;
            this.checkEditMANeuNewNr.TabStop = false;
            // 
            // gridControlPers
            // 
            resources.ApplyResources(this.gridControlPers, "gridControlPers");
            this.gridControlPers.DataSource = typeof(void);
            this.gridControlPers.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPers.EmbeddedNavigator.Margin")));
            this.gridControlPers.MainView = this.gridViewPers;
            this.gridControlPers.Name = "gridControlPers";
            this.gridControlPers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPers});
            // 
            // gridViewPers
            // 
            this.gridViewPers.ColumnPanelRowHeight = 51;
            this.gridViewPers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colName,
            this.colVorname,
            this.colAhvNr,
            this.colStrasse,
            this.colHausNr,
            this.colPlz,
            this.colOrtschaft,
            this.colGebDatum,
            this.colImported,
            this.colErrors});
            this.gridViewPers.DetailHeight = 512;
            this.gridViewPers.GridControl = this.gridControlPers;
            this.gridViewPers.Name = "gridViewPers";
            this.gridViewPers.OptionsBehavior.Editable = false;
            this.gridViewPers.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPers.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewPers.OptionsSelection.MultiSelect = true;
            this.gridViewPers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPers.OptionsView.ShowGroupPanel = false;
            this.gridViewPers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPers.OptionsView.ShowIndicator = false;
            this.gridViewPers.RowHeight = 37;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "Person.PersNr";
            this.colPersNr.MinWidth = 26;
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            this.colPersNr.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Person.Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Person.Vorname";
            this.colVorname.MinWidth = 26;
            this.colVorname.Name = "colVorname";
            // 
            // colAhvNr
            // 
            resources.ApplyResources(this.colAhvNr, "colAhvNr");
            this.colAhvNr.FieldName = "Person.AHVNr";
            this.colAhvNr.MinWidth = 26;
            this.colAhvNr.Name = "colAhvNr";
            // 
            // colStrasse
            // 
            resources.ApplyResources(this.colStrasse, "colStrasse");
            this.colStrasse.FieldName = "Person.Lohnblattadresse.Strasse";
            this.colStrasse.MinWidth = 26;
            this.colStrasse.Name = "colStrasse";
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Person.Lohnblattadresse.Plz";
            this.colPlz.MinWidth = 26;
            this.colPlz.Name = "colPlz";
            // 
            // colOrtschaft
            // 
            resources.ApplyResources(this.colOrtschaft, "colOrtschaft");
            this.colOrtschaft.FieldName = "Person.Lohnblattadresse.Ortschaft";
            this.colOrtschaft.MinWidth = 26;
            this.colOrtschaft.Name = "colOrtschaft";
            // 
            // colGebDatum
            // 
            resources.ApplyResources(this.colGebDatum, "colGebDatum");
            this.colGebDatum.FieldName = "Person.Geburtsdatum";
            this.colGebDatum.MinWidth = 26;
            this.colGebDatum.Name = "colGebDatum";
            // 
            // colImported
            // 
            resources.ApplyResources(this.colImported, "colImported");
            this.colImported.ColumnEdit = this.repositoryItemCheckEditImported;
            this.colImported.FieldName = "colImported";
            this.colImported.MinWidth = 26;
            this.colImported.Name = "colImported";
            this.colImported.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colErrors
            // 
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.FieldName = "colErrors";
            this.colErrors.MinWidth = 26;
            this.colErrors.Name = "colErrors";
            this.colErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // textEditCsvDelimiter
            // 
            resources.ApplyResources(this.textEditCsvDelimiter, "textEditCsvDelimiter");
            this.textEditCsvDelimiter.Name = "textEditCsvDelimiter";
            this.textEditCsvDelimiter.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditCsvDelimiter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditCsvDelimiter.Properties.MaxLength = 1;
            // 
            // labelControlCsvDelimiter
            // 
            resources.ApplyResources(this.labelControlCsvDelimiter, "labelControlCsvDelimiter");
            this.labelControlCsvDelimiter.Name = "labelControlCsvDelimiter";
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
            this.barButtonItemImport});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(407, 187);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(this.barButtonItemImport, "barButtonItemImport");
            this.barButtonItemImport.Id = 3;
            this.barButtonItemImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemImport.ImageOptions.SvgImage")));
            this.barButtonItemImport.Name = "barButtonItemImport";
            this.barButtonItemImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImport_ItemClick);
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
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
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
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // colHausNr
            // 
            resources.ApplyResources(this.colHausNr, "colHausNr");
            this.colHausNr.FieldName = "Person.Lohnblattadresse.HouseNr";
            this.colHausNr.Name = "colHausNr";
            // 
            // ImportPersonForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.labelControlCsvDelimiter);
            this.Controls.Add(this.textEditCsvDelimiter);
            this.Controls.Add(this.gridControlPers);
            this.Controls.Add(this.checkEditMANeuOldNr);
            this.Controls.Add(this.checkEditMANeuNewNr);
            this.Controls.Add(this.labelControlTyp);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.buttonEditImportDatei);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "ImportPersonForm";
            this.Load += new System.EventHandler(this.ImportPersonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditImported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditImportDatei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuOldNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMANeuNewNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCsvDelimiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditImportDatei;
        private DevExpress.XtraEditors.LabelControl labelControlTyp;
        private DevExpress.XtraEditors.CheckEdit checkEditMANeuOldNr;
        private DevExpress.XtraEditors.CheckEdit checkEditMANeuNewNr;
        private DevExpress.XtraGrid.GridControl gridControlPers;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPers;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colAhvNr;
        private DevExpress.XtraGrid.Columns.GridColumn colStrasse;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colOrtschaft;
        private DevExpress.XtraGrid.Columns.GridColumn colGebDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colImported;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.TextEdit textEditCsvDelimiter;
        private DevExpress.XtraEditors.LabelControl labelControlCsvDelimiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImported;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colHausNr;
    }
}
