namespace SM2.Forms.ImpExport
{
    partial class ImportVorerfassung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportVorerfassung));
            repositoryItemCheckEditImported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            buttonEditImportDatei = new DevExpress.XtraEditors.ButtonEdit();
            labelControlTyp = new DevExpress.XtraEditors.LabelControl();
            gridControlVorerfassung = new DevExpress.XtraGrid.GridControl();
            gridViewVorerfassung = new DevExpress.XtraGrid.Views.Grid.GridView();
            colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            colLohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            colZusatzzeile = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            colAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            colGueltigVon = new DevExpress.XtraGrid.Columns.GridColumn();
            colGueltigBis = new DevExpress.XtraGrid.Columns.GridColumn();
            colVortragenBis = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuHaben = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuSoll = new DevExpress.XtraGrid.Columns.GridColumn();
            colKst = new DevExpress.XtraGrid.Columns.GridColumn();
            colMitarbeiterName = new DevExpress.XtraGrid.Columns.GridColumn();
            colEinheitnullAsBool = new DevExpress.XtraGrid.Columns.GridColumn();
            colAnsatznullAsBool = new DevExpress.XtraGrid.Columns.GridColumn();
            colFibuFreeText = new DevExpress.XtraGrid.Columns.GridColumn();
            textEditCsvDelimiter = new DevExpress.XtraEditors.TextEdit();
            labelControlCsvDelimiter = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            searchControl1 = new DevExpress.XtraEditors.SearchControl();
            separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            barButtonItemImport = new DevExpress.XtraBars.BarButtonItem();
            standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditImported).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditImportDatei.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVorerfassung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorerfassung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditCsvDelimiter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemCheckEditImported
            // 
            resources.ApplyResources(repositoryItemCheckEditImported, "repositoryItemCheckEditImported");
            repositoryItemCheckEditImported.Name = "repositoryItemCheckEditImported";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // buttonEditImportDatei
            // 
            resources.ApplyResources(buttonEditImportDatei, "buttonEditImportDatei");
            buttonEditImportDatei.Name = "buttonEditImportDatei";
            buttonEditImportDatei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            buttonEditImportDatei.ButtonClick += buttonEditImportDatei_ButtonClick;
            buttonEditImportDatei.EditValueChanged += buttonEditImportDatei_EditValueChanged;
            // 
            // labelControlTyp
            // 
            resources.ApplyResources(labelControlTyp, "labelControlTyp");
            labelControlTyp.Name = "labelControlTyp";
            // 
            // gridControlVorerfassung
            // 
            resources.ApplyResources(gridControlVorerfassung, "gridControlVorerfassung");
            gridControlVorerfassung.DataSource = typeof(ImportExportService.API.Model.Vorerfassung);
            gridControlVorerfassung.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlVorerfassung.EmbeddedNavigator.Margin");
            gridControlVorerfassung.MainView = gridViewVorerfassung;
            gridControlVorerfassung.Name = "gridControlVorerfassung";
            gridControlVorerfassung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewVorerfassung });
            // 
            // gridViewVorerfassung
            // 
            gridViewVorerfassung.ColumnPanelRowHeight = 51;
            gridViewVorerfassung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colErrors, colMitarbeiterPersNr, colLohnart, colBezeichnung, colZusatzzeile, colEinheit, colAnsatz, colGueltigVon, colGueltigBis, colVortragenBis, colFibuHaben, colFibuSoll, colKst, colMitarbeiterName, colEinheitnullAsBool, colAnsatznullAsBool, colFibuFreeText });
            gridViewVorerfassung.DetailHeight = 512;
            gridViewVorerfassung.GridControl = gridControlVorerfassung;
            gridViewVorerfassung.Name = "gridViewVorerfassung";
            gridViewVorerfassung.OptionsBehavior.Editable = false;
            gridViewVorerfassung.OptionsDetail.EnableMasterViewMode = false;
            gridViewVorerfassung.OptionsEditForm.PopupEditFormWidth = 914;
            gridViewVorerfassung.OptionsSelection.MultiSelect = true;
            gridViewVorerfassung.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridViewVorerfassung.OptionsView.ShowGroupPanel = false;
            gridViewVorerfassung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridViewVorerfassung.OptionsView.ShowIndicator = false;
            gridViewVorerfassung.RowHeight = 37;
            gridViewVorerfassung.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colMitarbeiterPersNr, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colErrors
            // 
            resources.ApplyResources(colErrors, "colErrors");
            colErrors.FieldName = "colErrors";
            colErrors.ImageOptions.ImageKey = resources.GetString("colErrors.ImageOptions.ImageKey");
            colErrors.MinWidth = 26;
            colErrors.Name = "colErrors";
            colErrors.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colMitarbeiterPersNr
            // 
            resources.ApplyResources(colMitarbeiterPersNr, "colMitarbeiterPersNr");
            colMitarbeiterPersNr.FieldName = "MitarbeiterPersNr";
            colMitarbeiterPersNr.ImageOptions.ImageKey = resources.GetString("colMitarbeiterPersNr.ImageOptions.ImageKey");
            colMitarbeiterPersNr.MinWidth = 26;
            colMitarbeiterPersNr.Name = "colMitarbeiterPersNr";
            // 
            // colLohnart
            // 
            resources.ApplyResources(colLohnart, "colLohnart");
            colLohnart.FieldName = "Lohnart";
            colLohnart.ImageOptions.ImageKey = resources.GetString("colLohnart.ImageOptions.ImageKey");
            colLohnart.MinWidth = 26;
            colLohnart.Name = "colLohnart";
            // 
            // colBezeichnung
            // 
            resources.ApplyResources(colBezeichnung, "colBezeichnung");
            colBezeichnung.FieldName = "Bezeichnung";
            colBezeichnung.ImageOptions.ImageKey = resources.GetString("colBezeichnung.ImageOptions.ImageKey");
            colBezeichnung.MinWidth = 26;
            colBezeichnung.Name = "colBezeichnung";
            // 
            // colZusatzzeile
            // 
            resources.ApplyResources(colZusatzzeile, "colZusatzzeile");
            colZusatzzeile.FieldName = "Zusatzzeile";
            colZusatzzeile.ImageOptions.ImageKey = resources.GetString("colZusatzzeile.ImageOptions.ImageKey");
            colZusatzzeile.MinWidth = 26;
            colZusatzzeile.Name = "colZusatzzeile";
            // 
            // colEinheit
            // 
            resources.ApplyResources(colEinheit, "colEinheit");
            colEinheit.FieldName = "Einheit";
            colEinheit.ImageOptions.ImageKey = resources.GetString("colEinheit.ImageOptions.ImageKey");
            colEinheit.MinWidth = 26;
            colEinheit.Name = "colEinheit";
            // 
            // colAnsatz
            // 
            resources.ApplyResources(colAnsatz, "colAnsatz");
            colAnsatz.FieldName = "Ansatz";
            colAnsatz.ImageOptions.ImageKey = resources.GetString("colAnsatz.ImageOptions.ImageKey");
            colAnsatz.MinWidth = 26;
            colAnsatz.Name = "colAnsatz";
            // 
            // colGueltigVon
            // 
            resources.ApplyResources(colGueltigVon, "colGueltigVon");
            colGueltigVon.FieldName = "GueltigVon";
            colGueltigVon.ImageOptions.ImageKey = resources.GetString("colGueltigVon.ImageOptions.ImageKey");
            colGueltigVon.MinWidth = 26;
            colGueltigVon.Name = "colGueltigVon";
            // 
            // colGueltigBis
            // 
            resources.ApplyResources(colGueltigBis, "colGueltigBis");
            colGueltigBis.FieldName = "GueltigBis";
            colGueltigBis.ImageOptions.ImageKey = resources.GetString("colGueltigBis.ImageOptions.ImageKey");
            colGueltigBis.MinWidth = 26;
            colGueltigBis.Name = "colGueltigBis";
            // 
            // colVortragenBis
            // 
            resources.ApplyResources(colVortragenBis, "colVortragenBis");
            colVortragenBis.FieldName = "VortragenBis";
            colVortragenBis.ImageOptions.ImageKey = resources.GetString("colVortragenBis.ImageOptions.ImageKey");
            colVortragenBis.MinWidth = 26;
            colVortragenBis.Name = "colVortragenBis";
            // 
            // colFibuHaben
            // 
            resources.ApplyResources(colFibuHaben, "colFibuHaben");
            colFibuHaben.FieldName = "FibuHaben";
            colFibuHaben.ImageOptions.ImageKey = resources.GetString("colFibuHaben.ImageOptions.ImageKey");
            colFibuHaben.MinWidth = 26;
            colFibuHaben.Name = "colFibuHaben";
            // 
            // colFibuSoll
            // 
            resources.ApplyResources(colFibuSoll, "colFibuSoll");
            colFibuSoll.FieldName = "FibuSoll";
            colFibuSoll.ImageOptions.ImageKey = resources.GetString("colFibuSoll.ImageOptions.ImageKey");
            colFibuSoll.MinWidth = 26;
            colFibuSoll.Name = "colFibuSoll";
            // 
            // colKst
            // 
            resources.ApplyResources(colKst, "colKst");
            colKst.FieldName = "Kst";
            colKst.ImageOptions.ImageKey = resources.GetString("colKst.ImageOptions.ImageKey");
            colKst.MinWidth = 26;
            colKst.Name = "colKst";
            // 
            // colMitarbeiterName
            // 
            resources.ApplyResources(colMitarbeiterName, "colMitarbeiterName");
            colMitarbeiterName.FieldName = "MitarbeiterName";
            colMitarbeiterName.ImageOptions.ImageKey = resources.GetString("colMitarbeiterName.ImageOptions.ImageKey");
            colMitarbeiterName.MinWidth = 26;
            colMitarbeiterName.Name = "colMitarbeiterName";
            // 
            // colEinheitnullAsBool
            // 
            colEinheitnullAsBool.AppearanceHeader.Options.UseTextOptions = true;
            colEinheitnullAsBool.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(colEinheitnullAsBool, "colEinheitnullAsBool");
            colEinheitnullAsBool.FieldName = "EinheitnullAsBool";
            colEinheitnullAsBool.ImageOptions.ImageKey = resources.GetString("colEinheitnullAsBool.ImageOptions.ImageKey");
            colEinheitnullAsBool.MinWidth = 26;
            colEinheitnullAsBool.Name = "colEinheitnullAsBool";
            // 
            // colAnsatznullAsBool
            // 
            colAnsatznullAsBool.AppearanceHeader.Options.UseTextOptions = true;
            colAnsatznullAsBool.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(colAnsatznullAsBool, "colAnsatznullAsBool");
            colAnsatznullAsBool.FieldName = "AnsatznullAsBool";
            colAnsatznullAsBool.ImageOptions.ImageKey = resources.GetString("colAnsatznullAsBool.ImageOptions.ImageKey");
            colAnsatznullAsBool.MinWidth = 26;
            colAnsatznullAsBool.Name = "colAnsatznullAsBool";
            // 
            // colFibuFreeText
            // 
            resources.ApplyResources(colFibuFreeText, "colFibuFreeText");
            colFibuFreeText.FieldName = "FibuFreeText";
            colFibuFreeText.ImageOptions.ImageKey = resources.GetString("colFibuFreeText.ImageOptions.ImageKey");
            colFibuFreeText.MinWidth = 23;
            colFibuFreeText.Name = "colFibuFreeText";
            // 
            // textEditCsvDelimiter
            // 
            resources.ApplyResources(textEditCsvDelimiter, "textEditCsvDelimiter");
            textEditCsvDelimiter.Name = "textEditCsvDelimiter";
            textEditCsvDelimiter.Properties.Appearance.Options.UseTextOptions = true;
            textEditCsvDelimiter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditCsvDelimiter.Properties.MaxLength = 1;
            textEditCsvDelimiter.EditValueChanged += textEditCsvDelimiter_EditValueChanged;
            // 
            // labelControlCsvDelimiter
            // 
            resources.ApplyResources(labelControlCsvDelimiter, "labelControlCsvDelimiter");
            labelControlCsvDelimiter.Name = "labelControlCsvDelimiter";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.ImageKey = resources.GetString("simpleButtonCustomizeColums.ImageOptions.ImageKey");
            simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
            simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            // 
            // separatorControl1
            // 
            resources.ApplyResources(separatorControl1, "separatorControl1");
            separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            separatorControl1.Name = "separatorControl1";
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockControls.Add(standaloneBarDockControl1);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemImport });
            barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new System.Drawing.Point(407, 187);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemImport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MinHeight = 32;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.StandaloneBarDockControl = standaloneBarDockControl1;
            resources.ApplyResources(bar1, "bar1");
            // 
            // barButtonItemImport
            // 
            resources.ApplyResources(barButtonItemImport, "barButtonItemImport");
            barButtonItemImport.Id = 3;
            barButtonItemImport.ImageOptions.ImageKey = resources.GetString("barButtonItemImport.ImageOptions.ImageKey");
            barButtonItemImport.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImport.ImageOptions.LargeImageKey");
            barButtonItemImport.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemImport.ImageOptions.SvgImage");
            barButtonItemImport.Name = "barButtonItemImport";
            barButtonItemImport.ItemClick += barButtonItemImport_ItemClick;
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(standaloneBarDockControl1, "standaloneBarDockControl1");
            standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            standaloneBarDockControl1.CausesValidation = false;
            standaloneBarDockControl1.Manager = barManager1;
            standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl2.Appearance.Font");
            labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControl2);
            Controls.Add(standaloneBarDockControl1);
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(searchControl1);
            Controls.Add(separatorControl1);
            Controls.Add(labelControlCsvDelimiter);
            Controls.Add(textEditCsvDelimiter);
            Controls.Add(gridControlVorerfassung);
            Controls.Add(labelControlTyp);
            Controls.Add(labelControl1);
            Controls.Add(buttonEditImportDatei);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.ShowIcon = false;
            Name = "ImportVorerfassung";
            Load += ImportVorerfassung_Load;
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditImported).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonEditImportDatei.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlVorerfassung).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewVorerfassung).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditCsvDelimiter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditImportDatei;
        private DevExpress.XtraEditors.LabelControl labelControlTyp;
        private DevExpress.XtraGrid.GridControl gridControlVorerfassung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVorerfassung;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.TextEdit textEditCsvDelimiter;
        private DevExpress.XtraEditors.LabelControl labelControlCsvDelimiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditImported;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colLohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colZusatzzeile;
        private DevExpress.XtraGrid.Columns.GridColumn colEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn colAnsatz;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigVon;
        private DevExpress.XtraGrid.Columns.GridColumn colGueltigBis;
        private DevExpress.XtraGrid.Columns.GridColumn colVortragenBis;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuHaben;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuSoll;
        private DevExpress.XtraGrid.Columns.GridColumn colKst;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterName;
        private DevExpress.XtraGrid.Columns.GridColumn colEinheitnullAsBool;
        private DevExpress.XtraGrid.Columns.GridColumn colAnsatznullAsBool;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImport;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colFibuFreeText;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
