namespace SM2.Forms.Jahresabschluss.Controls
{
	internal partial class BerechnungControls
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BerechnungControls));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControlAutomatisch = new DevExpress.XtraGrid.GridControl();
			this.gridViewAutomatisch = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnPersName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnVorname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBoxStatus = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageComboBoxPreview = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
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
			this.checkEditLohnblattAnsicht = new DevExpress.XtraEditors.CheckEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barButtonItemCalculate = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
			this.splitContainerControl1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
			this.splitContainerControl1.Panel2.SuspendLayout();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlAutomatisch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAutomatisch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxPreview)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlBerechnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBerechnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAnsicht.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControlAutomatisch);
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.gridControlBerechnung);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.SplitterPosition = 419;
			// 
			// gridControlAutomatisch
			// 
			resources.ApplyResources(this.gridControlAutomatisch, "gridControlAutomatisch");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlAutomatisch.EmbeddedNavigator.Buttons.Append.Hint");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlAutomatisch.EmbeddedNavigator.Buttons.CancelEdit.Hint");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlAutomatisch.EmbeddedNavigator.Buttons.Edit.Hint");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlAutomatisch.EmbeddedNavigator.Buttons.EndEdit.Hint");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlAutomatisch.EmbeddedNavigator.Buttons.Remove.Hint");
			this.gridControlAutomatisch.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControlAutomatisch.MainView = this.gridViewAutomatisch;
			this.gridControlAutomatisch.Name = "gridControlAutomatisch";
			this.gridControlAutomatisch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxStatus,
            this.repositoryItemImageComboBoxPreview});
			this.gridControlAutomatisch.ToolTipController = this.toolTipController1;
			this.gridControlAutomatisch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutomatisch});
			// 
			// gridViewAutomatisch
			// 
			this.gridViewAutomatisch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPersNr,
            this.gridColumnPersName,
            this.gridColumnVorname,
            this.gridColumnStatus});
			this.gridViewAutomatisch.GridControl = this.gridControlAutomatisch;
			this.gridViewAutomatisch.Name = "gridViewAutomatisch";
			this.gridViewAutomatisch.OptionsBehavior.Editable = false;
			this.gridViewAutomatisch.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewAutomatisch.OptionsView.ShowGroupPanel = false;
			this.gridViewAutomatisch.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewAutomatisch.OptionsView.ShowIndicator = false;
			this.gridViewAutomatisch.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewAutomatisch.RowHeight = 23;
			this.gridViewAutomatisch.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAutomatisch_FocusedRowChanged);
			this.gridViewAutomatisch.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewAutomatisch_CustomUnboundColumnData);
			// 
			// gridColumnPersNr
			// 
			resources.ApplyResources(this.gridColumnPersNr, "gridColumnPersNr");
			this.gridColumnPersNr.FieldName = "FkPers.PersNr";
			this.gridColumnPersNr.Name = "gridColumnPersNr";
			this.gridColumnPersNr.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnPersName
			// 
			resources.ApplyResources(this.gridColumnPersName, "gridColumnPersName");
			this.gridColumnPersName.FieldName = "FkPers.Name";
			this.gridColumnPersName.Name = "gridColumnPersName";
			this.gridColumnPersName.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnVorname
			// 
			resources.ApplyResources(this.gridColumnVorname, "gridColumnVorname");
			this.gridColumnVorname.FieldName = "FkPers.Vorname";
			this.gridColumnVorname.Name = "gridColumnVorname";
			this.gridColumnVorname.OptionsColumn.AllowEdit = false;
			// 
			// gridColumnStatus
			// 
			resources.ApplyResources(this.gridColumnStatus, "gridColumnStatus");
			this.gridColumnStatus.ColumnEdit = this.repositoryItemImageComboBoxStatus;
			this.gridColumnStatus.FieldName = "gridColumnStatus";
			this.gridColumnStatus.Name = "gridColumnStatus";
			this.gridColumnStatus.OptionsColumn.AllowEdit = false;
			this.gridColumnStatus.OptionsColumn.ReadOnly = true;
			this.gridColumnStatus.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			// 
			// repositoryItemImageComboBoxStatus
			// 
			resources.ApplyResources(this.repositoryItemImageComboBoxStatus, "repositoryItemImageComboBoxStatus");
			this.repositoryItemImageComboBoxStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxStatus.Buttons"))))});
			this.repositoryItemImageComboBoxStatus.Name = "repositoryItemImageComboBoxStatus";
			// 
			// repositoryItemImageComboBoxPreview
			// 
			resources.ApplyResources(this.repositoryItemImageComboBoxPreview, "repositoryItemImageComboBoxPreview");
			this.repositoryItemImageComboBoxPreview.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxPreview.Buttons"))))});
			this.repositoryItemImageComboBoxPreview.Name = "repositoryItemImageComboBoxPreview";
			// 
			// toolTipController1
			// 
			this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
			// 
			// gridControlBerechnung
			// 
			resources.ApplyResources(this.gridControlBerechnung, "gridControlBerechnung");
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
			this.gridControlBerechnung.MainView = this.gridViewBerechnung;
			this.gridControlBerechnung.Name = "gridControlBerechnung";
			this.gridControlBerechnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBerechnung});
			// 
			// gridViewBerechnung
			// 
			this.gridViewBerechnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKeyLoa,
            this.colLoa_Nr1,
            this.gridColBez3,
            this.gridColBez2,
            this.gridColBez1,
            this.gridColBez0,
            this.coleinheit1,
            this.colansatz1,
            this.colbetrag});
			this.gridViewBerechnung.GridControl = this.gridControlBerechnung;
			this.gridViewBerechnung.Name = "gridViewBerechnung";
			this.gridViewBerechnung.OptionsBehavior.ReadOnly = true;
			this.gridViewBerechnung.OptionsCustomization.AllowGroup = false;
			this.gridViewBerechnung.OptionsDetail.EnableMasterViewMode = false;
			this.gridViewBerechnung.OptionsView.ShowGroupPanel = false;
			this.gridViewBerechnung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewBerechnung.OptionsView.ShowIndicator = false;
			this.gridViewBerechnung.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewBerechnung.RowHeight = 23;
			this.gridViewBerechnung.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnKeyLoa, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.gridViewBerechnung.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewBerechnung_CustomDrawCell);
			this.gridViewBerechnung.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewBerechnung_RowCellStyle);
			this.gridViewBerechnung.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewBerechnung_RowStyle);
			// 
			// gridColumnKeyLoa
			// 
			resources.ApplyResources(this.gridColumnKeyLoa, "gridColumnKeyLoa");
			this.gridColumnKeyLoa.FieldName = "Key_Lohnart";
			this.gridColumnKeyLoa.Name = "gridColumnKeyLoa";
			this.gridColumnKeyLoa.OptionsColumn.AllowEdit = false;
			// 
			// colLoa_Nr1
			// 
			resources.ApplyResources(this.colLoa_Nr1, "colLoa_Nr1");
			this.colLoa_Nr1.FieldName = "Loa_Nr";
			this.colLoa_Nr1.Name = "colLoa_Nr1";
			this.colLoa_Nr1.OptionsColumn.AllowEdit = false;
			// 
			// gridColBez3
			// 
			resources.ApplyResources(this.gridColBez3, "gridColBez3");
			this.gridColBez3.FieldName = "Bezeichnung3";
			this.gridColBez3.Name = "gridColBez3";
			// 
			// gridColBez2
			// 
			resources.ApplyResources(this.gridColBez2, "gridColBez2");
			this.gridColBez2.FieldName = "Bezeichnung2";
			this.gridColBez2.Name = "gridColBez2";
			// 
			// gridColBez1
			// 
			resources.ApplyResources(this.gridColBez1, "gridColBez1");
			this.gridColBez1.FieldName = "Bezeichnung1";
			this.gridColBez1.Name = "gridColBez1";
			// 
			// gridColBez0
			// 
			resources.ApplyResources(this.gridColBez0, "gridColBez0");
			this.gridColBez0.FieldName = "Bezeichnung0";
			this.gridColBez0.Name = "gridColBez0";
			this.gridColBez0.OptionsColumn.AllowEdit = false;
			// 
			// coleinheit1
			// 
			resources.ApplyResources(this.coleinheit1, "coleinheit1");
			this.coleinheit1.DisplayFormat.FormatString = "#,0.00##";
			this.coleinheit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.coleinheit1.FieldName = "deinheit";
			this.coleinheit1.Name = "coleinheit1";
			this.coleinheit1.OptionsColumn.AllowEdit = false;
			// 
			// colansatz1
			// 
			resources.ApplyResources(this.colansatz1, "colansatz1");
			this.colansatz1.DisplayFormat.FormatString = "#,0.00##";
			this.colansatz1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colansatz1.FieldName = "dansatz";
			this.colansatz1.Name = "colansatz1";
			this.colansatz1.OptionsColumn.AllowEdit = false;
			// 
			// colbetrag
			// 
			resources.ApplyResources(this.colbetrag, "colbetrag");
			this.colbetrag.DisplayFormat.FormatString = "#,0.00##";
			this.colbetrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colbetrag.FieldName = "dbetrag";
			this.colbetrag.Name = "colbetrag";
			this.colbetrag.OptionsColumn.AllowEdit = false;
			// 
			// checkEditLohnblattAnsicht
			// 
			resources.ApplyResources(this.checkEditLohnblattAnsicht, "checkEditLohnblattAnsicht");
			this.checkEditLohnblattAnsicht.Name = "checkEditLohnblattAnsicht";
			this.checkEditLohnblattAnsicht.Properties.AutoWidth = true;
			this.checkEditLohnblattAnsicht.Properties.Caption = resources.GetString("checkEditLohnblattAnsicht.Properties.Caption");
			this.checkEditLohnblattAnsicht.CheckedChanged += new System.EventHandler(this.checkEditLohnblattAnsicht_CheckedChanged);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemCalculate,
            this.barButtonItemDelete});
			this.barManager1.MaxItemId = 2;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCalculate, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
			this.barButtonItemCalculate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCalculate.ImageOptions.SvgImage")));
			this.barButtonItemCalculate.Name = "barButtonItemCalculate";
			this.barButtonItemCalculate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCalculate_ItemClick);
			// 
			// barButtonItemDelete
			// 
			resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
			this.barButtonItemDelete.Id = 1;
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
			// BerechnungControls
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkEditLohnblattAnsicht);
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "BerechnungControls";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
			this.splitContainerControl1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
			this.splitContainerControl1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlAutomatisch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewAutomatisch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxPreview)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlBerechnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewBerechnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditLohnblattAnsicht.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraGrid.GridControl gridControlAutomatisch;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutomatisch;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPersNr;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnPersName;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxStatus;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxPreview;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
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
		private DevExpress.XtraEditors.CheckEdit checkEditLohnblattAnsicht;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemCalculate;
		private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
	}
}
