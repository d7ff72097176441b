namespace SM2.Forms.Jahresabschluss.Controls
{
    partial class VerbuchungControls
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerbuchungControls));
            this.dateEditFibuDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControlFibuDatum = new DevExpress.XtraEditors.LabelControl();
            this.gridControlPruefung = new DevExpress.XtraGrid.GridControl();
            this.gridViewPruefung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMeldung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemCalculate = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemKontieren = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCheck = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditFibuDatum
            // 
            resources.ApplyResources(this.dateEditFibuDatum, "dateEditFibuDatum");
            this.dateEditFibuDatum.Name = "dateEditFibuDatum";
            this.dateEditFibuDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibuDatum.Properties.Buttons"))))});
            this.dateEditFibuDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditFibuDatum.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditFibuDatum.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEditFibuDatum.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEditFibuDatum.Properties.NullValuePrompt = resources.GetString("dateEditFibuDatum.Properties.NullValuePrompt");
            // 
            // labelControlFibuDatum
            // 
            this.labelControlFibuDatum.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlFibuDatum.Appearance.Options.UseImageAlign = true;
            resources.ApplyResources(this.labelControlFibuDatum, "labelControlFibuDatum");
            this.labelControlFibuDatum.Name = "labelControlFibuDatum";
            // 
            // gridControlPruefung
            // 
            resources.ApplyResources(this.gridControlPruefung, "gridControlPruefung");
            this.gridControlPruefung.MainView = this.gridViewPruefung;
            this.gridControlPruefung.Name = "gridControlPruefung";
            this.gridControlPruefung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxStatus});
            this.gridControlPruefung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPruefung});
            // 
            // gridViewPruefung
            // 
            this.gridViewPruefung.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.gridViewPruefung.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridViewPruefung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMeldung,
            this.gridColumnStatus});
            this.gridViewPruefung.GridControl = this.gridControlPruefung;
            this.gridViewPruefung.Name = "gridViewPruefung";
            this.gridViewPruefung.OptionsBehavior.Editable = false;
            this.gridViewPruefung.OptionsBehavior.ReadOnly = true;
            this.gridViewPruefung.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPruefung.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewPruefung.OptionsCustomization.AllowFilter = false;
            this.gridViewPruefung.OptionsCustomization.AllowGroup = false;
            this.gridViewPruefung.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewPruefung.OptionsCustomization.AllowSort = false;
            this.gridViewPruefung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPruefung.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewPruefung.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPruefung.OptionsView.ShowColumnHeaders = false;
            this.gridViewPruefung.OptionsView.ShowGroupPanel = false;
            this.gridViewPruefung.OptionsView.ShowIndicator = false;
            this.gridViewPruefung.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPruefung.OptionsView.ShowViewCaption = true;
            this.gridViewPruefung.RowHeight = 23;
            resources.ApplyResources(this.gridViewPruefung, "gridViewPruefung");
            this.gridViewPruefung.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewPruefung_CustomUnboundColumnData);
            // 
            // gridColumnMeldung
            // 
            resources.ApplyResources(this.gridColumnMeldung, "gridColumnMeldung");
            this.gridColumnMeldung.FieldName = "Text";
            this.gridColumnMeldung.Name = "gridColumnMeldung";
            this.gridColumnMeldung.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnStatus
            // 
            resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
            this.gridColumnStatus.ColumnEdit = this.repositoryItemImageComboBoxStatus;
            this.gridColumnStatus.FieldName = "Status";
            this.gridColumnStatus.MaxWidth = 30;
            this.gridColumnStatus.MinWidth = 30;
            this.gridColumnStatus.Name = "gridColumnStatus";
            this.gridColumnStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // repositoryItemImageComboBoxStatus
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
            this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
            this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barButtonItemCalculate
            // 
            resources.ApplyResources(this.barButtonItemCalculate, "barButtonItemCalculate");
            this.barButtonItemCalculate.Id = 0;
            this.barButtonItemCalculate.Name = "barButtonItemCalculate";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemKontieren,
            this.barButtonItemCheck,
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKontieren, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemKontieren
            // 
            resources.ApplyResources(this.barButtonItemKontieren, "barButtonItemKontieren");
            this.barButtonItemKontieren.Id = 2;
            this.barButtonItemKontieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemKontieren.ImageOptions.SvgImage")));
            this.barButtonItemKontieren.Name = "barButtonItemKontieren";
            this.barButtonItemKontieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKontieren_ItemClick);
            // 
            // barButtonItemCheck
            // 
            resources.ApplyResources(this.barButtonItemCheck, "barButtonItemCheck");
            this.barButtonItemCheck.Id = 3;
            this.barButtonItemCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCheck.ImageOptions.SvgImage")));
            this.barButtonItemCheck.Name = "barButtonItemCheck";
            this.barButtonItemCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCheck_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 4;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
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
            // VerbuchungControls
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlFibuDatum);
            this.Controls.Add(this.dateEditFibuDatum);
            this.Controls.Add(this.gridControlPruefung);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "VerbuchungControls";
            this.Tag = "";
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFibuDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPruefung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.DateEdit dateEditFibuDatum;
        private DevExpress.XtraEditors.LabelControl labelControlFibuDatum;
        private DevExpress.XtraGrid.GridControl gridControlPruefung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPruefung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMeldung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalculate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
