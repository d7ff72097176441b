namespace SM2.Forms.Jahresabschluss.Controls
{
    partial class AuszahlungControls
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuszahlungControls));
            this.gridControlAuszahlungen = new DevExpress.XtraGrid.GridControl();
            this.gridViewAuszahlungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Errors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirma_prioritaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarkiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmitarbeiter_persnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmitarbeiter_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmitarbeiter_vorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauszahlungsart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclearingnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauszahlungsprioritaet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbetrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirma_kontonr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colauszahlungstyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey_zahlung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGenerateNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerateFiles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFolder = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAuszahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAuszahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlAuszahlungen
            // 
            resources.ApplyResources(this.gridControlAuszahlungen, "gridControlAuszahlungen");
            this.gridControlAuszahlungen.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlAuszahlungen.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlAuszahlungen.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlAuszahlungen.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlAuszahlungen.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlAuszahlungen.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlAuszahlungen.MainView = this.gridViewAuszahlungen;
            this.gridControlAuszahlungen.Name = "gridControlAuszahlungen";
            this.gridControlAuszahlungen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAuszahlungen});
            // 
            // gridViewAuszahlungen
            // 
            this.gridViewAuszahlungen.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewAuszahlungen.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewAuszahlungen.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewAuszahlungen.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewAuszahlungen.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.gridViewAuszahlungen.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAuszahlungen.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewAuszahlungen.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewAuszahlungen.Appearance.GroupButton.BackColor = System.Drawing.Color.White;
            this.gridViewAuszahlungen.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewAuszahlungen.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewAuszahlungen.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewAuszahlungen.Appearance.GroupRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gridViewAuszahlungen.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridViewAuszahlungen.Appearance.GroupRow.Font")));
            this.gridViewAuszahlungen.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAuszahlungen.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewAuszahlungen.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewAuszahlungen.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewAuszahlungen.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.gridViewAuszahlungen.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewAuszahlungen.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewAuszahlungen.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewAuszahlungen.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewAuszahlungen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Errors,
            this.colfirma_prioritaet,
            this.colmarkiert,
            this.colmitarbeiter_persnr,
            this.colmitarbeiter_name,
            this.colmitarbeiter_vorname,
            this.colauszahlungsart,
            this.colkontonr,
            this.colclearingnr,
            this.colauszahlungsprioritaet,
            this.colbetrag,
            this.colfirma_kontonr,
            this.colauszahlungstyp,
            this.colkey_zahlung});
            this.gridViewAuszahlungen.GridControl = this.gridControlAuszahlungen;
            this.gridViewAuszahlungen.GroupCount = 1;
            this.gridViewAuszahlungen.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewAuszahlungen.GroupSummary"))), resources.GetString("gridViewAuszahlungen.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewAuszahlungen.GroupSummary2"))), resources.GetString("gridViewAuszahlungen.GroupSummary3"))});
            this.gridViewAuszahlungen.Name = "gridViewAuszahlungen";
            this.gridViewAuszahlungen.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAuszahlungen.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAuszahlungen.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAuszahlungen.OptionsBehavior.Editable = false;
            this.gridViewAuszahlungen.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAuszahlungen.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewAuszahlungen.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAuszahlungen.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewAuszahlungen.OptionsLayout.Columns.AddNewColumns = false;
            this.gridViewAuszahlungen.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gridViewAuszahlungen.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAuszahlungen.OptionsSelection.MultiSelect = true;
            this.gridViewAuszahlungen.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAuszahlungen.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewAuszahlungen.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAuszahlungen.OptionsView.ColumnAutoWidth = false;
            this.gridViewAuszahlungen.OptionsView.ShowGroupPanel = false;
            this.gridViewAuszahlungen.RowHeight = 23;
            this.gridViewAuszahlungen.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewAuszahlungen.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colfirma_prioritaet, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewAuszahlungen.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridView1_CustomDrawGroupRow);
            this.gridViewAuszahlungen.GroupLevelStyle += new DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler(this.gridView1_GroupLevelStyle);
            this.gridViewAuszahlungen.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridViewAuszahlungen.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridViewAuszahlungen.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridViewAuszahlungen.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // Errors
            // 
            resources.ApplyResources(this.Errors, "Errors");
            this.Errors.FieldName = "Errors";
            this.Errors.Name = "Errors";
            this.Errors.OptionsColumn.AllowEdit = false;
            // 
            // colfirma_prioritaet
            // 
            resources.ApplyResources(this.colfirma_prioritaet, "colfirma_prioritaet");
            this.colfirma_prioritaet.FieldName = "FirmaPrio";
            this.colfirma_prioritaet.Name = "colfirma_prioritaet";
            this.colfirma_prioritaet.OptionsColumn.AllowEdit = false;
            this.colfirma_prioritaet.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            // 
            // colmarkiert
            // 
            resources.ApplyResources(this.colmarkiert, "colmarkiert");
            this.colmarkiert.FieldName = "Markiert";
            this.colmarkiert.Name = "colmarkiert";
            // 
            // colmitarbeiter_persnr
            // 
            resources.ApplyResources(this.colmitarbeiter_persnr, "colmitarbeiter_persnr");
            this.colmitarbeiter_persnr.FieldName = "PersNr";
            this.colmitarbeiter_persnr.Name = "colmitarbeiter_persnr";
            this.colmitarbeiter_persnr.OptionsColumn.AllowEdit = false;
            // 
            // colmitarbeiter_name
            // 
            resources.ApplyResources(this.colmitarbeiter_name, "colmitarbeiter_name");
            this.colmitarbeiter_name.FieldName = "Name";
            this.colmitarbeiter_name.Name = "colmitarbeiter_name";
            this.colmitarbeiter_name.OptionsColumn.AllowEdit = false;
            // 
            // colmitarbeiter_vorname
            // 
            resources.ApplyResources(this.colmitarbeiter_vorname, "colmitarbeiter_vorname");
            this.colmitarbeiter_vorname.FieldName = "Vorname";
            this.colmitarbeiter_vorname.Name = "colmitarbeiter_vorname";
            this.colmitarbeiter_vorname.OptionsColumn.AllowEdit = false;
            // 
            // colauszahlungsart
            // 
            resources.ApplyResources(this.colauszahlungsart, "colauszahlungsart");
            this.colauszahlungsart.FieldName = "Auszahlungsart";
            this.colauszahlungsart.Name = "colauszahlungsart";
            this.colauszahlungsart.OptionsColumn.AllowEdit = false;
            // 
            // colkontonr
            // 
            resources.ApplyResources(this.colkontonr, "colkontonr");
            this.colkontonr.FieldName = "KontoNr";
            this.colkontonr.Name = "colkontonr";
            this.colkontonr.OptionsColumn.AllowEdit = false;
            // 
            // colclearingnr
            // 
            resources.ApplyResources(this.colclearingnr, "colclearingnr");
            this.colclearingnr.FieldName = "Clearing";
            this.colclearingnr.Name = "colclearingnr";
            this.colclearingnr.OptionsColumn.AllowEdit = false;
            // 
            // colauszahlungsprioritaet
            // 
            resources.ApplyResources(this.colauszahlungsprioritaet, "colauszahlungsprioritaet");
            this.colauszahlungsprioritaet.FieldName = "Priorität";
            this.colauszahlungsprioritaet.Name = "colauszahlungsprioritaet";
            this.colauszahlungsprioritaet.OptionsColumn.AllowEdit = false;
            // 
            // colbetrag
            // 
            resources.ApplyResources(this.colbetrag, "colbetrag");
            this.colbetrag.DisplayFormat.FormatString = "n2";
            this.colbetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbetrag.FieldName = "Betrag";
            this.colbetrag.Name = "colbetrag";
            this.colbetrag.OptionsColumn.AllowEdit = false;
            this.colbetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colbetrag.Summary"))), resources.GetString("colbetrag.Summary1"), resources.GetString("colbetrag.Summary2"))});
            // 
            // colfirma_kontonr
            // 
            resources.ApplyResources(this.colfirma_kontonr, "colfirma_kontonr");
            this.colfirma_kontonr.FieldName = "FirmaKontoNr";
            this.colfirma_kontonr.Name = "colfirma_kontonr";
            // 
            // colauszahlungstyp
            // 
            resources.ApplyResources(this.colauszahlungstyp, "colauszahlungstyp");
            this.colauszahlungstyp.FieldName = "AuszahlungsTyp";
            this.colauszahlungstyp.Name = "colauszahlungstyp";
            // 
            // colkey_zahlung
            // 
            resources.ApplyResources(this.colkey_zahlung, "colkey_zahlung");
            this.colkey_zahlung.FieldName = "Id";
            this.colkey_zahlung.Name = "colkey_zahlung";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar8});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemGenerateNew,
            this.barButtonItemFolder,
            this.barButtonItemGenerateFiles,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 6;
            // 
            // bar8
            // 
            this.bar8.BarName = "Custom 2";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerateNew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerateFiles, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFolder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar8.OptionsBar.AllowQuickCustomization = false;
            this.bar8.OptionsBar.DisableClose = true;
            this.bar8.OptionsBar.DisableCustomization = true;
            this.bar8.OptionsBar.DrawDragBorder = false;
            this.bar8.OptionsBar.MultiLine = true;
            this.bar8.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar8, "bar8");
            // 
            // barButtonItemGenerateNew
            // 
            resources.ApplyResources(this.barButtonItemGenerateNew, "barButtonItemGenerateNew");
            this.barButtonItemGenerateNew.Id = 2;
            this.barButtonItemGenerateNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemGenerateNew.ImageOptions.SvgImage")));
            this.barButtonItemGenerateNew.Name = "barButtonItemGenerateNew";
            this.barButtonItemGenerateNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerateNew_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 5;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemGenerateFiles
            // 
            resources.ApplyResources(this.barButtonItemGenerateFiles, "barButtonItemGenerateFiles");
            this.barButtonItemGenerateFiles.Id = 4;
            this.barButtonItemGenerateFiles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemGenerateFiles.ImageOptions.SvgImage")));
            this.barButtonItemGenerateFiles.Name = "barButtonItemGenerateFiles";
            this.barButtonItemGenerateFiles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerateFiles_ItemClick);
            // 
            // barButtonItemFolder
            // 
            resources.ApplyResources(this.barButtonItemFolder, "barButtonItemFolder");
            this.barButtonItemFolder.Id = 3;
            this.barButtonItemFolder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFolder.ImageOptions.SvgImage")));
            this.barButtonItemFolder.Name = "barButtonItemFolder";
            this.barButtonItemFolder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFolder_ItemClick);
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
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFolder),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGenerateNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFolder)});
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 2";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 2";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar5, "bar5");
            // 
            // bar6
            // 
            this.bar6.BarName = "Custom 3";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 1;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar6, "bar6");
            // 
            // bar7
            // 
            this.bar7.BarName = "Custom 4";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 2;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar7, "bar7");
            // 
            // AuszahlungControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlAuszahlungen);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AuszahlungControls";
            this.Load += new System.EventHandler(this.AuszahlungControls_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAuszahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAuszahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlAuszahlungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAuszahlungen;
        private DevExpress.XtraGrid.Columns.GridColumn Errors;
        private DevExpress.XtraGrid.Columns.GridColumn colfirma_prioritaet;
        private DevExpress.XtraGrid.Columns.GridColumn colmarkiert;
        private DevExpress.XtraGrid.Columns.GridColumn colmitarbeiter_persnr;
        private DevExpress.XtraGrid.Columns.GridColumn colmitarbeiter_name;
        private DevExpress.XtraGrid.Columns.GridColumn colmitarbeiter_vorname;
        private DevExpress.XtraGrid.Columns.GridColumn colauszahlungsart;
        private DevExpress.XtraGrid.Columns.GridColumn colkontonr;
        private DevExpress.XtraGrid.Columns.GridColumn colclearingnr;
        private DevExpress.XtraGrid.Columns.GridColumn colauszahlungsprioritaet;
        private DevExpress.XtraGrid.Columns.GridColumn colbetrag;
        private DevExpress.XtraGrid.Columns.GridColumn colfirma_kontonr;
        private DevExpress.XtraGrid.Columns.GridColumn colauszahlungstyp;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_zahlung;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerateFiles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerateNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFolder;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.Bar bar7;
    }
}
