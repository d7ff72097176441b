namespace SM2.Forms.Lohnlaufplanung
{
    partial class LohnlaufplanungForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufplanungForm));
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.gridControlLL = new DevExpress.XtraGrid.GridControl();
            this.gridViewLL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAbrechnungsdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKürzel0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKürzel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKürzel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKürzel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFibu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnterschrift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLLReset = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlLL;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlLL;
            // 
            // gridControlLL
            // 
            resources.ApplyResources(this.gridControlLL, "gridControlLL");
            this.gridControlLL.MainView = this.gridViewLL;
            this.gridControlLL.Name = "gridControlLL";
            this.gridControlLL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLL});
            // 
            // gridViewLL
            // 
            this.gridViewLL.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLL.Appearance.ViewCaption.Options.UseFont = true;
            this.gridViewLL.ColumnPanelRowHeight = 40;
            this.gridViewLL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKey,
            this.gridColumnJahr,
            this.gridColumnAbrechnungsdatum,
            this.gridColumnKürzel0,
            this.gridColumnKürzel1,
            this.gridColumnKürzel2,
            this.gridColumnKürzel3,
            this.gridColumnBez0,
            this.gridColumnBez1,
            this.gridColumnBez2,
            this.gridColumnBez3,
            this.gridColumnFix,
            this.gridColumnValuta,
            this.gridColumnFibu,
            this.gridColumnUnterschrift,
            this.gridColumnTyp,
            this.gridColumnTemplate});
            this.gridViewLL.GridControl = this.gridControlLL;
            this.gridViewLL.GroupCount = 1;
            this.gridViewLL.Name = "gridViewLL";
            this.gridViewLL.OptionsBehavior.Editable = false;
            this.gridViewLL.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLL.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLL.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLL.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLL.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLL.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLL.OptionsView.ShowIndicator = false;
            this.gridViewLL.RowHeight = 25;
            this.gridViewLL.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnJahr, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnAbrechnungsdatum, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumnKey
            // 
            resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
            this.gridColumnKey.FieldName = "Id";
            this.gridColumnKey.Name = "gridColumnKey";
            this.gridColumnKey.OptionsColumn.AllowEdit = false;
            this.gridColumnKey.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnJahr
            // 
            resources.ApplyResources(this.gridColumnJahr, "gridColumnJahr");
            this.gridColumnJahr.FieldName = "fk_JahrDate";
            this.gridColumnJahr.Name = "gridColumnJahr";
            this.gridColumnJahr.OptionsColumn.AllowEdit = false;
            this.gridColumnJahr.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnAbrechnungsdatum
            // 
            resources.ApplyResources(this.gridColumnAbrechnungsdatum, "gridColumnAbrechnungsdatum");
            this.gridColumnAbrechnungsdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnAbrechnungsdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnAbrechnungsdatum.FieldName = "abrechnungsdatum";
            this.gridColumnAbrechnungsdatum.Name = "gridColumnAbrechnungsdatum";
            this.gridColumnAbrechnungsdatum.OptionsColumn.AllowEdit = false;
            this.gridColumnAbrechnungsdatum.OptionsColumn.ReadOnly = true;
            this.gridColumnAbrechnungsdatum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // gridColumnKürzel0
            // 
            resources.ApplyResources(this.gridColumnKürzel0, "gridColumnKürzel0");
            this.gridColumnKürzel0.FieldName = "Kürzel0";
            this.gridColumnKürzel0.Name = "gridColumnKürzel0";
            this.gridColumnKürzel0.OptionsColumn.AllowEdit = false;
            this.gridColumnKürzel0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel1
            // 
            resources.ApplyResources(this.gridColumnKürzel1, "gridColumnKürzel1");
            this.gridColumnKürzel1.FieldName = "Kürzel1";
            this.gridColumnKürzel1.Name = "gridColumnKürzel1";
            this.gridColumnKürzel1.OptionsColumn.AllowEdit = false;
            this.gridColumnKürzel1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel2
            // 
            resources.ApplyResources(this.gridColumnKürzel2, "gridColumnKürzel2");
            this.gridColumnKürzel2.FieldName = "Kürzel2";
            this.gridColumnKürzel2.Name = "gridColumnKürzel2";
            this.gridColumnKürzel2.OptionsColumn.AllowEdit = false;
            this.gridColumnKürzel2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnKürzel3
            // 
            resources.ApplyResources(this.gridColumnKürzel3, "gridColumnKürzel3");
            this.gridColumnKürzel3.FieldName = "Kürzel3";
            this.gridColumnKürzel3.Name = "gridColumnKürzel3";
            this.gridColumnKürzel3.OptionsColumn.AllowEdit = false;
            this.gridColumnKürzel3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez0
            // 
            resources.ApplyResources(this.gridColumnBez0, "gridColumnBez0");
            this.gridColumnBez0.FieldName = "Bezeichnung0";
            this.gridColumnBez0.Name = "gridColumnBez0";
            this.gridColumnBez0.OptionsColumn.AllowEdit = false;
            this.gridColumnBez0.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez1
            // 
            resources.ApplyResources(this.gridColumnBez1, "gridColumnBez1");
            this.gridColumnBez1.FieldName = "Bezeichnung1";
            this.gridColumnBez1.Name = "gridColumnBez1";
            this.gridColumnBez1.OptionsColumn.AllowEdit = false;
            this.gridColumnBez1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez2
            // 
            resources.ApplyResources(this.gridColumnBez2, "gridColumnBez2");
            this.gridColumnBez2.FieldName = "Bezeichnung2";
            this.gridColumnBez2.Name = "gridColumnBez2";
            this.gridColumnBez2.OptionsColumn.AllowEdit = false;
            this.gridColumnBez2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnBez3
            // 
            resources.ApplyResources(this.gridColumnBez3, "gridColumnBez3");
            this.gridColumnBez3.FieldName = "Bezeichnung3";
            this.gridColumnBez3.Name = "gridColumnBez3";
            this.gridColumnBez3.OptionsColumn.AllowEdit = false;
            this.gridColumnBez3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFix
            // 
            resources.ApplyResources(this.gridColumnFix, "gridColumnFix");
            this.gridColumnFix.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnFix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFix.FieldName = "fixdatum";
            this.gridColumnFix.Name = "gridColumnFix";
            this.gridColumnFix.OptionsColumn.AllowEdit = false;
            this.gridColumnFix.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnValuta
            // 
            resources.ApplyResources(this.gridColumnValuta, "gridColumnValuta");
            this.gridColumnValuta.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnValuta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnValuta.FieldName = "valutadatum";
            this.gridColumnValuta.Name = "gridColumnValuta";
            this.gridColumnValuta.OptionsColumn.AllowEdit = false;
            this.gridColumnValuta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFibu
            // 
            resources.ApplyResources(this.gridColumnFibu, "gridColumnFibu");
            this.gridColumnFibu.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnFibu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFibu.FieldName = "fibudatum";
            this.gridColumnFibu.Name = "gridColumnFibu";
            this.gridColumnFibu.OptionsColumn.AllowEdit = false;
            this.gridColumnFibu.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnUnterschrift
            // 
            resources.ApplyResources(this.gridColumnUnterschrift, "gridColumnUnterschrift");
            this.gridColumnUnterschrift.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gridColumnUnterschrift.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnUnterschrift.FieldName = "unterschriftsdatum";
            this.gridColumnUnterschrift.Name = "gridColumnUnterschrift";
            this.gridColumnUnterschrift.OptionsColumn.AllowEdit = false;
            this.gridColumnUnterschrift.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTyp
            // 
            resources.ApplyResources(this.gridColumnTyp, "gridColumnTyp");
            this.gridColumnTyp.FieldName = "lohnlauftyp";
            this.gridColumnTyp.Name = "gridColumnTyp";
            this.gridColumnTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnTyp.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnTemplate
            // 
            resources.ApplyResources(this.gridColumnTemplate, "gridColumnTemplate");
            this.gridColumnTemplate.FieldName = "fk_lohnlauf_template";
            this.gridColumnTemplate.Name = "gridColumnTemplate";
            this.gridColumnTemplate.OptionsColumn.AllowEdit = false;
            this.gridColumnTemplate.OptionsColumn.ReadOnly = true;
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
            this.barButtonItemAdd,
            this.barButtonItemEdit,
            this.barButtonItemDelete,
            this.barButtonItemLLReset});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(415, 242);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLLReset, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            this.barButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdd_ItemClick);
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemLLReset
            // 
            resources.ApplyResources(this.barButtonItemLLReset, "barButtonItemLLReset");
            this.barButtonItemLLReset.Id = 9;
            this.barButtonItemLLReset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLLReset.ImageOptions.SvgImage")));
            this.barButtonItemLLReset.Name = "barButtonItemLLReset";
            this.barButtonItemLLReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLLReset_ItemClick);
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
            // LohnlaufplanungForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.gridControlLL);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LohnlaufplanungForm";
            this.Load += new System.EventHandler(this.LohnlaufplanungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraGrid.GridControl gridControlLL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJahr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbrechnungsdatum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKürzel0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFix;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValuta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFibu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnterschrift;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTyp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTemplate;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKürzel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKürzel2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKürzel3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBez3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLLReset;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
