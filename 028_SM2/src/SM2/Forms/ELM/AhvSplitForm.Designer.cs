namespace SM2.Forms.ELM
{
    internal partial class AhvSplitForm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AhvSplitForm));
            this.labelControlMeldeJahr = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.gridControlSplits = new DevExpress.XtraGrid.GridControl();
            this.gridViewSplits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplitDone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControlIndTab = new DevExpress.XtraEditors.SearchControl();
            this.barManagerSplits = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemEditSplit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteSplit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSearch = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemAddSplit = new DevExpress.XtraBars.BarButtonItem();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlIndTab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSplits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMeldeJahr
            // 
            resources.ApplyResources(this.labelControlMeldeJahr, "labelControlMeldeJahr");
            this.labelControlMeldeJahr.Name = "labelControlMeldeJahr";
            // 
            // xtraUserControlJahrSelektion1
            // 
            this.xtraUserControlJahrSelektion1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // gridControlSplits
            // 
            resources.ApplyResources(this.gridControlSplits, "gridControlSplits");
            this.gridControlSplits.DataSource = typeof(AhvSplitForm.AhvSplitView);
            this.gridControlSplits.MainView = this.gridViewSplits;
            this.gridControlSplits.Name = "gridControlSplits";
            this.gridControlSplits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSplits});
            // 
            // gridViewSplits
            // 
            this.gridViewSplits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colLastname,
            this.colFirstname,
            this.colAmount,
            this.colSplitDone});
            this.gridViewSplits.GridControl = this.gridControlSplits;
            this.gridViewSplits.Name = "gridViewSplits";
            this.gridViewSplits.OptionsFind.AllowFindPanel = false;
            this.gridViewSplits.OptionsFind.ShowSearchNavButtons = false;
            this.gridViewSplits.OptionsView.ShowGroupPanel = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colLastname
            // 
            resources.ApplyResources(this.colLastname, "colLastname");
            this.colLastname.FieldName = "Lastname";
            this.colLastname.Name = "colLastname";
            // 
            // colFirstname
            // 
            resources.ApplyResources(this.colFirstname, "colFirstname");
            this.colFirstname.FieldName = "Firstname";
            this.colFirstname.Name = "colFirstname";
            // 
            // colAmount
            // 
            resources.ApplyResources(this.colAmount, "colAmount");
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            // 
            // colSplitDone
            // 
            resources.ApplyResources(this.colSplitDone, "colSplitDone");
            this.colSplitDone.FieldName = "SplitDone";
            this.colSplitDone.Name = "colSplitDone";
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
            // searchControlIndTab
            // 
            resources.ApplyResources(this.searchControlIndTab, "searchControlIndTab");
            this.searchControlIndTab.Name = "searchControlIndTab";
            this.searchControlIndTab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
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
            this.barButtonItemDeleteSplit,
            this.barButtonItemSearch});
            this.barManagerSplits.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(1671, 490);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditSplit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDeleteSplit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSearch, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // barButtonItemSearch
            // 
            resources.ApplyResources(this.barButtonItemSearch, "barButtonItemSearch");
            this.barButtonItemSearch.Id = 3;
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            this.barButtonItemSearch.Name = "barButtonItemSearch";
            this.barButtonItemSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSearch_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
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
            // barButtonItemAddSplit
            // 
            resources.ApplyResources(this.barButtonItemAddSplit, "barButtonItemAddSplit");
            this.barButtonItemAddSplit.Id = 0;
            this.barButtonItemAddSplit.ImageOptions.ImageKey = resources.GetString("barButtonItemAddSplit.ImageOptions.ImageKey");
            this.barButtonItemAddSplit.ImageOptions.LargeImageKey = resources.GetString("barButtonItemAddSplit.ImageOptions.LargeImageKey");
            this.barButtonItemAddSplit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddSplit.ImageOptions.SvgImage")));
            this.barButtonItemAddSplit.Name = "barButtonItemAddSplit";
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineAlignment = DevExpress.XtraEditors.Alignment.Near;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // AhvSplitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.separatorControl1);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControlIndTab);
            this.Controls.Add(this.gridControlSplits);
            this.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.Controls.Add(this.labelControlMeldeJahr);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = true;
            this.Name = "AhvSplitForm";
            this.Load += new System.EventHandler(this.AhvSplitForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControlIndTab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerSplits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlMeldeJahr;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraGrid.GridControl gridControlSplits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSplits;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControlIndTab;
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
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSearch;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colLastname;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSplitDone;
    }
}
