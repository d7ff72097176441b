namespace SM2.Dialogs
{
    partial class AhvSplitEditDialog
    {
        private System.ComponentModel.IContainer components = null;
    
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvSplitEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDetails = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAufteilung = new DevExpress.XtraGrid.GridControl();
            this.gridViewAufteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditWert = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.spinEditAhvLohn = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNachmeldung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAhvLohn = new DevExpress.XtraEditors.LabelControl();
            this.dateEditNachMeldung = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupChoice = new DevExpress.XtraEditors.RadioGroup();
            this.barManagerSplits = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddSplit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditSplit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteSplit = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.flyoutPanelDetails = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.gridControlDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDetailsColLoaNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAufteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAufteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAhvLohn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelDetails)).BeginInit();
            this.flyoutPanelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlDetails
            // 
            this.labelControlDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlDetails.ImageOptions.SvgImage")));
            this.labelControlDetails.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(this.labelControlDetails, "labelControlDetails");
            this.labelControlDetails.Name = "labelControlDetails";
            this.labelControlDetails.Click += new System.EventHandler(this.labelControlDetails_Click);
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.IndentBetweenImageAndText = 10;
            this.labelControlError.Name = "labelControlError";
            // 
            // memoEditBemerkung
            // 
            resources.ApplyResources(this.memoEditBemerkung, "memoEditBemerkung");
            this.memoEditBemerkung.Name = "memoEditBemerkung";
            // 
            // labelControlBemerkung
            // 
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // gridControlAufteilung
            // 
            resources.ApplyResources(this.gridControlAufteilung, "gridControlAufteilung");
            // 
            // 
            // 
            this.gridControlAufteilung.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.Margin")));
            this.gridControlAufteilung.MainView = this.gridViewAufteilung;
            this.gridControlAufteilung.Name = "gridControlAufteilung";
            this.gridControlAufteilung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditWert});
            this.gridControlAufteilung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAufteilung});
            // 
            // gridViewAufteilung
            // 
            this.gridViewAufteilung.ColumnPanelRowHeight = 51;
            this.gridViewAufteilung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnYear,
            this.gridColumnIncome});
            this.gridViewAufteilung.DetailHeight = 512;
            this.gridViewAufteilung.GridControl = this.gridControlAufteilung;
            this.gridViewAufteilung.Name = "gridViewAufteilung";
            this.gridViewAufteilung.OptionsBehavior.Editable = false;
            this.gridViewAufteilung.OptionsBehavior.ReadOnly = true;
            this.gridViewAufteilung.OptionsCustomization.AllowSort = false;
            this.gridViewAufteilung.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewAufteilung.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAufteilung.OptionsFind.AllowFindPanel = false;
            this.gridViewAufteilung.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAufteilung.OptionsView.ShowDetailButtons = false;
            this.gridViewAufteilung.OptionsView.ShowGroupPanel = false;
            this.gridViewAufteilung.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAufteilung.OptionsView.ShowIndicator = false;
            this.gridViewAufteilung.RowHeight = 37;
            // 
            // gridColumnYear
            // 
            resources.ApplyResources(this.gridColumnYear, "gridColumnYear");
            this.gridColumnYear.FieldName = "Date";
            this.gridColumnYear.ImageOptions.ImageKey = resources.GetString("gridColumnYear.ImageOptions.ImageKey");
            this.gridColumnYear.MinWidth = 26;
            this.gridColumnYear.Name = "gridColumnYear";
            this.gridColumnYear.OptionsColumn.AllowEdit = false;
            this.gridColumnYear.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnIncome
            // 
            resources.ApplyResources(this.gridColumnIncome, "gridColumnIncome");
            this.gridColumnIncome.ColumnEdit = this.repositoryItemSpinEditWert;
            this.gridColumnIncome.FieldName = "Income";
            this.gridColumnIncome.ImageOptions.ImageKey = resources.GetString("gridColumnIncome.ImageOptions.ImageKey");
            this.gridColumnIncome.MinWidth = 26;
            this.gridColumnIncome.Name = "gridColumnIncome";
            this.gridColumnIncome.OptionsColumn.AllowEdit = false;
            this.gridColumnIncome.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemSpinEditWert
            // 
            resources.ApplyResources(this.repositoryItemSpinEditWert, "repositoryItemSpinEditWert");
            this.repositoryItemSpinEditWert.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSpinEditWert.Buttons"))))});
            this.repositoryItemSpinEditWert.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditWert.MaskSettings.Set("mask", "n");
            this.repositoryItemSpinEditWert.Name = "repositoryItemSpinEditWert";
            // 
            // spinEditAhvLohn
            // 
            resources.ApplyResources(this.spinEditAhvLohn, "spinEditAhvLohn");
            this.spinEditAhvLohn.Name = "spinEditAhvLohn";
            this.spinEditAhvLohn.Properties.MaskSettings.Set("mask", "n2");
            this.spinEditAhvLohn.Properties.ReadOnly = true;
            this.spinEditAhvLohn.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAhvLohn.Properties.UseMaskAsDisplayFormat")));
            // 
            // labelControlNachmeldung
            // 
            resources.ApplyResources(this.labelControlNachmeldung, "labelControlNachmeldung");
            this.labelControlNachmeldung.Name = "labelControlNachmeldung";
            // 
            // labelControlAhvLohn
            // 
            resources.ApplyResources(this.labelControlAhvLohn, "labelControlAhvLohn");
            this.labelControlAhvLohn.Name = "labelControlAhvLohn";
            // 
            // dateEditNachMeldung
            // 
            resources.ApplyResources(this.dateEditNachMeldung, "dateEditNachMeldung");
            this.dateEditNachMeldung.Name = "dateEditNachMeldung";
            this.dateEditNachMeldung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditNachMeldung.Properties.Buttons"))))});
            this.dateEditNachMeldung.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditNachMeldung.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // radioGroupChoice
            // 
            resources.ApplyResources(this.radioGroupChoice, "radioGroupChoice");
            this.radioGroupChoice.Name = "radioGroupChoice";
            this.radioGroupChoice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupChoice.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupChoice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupChoice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoice.Properties.Items"), resources.GetString("radioGroupChoice.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupChoice.Properties.Items2"), resources.GetString("radioGroupChoice.Properties.Items3"))});
            this.radioGroupChoice.SelectedIndexChanged += new System.EventHandler(this.radioGroupChoice_SelectedIndexChanged);
            // 
            // barManagerSplits
            // 
            this.barManagerSplits.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerSplits.DockControls.Add(this.barDockControlTop);
            this.barManagerSplits.DockControls.Add(this.barDockControlBottom);
            this.barManagerSplits.DockControls.Add(this.barDockControlLeft);
            this.barManagerSplits.DockControls.Add(this.barDockControlRight);
            this.barManagerSplits.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerSplits.Form = this;
            this.barManagerSplits.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemAddSplit,
            this.barButtonItemEditSplit,
            this.barButtonItemDeleteSplit});
            this.barManagerSplits.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(1671, 490);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAddSplit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditSplit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteSplit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MinHeight = 36;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAddSplit
            // 
            resources.ApplyResources(this.barButtonItemAddSplit, "barButtonItemAddSplit");
            this.barButtonItemAddSplit.Id = 0;
            this.barButtonItemAddSplit.ImageOptions.ImageKey = resources.GetString("barButtonItemAddSplit.ImageOptions.ImageKey");
            this.barButtonItemAddSplit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemAddSplit.ImageOptions.LargeImageKey");
            this.barButtonItemAddSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddSplit.ImageOptions.SvgImage")));
            this.barButtonItemAddSplit.Name = "barButtonItemAddSplit";
            // 
            // barButtonItemEditSplit
            // 
            resources.ApplyResources(this.barButtonItemEditSplit, "barButtonItemEditSplit");
            this.barButtonItemEditSplit.Id = 1;
            this.barButtonItemEditSplit.ImageOptions.ImageKey = resources.GetString("barButtonItemEditSplit.ImageOptions.ImageKey");
            this.barButtonItemEditSplit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEditSplit.ImageOptions.LargeImageKey");
            this.barButtonItemEditSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditSplit.ImageOptions.SvgImage")));
            this.barButtonItemEditSplit.Name = "barButtonItemEditSplit";
            // 
            // barButtonItemDeleteSplit
            // 
            resources.ApplyResources(this.barButtonItemDeleteSplit, "barButtonItemDeleteSplit");
            this.barButtonItemDeleteSplit.Id = 2;
            this.barButtonItemDeleteSplit.ImageOptions.ImageKey = resources.GetString("barButtonItemDeleteSplit.ImageOptions.ImageKey");
            this.barButtonItemDeleteSplit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDeleteSplit.ImageOptions.LargeImageKey");
            this.barButtonItemDeleteSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteSplit.ImageOptions.SvgImage")));
            this.barButtonItemDeleteSplit.Name = "barButtonItemDeleteSplit";
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManagerSplits;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerSplits;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerSplits;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerSplits;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerSplits;
            // 
            // flyoutPanelDetails
            // 
            resources.ApplyResources(this.flyoutPanelDetails, "flyoutPanelDetails");
            this.flyoutPanelDetails.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanelDetails.Name = "flyoutPanelDetails";
            this.flyoutPanelDetails.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.flyoutPanelDetails.Options.CloseOnOuterClick = true;
            this.flyoutPanelDetails.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.flyoutPanelDetails.OwnerControl = this.labelControlDetails;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.gridControlDetails);
            resources.ApplyResources(this.flyoutPanelControl1, "flyoutPanelControl1");
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanelDetails;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // gridControlDetails
            // 
            resources.ApplyResources(this.gridControlDetails, "gridControlDetails");
            // 
            // 
            // 
            this.gridControlDetails.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDetails.EmbeddedNavigator.Margin")));
            this.gridControlDetails.MainView = this.gridViewDetails;
            this.gridControlDetails.Name = "gridControlDetails";
            this.gridControlDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetails});
            // 
            // gridViewDetails
            // 
            this.gridViewDetails.ColumnPanelRowHeight = 51;
            this.gridViewDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridDetailsColLoaNr,
            this.gridDetailsLoaName,
            this.gridDetailsLoaValue,
            this.gridDetailsLoaEinheit,
            this.gridDetailsLoaAnsatz});
            this.gridViewDetails.DetailHeight = 512;
            this.gridViewDetails.GridControl = this.gridControlDetails;
            this.gridViewDetails.Name = "gridViewDetails";
            this.gridViewDetails.OptionsBehavior.Editable = false;
            this.gridViewDetails.OptionsBehavior.ReadOnly = true;
            this.gridViewDetails.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetails.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetails.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDetails.OptionsView.ShowDetailButtons = false;
            this.gridViewDetails.OptionsView.ShowErrorPanel = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDetails.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewDetails.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetails.OptionsView.ShowIndicator = false;
            this.gridViewDetails.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetails.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetails.OptionsView.ShowViewCaption = true;
            this.gridViewDetails.RowHeight = 37;
            resources.ApplyResources(this.gridViewDetails, "gridViewDetails");
            // 
            // gridDetailsColLoaNr
            // 
            resources.ApplyResources(this.gridDetailsColLoaNr, "gridDetailsColLoaNr");
            this.gridDetailsColLoaNr.FieldName = "Id";
            this.gridDetailsColLoaNr.ImageOptions.ImageKey = resources.GetString("gridDetailsColLoaNr.ImageOptions.ImageKey");
            this.gridDetailsColLoaNr.MinWidth = 26;
            this.gridDetailsColLoaNr.Name = "gridDetailsColLoaNr";
            this.gridDetailsColLoaNr.OptionsColumn.AllowEdit = false;
            // 
            // gridDetailsLoaName
            // 
            resources.ApplyResources(this.gridDetailsLoaName, "gridDetailsLoaName");
            this.gridDetailsLoaName.FieldName = "Name";
            this.gridDetailsLoaName.ImageOptions.ImageKey = resources.GetString("gridDetailsLoaName.ImageOptions.ImageKey");
            this.gridDetailsLoaName.MinWidth = 26;
            this.gridDetailsLoaName.Name = "gridDetailsLoaName";
            this.gridDetailsLoaName.OptionsColumn.AllowEdit = false;
            // 
            // gridDetailsLoaValue
            // 
            resources.ApplyResources(this.gridDetailsLoaValue, "gridDetailsLoaValue");
            this.gridDetailsLoaValue.DisplayFormat.FormatString = "n2";
            this.gridDetailsLoaValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridDetailsLoaValue.FieldName = "Value";
            this.gridDetailsLoaValue.ImageOptions.ImageKey = resources.GetString("gridDetailsLoaValue.ImageOptions.ImageKey");
            this.gridDetailsLoaValue.MinWidth = 26;
            this.gridDetailsLoaValue.Name = "gridDetailsLoaValue";
            this.gridDetailsLoaValue.OptionsColumn.AllowEdit = false;
            // 
            // gridDetailsLoaEinheit
            // 
            resources.ApplyResources(this.gridDetailsLoaEinheit, "gridDetailsLoaEinheit");
            this.gridDetailsLoaEinheit.FieldName = "Einheit";
            this.gridDetailsLoaEinheit.ImageOptions.ImageKey = resources.GetString("gridDetailsLoaEinheit.ImageOptions.ImageKey");
            this.gridDetailsLoaEinheit.MinWidth = 26;
            this.gridDetailsLoaEinheit.Name = "gridDetailsLoaEinheit";
            this.gridDetailsLoaEinheit.OptionsColumn.AllowEdit = false;
            // 
            // gridDetailsLoaAnsatz
            // 
            resources.ApplyResources(this.gridDetailsLoaAnsatz, "gridDetailsLoaAnsatz");
            this.gridDetailsLoaAnsatz.FieldName = "Ansatz";
            this.gridDetailsLoaAnsatz.ImageOptions.ImageKey = resources.GetString("gridDetailsLoaAnsatz.ImageOptions.ImageKey");
            this.gridDetailsLoaAnsatz.MinWidth = 26;
            this.gridDetailsLoaAnsatz.Name = "gridDetailsLoaAnsatz";
            this.gridDetailsLoaAnsatz.OptionsColumn.AllowEdit = false;
            // 
            // AhvSplitEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.flyoutPanelDetails);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.dateEditNachMeldung);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelControlNachmeldung);
            this.Controls.Add(this.gridControlAufteilung);
            this.Controls.Add(this.labelControlDetails);
            this.Controls.Add(this.memoEditBemerkung);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.labelControlBemerkung);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.spinEditAhvLohn);
            this.Controls.Add(this.labelControlAhvLohn);
            this.Controls.Add(this.radioGroupChoice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "AhvSplitEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAufteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAufteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAhvLohn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupChoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelDetails)).EndInit();
            this.flyoutPanelDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlDetails;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraGrid.GridControl gridControlAufteilung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAufteilung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIncome;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditWert;
        private DevExpress.XtraEditors.SpinEdit spinEditAhvLohn;
        private DevExpress.XtraEditors.LabelControl labelControlNachmeldung;
        private DevExpress.XtraEditors.LabelControl labelControlAhvLohn;
        private DevExpress.XtraEditors.DateEdit dateEditNachMeldung;
        private DevExpress.XtraEditors.RadioGroup radioGroupChoice;
        private DevExpress.XtraBars.BarManager barManagerSplits;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddSplit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditSplit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteSplit;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.FlyoutPanel flyoutPanelDetails;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsColLoaNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaName;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaAnsatz;
    }
}
