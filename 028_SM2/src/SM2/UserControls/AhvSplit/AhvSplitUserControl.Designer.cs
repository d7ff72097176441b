namespace SM2.UserControls.AhvSplit
{
    partial class AhvSplitUserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvSplitUserControl));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlEmployees = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.textEditMeldejahr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMeldejahr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDetails = new DevExpress.XtraEditors.LabelControl();
            this.panelControlAufteilung = new DevExpress.XtraEditors.PanelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.memoEditBemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAufteilung = new DevExpress.XtraGrid.GridControl();
            this.gridViewAufteilung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditWert = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.checkEditNotPossible = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditAhvLohn = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNachmeldung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAhvLohn = new DevExpress.XtraEditors.LabelControl();
            this.dateEditNachMeldung = new DevExpress.XtraEditors.DateEdit();
            this.flyoutPanelDetails = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.gridControlDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDetailsColLoaNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridDetailsLoaAnsatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.labelControlText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMeldejahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAufteilung)).BeginInit();
            this.panelControlAufteilung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAufteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAufteilung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotPossible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAhvLohn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelDetails)).BeginInit();
            this.flyoutPanelDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.CaptionImageOptions.ImageKey = resources.GetString("splitContainerControl1.CaptionImageOptions.ImageKey");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlEmployees);
            // 
            // splitContainerControl1.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControlContent);
            this.splitContainerControl1.SplitterPosition = 403;
            // 
            // gridControlEmployees
            // 
            resources.ApplyResources(this.gridControlEmployees, "gridControlEmployees");
            this.gridControlEmployees.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlEmployees.EmbeddedNavigator.AccessibleDescription");
            this.gridControlEmployees.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlEmployees.EmbeddedNavigator.AccessibleName");
            this.gridControlEmployees.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlEmployees.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.Anchor")));
            this.gridControlEmployees.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.AutoSize")));
            this.gridControlEmployees.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.BackgroundImage")));
            this.gridControlEmployees.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlEmployees.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.ImeMode")));
            this.gridControlEmployees.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.Margin")));
            this.gridControlEmployees.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.MaximumSize")));
            this.gridControlEmployees.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.TextLocation")));
            this.gridControlEmployees.EmbeddedNavigator.ToolTip = resources.GetString("gridControlEmployees.EmbeddedNavigator.ToolTip");
            this.gridControlEmployees.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlEmployees.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlEmployees.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlEmployees.EmbeddedNavigator.ToolTipTitle");
            this.gridControlEmployees.MainView = this.gridViewEmployees;
            this.gridControlEmployees.Name = "gridControlEmployees";
            this.gridControlEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployees});
            // 
            // gridViewEmployees
            // 
            resources.ApplyResources(this.gridViewEmployees, "gridViewEmployees");
            this.gridViewEmployees.ColumnPanelRowHeight = 51;
            this.gridViewEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPersNr,
            this.gridColumnLastname,
            this.gridColumnFirstname});
            this.gridViewEmployees.DetailHeight = 512;
            this.gridViewEmployees.GridControl = this.gridControlEmployees;
            this.gridViewEmployees.Name = "gridViewEmployees";
            this.gridViewEmployees.OptionsBehavior.Editable = false;
            this.gridViewEmployees.OptionsBehavior.ReadOnly = true;
            this.gridViewEmployees.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewEmployees.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEmployees.OptionsView.ShowColumnHeaders = false;
            this.gridViewEmployees.OptionsView.ShowGroupPanel = false;
            this.gridViewEmployees.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEmployees.OptionsView.ShowIndicator = false;
            this.gridViewEmployees.RowHeight = 37;
            // 
            // gridColumnPersNr
            // 
            resources.ApplyResources(this.gridColumnPersNr, "gridColumnPersNr");
            this.gridColumnPersNr.FieldName = "PersNr";
            this.gridColumnPersNr.ImageOptions.ImageKey = resources.GetString("gridColumnPersNr.ImageOptions.ImageKey");
            this.gridColumnPersNr.MinWidth = 26;
            this.gridColumnPersNr.Name = "gridColumnPersNr";
            this.gridColumnPersNr.OptionsColumn.AllowEdit = false;
            this.gridColumnPersNr.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLastname
            // 
            resources.ApplyResources(this.gridColumnLastname, "gridColumnLastname");
            this.gridColumnLastname.FieldName = "Name";
            this.gridColumnLastname.ImageOptions.ImageKey = resources.GetString("gridColumnLastname.ImageOptions.ImageKey");
            this.gridColumnLastname.MinWidth = 26;
            this.gridColumnLastname.Name = "gridColumnLastname";
            this.gridColumnLastname.OptionsColumn.AllowEdit = false;
            this.gridColumnLastname.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnFirstname
            // 
            resources.ApplyResources(this.gridColumnFirstname, "gridColumnFirstname");
            this.gridColumnFirstname.FieldName = "Vorname";
            this.gridColumnFirstname.ImageOptions.ImageKey = resources.GetString("gridColumnFirstname.ImageOptions.ImageKey");
            this.gridColumnFirstname.MinWidth = 26;
            this.gridColumnFirstname.Name = "gridColumnFirstname";
            this.gridColumnFirstname.OptionsColumn.AllowEdit = false;
            this.gridColumnFirstname.OptionsColumn.ReadOnly = true;
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.textEditMeldejahr);
            this.panelControlContent.Controls.Add(this.labelControlMeldejahr);
            this.panelControlContent.Controls.Add(this.labelControlDetails);
            this.panelControlContent.Controls.Add(this.panelControlAufteilung);
            this.panelControlContent.Controls.Add(this.checkEditNotPossible);
            this.panelControlContent.Controls.Add(this.spinEditAhvLohn);
            this.panelControlContent.Controls.Add(this.labelControlNachmeldung);
            this.panelControlContent.Controls.Add(this.labelControlAhvLohn);
            this.panelControlContent.Controls.Add(this.dateEditNachMeldung);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // textEditMeldejahr
            // 
            resources.ApplyResources(this.textEditMeldejahr, "textEditMeldejahr");
            this.textEditMeldejahr.Name = "textEditMeldejahr";
            this.textEditMeldejahr.Properties.ReadOnly = true;
            // 
            // labelControlMeldejahr
            // 
            resources.ApplyResources(this.labelControlMeldejahr, "labelControlMeldejahr");
            this.labelControlMeldejahr.Name = "labelControlMeldejahr";
            // 
            // labelControlDetails
            // 
            resources.ApplyResources(this.labelControlDetails, "labelControlDetails");
            this.labelControlDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlDetails.ImageOptions.SvgImage")));
            this.labelControlDetails.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlDetails.Name = "labelControlDetails";
            this.labelControlDetails.Click += new System.EventHandler(this.labelControlDetails_Click);
            // 
            // panelControlAufteilung
            // 
            resources.ApplyResources(this.panelControlAufteilung, "panelControlAufteilung");
            this.panelControlAufteilung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAufteilung.Controls.Add(this.separatorControl1);
            this.panelControlAufteilung.Controls.Add(this.standaloneBarDockControl1);
            this.panelControlAufteilung.Controls.Add(this.labelControlError);
            this.panelControlAufteilung.Controls.Add(this.memoEditBemerkung);
            this.panelControlAufteilung.Controls.Add(this.labelControlBemerkung);
            this.panelControlAufteilung.Controls.Add(this.gridControlAufteilung);
            this.panelControlAufteilung.Name = "panelControlAufteilung";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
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
            this.barButtonItemDelete});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(1671, 490);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // barButtonItemAdd
            // 
            resources.ApplyResources(this.barButtonItemAdd, "barButtonItemAdd");
            this.barButtonItemAdd.Id = 0;
            this.barButtonItemAdd.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemAdd.ImageOptions.ImageIndex")));
            this.barButtonItemAdd.ImageOptions.ImageKey = resources.GetString("barButtonItemAdd.ImageOptions.ImageKey");
            this.barButtonItemAdd.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemAdd.ImageOptions.LargeImageIndex")));
            this.barButtonItemAdd.ImageOptions.LargeImageKey = resources.GetString("barButtonItemAdd.ImageOptions.LargeImageKey");
            this.barButtonItemAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdd.ImageOptions.SvgImage")));
            this.barButtonItemAdd.Name = "barButtonItemAdd";
            // 
            // barButtonItemEdit
            // 
            resources.ApplyResources(this.barButtonItemEdit, "barButtonItemEdit");
            this.barButtonItemEdit.Id = 1;
            this.barButtonItemEdit.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.ImageIndex")));
            this.barButtonItemEdit.ImageOptions.ImageKey = resources.GetString("barButtonItemEdit.ImageOptions.ImageKey");
            this.barButtonItemEdit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEdit.ImageOptions.LargeImageIndex")));
            this.barButtonItemEdit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEdit.ImageOptions.LargeImageKey");
            this.barButtonItemEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEdit.ImageOptions.SvgImage")));
            this.barButtonItemEdit.Name = "barButtonItemEdit";
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.ImageIndex")));
            this.barButtonItemDelete.ImageOptions.ImageKey = resources.GetString("barButtonItemDelete.ImageOptions.ImageKey");
            this.barButtonItemDelete.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImageIndex")));
            this.barButtonItemDelete.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDelete.ImageOptions.LargeImageKey");
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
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
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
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
            this.gridControlAufteilung.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlAufteilung.EmbeddedNavigator.AccessibleDescription");
            this.gridControlAufteilung.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlAufteilung.EmbeddedNavigator.AccessibleName");
            this.gridControlAufteilung.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlAufteilung.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.Anchor")));
            this.gridControlAufteilung.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.AutoSize")));
            this.gridControlAufteilung.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.BackgroundImage")));
            this.gridControlAufteilung.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlAufteilung.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.ImeMode")));
            this.gridControlAufteilung.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.Margin")));
            this.gridControlAufteilung.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.MaximumSize")));
            this.gridControlAufteilung.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.TextLocation")));
            this.gridControlAufteilung.EmbeddedNavigator.ToolTip = resources.GetString("gridControlAufteilung.EmbeddedNavigator.ToolTip");
            this.gridControlAufteilung.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlAufteilung.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlAufteilung.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlAufteilung.EmbeddedNavigator.ToolTipTitle");
            this.gridControlAufteilung.MainView = this.gridViewAufteilung;
            this.gridControlAufteilung.Name = "gridControlAufteilung";
            this.gridControlAufteilung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEditWert});
            this.gridControlAufteilung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAufteilung});
            // 
            // gridViewAufteilung
            // 
            resources.ApplyResources(this.gridViewAufteilung, "gridViewAufteilung");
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
            // checkEditNotPossible
            // 
            resources.ApplyResources(this.checkEditNotPossible, "checkEditNotPossible");
            this.checkEditNotPossible.Name = "checkEditNotPossible";
            this.checkEditNotPossible.Properties.Caption = resources.GetString("checkEditNotPossible.Properties.Caption");
            this.checkEditNotPossible.Properties.DisplayValueChecked = resources.GetString("checkEditNotPossible.Properties.DisplayValueChecked");
            this.checkEditNotPossible.Properties.DisplayValueGrayed = resources.GetString("checkEditNotPossible.Properties.DisplayValueGrayed");
            this.checkEditNotPossible.Properties.DisplayValueUnchecked = resources.GetString("checkEditNotPossible.Properties.DisplayValueUnchecked");
            this.checkEditNotPossible.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditNotPossible.Properties.GlyphVerticalAlignment")));
            this.checkEditNotPossible.CheckedChanged += new System.EventHandler(this.checkEditNotPossible_CheckedChanged);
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
            resources.ApplyResources(this.flyoutPanelControl1, "flyoutPanelControl1");
            this.flyoutPanelControl1.Controls.Add(this.gridControlDetails);
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanelDetails;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // gridControlDetails
            // 
            resources.ApplyResources(this.gridControlDetails, "gridControlDetails");
            this.gridControlDetails.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDetails.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDetails.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDetails.EmbeddedNavigator.AccessibleName");
            this.gridControlDetails.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDetails.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDetails.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDetails.EmbeddedNavigator.Anchor")));
            this.gridControlDetails.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlDetails.EmbeddedNavigator.AutoSize")));
            this.gridControlDetails.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDetails.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDetails.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDetails.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDetails.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDetails.EmbeddedNavigator.ImeMode")));
            this.gridControlDetails.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDetails.EmbeddedNavigator.Margin")));
            this.gridControlDetails.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDetails.EmbeddedNavigator.MaximumSize")));
            this.gridControlDetails.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDetails.EmbeddedNavigator.TextLocation")));
            this.gridControlDetails.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDetails.EmbeddedNavigator.ToolTip");
            this.gridControlDetails.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDetails.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDetails.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDetails.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDetails.MainView = this.gridViewDetails;
            this.gridControlDetails.Name = "gridControlDetails";
            this.gridControlDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetails});
            // 
            // gridViewDetails
            // 
            resources.ApplyResources(this.gridViewDetails, "gridViewDetails");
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
            // panelControlMain
            // 
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMain.Controls.Add(this.flyoutPanelDetails);
            this.panelControlMain.Controls.Add(this.labelControlText);
            this.panelControlMain.Controls.Add(this.splitContainerControl1);
            this.panelControlMain.Name = "panelControlMain";
            // 
            // labelControlText
            // 
            resources.ApplyResources(this.labelControlText, "labelControlText");
            this.labelControlText.Name = "labelControlText";
            // 
            // AhvSplitUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AhvSplitUserControl";
            this.Load += new System.EventHandler(this.AhvSplitUserControl_Load);
            this.Leave += new System.EventHandler(this.AhvSplitUserControl_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMeldejahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAufteilung)).EndInit();
            this.panelControlAufteilung.ResumeLayout(false);
            this.panelControlAufteilung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditBemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAufteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAufteilung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNotPossible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAhvLohn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditNachMeldung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelDetails)).EndInit();
            this.flyoutPanelDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.panelControlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraEditors.LabelControl labelControlText;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstname;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.Utils.FlyoutPanel flyoutPanelDetails;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsColLoaNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaName;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaEinheit;
        private DevExpress.XtraGrid.Columns.GridColumn gridDetailsLoaAnsatz;
        private DevExpress.XtraEditors.LabelControl labelControlDetails;
        private DevExpress.XtraEditors.TextEdit textEditMeldejahr;
        private DevExpress.XtraEditors.LabelControl labelControlMeldejahr;
        private DevExpress.XtraEditors.PanelControl panelControlAufteilung;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraEditors.MemoEdit memoEditBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraGrid.GridControl gridControlAufteilung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAufteilung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIncome;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditWert;
        private DevExpress.XtraEditors.CheckEdit checkEditNotPossible;
        private DevExpress.XtraEditors.SpinEdit spinEditAhvLohn;
        private DevExpress.XtraEditors.LabelControl labelControlNachmeldung;
        private DevExpress.XtraEditors.LabelControl labelControlAhvLohn;
        private DevExpress.XtraEditors.DateEdit dateEditNachMeldung;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
