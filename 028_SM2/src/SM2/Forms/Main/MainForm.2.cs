/*
 * Builds the main window's navigation, menus, status bar, welcome panel and tabbed documents, then
 * wires their event handlers.
 */
namespace SM2.Forms.Main
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views.Tabbed;
    using DevExpress.XtraBars.Navigation;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using SM2.UserControls;
    using System;
    using System.Windows.Forms;

    internal partial class MainForm : XtraForm
    {
        /// <summary>
        /// Begin/EndInit and Suspend/ResumeLayout wrap all setup so layout runs once, after every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Forms.Main.MainForm));
            this.MainAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElementProcessing = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPrerecordedData = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementCalculation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementPayments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAccounting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSalaryCycleEndProcess = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementDataDelete = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementESD = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSalarySheetPublish = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSalaryCertificatePublish = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEndOfYearProcessing = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementData = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementEmployee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementCompany = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSalaryRules = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementSalaryCycle = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementInsurances = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFA = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementHelpTables = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementGlobalMutations = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReports = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementFavorit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReportEmployee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReportSalary = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReportFA = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementReportYearly = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElementExport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barToolbar = new DevExpress.XtraBars.Bar();
            this.barButtonItemHome = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLogin = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemUserDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasAdministration = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.statusbarServer = new DevExpress.XtraBars.BarButtonItem();
            this.statusbarSalaryCycle = new DevExpress.XtraBars.BarButtonItem();
            this.statusbarFibu = new DevExpress.XtraBars.BarButtonItem();
            this.statusbarVersion = new DevExpress.XtraBars.BarButtonItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barSubItemClient = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemClientChange = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemImport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemImportPrerecordedData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportEmployeeData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportBankData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportMunicipalities = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportSalaryRules = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExportEmployeeData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportSalaryRules = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExtras = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditLabels = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasSeqLL = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtrasStdReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeEncrypt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExtraImportLogView = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdressCheck = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemView = new DevExpress.XtraBars.BarSubItem();
            this.barDockingMenuItem = new DevExpress.XtraBars.BarDockingMenuItem();
            this.skinPaletteDropDownButtonItem = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            this.barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemReleaseNotes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOnlineDoc = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemViewReset = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.panelControlWelcome = new DevExpress.XtraEditors.PanelControl();
            this.panelControlWelcomeContent = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonLoadClient = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAktualisierung = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lastUsedItemsControl1 = new SM2.UserControls.LastUsedItemsControl();
            this.searchLookUpEditMandant = new DevExpress.XtraEditors.LookUpEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.MainAccordionControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).BeginInit();
            this.panelControlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcomeContent)).BeginInit();
            this.panelControlWelcomeContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            this.SuspendLayout();
            // 
            // MainAccordionControl
            // 
            this.MainAccordionControl.Appearance.AccordionControl.BackColor = System.Drawing.Color.White;
            this.MainAccordionControl.Appearance.AccordionControl.BorderColor = System.Drawing.Color.White;
            this.MainAccordionControl.Appearance.AccordionControl.Options.UseBackColor = true;
            this.MainAccordionControl.Appearance.AccordionControl.Options.UseBorderColor = true;
            this.MainAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            this.MainAccordionControl.Appearance.Group.Default.BackColor = System.Drawing.SystemColors.Control;
            this.MainAccordionControl.Appearance.Group.Default.Font = ((System.Drawing.Font)(resources.GetObject("MainAccordionControl.Appearance.Group.Default.Font")));
            this.MainAccordionControl.Appearance.Group.Default.Options.UseBackColor = true;
            this.MainAccordionControl.Appearance.Group.Default.Options.UseFont = true;
            this.MainAccordionControl.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("MainAccordionControl.Appearance.Group.Disabled.Font")));
            this.MainAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            this.MainAccordionControl.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("MainAccordionControl.Appearance.Group.Hovered.Font")));
            this.MainAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            this.MainAccordionControl.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("MainAccordionControl.Appearance.Group.Normal.Font")));
            this.MainAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            this.MainAccordionControl.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("MainAccordionControl.Appearance.Group.Pressed.Font")));
            this.MainAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            this.MainAccordionControl.ChildLevelIndent = 200;
            resources.ApplyResources(this.MainAccordionControl, "MainAccordionControl");
            this.MainAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementProcessing,
            this.accordionControlElementData,
            this.accordionControlElementReports});
            this.MainAccordionControl.Name = "MainAccordionControl";
            this.MainAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Default;
            this.MainAccordionControl.ShowGroupExpandButtons = false;
            this.MainAccordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElementProcessing
            // 
            this.accordionControlElementProcessing.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementPrerecordedData,
            this.accordionControlElementCalculation,
            this.accordionControlElementPayments,
            this.accordionControlElementAccounting,
            this.accordionControlElementSalaryCycleEndProcess,
            this.accordionControlElementDataDelete,
            this.accordionControlElementESD,
            this.accordionControlElementSalarySheetPublish,
            this.accordionControlElementSalaryCertificatePublish,
            this.accordionControlElementEndOfYearProcessing});
            this.accordionControlElementProcessing.Expanded = true;
            this.accordionControlElementProcessing.ImageOptions.ImageKey = resources.GetString("accordionControlElementProcessing.ImageOptions.ImageKey");
            this.accordionControlElementProcessing.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementProcessing.ImageOptions.SvgImage")));
            this.accordionControlElementProcessing.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementProcessing.Name = "accordionControlElementProcessing";
            resources.ApplyResources(this.accordionControlElementProcessing, "accordionControlElementProcessing");
            // 
            // accordionControlElementPrerecordedData
            // 
            this.accordionControlElementPrerecordedData.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementPrerecordedData.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementPrerecordedData.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementPrerecordedData.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementPrerecordedData.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementPrerecordedData.Name = "accordionControlElementPrerecordedData";
            this.accordionControlElementPrerecordedData.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPrerecordedData, "accordionControlElementPrerecordedData");
            this.accordionControlElementPrerecordedData.Click += new System.EventHandler(this.accordionControlElementPrerecordedData_Click);
            // 
            // accordionControlElementCalculation
            // 
            this.accordionControlElementCalculation.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementCalculation.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementCalculation.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementCalculation.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementCalculation.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementCalculation.Name = "accordionControlElementCalculation";
            this.accordionControlElementCalculation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementCalculation, "accordionControlElementCalculation");
            this.accordionControlElementCalculation.Click += new System.EventHandler(this.accordionControlElementCalculation_Click);
            // 
            // accordionControlElementPayments
            // 
            this.accordionControlElementPayments.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementPayments.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementPayments.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementPayments.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementPayments.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementPayments.Name = "accordionControlElementPayments";
            this.accordionControlElementPayments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementPayments, "accordionControlElementPayments");
            this.accordionControlElementPayments.Click += new System.EventHandler(this.accordionControlElementPayments_Click);
            // 
            // accordionControlElementAccounting
            // 
            this.accordionControlElementAccounting.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementAccounting.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementAccounting.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementAccounting.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementAccounting.Name = "accordionControlElementAccounting";
            this.accordionControlElementAccounting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAccounting, "accordionControlElementAccounting");
            this.accordionControlElementAccounting.Click += new System.EventHandler(this.accordionControlElementAccounting_Click);
            // 
            // accordionControlElementSalaryCycleEndProcess
            // 
            this.accordionControlElementSalaryCycleEndProcess.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementSalaryCycleEndProcess.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementSalaryCycleEndProcess.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementSalaryCycleEndProcess.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementSalaryCycleEndProcess.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementSalaryCycleEndProcess.Name = "accordionControlElementSalaryCycleEndProcess";
            this.accordionControlElementSalaryCycleEndProcess.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSalaryCycleEndProcess, "accordionControlElementSalaryCycleEndProcess");
            this.accordionControlElementSalaryCycleEndProcess.Click += new System.EventHandler(this.accordionControlElementSalaryCycleEndProcess_Click);
            // 
            // accordionControlElementDataDelete
            // 
            this.accordionControlElementDataDelete.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementDataDelete.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementDataDelete.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementDataDelete.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementDataDelete.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementDataDelete.Name = "accordionControlElementDataDelete";
            this.accordionControlElementDataDelete.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementDataDelete, "accordionControlElementDataDelete");
            this.accordionControlElementDataDelete.Click += new System.EventHandler(this.accordionControlElementDataDelete_Click);
            // 
            // accordionControlElementESD
            // 
            this.accordionControlElementESD.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementESD.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementESD.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementESD.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementESD.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementESD.Name = "accordionControlElementESD";
            this.accordionControlElementESD.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementESD, "accordionControlElementESD");
            this.accordionControlElementESD.Click += new System.EventHandler(this.accordionControlElementESD_Click);
            // 
            // accordionControlElementSalarySheetPublish
            // 
            this.accordionControlElementSalarySheetPublish.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementSalarySheetPublish.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementSalarySheetPublish.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementSalarySheetPublish.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementSalarySheetPublish.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementSalarySheetPublish.Name = "accordionControlElementSalarySheetPublish";
            this.accordionControlElementSalarySheetPublish.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSalarySheetPublish, "accordionControlElementSalarySheetPublish");
            this.accordionControlElementSalarySheetPublish.Click += new System.EventHandler(this.accordionControlElementEndOfMonth_Click);
            // 
            // accordionControlElementSalaryCertificatePublish
            // 
            this.accordionControlElementSalaryCertificatePublish.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementSalaryCertificatePublish.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementSalaryCertificatePublish.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementSalaryCertificatePublish.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementSalaryCertificatePublish.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementSalaryCertificatePublish.Name = "accordionControlElementSalaryCertificatePublish";
            this.accordionControlElementSalaryCertificatePublish.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSalaryCertificatePublish, "accordionControlElementSalaryCertificatePublish");
            this.accordionControlElementSalaryCertificatePublish.Click += new System.EventHandler(this.accordionControlElementEndOfYear_Click);
            // 
            // accordionControlElementEndOfYearProcessing
            // 
            this.accordionControlElementEndOfYearProcessing.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementEndOfYearProcessing.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementEndOfYearProcessing.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementEndOfYearProcessing.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementEndOfYearProcessing.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementEndOfYearProcessing.Name = "accordionControlElementEndOfYearProcessing";
            this.accordionControlElementEndOfYearProcessing.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementEndOfYearProcessing, "accordionControlElementEndOfYearProcessing");
            this.accordionControlElementEndOfYearProcessing.Click += new System.EventHandler(this.accordionControlElementEndOfYearProcessing_Click);
            // 
            // accordionControlElementData
            // 
            this.accordionControlElementData.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementEmployee,
            this.accordionControlElementCompany,
            this.accordionControlElementSalaryRules,
            this.accordionControlElementSalaryCycle,
            this.accordionControlElementInsurances,
            this.accordionControlElementFA,
            this.accordionControlElementHelpTables,
            this.accordionControlElementGlobalMutations});
            this.accordionControlElementData.Expanded = true;
            this.accordionControlElementData.ImageOptions.ImageKey = resources.GetString("accordionControlElementData.ImageOptions.ImageKey");
            this.accordionControlElementData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementData.ImageOptions.SvgImage")));
            this.accordionControlElementData.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementData.Name = "accordionControlElementData";
            resources.ApplyResources(this.accordionControlElementData, "accordionControlElementData");
            // 
            // accordionControlElementEmployee
            // 
            this.accordionControlElementEmployee.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementEmployee.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementEmployee.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementEmployee.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementEmployee.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementEmployee.Name = "accordionControlElementEmployee";
            this.accordionControlElementEmployee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementEmployee, "accordionControlElementEmployee");
            this.accordionControlElementEmployee.Click += new System.EventHandler(this.accordionControlElementEmployee_Click);
            // 
            // accordionControlElementCompany
            // 
            this.accordionControlElementCompany.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementCompany.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementCompany.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementCompany.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementCompany.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementCompany.Name = "accordionControlElementCompany";
            this.accordionControlElementCompany.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementCompany, "accordionControlElementCompany");
            this.accordionControlElementCompany.Click += new System.EventHandler(this.accordionControlElementCompany_Click);
            // 
            // accordionControlElementSalaryRules
            // 
            this.accordionControlElementSalaryRules.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementSalaryRules.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementSalaryRules.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementSalaryRules.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementSalaryRules.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementSalaryRules.Name = "accordionControlElementSalaryRules";
            this.accordionControlElementSalaryRules.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSalaryRules, "accordionControlElementSalaryRules");
            this.accordionControlElementSalaryRules.Click += new System.EventHandler(this.accordionControlElementSalaryRules_Click);
            // 
            // accordionControlElementSalaryCycle
            // 
            this.accordionControlElementSalaryCycle.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementSalaryCycle.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementSalaryCycle.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementSalaryCycle.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementSalaryCycle.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementSalaryCycle.Name = "accordionControlElementSalaryCycle";
            this.accordionControlElementSalaryCycle.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementSalaryCycle, "accordionControlElementSalaryCycle");
            this.accordionControlElementSalaryCycle.Click += new System.EventHandler(this.accordionControlElementSalaryCycle_Click);
            // 
            // accordionControlElementInsurances
            // 
            this.accordionControlElementInsurances.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementInsurances.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementInsurances.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementInsurances.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementInsurances.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementInsurances.Name = "accordionControlElementInsurances";
            this.accordionControlElementInsurances.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementInsurances, "accordionControlElementInsurances");
            this.accordionControlElementInsurances.Click += new System.EventHandler(this.accordionControlElementInsurances_Click);
            // 
            // accordionControlElementFA
            // 
            this.accordionControlElementFA.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementFA.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementFA.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementFA.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementFA.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementFA.Name = "accordionControlElementFA";
            this.accordionControlElementFA.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFA, "accordionControlElementFA");
            this.accordionControlElementFA.Click += new System.EventHandler(this.accordionControlElementFA_Click);
            // 
            // accordionControlElementHelpTables
            // 
            this.accordionControlElementHelpTables.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementHelpTables.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementHelpTables.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementHelpTables.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementHelpTables.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementHelpTables.Name = "accordionControlElementHelpTables";
            this.accordionControlElementHelpTables.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementHelpTables, "accordionControlElementHelpTables");
            this.accordionControlElementHelpTables.Click += new System.EventHandler(this.accordionControlElementHelpTables_Click);
            // 
            // accordionControlElementGlobalMutations
            // 
            this.accordionControlElementGlobalMutations.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementGlobalMutations.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementGlobalMutations.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementGlobalMutations.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementGlobalMutations.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementGlobalMutations.Name = "accordionControlElementGlobalMutations";
            this.accordionControlElementGlobalMutations.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementGlobalMutations, "accordionControlElementGlobalMutations");
            this.accordionControlElementGlobalMutations.Click += new System.EventHandler(this.accordionControlElementGlobalMutations_Click);
            // 
            // accordionControlElementReports
            // 
            this.accordionControlElementReports.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElementFavorit,
            this.accordionControlElementReportEmployee,
            this.accordionControlElementReportSalary,
            this.accordionControlElementReportFA,
            this.accordionControlElementReportYearly,
            this.accordionControlElementAll,
            this.accordionControlElementExport});
            this.accordionControlElementReports.Expanded = true;
            this.accordionControlElementReports.ImageOptions.ImageKey = resources.GetString("accordionControlElementReports.ImageOptions.ImageKey");
            this.accordionControlElementReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accordionControlElementReports.ImageOptions.SvgImage")));
            this.accordionControlElementReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.accordionControlElementReports.Name = "accordionControlElementReports";
            resources.ApplyResources(this.accordionControlElementReports, "accordionControlElementReports");
            // 
            // accordionControlElementFavorit
            // 
            this.accordionControlElementFavorit.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementFavorit.Name = "accordionControlElementFavorit";
            this.accordionControlElementFavorit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementFavorit, "accordionControlElementFavorit");
            this.accordionControlElementFavorit.Click += new System.EventHandler(this.accordionControlElementFavorit_Click);
            // 
            // accordionControlElementReportEmployee
            // 
            this.accordionControlElementReportEmployee.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementReportEmployee.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementReportEmployee.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementReportEmployee.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementReportEmployee.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementReportEmployee.Name = "accordionControlElementReportEmployee";
            this.accordionControlElementReportEmployee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReportEmployee, "accordionControlElementReportEmployee");
            this.accordionControlElementReportEmployee.Click += new System.EventHandler(this.accordionControlElementReportEmployee_Click);
            // 
            // accordionControlElementReportSalary
            // 
            this.accordionControlElementReportSalary.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementReportSalary.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementReportSalary.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementReportSalary.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementReportSalary.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementReportSalary.Name = "accordionControlElementReportSalary";
            this.accordionControlElementReportSalary.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReportSalary, "accordionControlElementReportSalary");
            this.accordionControlElementReportSalary.Click += new System.EventHandler(this.accordionControlElementReportSalary_Click);
            // 
            // accordionControlElementReportFA
            // 
            this.accordionControlElementReportFA.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementReportFA.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementReportFA.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementReportFA.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementReportFA.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementReportFA.Name = "accordionControlElementReportFA";
            this.accordionControlElementReportFA.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReportFA, "accordionControlElementReportFA");
            this.accordionControlElementReportFA.Click += new System.EventHandler(this.accordionControlElementReportFA_Click);
            // 
            // accordionControlElementReportYearly
            // 
            this.accordionControlElementReportYearly.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementReportYearly.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementReportYearly.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementReportYearly.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementReportYearly.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementReportYearly.Name = "accordionControlElementReportYearly";
            this.accordionControlElementReportYearly.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementReportYearly, "accordionControlElementReportYearly");
            this.accordionControlElementReportYearly.Click += new System.EventHandler(this.accordionControlElementReportYearly_Click);
            // 
            // accordionControlElementAll
            // 
            this.accordionControlElementAll.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementAll.Appearance.Disabled.Options.UseFont = true;
            this.accordionControlElementAll.Appearance.Hovered.Options.UseFont = true;
            this.accordionControlElementAll.Appearance.Normal.Options.UseFont = true;
            this.accordionControlElementAll.Appearance.Pressed.Options.UseFont = true;
            this.accordionControlElementAll.Name = "accordionControlElementAll";
            this.accordionControlElementAll.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementAll, "accordionControlElementAll");
            this.accordionControlElementAll.Click += new System.EventHandler(this.accordionControlElementAll_Click);
            // 
            // accordionControlElementExport
            // 
            this.accordionControlElementExport.Appearance.Default.Options.UseFont = true;
            this.accordionControlElementExport.Name = "accordionControlElementExport";
            this.accordionControlElementExport.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accordionControlElementExport, "accordionControlElementExport");
            this.accordionControlElementExport.Click += new System.EventHandler(this.accordionControlElementExport_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolbar,
            this.barStatus,
            this.barMenu});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemHome,
            this.barButtonItemHelp,
            this.barSubItemLogin,
            this.statusbarServer,
            this.statusbarSalaryCycle,
            this.statusbarVersion,
            this.barButtonItemLogout,
            this.barSubItemImport,
            this.barSubItemExport,
            this.barSubItemExtras,
            this.barSubItemView,
            this.barButtonItemSave,
            this.barButtonItemSaveAll,
            this.barButtonItemUndo,
            this.barButtonItemImportPrerecordedData,
            this.barButtonItemImportEmployeeData,
            this.barButtonItemImportBankData,
            this.barButtonItemImportMunicipalities,
            this.barButtonItemImportSalaryRules,
            this.barButtonItemExportEmployeeData,
            this.barButtonItemExportSalaryRules,
            this.barButtonItemExtrasOptions,
            this.barButtonItemExtrasAdministration,
            this.barButtonItemExtrasBackup,
            this.barButtonItemExtrasSeqLL,
            this.barButtonItemExtrasStdReports,
            this.barButtonItemDeEncrypt,
            this.barDockingMenuItem,
            this.skinPaletteDropDownButtonItem,
            this.barButtonItemViewReset,
            this.barSubItemHelp,
            this.barButtonItemReleaseNotes,
            this.barButtonItemOnlineDoc,
            this.barButtonItemExtraImportLogView,
            this.barButtonItemUserDetails,
            this.barSubItemClient,
            this.barButtonItemClientChange,
            this.statusbarFibu,
            this.barButtonItemEditLabels,
            this.barButtonItemAdressCheck});
            this.barManager1.MainMenu = this.barToolbar;
            this.barManager1.MaxItemId = 51;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barToolbar
            // 
            this.barToolbar.BarName = "Main menu";
            this.barToolbar.DockCol = 0;
            this.barToolbar.DockRow = 1;
            this.barToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolbar.FloatLocation = new System.Drawing.Point(2291, 777);
            this.barToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelp),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemLogin, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasOptions, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasAdministration)});
            this.barToolbar.OptionsBar.AllowQuickCustomization = false;
            this.barToolbar.OptionsBar.DisableClose = true;
            this.barToolbar.OptionsBar.DisableCustomization = true;
            this.barToolbar.OptionsBar.DrawBorder = false;
            this.barToolbar.OptionsBar.DrawDragBorder = false;
            this.barToolbar.OptionsBar.MultiLine = true;
            this.barToolbar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barToolbar, "barToolbar");
            // 
            // barButtonItemHome
            // 
            resources.ApplyResources(this.barButtonItemHome, "barButtonItemHome");
            this.barButtonItemHome.Id = 0;
            this.barButtonItemHome.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHome.ImageOptions.ImageIndex")));
            this.barButtonItemHome.ImageOptions.ImageKey = resources.GetString("barButtonItemHome.ImageOptions.ImageKey");
            this.barButtonItemHome.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHome.ImageOptions.LargeImageIndex")));
            this.barButtonItemHome.ImageOptions.LargeImageKey = resources.GetString("barButtonItemHome.ImageOptions.LargeImageKey");
            this.barButtonItemHome.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHome.ImageOptions.SvgImage")));
            this.barButtonItemHome.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemHome.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            this.barButtonItemHome.Name = "barButtonItemHome";
            this.barButtonItemHome.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemHome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHome_ItemClick);
            // 
            // barButtonItemHelp
            // 
            this.barButtonItemHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonItemHelp, "barButtonItemHelp");
            this.barButtonItemHelp.Id = 1;
            this.barButtonItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.ImageIndex")));
            this.barButtonItemHelp.ImageOptions.ImageKey = resources.GetString("barButtonItemHelp.ImageOptions.ImageKey");
            this.barButtonItemHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImageIndex")));
            this.barButtonItemHelp.ImageOptions.LargeImageKey = resources.GetString("barButtonItemHelp.ImageOptions.LargeImageKey");
            this.barButtonItemHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelp.ImageOptions.SvgImage")));
            this.barButtonItemHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // barSubItemLogin
            // 
            this.barSubItemLogin.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barSubItemLogin, "barSubItemLogin");
            this.barSubItemLogin.Id = 2;
            this.barSubItemLogin.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemLogin.ImageOptions.ImageIndex")));
            this.barSubItemLogin.ImageOptions.ImageKey = resources.GetString("barSubItemLogin.ImageOptions.ImageKey");
            this.barSubItemLogin.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemLogin.ImageOptions.LargeImageIndex")));
            this.barSubItemLogin.ImageOptions.LargeImageKey = resources.GetString("barSubItemLogin.ImageOptions.LargeImageKey");
            this.barSubItemLogin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItemLogin.ImageOptions.SvgImage")));
            this.barSubItemLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barSubItemLogin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUserDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogout)});
            this.barSubItemLogin.Name = "barSubItemLogin";
            // 
            // barButtonItemUserDetails
            // 
            resources.ApplyResources(this.barButtonItemUserDetails, "barButtonItemUserDetails");
            this.barButtonItemUserDetails.Id = 38;
            this.barButtonItemUserDetails.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUserDetails.ImageOptions.ImageIndex")));
            this.barButtonItemUserDetails.ImageOptions.ImageKey = resources.GetString("barButtonItemUserDetails.ImageOptions.ImageKey");
            this.barButtonItemUserDetails.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUserDetails.ImageOptions.LargeImageIndex")));
            this.barButtonItemUserDetails.ImageOptions.LargeImageKey = resources.GetString("barButtonItemUserDetails.ImageOptions.LargeImageKey");
            this.barButtonItemUserDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUserDetails.ImageOptions.SvgImage")));
            this.barButtonItemUserDetails.Name = "barButtonItemUserDetails";
            this.barButtonItemUserDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUserDetails_ItemClick);
            // 
            // barButtonItemLogout
            // 
            resources.ApplyResources(this.barButtonItemLogout, "barButtonItemLogout");
            this.barButtonItemLogout.Id = 7;
            this.barButtonItemLogout.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemLogout.ImageOptions.ImageIndex")));
            this.barButtonItemLogout.ImageOptions.ImageKey = resources.GetString("barButtonItemLogout.ImageOptions.ImageKey");
            this.barButtonItemLogout.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemLogout.ImageOptions.LargeImageIndex")));
            this.barButtonItemLogout.ImageOptions.LargeImageKey = resources.GetString("barButtonItemLogout.ImageOptions.LargeImageKey");
            this.barButtonItemLogout.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLogout.ImageOptions.SvgImage")));
            this.barButtonItemLogout.Name = "barButtonItemLogout";
            this.barButtonItemLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLogout_ItemClick);
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(this.barButtonItemSave, "barButtonItemSave");
            this.barButtonItemSave.Id = 12;
            this.barButtonItemSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSave.ImageOptions.ImageIndex")));
            this.barButtonItemSave.ImageOptions.ImageKey = resources.GetString("barButtonItemSave.ImageOptions.ImageKey");
            this.barButtonItemSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImageIndex")));
            this.barButtonItemSave.ImageOptions.LargeImageKey = resources.GetString("barButtonItemSave.ImageOptions.LargeImageKey");
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            this.barButtonItemSave.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemSaveAll
            // 
            resources.ApplyResources(this.barButtonItemSaveAll, "barButtonItemSaveAll");
            this.barButtonItemSaveAll.Id = 13;
            this.barButtonItemSaveAll.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSaveAll.ImageOptions.ImageIndex")));
            this.barButtonItemSaveAll.ImageOptions.ImageKey = resources.GetString("barButtonItemSaveAll.ImageOptions.ImageKey");
            this.barButtonItemSaveAll.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSaveAll.ImageOptions.LargeImageIndex")));
            this.barButtonItemSaveAll.ImageOptions.LargeImageKey = resources.GetString("barButtonItemSaveAll.ImageOptions.LargeImageKey");
            this.barButtonItemSaveAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSaveAll.ImageOptions.SvgImage")));
            this.barButtonItemSaveAll.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemSaveAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.barButtonItemSaveAll.Name = "barButtonItemSaveAll";
            this.barButtonItemSaveAll.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemSaveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveAll_ItemClick);
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
            this.barButtonItemUndo.Id = 14;
            this.barButtonItemUndo.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemUndo.ImageOptions.ImageIndex")));
            this.barButtonItemUndo.ImageOptions.ImageKey = resources.GetString("barButtonItemUndo.ImageOptions.ImageKey");
            this.barButtonItemUndo.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemUndo.ImageOptions.LargeImageIndex")));
            this.barButtonItemUndo.ImageOptions.LargeImageKey = resources.GetString("barButtonItemUndo.ImageOptions.LargeImageKey");
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            this.barButtonItemUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control));
            this.barButtonItemUndo.Name = "barButtonItemUndo";
            this.barButtonItemUndo.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
            // 
            // barButtonItemExtrasOptions
            // 
            resources.ApplyResources(this.barButtonItemExtrasOptions, "barButtonItemExtrasOptions");
            this.barButtonItemExtrasOptions.Id = 22;
            this.barButtonItemExtrasOptions.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtrasOptions.ImageOptions.ImageIndex")));
            this.barButtonItemExtrasOptions.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasOptions.ImageOptions.ImageKey");
            this.barButtonItemExtrasOptions.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtrasOptions.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtrasOptions.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasOptions.ImageOptions.LargeImageKey");
            this.barButtonItemExtrasOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExtrasOptions.ImageOptions.SvgImage")));
            this.barButtonItemExtrasOptions.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemExtrasOptions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control));
            this.barButtonItemExtrasOptions.Name = "barButtonItemExtrasOptions";
            this.barButtonItemExtrasOptions.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemExtrasOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasOptions_ItemClick);
            // 
            // barButtonItemExtrasAdministration
            // 
            resources.ApplyResources(this.barButtonItemExtrasAdministration, "barButtonItemExtrasAdministration");
            this.barButtonItemExtrasAdministration.Id = 24;
            this.barButtonItemExtrasAdministration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.Image")));
            this.barButtonItemExtrasAdministration.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.ImageIndex")));
            this.barButtonItemExtrasAdministration.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasAdministration.ImageOptions.ImageKey");
            this.barButtonItemExtrasAdministration.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.LargeImage")));
            this.barButtonItemExtrasAdministration.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtrasAdministration.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasAdministration.ImageOptions.LargeImageKey");
            this.barButtonItemExtrasAdministration.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.barButtonItemExtrasAdministration.Name = "barButtonItemExtrasAdministration";
            this.barButtonItemExtrasAdministration.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.barButtonItemExtrasAdministration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasAdministration_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.statusbarServer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.statusbarSalaryCycle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.statusbarFibu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.statusbarVersion)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // statusbarServer
            // 
            this.statusbarServer.Id = 3;
            this.statusbarServer.ImageOptions.ImageIndex = ((int)(resources.GetObject("statusbarServer.ImageOptions.ImageIndex")));
            this.statusbarServer.ImageOptions.ImageKey = resources.GetString("statusbarServer.ImageOptions.ImageKey");
            this.statusbarServer.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("statusbarServer.ImageOptions.LargeImageIndex")));
            this.statusbarServer.ImageOptions.LargeImageKey = resources.GetString("statusbarServer.ImageOptions.LargeImageKey");
            this.statusbarServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("statusbarServer.ImageOptions.SvgImage")));
            this.statusbarServer.Name = "statusbarServer";
            // 
            // statusbarSalaryCycle
            // 
            this.statusbarSalaryCycle.Id = 4;
            this.statusbarSalaryCycle.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.statusbarSalaryCycle.ImageOptions.ImageIndex = ((int)(resources.GetObject("statusbarSalaryCycle.ImageOptions.ImageIndex")));
            this.statusbarSalaryCycle.ImageOptions.ImageKey = resources.GetString("statusbarSalaryCycle.ImageOptions.ImageKey");
            this.statusbarSalaryCycle.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("statusbarSalaryCycle.ImageOptions.LargeImageIndex")));
            this.statusbarSalaryCycle.ImageOptions.LargeImageKey = resources.GetString("statusbarSalaryCycle.ImageOptions.LargeImageKey");
            this.statusbarSalaryCycle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("statusbarSalaryCycle.ImageOptions.SvgImage")));
            this.statusbarSalaryCycle.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.statusbarSalaryCycle.Name = "statusbarSalaryCycle";
            this.statusbarSalaryCycle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusbarSalaryCycle_ItemClick);
            // 
            // statusbarFibu
            // 
            resources.ApplyResources(this.statusbarFibu, "statusbarFibu");
            this.statusbarFibu.Id = 43;
            this.statusbarFibu.ImageOptions.ImageIndex = ((int)(resources.GetObject("statusbarFibu.ImageOptions.ImageIndex")));
            this.statusbarFibu.ImageOptions.ImageKey = resources.GetString("statusbarFibu.ImageOptions.ImageKey");
            this.statusbarFibu.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("statusbarFibu.ImageOptions.LargeImageIndex")));
            this.statusbarFibu.ImageOptions.LargeImageKey = resources.GetString("statusbarFibu.ImageOptions.LargeImageKey");
            this.statusbarFibu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("statusbarFibu.ImageOptions.SvgImage")));
            this.statusbarFibu.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.statusbarFibu.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.BeforeText;
            this.statusbarFibu.Name = "statusbarFibu";
            this.statusbarFibu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.statusbarFibu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.statusbarFibu_ItemClick);
            // 
            // statusbarVersion
            // 
            this.statusbarVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.statusbarVersion, "statusbarVersion");
            this.statusbarVersion.Id = 5;
            this.statusbarVersion.ImageOptions.ImageIndex = ((int)(resources.GetObject("statusbarVersion.ImageOptions.ImageIndex")));
            this.statusbarVersion.ImageOptions.ImageKey = resources.GetString("statusbarVersion.ImageOptions.ImageKey");
            this.statusbarVersion.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("statusbarVersion.ImageOptions.LargeImageIndex")));
            this.statusbarVersion.ImageOptions.LargeImageKey = resources.GetString("statusbarVersion.ImageOptions.LargeImageKey");
            this.statusbarVersion.Name = "statusbarVersion";
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Disabled.Options.UseFont = true;
            this.barMenu.BarAppearance.Hovered.Options.UseFont = true;
            this.barMenu.BarAppearance.Normal.Options.UseFont = true;
            this.barMenu.BarAppearance.Pressed.Options.UseFont = true;
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemExtras),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemHelp)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableClose = true;
            this.barMenu.OptionsBar.DisableCustomization = true;
            this.barMenu.OptionsBar.DrawBorder = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.MultiLine = true;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // barSubItemClient
            // 
            resources.ApplyResources(this.barSubItemClient, "barSubItemClient");
            this.barSubItemClient.Id = 39;
            this.barSubItemClient.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemClient.ImageOptions.ImageIndex")));
            this.barSubItemClient.ImageOptions.ImageKey = resources.GetString("barSubItemClient.ImageOptions.ImageKey");
            this.barSubItemClient.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemClient.ImageOptions.LargeImageIndex")));
            this.barSubItemClient.ImageOptions.LargeImageKey = resources.GetString("barSubItemClient.ImageOptions.LargeImageKey");
            this.barSubItemClient.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHome),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemClientChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasBackup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasAdministration)});
            this.barSubItemClient.Name = "barSubItemClient";
            // 
            // barButtonItemClientChange
            // 
            resources.ApplyResources(this.barButtonItemClientChange, "barButtonItemClientChange");
            this.barButtonItemClientChange.Id = 41;
            this.barButtonItemClientChange.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemClientChange.ImageOptions.ImageIndex")));
            this.barButtonItemClientChange.ImageOptions.ImageKey = resources.GetString("barButtonItemClientChange.ImageOptions.ImageKey");
            this.barButtonItemClientChange.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemClientChange.ImageOptions.LargeImageIndex")));
            this.barButtonItemClientChange.ImageOptions.LargeImageKey = resources.GetString("barButtonItemClientChange.ImageOptions.LargeImageKey");
            this.barButtonItemClientChange.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemClientChange.ImageOptions.SvgImage")));
            this.barButtonItemClientChange.Name = "barButtonItemClientChange";
            this.barButtonItemClientChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClientChange_ItemClick);
            // 
            // barButtonItemExtrasBackup
            // 
            resources.ApplyResources(this.barButtonItemExtrasBackup, "barButtonItemExtrasBackup");
            this.barButtonItemExtrasBackup.Id = 25;
            this.barButtonItemExtrasBackup.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtrasBackup.ImageOptions.ImageIndex")));
            this.barButtonItemExtrasBackup.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasBackup.ImageOptions.ImageKey");
            this.barButtonItemExtrasBackup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtrasBackup.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtrasBackup.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasBackup.ImageOptions.LargeImageKey");
            this.barButtonItemExtrasBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExtrasBackup.ImageOptions.SvgImage")));
            this.barButtonItemExtrasBackup.Name = "barButtonItemExtrasBackup";
            this.barButtonItemExtrasBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasBackup_ItemClick);
            // 
            // barSubItemImport
            // 
            resources.ApplyResources(this.barSubItemImport, "barSubItemImport");
            this.barSubItemImport.Id = 8;
            this.barSubItemImport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemImport.ImageOptions.ImageIndex")));
            this.barSubItemImport.ImageOptions.ImageKey = resources.GetString("barSubItemImport.ImageOptions.ImageKey");
            this.barSubItemImport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemImport.ImageOptions.LargeImageIndex")));
            this.barSubItemImport.ImageOptions.LargeImageKey = resources.GetString("barSubItemImport.ImageOptions.LargeImageKey");
            this.barSubItemImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportPrerecordedData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportEmployeeData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportBankData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportMunicipalities),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportSalaryRules)});
            this.barSubItemImport.Name = "barSubItemImport";
            // 
            // barButtonItemImportPrerecordedData
            // 
            resources.ApplyResources(this.barButtonItemImportPrerecordedData, "barButtonItemImportPrerecordedData");
            this.barButtonItemImportPrerecordedData.Id = 15;
            this.barButtonItemImportPrerecordedData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImportPrerecordedData.ImageOptions.ImageIndex")));
            this.barButtonItemImportPrerecordedData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportPrerecordedData.ImageOptions.ImageKey");
            this.barButtonItemImportPrerecordedData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImportPrerecordedData.ImageOptions.LargeImageIndex")));
            this.barButtonItemImportPrerecordedData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportPrerecordedData.ImageOptions.LargeImageKey");
            this.barButtonItemImportPrerecordedData.Name = "barButtonItemImportPrerecordedData";
            this.barButtonItemImportPrerecordedData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportPrerecordedData_ItemClick);
            // 
            // barButtonItemImportEmployeeData
            // 
            resources.ApplyResources(this.barButtonItemImportEmployeeData, "barButtonItemImportEmployeeData");
            this.barButtonItemImportEmployeeData.Id = 16;
            this.barButtonItemImportEmployeeData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImportEmployeeData.ImageOptions.ImageIndex")));
            this.barButtonItemImportEmployeeData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportEmployeeData.ImageOptions.ImageKey");
            this.barButtonItemImportEmployeeData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImportEmployeeData.ImageOptions.LargeImageIndex")));
            this.barButtonItemImportEmployeeData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportEmployeeData.ImageOptions.LargeImageKey");
            this.barButtonItemImportEmployeeData.Name = "barButtonItemImportEmployeeData";
            this.barButtonItemImportEmployeeData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportEmployeeData_ItemClick);
            // 
            // barButtonItemImportBankData
            // 
            resources.ApplyResources(this.barButtonItemImportBankData, "barButtonItemImportBankData");
            this.barButtonItemImportBankData.Id = 17;
            this.barButtonItemImportBankData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImportBankData.ImageOptions.ImageIndex")));
            this.barButtonItemImportBankData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportBankData.ImageOptions.ImageKey");
            this.barButtonItemImportBankData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImportBankData.ImageOptions.LargeImageIndex")));
            this.barButtonItemImportBankData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportBankData.ImageOptions.LargeImageKey");
            this.barButtonItemImportBankData.Name = "barButtonItemImportBankData";
            this.barButtonItemImportBankData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportBankData_ItemClick);
            // 
            // barButtonItemImportMunicipalities
            // 
            resources.ApplyResources(this.barButtonItemImportMunicipalities, "barButtonItemImportMunicipalities");
            this.barButtonItemImportMunicipalities.Id = 18;
            this.barButtonItemImportMunicipalities.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImportMunicipalities.ImageOptions.ImageIndex")));
            this.barButtonItemImportMunicipalities.ImageOptions.ImageKey = resources.GetString("barButtonItemImportMunicipalities.ImageOptions.ImageKey");
            this.barButtonItemImportMunicipalities.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImportMunicipalities.ImageOptions.LargeImageIndex")));
            this.barButtonItemImportMunicipalities.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportMunicipalities.ImageOptions.LargeImageKey");
            this.barButtonItemImportMunicipalities.Name = "barButtonItemImportMunicipalities";
            this.barButtonItemImportMunicipalities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportMunicipalities_ItemClick);
            // 
            // barButtonItemImportSalaryRules
            // 
            resources.ApplyResources(this.barButtonItemImportSalaryRules, "barButtonItemImportSalaryRules");
            this.barButtonItemImportSalaryRules.Id = 19;
            this.barButtonItemImportSalaryRules.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemImportSalaryRules.ImageOptions.ImageIndex")));
            this.barButtonItemImportSalaryRules.ImageOptions.ImageKey = resources.GetString("barButtonItemImportSalaryRules.ImageOptions.ImageKey");
            this.barButtonItemImportSalaryRules.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemImportSalaryRules.ImageOptions.LargeImageIndex")));
            this.barButtonItemImportSalaryRules.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportSalaryRules.ImageOptions.LargeImageKey");
            this.barButtonItemImportSalaryRules.Name = "barButtonItemImportSalaryRules";
            this.barButtonItemImportSalaryRules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportSalaryRules_ItemClick);
            // 
            // barSubItemExport
            // 
            resources.ApplyResources(this.barSubItemExport, "barSubItemExport");
            this.barSubItemExport.Id = 9;
            this.barSubItemExport.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemExport.ImageOptions.ImageIndex")));
            this.barSubItemExport.ImageOptions.ImageKey = resources.GetString("barSubItemExport.ImageOptions.ImageKey");
            this.barSubItemExport.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemExport.ImageOptions.LargeImageIndex")));
            this.barSubItemExport.ImageOptions.LargeImageKey = resources.GetString("barSubItemExport.ImageOptions.LargeImageKey");
            this.barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportEmployeeData),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportSalaryRules)});
            this.barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemExportEmployeeData
            // 
            resources.ApplyResources(this.barButtonItemExportEmployeeData, "barButtonItemExportEmployeeData");
            this.barButtonItemExportEmployeeData.Id = 20;
            this.barButtonItemExportEmployeeData.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExportEmployeeData.ImageOptions.ImageIndex")));
            this.barButtonItemExportEmployeeData.ImageOptions.ImageKey = resources.GetString("barButtonItemExportEmployeeData.ImageOptions.ImageKey");
            this.barButtonItemExportEmployeeData.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExportEmployeeData.ImageOptions.LargeImageIndex")));
            this.barButtonItemExportEmployeeData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExportEmployeeData.ImageOptions.LargeImageKey");
            this.barButtonItemExportEmployeeData.Name = "barButtonItemExportEmployeeData";
            this.barButtonItemExportEmployeeData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportEmployeeData_ItemClick);
            // 
            // barButtonItemExportSalaryRules
            // 
            resources.ApplyResources(this.barButtonItemExportSalaryRules, "barButtonItemExportSalaryRules");
            this.barButtonItemExportSalaryRules.Id = 21;
            this.barButtonItemExportSalaryRules.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExportSalaryRules.ImageOptions.ImageIndex")));
            this.barButtonItemExportSalaryRules.ImageOptions.ImageKey = resources.GetString("barButtonItemExportSalaryRules.ImageOptions.ImageKey");
            this.barButtonItemExportSalaryRules.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExportSalaryRules.ImageOptions.LargeImageIndex")));
            this.barButtonItemExportSalaryRules.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExportSalaryRules.ImageOptions.LargeImageKey");
            this.barButtonItemExportSalaryRules.Name = "barButtonItemExportSalaryRules";
            this.barButtonItemExportSalaryRules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportSalaryRules_ItemClick);
            // 
            // barSubItemExtras
            // 
            resources.ApplyResources(this.barSubItemExtras, "barSubItemExtras");
            this.barSubItemExtras.Id = 10;
            this.barSubItemExtras.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemExtras.ImageOptions.ImageIndex")));
            this.barSubItemExtras.ImageOptions.ImageKey = resources.GetString("barSubItemExtras.ImageOptions.ImageKey");
            this.barSubItemExtras.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemExtras.ImageOptions.LargeImageIndex")));
            this.barSubItemExtras.ImageOptions.LargeImageKey = resources.GetString("barSubItemExtras.ImageOptions.LargeImageKey");
            this.barSubItemExtras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasOptions),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEditLabels, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasSeqLL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtrasStdReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeEncrypt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExtraImportLogView),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdressCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemExtras.Name = "barSubItemExtras";
            // 
            // barButtonItemEditLabels
            // 
            resources.ApplyResources(this.barButtonItemEditLabels, "barButtonItemEditLabels");
            this.barButtonItemEditLabels.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItemEditLabels.Id = 47;
            this.barButtonItemEditLabels.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemEditLabels.ImageOptions.ImageIndex")));
            this.barButtonItemEditLabels.ImageOptions.ImageKey = resources.GetString("barButtonItemEditLabels.ImageOptions.ImageKey");
            this.barButtonItemEditLabels.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemEditLabels.ImageOptions.LargeImageIndex")));
            this.barButtonItemEditLabels.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEditLabels.ImageOptions.LargeImageKey");
            this.barButtonItemEditLabels.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemEditLabels.ImageOptions.SvgImage")));
            this.barButtonItemEditLabels.Name = "barButtonItemEditLabels";
            // 
            // barButtonItemExtrasSeqLL
            // 
            resources.ApplyResources(this.barButtonItemExtrasSeqLL, "barButtonItemExtrasSeqLL");
            this.barButtonItemExtrasSeqLL.Id = 26;
            this.barButtonItemExtrasSeqLL.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.ImageIndex")));
            this.barButtonItemExtrasSeqLL.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasSeqLL.ImageOptions.ImageKey");
            this.barButtonItemExtrasSeqLL.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtrasSeqLL.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasSeqLL.ImageOptions.LargeImageKey");
            this.barButtonItemExtrasSeqLL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.SvgImage")));
            this.barButtonItemExtrasSeqLL.Name = "barButtonItemExtrasSeqLL";
            this.barButtonItemExtrasSeqLL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasSeqLL_ItemClick);
            // 
            // barButtonItemExtrasStdReports
            // 
            resources.ApplyResources(this.barButtonItemExtrasStdReports, "barButtonItemExtrasStdReports");
            this.barButtonItemExtrasStdReports.Id = 27;
            this.barButtonItemExtrasStdReports.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.ImageIndex")));
            this.barButtonItemExtrasStdReports.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasStdReports.ImageOptions.ImageKey");
            this.barButtonItemExtrasStdReports.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtrasStdReports.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasStdReports.ImageOptions.LargeImageKey");
            this.barButtonItemExtrasStdReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.SvgImage")));
            this.barButtonItemExtrasStdReports.Name = "barButtonItemExtrasStdReports";
            this.barButtonItemExtrasStdReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtrasStdReports_ItemClick);
            // 
            // barButtonItemDeEncrypt
            // 
            resources.ApplyResources(this.barButtonItemDeEncrypt, "barButtonItemDeEncrypt");
            this.barButtonItemDeEncrypt.Id = 28;
            this.barButtonItemDeEncrypt.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDeEncrypt.ImageOptions.ImageIndex")));
            this.barButtonItemDeEncrypt.ImageOptions.ImageKey = resources.GetString("barButtonItemDeEncrypt.ImageOptions.ImageKey");
            this.barButtonItemDeEncrypt.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDeEncrypt.ImageOptions.LargeImageIndex")));
            this.barButtonItemDeEncrypt.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDeEncrypt.ImageOptions.LargeImageKey");
            this.barButtonItemDeEncrypt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeEncrypt.ImageOptions.SvgImage")));
            this.barButtonItemDeEncrypt.Name = "barButtonItemDeEncrypt";
            this.barButtonItemDeEncrypt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeEncrypt_ItemClick);
            // 
            // barButtonItemExtraImportLogView
            // 
            resources.ApplyResources(this.barButtonItemExtraImportLogView, "barButtonItemExtraImportLogView");
            this.barButtonItemExtraImportLogView.Id = 37;
            this.barButtonItemExtraImportLogView.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.ImageIndex")));
            this.barButtonItemExtraImportLogView.ImageOptions.ImageKey = resources.GetString("barButtonItemExtraImportLogView.ImageOptions.ImageKey");
            this.barButtonItemExtraImportLogView.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.LargeImageIndex")));
            this.barButtonItemExtraImportLogView.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtraImportLogView.ImageOptions.LargeImageKey");
            this.barButtonItemExtraImportLogView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.SvgImage")));
            this.barButtonItemExtraImportLogView.Name = "barButtonItemExtraImportLogView";
            this.barButtonItemExtraImportLogView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExtraImportLogView_ItemClick);
            // 
            // barButtonItemAdressCheck
            // 
            resources.ApplyResources(this.barButtonItemAdressCheck, "barButtonItemAdressCheck");
            this.barButtonItemAdressCheck.Id = 50;
            this.barButtonItemAdressCheck.ImageOptions.ImageKey = resources.GetString("barButtonItemAdressCheck.ImageOptions.ImageKey");
            this.barButtonItemAdressCheck.ImageOptions.LargeImageKey = resources.GetString("barButtonItemAdressCheck.ImageOptions.LargeImageKey");
            this.barButtonItemAdressCheck.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdressCheck.ImageOptions.SvgImage")));
            this.barButtonItemAdressCheck.Name = "barButtonItemAdressCheck";
            this.barButtonItemAdressCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdressCheck_ItemClick);
            // 
            // barSubItemView
            // 
            resources.ApplyResources(this.barSubItemView, "barSubItemView");
            this.barSubItemView.Id = 11;
            this.barSubItemView.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemView.ImageOptions.ImageIndex")));
            this.barSubItemView.ImageOptions.ImageKey = resources.GetString("barSubItemView.ImageOptions.ImageKey");
            this.barSubItemView.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemView.ImageOptions.LargeImageIndex")));
            this.barSubItemView.ImageOptions.LargeImageKey = resources.GetString("barSubItemView.ImageOptions.LargeImageKey");
            this.barSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDockingMenuItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinPaletteDropDownButtonItem)});
            this.barSubItemView.Name = "barSubItemView";
            // 
            // barDockingMenuItem
            // 
            resources.ApplyResources(this.barDockingMenuItem, "barDockingMenuItem");
            this.barDockingMenuItem.Id = 29;
            this.barDockingMenuItem.ImageOptions.ImageIndex = ((int)(resources.GetObject("barDockingMenuItem.ImageOptions.ImageIndex")));
            this.barDockingMenuItem.ImageOptions.ImageKey = resources.GetString("barDockingMenuItem.ImageOptions.ImageKey");
            this.barDockingMenuItem.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barDockingMenuItem.ImageOptions.LargeImageIndex")));
            this.barDockingMenuItem.ImageOptions.LargeImageKey = resources.GetString("barDockingMenuItem.ImageOptions.LargeImageKey");
            this.barDockingMenuItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barDockingMenuItem.ImageOptions.SvgImage")));
            this.barDockingMenuItem.Name = "barDockingMenuItem";
            // 
            // skinPaletteDropDownButtonItem
            // 
            this.skinPaletteDropDownButtonItem.Id = 30;
            this.skinPaletteDropDownButtonItem.Name = "skinPaletteDropDownButtonItem";
            this.skinPaletteDropDownButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.skinPaletteDropDownButtonItem.VisibleInSearchMenu = false;
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(this.barSubItemHelp, "barSubItemHelp");
            this.barSubItemHelp.Id = 33;
            this.barSubItemHelp.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSubItemHelp.ImageOptions.ImageIndex")));
            this.barSubItemHelp.ImageOptions.ImageKey = resources.GetString("barSubItemHelp.ImageOptions.ImageKey");
            this.barSubItemHelp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSubItemHelp.ImageOptions.LargeImageIndex")));
            this.barSubItemHelp.ImageOptions.LargeImageKey = resources.GetString("barSubItemHelp.ImageOptions.LargeImageKey");
            this.barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReleaseNotes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOnlineDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHelp)});
            this.barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemReleaseNotes
            // 
            resources.ApplyResources(this.barButtonItemReleaseNotes, "barButtonItemReleaseNotes");
            this.barButtonItemReleaseNotes.Id = 35;
            this.barButtonItemReleaseNotes.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemReleaseNotes.ImageOptions.ImageIndex")));
            this.barButtonItemReleaseNotes.ImageOptions.ImageKey = resources.GetString("barButtonItemReleaseNotes.ImageOptions.ImageKey");
            this.barButtonItemReleaseNotes.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemReleaseNotes.ImageOptions.LargeImageIndex")));
            this.barButtonItemReleaseNotes.ImageOptions.LargeImageKey = resources.GetString("barButtonItemReleaseNotes.ImageOptions.LargeImageKey");
            this.barButtonItemReleaseNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemReleaseNotes.ImageOptions.SvgImage")));
            this.barButtonItemReleaseNotes.Name = "barButtonItemReleaseNotes";
            this.barButtonItemReleaseNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReleaseNotes_ItemClick);
            // 
            // barButtonItemOnlineDoc
            // 
            resources.ApplyResources(this.barButtonItemOnlineDoc, "barButtonItemOnlineDoc");
            this.barButtonItemOnlineDoc.Id = 36;
            this.barButtonItemOnlineDoc.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemOnlineDoc.ImageOptions.ImageIndex")));
            this.barButtonItemOnlineDoc.ImageOptions.ImageKey = resources.GetString("barButtonItemOnlineDoc.ImageOptions.ImageKey");
            this.barButtonItemOnlineDoc.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemOnlineDoc.ImageOptions.LargeImageIndex")));
            this.barButtonItemOnlineDoc.ImageOptions.LargeImageKey = resources.GetString("barButtonItemOnlineDoc.ImageOptions.LargeImageKey");
            this.barButtonItemOnlineDoc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemOnlineDoc.ImageOptions.SvgImage")));
            this.barButtonItemOnlineDoc.Name = "barButtonItemOnlineDoc";
            this.barButtonItemOnlineDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOnlineDoc_ItemClick);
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
            // barButtonItemViewReset
            // 
            resources.ApplyResources(this.barButtonItemViewReset, "barButtonItemViewReset");
            this.barButtonItemViewReset.Id = 32;
            this.barButtonItemViewReset.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemViewReset.ImageOptions.ImageIndex")));
            this.barButtonItemViewReset.ImageOptions.ImageKey = resources.GetString("barButtonItemViewReset.ImageOptions.ImageKey");
            this.barButtonItemViewReset.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemViewReset.ImageOptions.LargeImageIndex")));
            this.barButtonItemViewReset.ImageOptions.LargeImageKey = resources.GetString("barButtonItemViewReset.ImageOptions.LargeImageKey");
            this.barButtonItemViewReset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemViewReset.ImageOptions.SvgImage")));
            this.barButtonItemViewReset.Name = "barButtonItemViewReset";
            this.barButtonItemViewReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemViewReset_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // toolTipController1
            // 
            this.toolTipController1.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController1_BeforeShow);
            // 
            // panelControlWelcome
            // 
            this.panelControlWelcome.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlWelcome.Appearance.Options.UseBackColor = true;
            this.panelControlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWelcome.Controls.Add(this.panelControlWelcomeContent);
            this.panelControlWelcome.Controls.Add(this.pictureEdit2);
            resources.ApplyResources(this.panelControlWelcome, "panelControlWelcome");
            this.panelControlWelcome.Name = "panelControlWelcome";
            this.toolTipController1.SetToolTipIconType(this.panelControlWelcome, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControlWelcome.ToolTipIconType"))));
            // 
            // panelControlWelcomeContent
            // 
            resources.ApplyResources(this.panelControlWelcomeContent, "panelControlWelcomeContent");
            this.panelControlWelcomeContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlWelcomeContent.Controls.Add(this.simpleButtonLoadClient);
            this.panelControlWelcomeContent.Controls.Add(this.simpleButtonAktualisierung);
            this.panelControlWelcomeContent.Controls.Add(this.pictureEdit1);
            this.panelControlWelcomeContent.Controls.Add(this.labelControlTitle);
            this.panelControlWelcomeContent.Controls.Add(this.labelControlSubtitle);
            this.panelControlWelcomeContent.Controls.Add(this.lastUsedItemsControl1);
            this.panelControlWelcomeContent.Controls.Add(this.searchLookUpEditMandant);
            this.panelControlWelcomeContent.Name = "panelControlWelcomeContent";
            this.toolTipController1.SetToolTipIconType(this.panelControlWelcomeContent, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("panelControlWelcomeContent.ToolTipIconType"))));
            // 
            // simpleButtonLoadClient
            // 
            resources.ApplyResources(this.simpleButtonLoadClient, "simpleButtonLoadClient");
            this.simpleButtonLoadClient.ImageOptions.ImageKey = resources.GetString("simpleButtonLoadClient.ImageOptions.ImageKey");
            this.simpleButtonLoadClient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonLoadClient.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonLoadClient.ImageOptions.SvgImage")));
            this.simpleButtonLoadClient.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonLoadClient.Name = "simpleButtonLoadClient";
            this.simpleButtonLoadClient.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonLoadClient.Click += new System.EventHandler(this.simpleButtonLoadClient_Click);
            this.simpleButtonLoadClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.simpleButtonLoadClient_KeyDown);
            // 
            // simpleButtonAktualisierung
            // 
            resources.ApplyResources(this.simpleButtonAktualisierung, "simpleButtonAktualisierung");
            this.simpleButtonAktualisierung.ImageOptions.ImageKey = resources.GetString("simpleButtonAktualisierung.ImageOptions.ImageKey");
            this.simpleButtonAktualisierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButtonAktualisierung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAktualisierung.ImageOptions.SvgImage")));
            this.simpleButtonAktualisierung.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonAktualisierung.Name = "simpleButtonAktualisierung";
            this.simpleButtonAktualisierung.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButtonAktualisierung.Click += new System.EventHandler(this.simpleButtonAktualisierung_Click);
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlSubtitle
            // 
            this.labelControlSubtitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlSubtitle.Appearance.Font")));
            this.labelControlSubtitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControlSubtitle.Appearance.Options.UseFont = true;
            this.labelControlSubtitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlSubtitle, "labelControlSubtitle");
            this.labelControlSubtitle.Name = "labelControlSubtitle";
            // 
            // lastUsedItemsControl1
            // 
            this.lastUsedItemsControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.lastUsedItemsControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.lastUsedItemsControl1, "lastUsedItemsControl1");
            this.lastUsedItemsControl1.Name = "lastUsedItemsControl1";
            this.toolTipController1.SetToolTipIconType(this.lastUsedItemsControl1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("lastUsedItemsControl1.ToolTipIconType"))));
            // 
            // searchLookUpEditMandant
            // 
            resources.ApplyResources(this.searchLookUpEditMandant, "searchLookUpEditMandant");
            this.searchLookUpEditMandant.Name = "searchLookUpEditMandant";
            this.searchLookUpEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEditMandant.Properties.Buttons"))))});
            this.searchLookUpEditMandant.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("searchLookUpEditMandant.Properties.Columns"), resources.GetString("searchLookUpEditMandant.Properties.Columns1"), ((int)(resources.GetObject("searchLookUpEditMandant.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("searchLookUpEditMandant.Properties.Columns3"))), resources.GetString("searchLookUpEditMandant.Properties.Columns4"), ((bool)(resources.GetObject("searchLookUpEditMandant.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("searchLookUpEditMandant.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("searchLookUpEditMandant.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("searchLookUpEditMandant.Properties.Columns8"))))});
            this.searchLookUpEditMandant.Properties.DisplayMember = "Name";
            this.searchLookUpEditMandant.Properties.NullText = resources.GetString("searchLookUpEditMandant.Properties.NullText");
            this.searchLookUpEditMandant.Properties.NullValuePrompt = resources.GetString("searchLookUpEditMandant.Properties.NullValuePrompt");
            this.searchLookUpEditMandant.Properties.ShowHeader = false;
            this.searchLookUpEditMandant.Properties.ShowLines = false;
            this.searchLookUpEditMandant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(this.pictureEdit2, "pictureEdit2");
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // documentManager1
            // 
            this.documentManager1.MdiParent = this;
            this.documentManager1.MenuManager = this.barManager1;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.BeginFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView1_BeginFloating);
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 2;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // bar2
            // 
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.BarName = "Custom 5";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 2;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // MainForm
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlWelcome);
            this.Controls.Add(this.MainAccordionControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFluent_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainFormFluent_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainAccordionControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcome)).EndInit();
            this.panelControlWelcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlWelcomeContent)).EndInit();
            this.panelControlWelcomeContent.ResumeLayout(false);
            this.panelControlWelcomeContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMandant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private AccordionControl MainAccordionControl;
        private AccordionControlElement accordionControlElementProcessing;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar barToolbar;
        private Bar barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemHome;
        private AccordionControlElement accordionControlElementData;
        private ToolTipController toolTipController1;
        private AccordionControlElement accordionControlElementReports;
        private AccordionControlElement accordionControlElementPrerecordedData;
        private AccordionControlElement accordionControlElementCalculation;
        private AccordionControlElement accordionControlElementPayments;
        private AccordionControlElement accordionControlElementFA;
        private AccordionControlElement accordionControlElementSalaryCycleEndProcess;
        private AccordionControlElement accordionControlElementESD;
        private AccordionControlElement accordionControlElementEndOfYearProcessing;
        private AccordionControlElement accordionControlElementEmployee;
        private AccordionControlElement accordionControlElementCompany;
        private AccordionControlElement accordionControlElementSalaryRules;
        private AccordionControlElement accordionControlElementSalaryCycle;
        private AccordionControlElement accordionControlElementInsurances;
        private AccordionControlElement accordionControlElementHelpTables;
        private AccordionControlElement accordionControlElementGlobalMutations;
        private AccordionControlElement accordionControlElementReportEmployee;
        private AccordionControlElement accordionControlElementReportSalary;
        private AccordionControlElement accordionControlElementReportFA;
        private AccordionControlElement accordionControlElementReportYearly;
        private BarButtonItem barButtonItemHelp;
        private BarSubItem barSubItemLogin;
        private BarButtonItem statusbarServer;
        private BarButtonItem statusbarSalaryCycle;
        private BarButtonItem statusbarVersion;
        private BarButtonItem barButtonItemLogout;
        private DocumentManager documentManager1;
        private Bar barMenu;
        private BarSubItem barSubItemImport;
        private BarSubItem barSubItemExport;
        private BarSubItem barSubItemExtras;
        private BarSubItem barSubItemView;
        private BarButtonItem barButtonItemSave;
        private BarButtonItem barButtonItemSaveAll;
        private BarButtonItem barButtonItemUndo;
        private BarButtonItem barButtonItemImportPrerecordedData;
        private BarButtonItem barButtonItemImportEmployeeData;
        private BarButtonItem barButtonItemImportBankData;
        private BarButtonItem barButtonItemImportMunicipalities;
        private BarButtonItem barButtonItemImportSalaryRules;
        private BarButtonItem barButtonItemExportEmployeeData;
        private BarButtonItem barButtonItemExportSalaryRules;
        private BarButtonItem barButtonItemExtrasOptions;
        private BarButtonItem barButtonItemExtrasAdministration;
        private BarButtonItem barButtonItemExtrasBackup;
        private BarButtonItem barButtonItemExtrasSeqLL;
        private BarButtonItem barButtonItemExtrasStdReports;
        private BarButtonItem barButtonItemDeEncrypt;
        private BarDockingMenuItem barDockingMenuItem;
        private SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem;
        private BarButtonItem barButtonItemViewReset;
        private BarSubItem barSubItemHelp;
        private BarButtonItem barButtonItemReleaseNotes;
        private BarButtonItem barButtonItemOnlineDoc;
        private BarButtonItem barButtonItemExtraImportLogView;
        private BarButtonItem barButtonItemUserDetails;
        private AccordionControlElement accordionControlElementDataDelete;
        private DefaultBarAndDockingController defaultBarAndDockingController1;
        private TabbedView tabbedView1;
        private BarSubItem barSubItemClient;
        private BarButtonItem barButtonItemClientChange;
        private PanelControl panelControlWelcome;
        private PanelControl panelControlWelcomeContent;
        private PictureEdit pictureEdit1;
        private LabelControl labelControlTitle;
        private LabelControl labelControlSubtitle;
        private SM2.UserControls.LastUsedItemsControl lastUsedItemsControl1;
        private PictureEdit pictureEdit2;
        private AccordionControlElement accordionControlElementAll;
        private SimpleButton simpleButtonAktualisierung;
        private Bar bar1;
        private AccordionControlElement accordionControlElementSalarySheetPublish;
        private AccordionControlElement accordionControlElementSalaryCertificatePublish;
        private LookUpEdit searchLookUpEditMandant;
        private AccordionControlElement accordionControlElementFavorit;
        private BarButtonItem statusbarFibu;
        private Bar bar2;
        private BarButtonItem barButtonItemEditLabels;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private AccordionControlElement accordionControlElementAccounting;
        private SimpleButton simpleButtonLoadClient;
        private AccordionControlElement accordionControlElementExport;
        private BarButtonItem barButtonItemAdressCheck;
    }
}
