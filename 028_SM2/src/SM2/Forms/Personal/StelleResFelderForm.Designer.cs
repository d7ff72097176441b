namespace SM2.Forms.Personal
{
    partial class StelleResFelderForm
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Forms.Personal.StelleResFelderForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControlReserveFelder = new DevExpress.XtraGrid.GridControl();
            this.gridViewReserveFelder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiddenBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiddenBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiddenBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiddenBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumBez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumBez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumBez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumBez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeldNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWertDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colWertHidden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWertNumerisch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colWertText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReserveFelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReserveFelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlReserveFelder
            // 
            resources.ApplyResources(this.gridControlReserveFelder, "gridControlReserveFelder");
            this.gridControlReserveFelder.DataSource = typeof(SM2.BIZ.Model.ReserveFelderModel);
            // 
            // 
            // 
            this.gridControlReserveFelder.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.AccessibleDescription");
            this.gridControlReserveFelder.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.AccessibleName");
            this.gridControlReserveFelder.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlReserveFelder.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.Anchor")));
            this.gridControlReserveFelder.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.AutoSize")));
            this.gridControlReserveFelder.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.BackgroundImage")));
            this.gridControlReserveFelder.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlReserveFelder.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlReserveFelder.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.ImeMode")));
            this.gridControlReserveFelder.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.MaximumSize")));
            this.gridControlReserveFelder.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.TextLocation")));
            this.gridControlReserveFelder.EmbeddedNavigator.ToolTip = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.ToolTip");
            this.gridControlReserveFelder.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlReserveFelder.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlReserveFelder.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlReserveFelder.EmbeddedNavigator.ToolTipTitle");
            this.gridControlReserveFelder.MainView = this.gridViewReserveFelder;
            this.gridControlReserveFelder.Name = "gridControlReserveFelder";
            this.gridControlReserveFelder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEdit2});
            this.gridControlReserveFelder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReserveFelder});
            // 
            // gridViewReserveFelder
            // 
            resources.ApplyResources(this.gridViewReserveFelder, "gridViewReserveFelder");
            this.gridViewReserveFelder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumBez0,
            this.colNumBez1,
            this.colNumBez2,
            this.colNumBez3,
            this.colTextBez0,
            this.colTextBez1,
            this.colTextBez2,
            this.colTextBez3,
            this.colHiddenBez0,
            this.colHiddenBez1,
            this.colHiddenBez2,
            this.colHiddenBez3,
            this.colDatumBez0,
            this.colDatumBez1,
            this.colDatumBez2,
            this.colDatumBez3,
            this.colFeldNr,
            this.colWertDatum,
            this.colWertHidden,
            this.colWertNumerisch,
            this.colWertText});
            this.gridViewReserveFelder.GridControl = this.gridControlReserveFelder;
            this.gridViewReserveFelder.Name = "gridViewReserveFelder";
            this.gridViewReserveFelder.OptionsBehavior.Editable = false;
            this.gridViewReserveFelder.OptionsBehavior.ReadOnly = true;
            this.gridViewReserveFelder.OptionsCustomization.AllowGroup = false;
            this.gridViewReserveFelder.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReserveFelder.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReserveFelder.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewReserveFelder.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewReserveFelder.OptionsView.ShowGroupPanel = false;
            this.gridViewReserveFelder.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewReserveFelder.OptionsView.ShowIndicator = false;
            this.gridViewReserveFelder.RowHeight = 20;
            this.gridViewReserveFelder.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.gridViewReserveFelder.ViewCaptionHeight = 25;
            // 
            // colNumBez0
            // 
            resources.ApplyResources(this.colNumBez0, "colNumBez0");
            this.colNumBez0.FieldName = "NumBez0";
            this.colNumBez0.ImageOptions.ImageKey = resources.GetString("colNumBez0.ImageOptions.ImageKey");
            this.colNumBez0.Name = "colNumBez0";
            this.colNumBez0.OptionsColumn.AllowEdit = false;
            // 
            // colNumBez1
            // 
            resources.ApplyResources(this.colNumBez1, "colNumBez1");
            this.colNumBez1.FieldName = "NumBez1";
            this.colNumBez1.ImageOptions.ImageKey = resources.GetString("colNumBez1.ImageOptions.ImageKey");
            this.colNumBez1.Name = "colNumBez1";
            this.colNumBez1.OptionsColumn.AllowEdit = false;
            // 
            // colNumBez2
            // 
            resources.ApplyResources(this.colNumBez2, "colNumBez2");
            this.colNumBez2.FieldName = "NumBez2";
            this.colNumBez2.ImageOptions.ImageKey = resources.GetString("colNumBez2.ImageOptions.ImageKey");
            this.colNumBez2.Name = "colNumBez2";
            this.colNumBez2.OptionsColumn.AllowEdit = false;
            // 
            // colNumBez3
            // 
            resources.ApplyResources(this.colNumBez3, "colNumBez3");
            this.colNumBez3.FieldName = "NumBez3";
            this.colNumBez3.ImageOptions.ImageKey = resources.GetString("colNumBez3.ImageOptions.ImageKey");
            this.colNumBez3.Name = "colNumBez3";
            this.colNumBez3.OptionsColumn.AllowEdit = false;
            // 
            // colTextBez0
            // 
            resources.ApplyResources(this.colTextBez0, "colTextBez0");
            this.colTextBez0.FieldName = "TextBez0";
            this.colTextBez0.ImageOptions.ImageKey = resources.GetString("colTextBez0.ImageOptions.ImageKey");
            this.colTextBez0.Name = "colTextBez0";
            this.colTextBez0.OptionsColumn.AllowEdit = false;
            // 
            // colTextBez1
            // 
            resources.ApplyResources(this.colTextBez1, "colTextBez1");
            this.colTextBez1.FieldName = "TextBez1";
            this.colTextBez1.ImageOptions.ImageKey = resources.GetString("colTextBez1.ImageOptions.ImageKey");
            this.colTextBez1.Name = "colTextBez1";
            this.colTextBez1.OptionsColumn.AllowEdit = false;
            // 
            // colTextBez2
            // 
            resources.ApplyResources(this.colTextBez2, "colTextBez2");
            this.colTextBez2.FieldName = "TextBez2";
            this.colTextBez2.ImageOptions.ImageKey = resources.GetString("colTextBez2.ImageOptions.ImageKey");
            this.colTextBez2.Name = "colTextBez2";
            this.colTextBez2.OptionsColumn.AllowEdit = false;
            // 
            // colTextBez3
            // 
            resources.ApplyResources(this.colTextBez3, "colTextBez3");
            this.colTextBez3.FieldName = "TextBez3";
            this.colTextBez3.ImageOptions.ImageKey = resources.GetString("colTextBez3.ImageOptions.ImageKey");
            this.colTextBez3.Name = "colTextBez3";
            this.colTextBez3.OptionsColumn.AllowEdit = false;
            // 
            // colHiddenBez0
            // 
            resources.ApplyResources(this.colHiddenBez0, "colHiddenBez0");
            this.colHiddenBez0.FieldName = "HiddenBez0";
            this.colHiddenBez0.ImageOptions.ImageKey = resources.GetString("colHiddenBez0.ImageOptions.ImageKey");
            this.colHiddenBez0.Name = "colHiddenBez0";
            this.colHiddenBez0.OptionsColumn.AllowEdit = false;
            // 
            // colHiddenBez1
            // 
            resources.ApplyResources(this.colHiddenBez1, "colHiddenBez1");
            this.colHiddenBez1.FieldName = "HiddenBez1";
            this.colHiddenBez1.ImageOptions.ImageKey = resources.GetString("colHiddenBez1.ImageOptions.ImageKey");
            this.colHiddenBez1.Name = "colHiddenBez1";
            this.colHiddenBez1.OptionsColumn.AllowEdit = false;
            // 
            // colHiddenBez2
            // 
            resources.ApplyResources(this.colHiddenBez2, "colHiddenBez2");
            this.colHiddenBez2.FieldName = "HiddenBez2";
            this.colHiddenBez2.ImageOptions.ImageKey = resources.GetString("colHiddenBez2.ImageOptions.ImageKey");
            this.colHiddenBez2.Name = "colHiddenBez2";
            this.colHiddenBez2.OptionsColumn.AllowEdit = false;
            // 
            // colHiddenBez3
            // 
            resources.ApplyResources(this.colHiddenBez3, "colHiddenBez3");
            this.colHiddenBez3.FieldName = "HiddenBez3";
            this.colHiddenBez3.ImageOptions.ImageKey = resources.GetString("colHiddenBez3.ImageOptions.ImageKey");
            this.colHiddenBez3.Name = "colHiddenBez3";
            this.colHiddenBez3.OptionsColumn.AllowEdit = false;
            // 
            // colDatumBez0
            // 
            resources.ApplyResources(this.colDatumBez0, "colDatumBez0");
            this.colDatumBez0.FieldName = "DatumBez0";
            this.colDatumBez0.ImageOptions.ImageKey = resources.GetString("colDatumBez0.ImageOptions.ImageKey");
            this.colDatumBez0.Name = "colDatumBez0";
            this.colDatumBez0.OptionsColumn.AllowEdit = false;
            // 
            // colDatumBez1
            // 
            resources.ApplyResources(this.colDatumBez1, "colDatumBez1");
            this.colDatumBez1.FieldName = "DatumBez1";
            this.colDatumBez1.ImageOptions.ImageKey = resources.GetString("colDatumBez1.ImageOptions.ImageKey");
            this.colDatumBez1.Name = "colDatumBez1";
            this.colDatumBez1.OptionsColumn.AllowEdit = false;
            // 
            // colDatumBez2
            // 
            resources.ApplyResources(this.colDatumBez2, "colDatumBez2");
            this.colDatumBez2.FieldName = "DatumBez2";
            this.colDatumBez2.ImageOptions.ImageKey = resources.GetString("colDatumBez2.ImageOptions.ImageKey");
            this.colDatumBez2.Name = "colDatumBez2";
            this.colDatumBez2.OptionsColumn.AllowEdit = false;
            // 
            // colDatumBez3
            // 
            resources.ApplyResources(this.colDatumBez3, "colDatumBez3");
            this.colDatumBez3.FieldName = "DatumBez3";
            this.colDatumBez3.ImageOptions.ImageKey = resources.GetString("colDatumBez3.ImageOptions.ImageKey");
            this.colDatumBez3.Name = "colDatumBez3";
            this.colDatumBez3.OptionsColumn.AllowEdit = false;
            // 
            // colFeldNr
            // 
            resources.ApplyResources(this.colFeldNr, "colFeldNr");
            this.colFeldNr.FieldName = "FeldNr";
            this.colFeldNr.ImageOptions.ImageKey = resources.GetString("colFeldNr.ImageOptions.ImageKey");
            this.colFeldNr.Name = "colFeldNr";
            this.colFeldNr.OptionsColumn.AllowEdit = false;
            // 
            // colWertDatum
            // 
            resources.ApplyResources(this.colWertDatum, "colWertDatum");
            this.colWertDatum.ColumnEdit = this.repositoryItemDateEdit1;
            this.colWertDatum.FieldName = "WertDatum";
            this.colWertDatum.ImageOptions.ImageKey = resources.GetString("colWertDatum.ImageOptions.ImageKey");
            this.colWertDatum.Name = "colWertDatum";
            this.colWertDatum.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colWertHidden
            // 
            resources.ApplyResources(this.colWertHidden, "colWertHidden");
            this.colWertHidden.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colWertHidden.FieldName = "WertHidden";
            this.colWertHidden.ImageOptions.ImageKey = resources.GetString("colWertHidden.ImageOptions.ImageKey");
            this.colWertHidden.Name = "colWertHidden";
            this.colWertHidden.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit1.Buttons"))), resources.GetString("repositoryItemSpinEdit1.Buttons1"), ((int)(resources.GetObject("repositoryItemSpinEdit1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemSpinEdit1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemSpinEdit1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemSpinEdit1.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemSpinEdit1.Buttons6"), resources.GetObject("repositoryItemSpinEdit1.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemSpinEdit1.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemSpinEdit1.Buttons9"))))});
            this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colWertNumerisch
            // 
            resources.ApplyResources(this.colWertNumerisch, "colWertNumerisch");
            this.colWertNumerisch.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colWertNumerisch.FieldName = "WertNumerisch";
            this.colWertNumerisch.ImageOptions.ImageKey = resources.GetString("colWertNumerisch.ImageOptions.ImageKey");
            this.colWertNumerisch.Name = "colWertNumerisch";
            this.colWertNumerisch.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemSpinEdit2
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit2, "repositoryItemSpinEdit2");
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEdit2.Buttons"))))});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colWertText
            // 
            resources.ApplyResources(this.colWertText, "colWertText");
            this.colWertText.FieldName = "WertText";
            this.colWertText.ImageOptions.ImageKey = resources.GetString("colWertText.ImageOptions.ImageKey");
            this.colWertText.Name = "colWertText";
            this.colWertText.OptionsColumn.AllowEdit = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemEdit});
            this.barManager1.MaxItemId = 1;
            // 
            // bar4
            // 
            resources.ApplyResources(this.bar4, "bar4");
            this.bar4.BarName = "Custom 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar4.FloatLocation = new System.Drawing.Point(500, 171);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 0;
            this.barButtonItemEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.ImageIndex")));
            this.barButtonItemEdit.ImageOptions.ImageKey = resources.GetString("barButtonItemEdit.ImageOptions.ImageKey");
            this.barButtonItemEdit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.LargeImageIndex")));
            this.barButtonItemEdit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEdit.ImageOptions.LargeImageKey");
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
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
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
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
            this.simpleButtonCustomizeColums.ImageOptions.ImageKey = resources.GetString("simpleButtonCustomizeColums.ImageOptions.ImageKey");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.ImageKey = resources.GetString("simpleButtonRefresh.ImageOptions.ImageKey");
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
            // searchControl
            // 
            resources.ApplyResources(this.searchControl, "searchControl");
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.gridControlReserveFelder);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "StelleResFelderForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReserveFelder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReserveFelder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlReserveFelder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReserveFelder;
        private DevExpress.XtraGrid.Columns.GridColumn colNumBez0;
        private DevExpress.XtraGrid.Columns.GridColumn colNumBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumBez3;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBez0;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colTextBez3;
        private DevExpress.XtraGrid.Columns.GridColumn colHiddenBez0;
        private DevExpress.XtraGrid.Columns.GridColumn colHiddenBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colHiddenBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colHiddenBez3;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumBez0;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumBez1;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumBez2;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumBez3;
        private DevExpress.XtraGrid.Columns.GridColumn colFeldNr;
        private DevExpress.XtraGrid.Columns.GridColumn colWertDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWertHidden;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWertNumerisch;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colWertText;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl;
    }
}
