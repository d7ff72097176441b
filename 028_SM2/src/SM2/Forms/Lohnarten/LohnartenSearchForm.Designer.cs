namespace SM2.Forms.Lohnarten
{
    partial class LohnartenSearchForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnartenSearchForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.checkEditOpenInSameTab = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlLohnart = new DevExpress.XtraGrid.GridControl();
            this.gridViewLohnart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoaStandard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnungDe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnungFr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnungEn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnungIt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colloastatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnJahresabschluss = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditStd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.richEditControlPreviewInterneNotizen = new DevExpress.XtraRichEdit.RichEditControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopy = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.richEditControlPreview = new DevExpress.XtraRichEdit.RichEditControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.pageTitleControl1 = new CommonsUI.UserControls.PageTitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInSameTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLohnart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLohnart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonCustomizeColums);
            this.splitContainerControl1.Panel1.Controls.Add(this.simpleButtonRefresh);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridRowCountControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditOpenInSameTab);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEditAktive);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlLohnart);
            this.splitContainerControl1.Panel1.Controls.Add(this.searchControl1);
            this.splitContainerControl1.Panel1.MinSize = 450;
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.richEditControlPreviewInterneNotizen);
            this.splitContainerControl1.Panel2.Controls.Add(this.richEditControlPreview);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 762;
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
            // checkEditOpenInSameTab
            // 
            resources.ApplyResources(this.checkEditOpenInSameTab, "checkEditOpenInSameTab");
            this.checkEditOpenInSameTab.Name = "checkEditOpenInSameTab";
            this.checkEditOpenInSameTab.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditOpenInSameTab.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.checkEditOpenInSameTab.Properties.AutoWidth = true;
            this.checkEditOpenInSameTab.Properties.Caption = resources.GetString("checkEditOpenInSameTab.Properties.Caption");
            this.checkEditOpenInSameTab.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkEditOpenInSameTab.Properties.GlyphAlignment")));
            // 
            // checkEditAktive
            // 
            resources.ApplyResources(this.checkEditAktive, "checkEditAktive");
            this.checkEditAktive.Name = "checkEditAktive";
            this.checkEditAktive.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAktive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.checkEditAktive.Properties.AutoWidth = true;
            this.checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
            this.checkEditAktive.CheckedChanged += new System.EventHandler(this.checkEditAktive_CheckedChanged);
            // 
            // gridControlLohnart
            // 
            resources.ApplyResources(this.gridControlLohnart, "gridControlLohnart");
            this.gridControlLohnart.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlLohnart.EmbeddedNavigator.Margin")));
            this.gridControlLohnart.MainView = this.gridViewLohnart;
            this.gridControlLohnart.Name = "gridControlLohnart";
            this.gridControlLohnart.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditStd});
            this.gridControlLohnart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLohnart});
            // 
            // gridViewLohnart
            // 
            this.gridViewLohnart.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewLohnart.Appearance.HeaderPanel.Font")));
            this.gridViewLohnart.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLohnart.ColumnPanelRowHeight = 58;
            this.gridViewLohnart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoaStandard,
            this.colkey,
            this.colbezeichnungDe,
            this.colbezeichnungFr,
            this.colBezeichnungEn,
            this.colbezeichnungIt,
            this.colloastatus,
            this.gridColumnJahresabschluss});
            this.gridViewLohnart.DetailHeight = 512;
            this.gridViewLohnart.GridControl = this.gridControlLohnart;
            this.gridViewLohnart.Name = "gridViewLohnart";
            this.gridViewLohnart.OptionsBehavior.Editable = false;
            this.gridViewLohnart.OptionsCustomization.AllowGroup = false;
            this.gridViewLohnart.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLohnart.OptionsDetail.ShowDetailTabs = false;
            this.gridViewLohnart.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewLohnart.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLohnart.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewLohnart.OptionsView.ColumnAutoWidth = false;
            this.gridViewLohnart.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLohnart.OptionsView.ShowGroupPanel = false;
            this.gridViewLohnart.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLohnart.OptionsView.ShowIndicator = false;
            this.gridViewLohnart.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewLohnart.RowHeight = 37;
            this.gridViewLohnart.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            // 
            // colLoaStandard
            // 
            resources.ApplyResources(this.colLoaStandard, "colLoaStandard");
            this.colLoaStandard.MinWidth = 29;
            this.colLoaStandard.Name = "colLoaStandard";
            this.colLoaStandard.UnboundDataType = typeof(string);
            // 
            // colkey
            // 
            resources.ApplyResources(this.colkey, "colkey");
            this.colkey.FieldName = "Key_Lohnart";
            this.colkey.MaxWidth = 137;
            this.colkey.MinWidth = 26;
            this.colkey.Name = "colkey";
            // 
            // colbezeichnungDe
            // 
            resources.ApplyResources(this.colbezeichnungDe, "colbezeichnungDe");
            this.colbezeichnungDe.FieldName = "Bezeichnung0";
            this.colbezeichnungDe.MinWidth = 26;
            this.colbezeichnungDe.Name = "colbezeichnungDe";
            // 
            // colbezeichnungFr
            // 
            resources.ApplyResources(this.colbezeichnungFr, "colbezeichnungFr");
            this.colbezeichnungFr.FieldName = "Bezeichnung1";
            this.colbezeichnungFr.MinWidth = 26;
            this.colbezeichnungFr.Name = "colbezeichnungFr";
            // 
            // colBezeichnungEn
            // 
            resources.ApplyResources(this.colBezeichnungEn, "colBezeichnungEn");
            this.colBezeichnungEn.FieldName = "Bezeichnung3";
            this.colBezeichnungEn.MinWidth = 26;
            this.colBezeichnungEn.Name = "colBezeichnungEn";
            // 
            // colbezeichnungIt
            // 
            resources.ApplyResources(this.colbezeichnungIt, "colbezeichnungIt");
            this.colbezeichnungIt.FieldName = "Bezeichnung2";
            this.colbezeichnungIt.MinWidth = 26;
            this.colbezeichnungIt.Name = "colbezeichnungIt";
            // 
            // colloastatus
            // 
            resources.ApplyResources(this.colloastatus, "colloastatus");
            this.colloastatus.FieldName = "loastatus";
            this.colloastatus.MinWidth = 26;
            this.colloastatus.Name = "colloastatus";
            // 
            // gridColumnJahresabschluss
            // 
            resources.ApplyResources(this.gridColumnJahresabschluss, "gridColumnJahresabschluss");
            this.gridColumnJahresabschluss.FieldName = "Jahresabschluss";
            this.gridColumnJahresabschluss.MinWidth = 26;
            this.gridColumnJahresabschluss.Name = "gridColumnJahresabschluss";
            // 
            // repositoryItemCheckEditStd
            // 
            resources.ApplyResources(this.repositoryItemCheckEditStd, "repositoryItemCheckEditStd");
            this.repositoryItemCheckEditStd.Name = "repositoryItemCheckEditStd";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlLohnart;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlLohnart;
            // 
            // richEditControlPreviewInterneNotizen
            // 
            this.richEditControlPreviewInterneNotizen.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            resources.ApplyResources(this.richEditControlPreviewInterneNotizen, "richEditControlPreviewInterneNotizen");
            this.richEditControlPreviewInterneNotizen.Appearance.Text.BorderColor = System.Drawing.Color.LightGray;
            this.richEditControlPreviewInterneNotizen.Appearance.Text.Options.UseBorderColor = true;
            this.richEditControlPreviewInterneNotizen.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlPreviewInterneNotizen.MenuManager = this.barManager1;
            this.richEditControlPreviewInterneNotizen.Name = "richEditControlPreviewInterneNotizen";
            this.richEditControlPreviewInterneNotizen.Options.Annotations.Comments.Visibility = DevExpress.XtraRichEdit.RichEditCommentVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControlPreviewInterneNotizen.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControlPreviewInterneNotizen.Options.Bookmarks.Visibility = DevExpress.XtraRichEdit.RichEditBookmarkVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControlPreviewInterneNotizen.ReadOnly = true;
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
            this.barButtonItemCopy});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopy, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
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
            this.barButtonItemEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEdit_ItemClick);
            // 
            // barButtonItemDelete
            // 
            resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemCopy
            // 
            resources.ApplyResources(this.barButtonItemCopy, "barButtonItemCopy");
            this.barButtonItemCopy.Id = 3;
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            this.barButtonItemCopy.Name = "barButtonItemCopy";
            this.barButtonItemCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopy_ItemClick);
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
            // richEditControlPreview
            // 
            this.richEditControlPreview.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            resources.ApplyResources(this.richEditControlPreview, "richEditControlPreview");
            this.richEditControlPreview.Appearance.Text.BorderColor = System.Drawing.Color.LightGray;
            this.richEditControlPreview.Appearance.Text.Options.UseBorderColor = true;
            this.richEditControlPreview.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlPreview.MenuManager = this.barManager1;
            this.richEditControlPreview.Name = "richEditControlPreview";
            this.richEditControlPreview.Options.Annotations.Comments.Visibility = DevExpress.XtraRichEdit.RichEditCommentVisibility.Hidden;
            this.richEditControlPreview.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControlPreview.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
            this.richEditControlPreview.Options.Bookmarks.Visibility = DevExpress.XtraRichEdit.RichEditBookmarkVisibility.Hidden;
            this.richEditControlPreview.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControlPreview.Options.RangePermissions.Visibility = DevExpress.XtraRichEdit.RichEditRangePermissionVisibility.Hidden;
            this.richEditControlPreview.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Hidden;
            this.richEditControlPreview.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.richEditControlPreview.ReadOnly = true;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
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
            // LohnartenSearchForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pageTitleControl1);
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("LohnartenSearchForm.IconOptions.SvgImage")));
            this.Name = "LohnartenSearchForm";
            this.Activated += new System.EventHandler(this.LohnartenSearchForm_Activated);
            this.Load += new System.EventHandler(this.LohnartenSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOpenInSameTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLohnart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLohnart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlLohnart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLohnart;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnJahresabschluss;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaStandard;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditStd;
        private DevExpress.XtraGrid.Columns.GridColumn colkey;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnungDe;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnungFr;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnungEn;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnungIt;
        private DevExpress.XtraGrid.Columns.GridColumn colloastatus;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlPreview;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditAktive;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlPreviewInterneNotizen;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenInSameTab;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdd;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopy;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.UserControls.PageTitleControl pageTitleControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
    }
}
