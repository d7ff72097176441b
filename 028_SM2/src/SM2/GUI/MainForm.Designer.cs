namespace SM2.GUI
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barNotificationButton = new DevExpress.XtraBars.BarButtonItem();
            this._barSubItemLoginMenu = new DevExpress.XtraBars.BarSubItem();
            this._barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemUserDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this._barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemOptionen = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemLizenz = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemAdminUI = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemFormulaCheck = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemSeqLL = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemReportOriginal = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemDecrypt = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemImportVorerfassung = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemImportPStamm = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemImportBankenstamm = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemImportOrtschaften = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemImportrLohnarten = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemExportPersonalstamm = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemExportLohnarten = new DevExpress.XtraBars.BarButtonItem();
            this._skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this._barDockingMenuItem = new DevExpress.XtraBars.BarDockingMenuItem();
            this._StateBarServer = new DevExpress.XtraBars.BarStaticItem();
            this._StateBarVersion = new DevExpress.XtraBars.BarStaticItem();
            this._StateBarAbrechnungsdatum = new DevExpress.XtraBars.BarStaticItem();
            this._barEditItemClient = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchLookUpEditMandant = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1ViewMandant = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this._resetViewsMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBackup = new DevExpress.XtraBars.BarButtonItem();
            this._barButtonItemLCHistRefresh = new DevExpress.XtraBars.BarButtonItem();
            this._saveViewMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this._delViewMenuItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupBearbeiten = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageImportExport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupImport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageExtras = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExtras = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupWindow = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.panelControlWelcome = new DevExpress.XtraEditors.PanelControl();
            this.searchLookUpEditMandant = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlMandant = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.ribbonPageGroupHilfstabellen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.accordionControlElementVorerfassung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnerstellung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementZahlungsmanager = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEmailversand = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementELM = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLLFixieren = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDatenLöschen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementJahresabschuss = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementVerarbeitungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReWe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementGlobalMutationen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1Personal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFirma = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLohnarten = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementLLPlanung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementMandantenBasisTabelle = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementHilfstabelle = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementStammdaten = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswPersonal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswFirma = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswLohnerstellung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswLohnartenstamm = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswReWe = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswJahres = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAuswertungen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.MainAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.adornerUIManager1 = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.badgeNotifications = new DevExpress.Utils.VisualEffects.Badge();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1ViewMandant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).BeginInit();
            this.panelControlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainAccordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.LoadingIndicatorProperties.ShowDescription = false;
            this.tabbedView1.BeginFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView1_BeginFloating);
            this.tabbedView1.EndDocking += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView1_EndDocking);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CaptionBarItemLinks.Add(this.barNotificationButton);
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNotificationButton,
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this._barSubItemLoginMenu,
            this.barButtonGroup1,
            this._barButtonItemSave,
            this._barButtonItemSaveAll,
            this._barButtonItemUndo,
            this._barButtonItemOptionen,
            this._barButtonItemLizenz,
            this._barButtonItemAdminUI,
            this._barButtonItemFormulaCheck,
            this._barButtonItemSeqLL,
            this._barButtonItemReportOriginal,
            this._barButtonItemDecrypt,
            this._barButtonItemHelp,
            this._barButtonItemAbout,
            this._barButtonItemImportVorerfassung,
            this._barButtonItemImportPStamm,
            this._barButtonItemImportBankenstamm,
            this._barButtonItemImportOrtschaften,
            this._barButtonItemImportrLohnarten,
            this._barButtonItemExportPersonalstamm,
            this._barButtonItemExportLohnarten,
            this._skinPaletteDropDownButtonItem1,
            this._barDockingMenuItem,
            this._barButtonItemLogout,
            this._barButtonItemUserDetails,
            this._StateBarServer,
            this._StateBarVersion,
            this._StateBarAbrechnungsdatum,
            this._barEditItemClient,
            this._resetViewsMenuItem,
            this.barButtonItemBackup,
            this._barButtonItemLCHistRefresh,
            this._saveViewMenuItem,
            this._delViewMenuItem});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 65;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this._barSubItemLoginMenu);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageMain,
            this.ribbonPageImportExport,
            this.ribbonPageExtras,
            this.ribbonPageView,
            this.ribbonPageHelp});
            this.ribbonControl1.QuickToolbarItemLinks.Add(this._barEditItemClient);
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchLookUpEditMandant});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowItemCaptionsInCaptionBar = true;
            this.ribbonControl1.ShowItemCaptionsInPageHeader = true;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            // 
            // barNotificationButton
            // 
            this.barNotificationButton.Id = 61;
            this.barNotificationButton.ImageOptions.SvgImage = global::SM2.Properties.Resources.bell;
            this.barNotificationButton.Name = "barNotificationButton";
            // 
            // _barSubItemLoginMenu
            // 
            resources.ApplyResources(this._barSubItemLoginMenu, "_barSubItemLoginMenu");
            this._barSubItemLoginMenu.Id = 43;
            this._barSubItemLoginMenu.ImageOptions.SvgImage = global::SM2.Properties.Resources.bo_customer2;
            this._barSubItemLoginMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._barButtonItemLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this._barButtonItemUserDetails)});
            this._barSubItemLoginMenu.Name = "_barSubItemLoginMenu";
            this._barSubItemLoginMenu.OptionsMultiColumn.ColumnCount = 2;
            this._barSubItemLoginMenu.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this._barSubItemLoginMenu.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)
            | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            this._barSubItemLoginMenu.ShowMenuCaption = true;
            this._barSubItemLoginMenu.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.False;
            // 
            // _barButtonItemLogout
            // 
            resources.ApplyResources(this._barButtonItemLogout, "_barButtonItemLogout");
            this._barButtonItemLogout.Id = 45;
            this._barButtonItemLogout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemLogout.ImageOptions.SvgImage")));
            this._barButtonItemLogout.Name = "_barButtonItemLogout";
            this._barButtonItemLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemLogout_ItemClick);
            // 
            // _barButtonItemUserDetails
            // 
            resources.ApplyResources(this._barButtonItemUserDetails, "_barButtonItemUserDetails");
            this._barButtonItemUserDetails.Id = 46;
            this._barButtonItemUserDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemUserDetails.ImageOptions.SvgImage")));
            this._barButtonItemUserDetails.Name = "_barButtonItemUserDetails";
            this._barButtonItemUserDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemUserDetails_ItemClick);
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 39;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // _barButtonItemSave
            // 
            resources.ApplyResources(this._barButtonItemSave, "_barButtonItemSave");
            this._barButtonItemSave.Id = 4;
            this._barButtonItemSave.ImageOptions.Image = global::SM2.Properties.Resources.save_16x16;
            this._barButtonItemSave.ImageOptions.LargeImage = global::SM2.Properties.Resources.save_32x32;
            this._barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._barButtonItemSave.Name = "_barButtonItemSave";
            this._barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemSave_ItemClick);
            // 
            // _barButtonItemSaveAll
            // 
            resources.ApplyResources(this._barButtonItemSaveAll, "_barButtonItemSaveAll");
            this._barButtonItemSaveAll.Id = 5;
            this._barButtonItemSaveAll.ImageOptions.Image = global::SM2.Properties.Resources.saveall_16x16;
            this._barButtonItemSaveAll.ImageOptions.LargeImage = global::SM2.Properties.Resources.saveall_32x32;
            this._barButtonItemSaveAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                | System.Windows.Forms.Keys.T))));
            this._barButtonItemSaveAll.Name = "_barButtonItemSaveAll";
            this._barButtonItemSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemSaveAll_ItemClick);
            // 
            // _barButtonItemUndo
            // 
            resources.ApplyResources(this._barButtonItemUndo, "_barButtonItemUndo");
            this._barButtonItemUndo.Id = 6;
            this._barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemUndo.ImageOptions.SvgImage")));
            this._barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this._barButtonItemUndo.Name = "_barButtonItemUndo";
            this._barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemUndo_ItemClick);
            // 
            // _barButtonItemOptionen
            // 
            resources.ApplyResources(this._barButtonItemOptionen, "_barButtonItemOptionen");
            this._barButtonItemOptionen.Id = 7;
            this._barButtonItemOptionen.ImageOptions.SvgImage = global::SM2.Properties.Resources.actions_options;
            this._barButtonItemOptionen.Name = "_barButtonItemOptionen";
            this._barButtonItemOptionen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemOptionen_ItemClick);
            // 
            // _barButtonItemLizenz
            // 
            resources.ApplyResources(this._barButtonItemLizenz, "_barButtonItemLizenz");
            this._barButtonItemLizenz.Id = 8;
            this._barButtonItemLizenz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemLizenz.ImageOptions.SvgImage")));
            this._barButtonItemLizenz.Name = "_barButtonItemLizenz";
            this._barButtonItemLizenz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemLizenz_ItemClick);
            // 
            // _barButtonItemAdminUI
            // 
            resources.ApplyResources(this._barButtonItemAdminUI, "_barButtonItemAdminUI");
            this._barButtonItemAdminUI.Id = 9;
            this._barButtonItemAdminUI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemAdminUI.ImageOptions.SvgImage")));
            this._barButtonItemAdminUI.Name = "_barButtonItemAdminUI";
            this._barButtonItemAdminUI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemAdminUI_ItemClick);
            // 
            // _barButtonItemFormulaCheck
            // 
            resources.ApplyResources(this._barButtonItemFormulaCheck, "_barButtonItemFormulaCheck");
            this._barButtonItemFormulaCheck.Id = 10;
            this._barButtonItemFormulaCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemFormulaCheck.ImageOptions.SvgImage")));
            this._barButtonItemFormulaCheck.Name = "_barButtonItemFormulaCheck";
            this._barButtonItemFormulaCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemFormulaCheck_ItemClick);
            // 
            // _barButtonItemSeqLL
            // 
            resources.ApplyResources(this._barButtonItemSeqLL, "_barButtonItemSeqLL");
            this._barButtonItemSeqLL.Id = 12;
            this._barButtonItemSeqLL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemSeqLL.ImageOptions.SvgImage")));
            this._barButtonItemSeqLL.Name = "_barButtonItemSeqLL";
            this._barButtonItemSeqLL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemSeqLL_ItemClick);
            // 
            // _barButtonItemReportOriginal
            // 
            resources.ApplyResources(this._barButtonItemReportOriginal, "_barButtonItemReportOriginal");
            this._barButtonItemReportOriginal.Id = 13;
            this._barButtonItemReportOriginal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemReportOriginal.ImageOptions.SvgImage")));
            this._barButtonItemReportOriginal.Name = "_barButtonItemReportOriginal";
            this._barButtonItemReportOriginal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemReportOriginal_ItemClick);
            // 
            // _barButtonItemDecrypt
            // 
            resources.ApplyResources(this._barButtonItemDecrypt, "_barButtonItemDecrypt");
            this._barButtonItemDecrypt.Id = 14;
            this._barButtonItemDecrypt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemDecrypt.ImageOptions.SvgImage")));
            this._barButtonItemDecrypt.Name = "_barButtonItemDecrypt";
            this._barButtonItemDecrypt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemDecrypt_ItemClick);
            // 
            // _barButtonItemHelp
            // 
            resources.ApplyResources(this._barButtonItemHelp, "_barButtonItemHelp");
            this._barButtonItemHelp.Id = 17;
            this._barButtonItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemHelp.ImageOptions.SvgImage")));
            this._barButtonItemHelp.Name = "_barButtonItemHelp";
            this._barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemHelp_ItemClick);
            // 
            // _barButtonItemAbout
            // 
            resources.ApplyResources(this._barButtonItemAbout, "_barButtonItemAbout");
            this._barButtonItemAbout.Id = 18;
            this._barButtonItemAbout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemAbout.ImageOptions.SvgImage")));
            this._barButtonItemAbout.Name = "_barButtonItemAbout";
            this._barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemAbout_ItemClick);
            // 
            // _barButtonItemImportVorerfassung
            // 
            resources.ApplyResources(this._barButtonItemImportVorerfassung, "_barButtonItemImportVorerfassung");
            this._barButtonItemImportVorerfassung.Id = 19;
            this._barButtonItemImportVorerfassung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemImportVorerfassung.ImageOptions.SvgImage")));
            this._barButtonItemImportVorerfassung.Name = "_barButtonItemImportVorerfassung";
            this._barButtonItemImportVorerfassung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemImportVorerfassung_ItemClick);
            // 
            // _barButtonItemImportPStamm
            // 
            resources.ApplyResources(this._barButtonItemImportPStamm, "_barButtonItemImportPStamm");
            this._barButtonItemImportPStamm.Id = 20;
            this._barButtonItemImportPStamm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemImportPStamm.ImageOptions.SvgImage")));
            this._barButtonItemImportPStamm.Name = "_barButtonItemImportPStamm";
            this._barButtonItemImportPStamm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemImportPStamm_ItemClick);
            // 
            // _barButtonItemImportBankenstamm
            // 
            resources.ApplyResources(this._barButtonItemImportBankenstamm, "_barButtonItemImportBankenstamm");
            this._barButtonItemImportBankenstamm.Id = 21;
            this._barButtonItemImportBankenstamm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemImportBankenstamm.ImageOptions.SvgImage")));
            this._barButtonItemImportBankenstamm.Name = "_barButtonItemImportBankenstamm";
            this._barButtonItemImportBankenstamm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemImportBankenstamm_ItemClick);
            // 
            // _barButtonItemImportOrtschaften
            // 
            resources.ApplyResources(this._barButtonItemImportOrtschaften, "_barButtonItemImportOrtschaften");
            this._barButtonItemImportOrtschaften.Id = 22;
            this._barButtonItemImportOrtschaften.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemImportOrtschaften.ImageOptions.SvgImage")));
            this._barButtonItemImportOrtschaften.Name = "_barButtonItemImportOrtschaften";
            this._barButtonItemImportOrtschaften.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemImportOrtschaften_ItemClick);
            // 
            // _barButtonItemImportrLohnarten
            // 
            resources.ApplyResources(this._barButtonItemImportrLohnarten, "_barButtonItemImportrLohnarten");
            this._barButtonItemImportrLohnarten.Id = 23;
            this._barButtonItemImportrLohnarten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemImportrLohnarten.ImageOptions.SvgImage")));
            this._barButtonItemImportrLohnarten.Name = "_barButtonItemImportrLohnarten";
            this._barButtonItemImportrLohnarten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemImportrLohnarten_ItemClick);
            // 
            // _barButtonItemExportPersonalstamm
            // 
            resources.ApplyResources(this._barButtonItemExportPersonalstamm, "_barButtonItemExportPersonalstamm");
            this._barButtonItemExportPersonalstamm.Id = 24;
            this._barButtonItemExportPersonalstamm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemExportPersonalstamm.ImageOptions.SvgImage")));
            this._barButtonItemExportPersonalstamm.Name = "_barButtonItemExportPersonalstamm";
            this._barButtonItemExportPersonalstamm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemExportPersonalstamm_ItemClick);
            // 
            // _barButtonItemExportLohnarten
            // 
            resources.ApplyResources(this._barButtonItemExportLohnarten, "_barButtonItemExportLohnarten");
            this._barButtonItemExportLohnarten.Id = 25;
            this._barButtonItemExportLohnarten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemExportLohnarten.ImageOptions.SvgImage")));
            this._barButtonItemExportLohnarten.Name = "_barButtonItemExportLohnarten";
            this._barButtonItemExportLohnarten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemExportLohnarten_ItemClick);
            // 
            // _skinPaletteDropDownButtonItem1
            // 
            this._skinPaletteDropDownButtonItem1.Id = 42;
            this._skinPaletteDropDownButtonItem1.Name = "_skinPaletteDropDownButtonItem1";
            // 
            // _barDockingMenuItem
            // 
            resources.ApplyResources(this._barDockingMenuItem, "_barDockingMenuItem");
            this._barDockingMenuItem.Id = 44;
            this._barDockingMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barDockingMenuItem.ImageOptions.SvgImage")));
            this._barDockingMenuItem.Name = "_barDockingMenuItem";
            // 
            // _StateBarServer
            // 
            this._StateBarServer.Id = 48;
            this._StateBarServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_StateBarServer.ImageOptions.SvgImage")));
            this._StateBarServer.Name = "_StateBarServer";
            this._StateBarServer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _StateBarVersion
            // 
            this._StateBarVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this._StateBarVersion, "_StateBarVersion");
            this._StateBarVersion.Id = 50;
            this._StateBarVersion.Name = "_StateBarVersion";
            // 
            // _StateBarAbrechnungsdatum
            // 
            this._StateBarAbrechnungsdatum.Id = 51;
            this._StateBarAbrechnungsdatum.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this._StateBarAbrechnungsdatum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_StateBarAbrechnungsdatum.ImageOptions.SvgImage")));
            this._StateBarAbrechnungsdatum.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this._StateBarAbrechnungsdatum.Name = "_StateBarAbrechnungsdatum";
            this._StateBarAbrechnungsdatum.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // _barEditItemClient
            // 
            this._barEditItemClient.Edit = this.repositoryItemSearchLookUpEditMandant;
            resources.ApplyResources(this._barEditItemClient, "_barEditItemClient");
            this._barEditItemClient.Id = 55;
            this._barEditItemClient.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barEditItemClient.ImageOptions.SvgImage")));
            this._barEditItemClient.Name = "_barEditItemClient";
            // 
            // repositoryItemSearchLookUpEditMandant
            // 
            resources.ApplyResources(this.repositoryItemSearchLookUpEditMandant, "repositoryItemSearchLookUpEditMandant");
            this.repositoryItemSearchLookUpEditMandant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemSearchLookUpEditMandant.Buttons"))))});
            this.repositoryItemSearchLookUpEditMandant.Name = "repositoryItemSearchLookUpEditMandant";
            this.repositoryItemSearchLookUpEditMandant.PopupView = this.repositoryItemSearchLookUpEdit1ViewMandant;
            this.repositoryItemSearchLookUpEditMandant.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repositoryItemSearchLookUpEditMandant_Closed);
            this.repositoryItemSearchLookUpEditMandant.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemSearchLookUpEditMandant_CustomDisplayText);
            // 
            // repositoryItemSearchLookUpEdit1ViewMandant
            // 
            this.repositoryItemSearchLookUpEdit1ViewMandant.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName1});
            this.repositoryItemSearchLookUpEdit1ViewMandant.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1ViewMandant.Name = "repositoryItemSearchLookUpEdit1ViewMandant";
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsBehavior.Editable = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsFind.AlwaysVisible = true;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsFind.ShowClearButton = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsFind.ShowCloseButton = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsFind.ShowFindButton = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsLayout.StoreDataSettings = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsLayout.StoreVisualOptions = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsMenu.EnableColumnMenu = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsMenu.EnableFooterMenu = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsMenu.EnableGroupPanelMenu = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowDetailButtons = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowGroupPanel = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowIndicator = false;
            this.repositoryItemSearchLookUpEdit1ViewMandant.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnName1
            // 
            resources.ApplyResources(this.gridColumnName1, "gridColumnName1");
            this.gridColumnName1.FieldName = "Name";
            this.gridColumnName1.Name = "gridColumnName1";
            // 
            // _resetViewsMenuItem
            // 
            resources.ApplyResources(this._resetViewsMenuItem, "_resetViewsMenuItem");
            this._resetViewsMenuItem.Id = 57;
            this._resetViewsMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_resetViewsMenuItem.ImageOptions.SvgImage")));
            this._resetViewsMenuItem.Name = "_resetViewsMenuItem";
            this._resetViewsMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._resetViewsMenuItem_ItemClick);
            // 
            // barButtonItemBackup
            // 
            resources.ApplyResources(this.barButtonItemBackup, "barButtonItemBackup");
            this.barButtonItemBackup.Id = 60;
            this.barButtonItemBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBackup.ImageOptions.SvgImage")));
            this.barButtonItemBackup.Name = "barButtonItemBackup";
            this.barButtonItemBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBackup_ItemClick);
            // 
            // _barButtonItemLCHistRefresh
            // 
            resources.ApplyResources(this._barButtonItemLCHistRefresh, "_barButtonItemLCHistRefresh");
            this._barButtonItemLCHistRefresh.Id = 62;
            this._barButtonItemLCHistRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("_barButtonItemLCHistRefresh.ImageOptions.SvgImage")));
            this._barButtonItemLCHistRefresh.Name = "_barButtonItemLCHistRefresh";
            this._barButtonItemLCHistRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._barButtonItemLCHistRefresh_ItemClick);
            // 
            // _saveViewMenuItem
            // 
            resources.ApplyResources(this._saveViewMenuItem, "_saveViewMenuItem");
            this._saveViewMenuItem.Id = 63;
            this._saveViewMenuItem.ImageOptions.SvgImage = global::SM2.Properties.Resources.save;
            this._saveViewMenuItem.Name = "_saveViewMenuItem";
            this._saveViewMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._saveViewMenuItem_ItemClick);
            // 
            // _delViewMenuItem
            // 
            resources.ApplyResources(this._delViewMenuItem, "_delViewMenuItem");
            this._delViewMenuItem.Id = 64;
            this._delViewMenuItem.ImageOptions.SvgImage = global::SM2.Properties.Resources.undo;
            this._delViewMenuItem.Name = "_delViewMenuItem";
            this._delViewMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._delViewMenuItem_ItemClick);
            // 
            // ribbonPageMain
            // 
            this.ribbonPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBearbeiten});
            this.ribbonPageMain.Name = "ribbonPageMain";
            resources.ApplyResources(this.ribbonPageMain, "ribbonPageMain");
            // 
            // ribbonPageGroupBearbeiten
            // 
            this.ribbonPageGroupBearbeiten.ItemLinks.Add(this._barButtonItemSave);
            this.ribbonPageGroupBearbeiten.ItemLinks.Add(this._barButtonItemSaveAll);
            this.ribbonPageGroupBearbeiten.ItemLinks.Add(this._barButtonItemUndo);
            this.ribbonPageGroupBearbeiten.Name = "ribbonPageGroupBearbeiten";
            resources.ApplyResources(this.ribbonPageGroupBearbeiten, "ribbonPageGroupBearbeiten");
            // 
            // ribbonPageImportExport
            // 
            this.ribbonPageImportExport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroupImport,
            this.ribbonPageGroupExport});
            this.ribbonPageImportExport.Name = "ribbonPageImportExport";
            resources.ApplyResources(this.ribbonPageImportExport, "ribbonPageImportExport");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this._barButtonItemSave);
            this.ribbonPageGroup3.ItemLinks.Add(this._barButtonItemSaveAll);
            this.ribbonPageGroup3.ItemLinks.Add(this._barButtonItemUndo);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // ribbonPageGroupImport
            // 
            this.ribbonPageGroupImport.ItemLinks.Add(this._barButtonItemImportVorerfassung);
            this.ribbonPageGroupImport.ItemLinks.Add(this._barButtonItemImportPStamm);
            this.ribbonPageGroupImport.ItemLinks.Add(this._barButtonItemImportBankenstamm);
            this.ribbonPageGroupImport.ItemLinks.Add(this._barButtonItemImportOrtschaften);
            this.ribbonPageGroupImport.ItemLinks.Add(this._barButtonItemImportrLohnarten);
            this.ribbonPageGroupImport.Name = "ribbonPageGroupImport";
            resources.ApplyResources(this.ribbonPageGroupImport, "ribbonPageGroupImport");
            // 
            // ribbonPageGroupExport
            // 
            this.ribbonPageGroupExport.ItemLinks.Add(this._barButtonItemExportPersonalstamm);
            this.ribbonPageGroupExport.ItemLinks.Add(this._barButtonItemExportLohnarten);
            this.ribbonPageGroupExport.Name = "ribbonPageGroupExport";
            resources.ApplyResources(this.ribbonPageGroupExport, "ribbonPageGroupExport");
            // 
            // ribbonPageExtras
            // 
            this.ribbonPageExtras.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroupExtras,
            this.ribbonPageGroup2});
            this.ribbonPageExtras.Name = "ribbonPageExtras";
            resources.ApplyResources(this.ribbonPageExtras, "ribbonPageExtras");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this._barButtonItemSave);
            this.ribbonPageGroup4.ItemLinks.Add(this._barButtonItemSaveAll);
            this.ribbonPageGroup4.ItemLinks.Add(this._barButtonItemUndo);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ribbonPageGroupExtras
            // 
            this.ribbonPageGroupExtras.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ribbonPageGroupExtras.ImageOptions.SvgImage")));
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemOptionen);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemLizenz);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemAdminUI);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemFormulaCheck);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemSeqLL);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemReportOriginal);
            this.ribbonPageGroupExtras.ItemLinks.Add(this._barButtonItemDecrypt);
            this.ribbonPageGroupExtras.ItemLinks.Add(this.barButtonItemBackup);
            this.ribbonPageGroupExtras.Name = "ribbonPageGroupExtras";
            resources.ApplyResources(this.ribbonPageGroupExtras, "ribbonPageGroupExtras");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this._barButtonItemLCHistRefresh);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // ribbonPageView
            // 
            this.ribbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroupWindow});
            this.ribbonPageView.Name = "ribbonPageView";
            resources.ApplyResources(this.ribbonPageView, "ribbonPageView");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this._barButtonItemSave);
            this.ribbonPageGroup5.ItemLinks.Add(this._barButtonItemSaveAll);
            this.ribbonPageGroup5.ItemLinks.Add(this._barButtonItemUndo);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroupWindow
            // 
            this.ribbonPageGroupWindow.ItemLinks.Add(this._barDockingMenuItem);
            this.ribbonPageGroupWindow.ItemLinks.Add(this._skinPaletteDropDownButtonItem1);
            this.ribbonPageGroupWindow.ItemLinks.Add(this._resetViewsMenuItem);
            this.ribbonPageGroupWindow.ItemLinks.Add(this._saveViewMenuItem);
            this.ribbonPageGroupWindow.ItemLinks.Add(this._delViewMenuItem);
            this.ribbonPageGroupWindow.Name = "ribbonPageGroupWindow";
            resources.ApplyResources(this.ribbonPageGroupWindow, "ribbonPageGroupWindow");
            // 
            // ribbonPageHelp
            // 
            this.ribbonPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageHelp.Name = "ribbonPageHelp";
            resources.ApplyResources(this.ribbonPageHelp, "ribbonPageHelp");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this._barButtonItemHelp);
            this.ribbonPageGroup1.ItemLinks.Add(this._barButtonItemAbout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this._StateBarServer);
            this.ribbonStatusBar1.ItemLinks.Add(this._StateBarVersion);
            this.ribbonStatusBar1.ItemLinks.Add(this._StateBarAbrechnungsdatum);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            resources.ApplyResources(this.ribbonPage2, "ribbonPage2");
            // 
            // panelControlWelcome
            // 
            this.panelControlWelcome.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.panelControlWelcome.Appearance.Options.UseBackColor = true;
            this.panelControlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWelcome.Controls.Add(this.searchLookUpEditMandant);
            this.panelControlWelcome.Controls.Add(this.labelControlMandant);
            this.panelControlWelcome.Controls.Add(this.labelControlSubtitle);
            this.panelControlWelcome.Controls.Add(this.labelControlTitle);
            resources.ApplyResources(this.panelControlWelcome, "panelControlWelcome");
            this.panelControlWelcome.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.panelControlWelcome.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControlWelcome.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlWelcome.Name = "panelControlWelcome";
            // 
            // searchLookUpEditMandant
            // 
            resources.ApplyResources(this.searchLookUpEditMandant, "searchLookUpEditMandant");
            this.searchLookUpEditMandant.MenuManager = this.ribbonControl1;
            this.searchLookUpEditMandant.Name = "searchLookUpEditMandant";
            this.searchLookUpEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMandant.Properties.Buttons"))))});
            this.searchLookUpEditMandant.Properties.LookAndFeel.SkinName = "Office 2019 Colorful";
            this.searchLookUpEditMandant.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.searchLookUpEditMandant.Properties.NullText = resources.GetString("searchLookUpEditMandant.Properties.NullText");
            this.searchLookUpEditMandant.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditMandant.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.searchLookUpEditMandant_Closed);
            this.searchLookUpEditMandant.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEditMandant_CustomDisplayText);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowColumnMRUFilterList = false;
            this.searchLookUpEdit1View.OptionsFilter.AllowFilterEditor = false;
            this.searchLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.searchLookUpEdit1View.OptionsFind.ShowClearButton = false;
            this.searchLookUpEdit1View.OptionsFind.ShowCloseButton = false;
            this.searchLookUpEdit1View.OptionsFind.ShowFindButton = false;
            this.searchLookUpEdit1View.OptionsFind.ShowSearchNavButtons = false;
            this.searchLookUpEdit1View.OptionsLayout.StoreDataSettings = false;
            this.searchLookUpEdit1View.OptionsLayout.StoreVisualOptions = false;
            this.searchLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.searchLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.searchLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.searchLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            // 
            // labelControlMandant
            // 
            this.labelControlMandant.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMandant.Appearance.Font")));
            this.labelControlMandant.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlMandant.Appearance.Options.UseFont = true;
            this.labelControlMandant.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlMandant, "labelControlMandant");
            this.labelControlMandant.Name = "labelControlMandant";
            // 
            // labelControlSubtitle
            // 
            this.labelControlSubtitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSubtitle.Appearance.Font")));
            this.labelControlSubtitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSubtitle.Appearance.Options.UseFont = true;
            this.labelControlSubtitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlSubtitle, "labelControlSubtitle");
            this.labelControlSubtitle.Name = "labelControlSubtitle";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // ribbonPageGroupHilfstabellen
            // 
            this.ribbonPageGroupHilfstabellen.Name = "ribbonPageGroupHilfstabellen";
            // 
            // accordionControlElementVorerfassung
            // 
            this.accordionControlElementVorerfassung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementVorerfassung.ImageOptions.SvgImage")));
            this.accordionControlElementVorerfassung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementVorerfassung.Name = "accordionControlElementVorerfassung";
            this.accordionControlElementVorerfassung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementVorerfassung, "accordionControlElementVorerfassung");
            this.accordionControlElementVorerfassung.Click += new System.EventHandler(this.accordionControlElementVorerfassung_Click);
            // 
            // accordionControlElementLohnerstellung
            // 
            this.accordionControlElementLohnerstellung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementLohnerstellung.ImageOptions.SvgImage")));
            this.accordionControlElementLohnerstellung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnerstellung.Name = "accordionControlElementLohnerstellung";
            this.accordionControlElementLohnerstellung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnerstellung, "accordionControlElementLohnerstellung");
            this.accordionControlElementLohnerstellung.Click += new System.EventHandler(this.accordionControlElementLohnerstellung_Click);
            // 
            // accordionControlElementZahlungsmanager
            // 
            this.accordionControlElementZahlungsmanager.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementZahlungsmanager.ImageOptions.SvgImage")));
            this.accordionControlElementZahlungsmanager.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementZahlungsmanager.Name = "accordionControlElementZahlungsmanager";
            this.accordionControlElementZahlungsmanager.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementZahlungsmanager, "accordionControlElementZahlungsmanager");
            this.accordionControlElementZahlungsmanager.Click += new System.EventHandler(this.accordionControlElementZahlungsmanager_Click);
            // 
            // accordionControlElementEmailversand
            // 
            this.accordionControlElementEmailversand.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementEmailversand.ImageOptions.SvgImage")));
            this.accordionControlElementEmailversand.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementEmailversand.Name = "accordionControlElementEmailversand";
            this.accordionControlElementEmailversand.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementEmailversand, "accordionControlElementEmailversand");
            this.accordionControlElementEmailversand.Click += new System.EventHandler(this.accordionControlElementEmailversand_Click);
            // 
            // accordionControlElementELM
            // 
            this.accordionControlElementELM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementELM.ImageOptions.SvgImage")));
            this.accordionControlElementELM.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementELM.Name = "accordionControlElementELM";
            this.accordionControlElementELM.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementELM, "accordionControlElementELM");
            this.accordionControlElementELM.Click += new System.EventHandler(this.accordionControlElementELM_Click);
            // 
            // accordionControlElementLLFixieren
            // 
            this.accordionControlElementLLFixieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementLLFixieren.ImageOptions.SvgImage")));
            this.accordionControlElementLLFixieren.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLLFixieren.Name = "accordionControlElementLLFixieren";
            this.accordionControlElementLLFixieren.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLLFixieren, "accordionControlElementLLFixieren");
            this.accordionControlElementLLFixieren.Click += new System.EventHandler(this.accordionControlElementLLFixieren_Click);
            // 
            // accordionControlElementDatenLöschen
            // 
            this.accordionControlElementDatenLöschen.ImageOptions.SvgImage = global::SM2.Properties.Resources.snapdeletelist;
            this.accordionControlElementDatenLöschen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementDatenLöschen.Name = "accordionControlElementDatenLöschen";
            this.accordionControlElementDatenLöschen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementDatenLöschen, "accordionControlElementDatenLöschen");
            this.accordionControlElementDatenLöschen.Click += new System.EventHandler(this.accordionControlElementDatenLöschen_Click);
            // 
            // accordionControlElementJahresabschuss
            // 
            this.accordionControlElementJahresabschuss.ImageOptions.SvgImage = global::SM2.Properties.Resources.longdate;
            this.accordionControlElementJahresabschuss.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementJahresabschuss.Name = "accordionControlElementJahresabschuss";
            this.accordionControlElementJahresabschuss.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementJahresabschuss, "accordionControlElementJahresabschuss");
            this.accordionControlElementJahresabschuss.Click += new System.EventHandler(this.accordionControlElementJahresabschuss_Click);
            // 
            // accordionControlElementVerarbeitungen
            // 
            this.accordionControlElementVerarbeitungen.Appearance.Hovered.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.accordionControlElementVerarbeitungen.Appearance.Hovered.Options.UseBackColor = true;
            this.accordionControlElementVerarbeitungen.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementVerarbeitungen.Appearance.Normal.Font")));
            this.accordionControlElementVerarbeitungen.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementVerarbeitungen.Appearance.Pressed.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.accordionControlElementVerarbeitungen.Appearance.Pressed.Options.UseBackColor = true;
            this.accordionControlElementVerarbeitungen.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementVorerfassung,
            this.accordionControlElementLohnerstellung,
            this.accordionControlElementZahlungsmanager,
            this.accordionControlElementEmailversand,
            this.accordionControlElementReWe,
            this.accordionControlElementLLFixieren,
            this.accordionControlElementELM,
            this.accordionControlElementDatenLöschen,
            this.accordionControlElementJahresabschuss});
            this.accordionControlElementVerarbeitungen.Expanded = true;
            this.accordionControlElementVerarbeitungen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementVerarbeitungen.ImageOptions.SvgImage")));
            this.accordionControlElementVerarbeitungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementVerarbeitungen.Name = "accordionControlElementVerarbeitungen";
            resources.ApplyResources(this.accordionControlElementVerarbeitungen, "accordionControlElementVerarbeitungen");
            // 
            // accordionControlElementReWe
            // 
            this.accordionControlElementReWe.Expanded = true;
            this.accordionControlElementReWe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementReWe.ImageOptions.SvgImage")));
            this.accordionControlElementReWe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementReWe.Name = "accordionControlElementReWe";
            this.accordionControlElementReWe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReWe, "accordionControlElementReWe");
            this.accordionControlElementReWe.Click += new System.EventHandler(this.accordionControlElementReWe_Click);
            // 
            // accordionControlElementGlobalMutationen
            // 
            this.accordionControlElementGlobalMutationen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementGlobalMutationen.ImageOptions.SvgImage")));
            this.accordionControlElementGlobalMutationen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementGlobalMutationen.Name = "accordionControlElementGlobalMutationen";
            this.accordionControlElementGlobalMutationen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementGlobalMutationen, "accordionControlElementGlobalMutationen");
            this.accordionControlElementGlobalMutationen.Click += new System.EventHandler(this.accordionControlElementGlobalMutationen_Click);
            // 
            // accordionControlElement1Personal
            // 
            this.accordionControlElement1Personal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElement1Personal.ImageOptions.SvgImage")));
            this.accordionControlElement1Personal.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElement1Personal.Name = "accordionControlElement1Personal";
            this.accordionControlElement1Personal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElement1Personal, "accordionControlElement1Personal");
            this.accordionControlElement1Personal.Click += new System.EventHandler(this.accordionControlElement1Personal_Click);
            // 
            // accordionControlElementFirma
            // 
            this.accordionControlElementFirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementFirma.ImageOptions.SvgImage")));
            this.accordionControlElementFirma.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementFirma.Name = "accordionControlElementFirma";
            this.accordionControlElementFirma.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFirma, "accordionControlElementFirma");
            this.accordionControlElementFirma.Click += new System.EventHandler(this.accordionControlElementFirma_Click);
            // 
            // accordionControlElementLohnarten
            // 
            this.accordionControlElementLohnarten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementLohnarten.ImageOptions.SvgImage")));
            this.accordionControlElementLohnarten.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLohnarten.Name = "accordionControlElementLohnarten";
            this.accordionControlElementLohnarten.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLohnarten, "accordionControlElementLohnarten");
            this.accordionControlElementLohnarten.Click += new System.EventHandler(this.accordionControlElementLohnarten_Click);
            // 
            // accordionControlElementLLPlanung
            // 
            this.accordionControlElementLLPlanung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementLLPlanung.ImageOptions.SvgImage")));
            this.accordionControlElementLLPlanung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementLLPlanung.Name = "accordionControlElementLLPlanung";
            this.accordionControlElementLLPlanung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementLLPlanung, "accordionControlElementLLPlanung");
            this.accordionControlElementLLPlanung.Click += new System.EventHandler(this.accordionControlElementLLPlanung_Click);
            // 
            // accordionControlElementMandantenBasisTabelle
            // 
            this.accordionControlElementMandantenBasisTabelle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementMandantenBasisTabelle.ImageOptions.SvgImage")));
            this.accordionControlElementMandantenBasisTabelle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementMandantenBasisTabelle.Name = "accordionControlElementMandantenBasisTabelle";
            this.accordionControlElementMandantenBasisTabelle.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementMandantenBasisTabelle, "accordionControlElementMandantenBasisTabelle");
            this.accordionControlElementMandantenBasisTabelle.Click += new System.EventHandler(this.accordionControlElementMandantenBasisTabelle_Click);
            // 
            // accordionControlElementHilfstabelle
            // 
            this.accordionControlElementHilfstabelle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementHilfstabelle.ImageOptions.SvgImage")));
            this.accordionControlElementHilfstabelle.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementHilfstabelle.Name = "accordionControlElementHilfstabelle";
            this.accordionControlElementHilfstabelle.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementHilfstabelle, "accordionControlElementHilfstabelle");
            this.accordionControlElementHilfstabelle.Click += new System.EventHandler(this.accordionControlElementHilfstabelle_Click);
            // 
            // accordionControlElementStammdaten
            // 
            this.accordionControlElementStammdaten.Appearance.Hovered.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.accordionControlElementStammdaten.Appearance.Hovered.Options.UseBackColor = true;
            this.accordionControlElementStammdaten.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementStammdaten.Appearance.Normal.Font")));
            this.accordionControlElementStammdaten.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementStammdaten.Appearance.Pressed.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.accordionControlElementStammdaten.Appearance.Pressed.Options.UseBackColor = true;
            this.accordionControlElementStammdaten.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1Personal,
            this.accordionControlElementFirma,
            this.accordionControlElementLohnarten,
            this.accordionControlElementLLPlanung,
            this.accordionControlElementMandantenBasisTabelle,
            this.accordionControlElementHilfstabelle,
            this.accordionControlElementGlobalMutationen});
            this.accordionControlElementStammdaten.Expanded = true;
            this.accordionControlElementStammdaten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementStammdaten.ImageOptions.SvgImage")));
            this.accordionControlElementStammdaten.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementStammdaten.Name = "accordionControlElementStammdaten";
            resources.ApplyResources(this.accordionControlElementStammdaten, "accordionControlElementStammdaten");
            // 
            // accordionControlElementAuswPersonal
            // 
            this.accordionControlElementAuswPersonal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswPersonal.ImageOptions.SvgImage")));
            this.accordionControlElementAuswPersonal.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswPersonal.Name = "accordionControlElementAuswPersonal";
            this.accordionControlElementAuswPersonal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswPersonal, "accordionControlElementAuswPersonal");
            this.accordionControlElementAuswPersonal.Click += new System.EventHandler(this.accordionControlElementAuswPersonal_Click);
            // 
            // accordionControlElementAuswFirma
            // 
            this.accordionControlElementAuswFirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswFirma.ImageOptions.SvgImage")));
            this.accordionControlElementAuswFirma.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswFirma.Name = "accordionControlElementAuswFirma";
            this.accordionControlElementAuswFirma.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswFirma, "accordionControlElementAuswFirma");
            this.accordionControlElementAuswFirma.Visible = false;
            this.accordionControlElementAuswFirma.Click += new System.EventHandler(this.accordionControlElementAuswFirma_Click);
            // 
            // accordionControlElementAuswLohnerstellung
            // 
            this.accordionControlElementAuswLohnerstellung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswLohnerstellung.ImageOptions.SvgImage")));
            this.accordionControlElementAuswLohnerstellung.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswLohnerstellung.Name = "accordionControlElementAuswLohnerstellung";
            this.accordionControlElementAuswLohnerstellung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswLohnerstellung, "accordionControlElementAuswLohnerstellung");
            this.accordionControlElementAuswLohnerstellung.Click += new System.EventHandler(this.accordionControlElementAuswLohnerstellung_Click);
            // 
            // accordionControlElementAuswLohnartenstamm
            // 
            this.accordionControlElementAuswLohnartenstamm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswLohnartenstamm.ImageOptions.SvgImage")));
            this.accordionControlElementAuswLohnartenstamm.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswLohnartenstamm.Name = "accordionControlElementAuswLohnartenstamm";
            this.accordionControlElementAuswLohnartenstamm.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswLohnartenstamm, "accordionControlElementAuswLohnartenstamm");
            this.accordionControlElementAuswLohnartenstamm.Click += new System.EventHandler(this.accordionControlElementAuswLohnartenstamm_Click);
            // 
            // accordionControlElementAuswReWe
            // 
            this.accordionControlElementAuswReWe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswReWe.ImageOptions.SvgImage")));
            this.accordionControlElementAuswReWe.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswReWe.Name = "accordionControlElementAuswReWe";
            this.accordionControlElementAuswReWe.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswReWe, "accordionControlElementAuswReWe");
            this.accordionControlElementAuswReWe.Click += new System.EventHandler(this.accordionControlElementAuswReWe_Click);
            // 
            // accordionControlElementAuswJahres
            // 
            this.accordionControlElementAuswJahres.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswJahres.ImageOptions.SvgImage")));
            this.accordionControlElementAuswJahres.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswJahres.Name = "accordionControlElementAuswJahres";
            this.accordionControlElementAuswJahres.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAuswJahres, "accordionControlElementAuswJahres");
            this.accordionControlElementAuswJahres.Click += new System.EventHandler(this.accordionControlElementAuswJahres_Click);
            // 
            // accordionControlElementAuswertungen
            // 
            this.accordionControlElementAuswertungen.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementAuswertungen.Appearance.Hovered.Font")));
            this.accordionControlElementAuswertungen.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementAuswertungen.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementAuswertungen.Appearance.Normal.Font")));
            this.accordionControlElementAuswertungen.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementAuswertungen.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControlElementAuswertungen.Appearance.Pressed.Font")));
            this.accordionControlElementAuswertungen.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementAuswertungen.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementAuswPersonal,
            this.accordionControlElementAuswFirma,
            this.accordionControlElementAuswLohnerstellung,
            this.accordionControlElementAuswLohnartenstamm,
            this.accordionControlElementAuswReWe,
            this.accordionControlElementAuswJahres});
            this.accordionControlElementAuswertungen.Expanded = true;
            this.accordionControlElementAuswertungen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementAuswertungen.ImageOptions.SvgImage")));
            this.accordionControlElementAuswertungen.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementAuswertungen.Name = "accordionControlElementAuswertungen";
            resources.ApplyResources(this.accordionControlElementAuswertungen, "accordionControlElementAuswertungen");
            this.accordionControlElementAuswertungen.Click += new System.EventHandler(this.accordionControlElementAuswertungen_Click);
            // 
            // MainAccordionControl
            // 
            this.MainAccordionControl.AllowHtmlText = false;
            resources.ApplyResources(this.MainAccordionControl, "MainAccordionControl");
            this.MainAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementVerarbeitungen,
            this.accordionControlElementStammdaten,
            this.accordionControlElementAuswertungen});
            this.MainAccordionControl.ExpandElementMode = DevExpress.XtraBars.Navigation.ExpandElementMode.Multiple;
            this.MainAccordionControl.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.MainAccordionControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MainAccordionControl.Name = "MainAccordionControl";
            this.MainAccordionControl.OptionsFooter.ActiveGroupDisplayMode = DevExpress.XtraBars.Navigation.ActiveGroupDisplayMode.GroupHeaderAndContent;
            this.MainAccordionControl.ResizeMode = DevExpress.XtraBars.Navigation.AccordionControlResizeMode.InnerResizeZone;
            this.MainAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.MainAccordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // adornerUIManager1
            // 
            this.adornerUIManager1.Elements.Add(this.badgeNotifications);
            this.adornerUIManager1.Owner = this;
            // 
            // badgeNotifications
            // 
            this.badgeNotifications.Appearance.BackColor = System.Drawing.Color.Red;
            this.badgeNotifications.Appearance.Options.UseBackColor = true;
            this.badgeNotifications.Properties.Location = System.Drawing.ContentAlignment.BottomRight;
            this.badgeNotifications.TargetElement = this.barNotificationButton;
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlWelcome);
            this.Controls.Add(this.MainAccordionControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEditMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1ViewMandant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).EndInit();
            this.panelControlWelcome.ResumeLayout(false);
            this.panelControlWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainAccordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBearbeiten;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExtras;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWindow;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageImportExport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupImport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExport;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemSaveAll;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemOptionen;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemLizenz;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemAdminUI;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemFormulaCheck;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemSeqLL;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemReportOriginal;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemDecrypt;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemHelp;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemAbout;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemImportVorerfassung;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemImportPStamm;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemImportBankenstamm;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemImportOrtschaften;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemImportrLohnarten;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemExportPersonalstamm;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemExportLohnarten;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem _skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.BarSubItem _barSubItemLoginMenu;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemLogout;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemUserDetails;
        private DevExpress.XtraBars.BarDockingMenuItem _barDockingMenuItem;
        private DevExpress.XtraBars.BarStaticItem _StateBarServer;
        private DevExpress.XtraBars.BarStaticItem _StateBarVersion;
        private DevExpress.XtraBars.BarStaticItem _StateBarAbrechnungsdatum;
        private DevExpress.XtraBars.BarEditItem _barEditItemClient;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageExtras;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageView;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl panelControlWelcome;
        private DevExpress.XtraEditors.LabelControl labelControlMandant;
        private DevExpress.XtraEditors.LabelControl labelControlSubtitle;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraBars.BarButtonItem _resetViewsMenuItem;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEditMandant;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEditMandant;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1ViewMandant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHilfstabellen;
        private DevExpress.XtraBars.Navigation.AccordionControl MainAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementVerarbeitungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementVorerfassung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnerstellung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementZahlungsmanager;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEmailversand;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementELM;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLLFixieren;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDatenLöschen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementJahresabschuss;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementStammdaten;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1Personal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFirma;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLohnarten;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementLLPlanung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementMandantenBasisTabelle;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementHilfstabelle;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswertungen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswPersonal;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswFirma;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswLohnerstellung;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswLohnartenstamm;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswReWe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAuswJahres;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReWe;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementGlobalMutationen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBackup;
        private DevExpress.XtraBars.BarButtonItem barNotificationButton;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManager1;
        private DevExpress.Utils.VisualEffects.Badge badgeNotifications;
        private DevExpress.XtraBars.BarButtonItem _barButtonItemLCHistRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem _saveViewMenuItem;
        private DevExpress.XtraBars.BarButtonItem _delViewMenuItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    }
}
