namespace SM2.Forms.Main
{
    internal partial class MainForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            MainAccordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
            accordionControlElementProcessing = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementPrerecordedData = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementCalculation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementPayments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementAccounting = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementSalaryCycleEndProcess = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementDataDelete = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementESD = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementSalarySheetPublish = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementSalaryCertificatePublish = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementEndOfYearProcessing = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementData = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementEmployee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementCompany = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementSalaryRules = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementSalaryCycle = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementInsurances = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementFA = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementHelpTables = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementGlobalMutations = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementReports = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementFavorit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementReportEmployee = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementReportSalary = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementReportFA = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementReportYearly = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementAll = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            accordionControlElementExport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barToolbar = new DevExpress.XtraBars.Bar();
            barButtonItemHome = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            barSubItemLogin = new DevExpress.XtraBars.BarSubItem();
            barButtonItemUserDetails = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemLogout = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemSaveAll = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtrasOptions = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtrasAdministration = new DevExpress.XtraBars.BarButtonItem();
            barStatus = new DevExpress.XtraBars.Bar();
            statusbarServer = new DevExpress.XtraBars.BarButtonItem();
            statusbarSalaryCycle = new DevExpress.XtraBars.BarButtonItem();
            statusbarFibu = new DevExpress.XtraBars.BarButtonItem();
            statusbarVersion = new DevExpress.XtraBars.BarButtonItem();
            barMenu = new DevExpress.XtraBars.Bar();
            barSubItemClient = new DevExpress.XtraBars.BarSubItem();
            barButtonItemClientChange = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtrasBackup = new DevExpress.XtraBars.BarButtonItem();
            barSubItemImport = new DevExpress.XtraBars.BarSubItem();
            barButtonItemImportPrerecordedData = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImportEmployeeData = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImportBankData = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImportMunicipalities = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemImportSalaryRules = new DevExpress.XtraBars.BarButtonItem();
            barSubItemExport = new DevExpress.XtraBars.BarSubItem();
            barButtonItemExportEmployeeData = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExportSalaryRules = new DevExpress.XtraBars.BarButtonItem();
            barSubItemExtras = new DevExpress.XtraBars.BarSubItem();
            barButtonItemEditLabels = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtrasSeqLL = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtrasStdReports = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemDeEncrypt = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemExtraImportLogView = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemAdressCheck = new DevExpress.XtraBars.BarButtonItem();
            barSubItemView = new DevExpress.XtraBars.BarSubItem();
            barDockingMenuItem = new DevExpress.XtraBars.BarDockingMenuItem();
            skinPaletteDropDownButtonItem = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            barSubItemHelp = new DevExpress.XtraBars.BarSubItem();
            barButtonItemReleaseNotes = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemOnlineDoc = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItemViewReset = new DevExpress.XtraBars.BarButtonItem();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            panelControlWelcome = new DevExpress.XtraEditors.PanelControl();
            panelControlWelcomeContent = new DevExpress.XtraEditors.PanelControl();
            simpleButtonLoadClient = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonAktualisierung = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            lastUsedItemsControl1 = new SM2.UserControls.LastUsedItemsControl();
            searchLookUpEditMandant = new DevExpress.XtraEditors.LookUpEdit();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
            defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(components);
            bar1 = new DevExpress.XtraBars.Bar();
            bar2 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)MainAccordionControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlWelcome).BeginInit();
            panelControlWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlWelcomeContent).BeginInit();
            panelControlWelcomeContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditMandant.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).BeginInit();
            SuspendLayout();
            // 
            // MainAccordionControl
            // 
            MainAccordionControl.Appearance.AccordionControl.BackColor = System.Drawing.Color.White;
            MainAccordionControl.Appearance.AccordionControl.BorderColor = System.Drawing.Color.White;
            MainAccordionControl.Appearance.AccordionControl.Options.UseBackColor = true;
            MainAccordionControl.Appearance.AccordionControl.Options.UseBorderColor = true;
            MainAccordionControl.Appearance.AccordionControl.Options.UseFont = true;
            MainAccordionControl.Appearance.Group.Default.BackColor = System.Drawing.SystemColors.Control;
            MainAccordionControl.Appearance.Group.Default.Font = (System.Drawing.Font)resources.GetObject("MainAccordionControl.Appearance.Group.Default.Font");
            MainAccordionControl.Appearance.Group.Default.Options.UseBackColor = true;
            MainAccordionControl.Appearance.Group.Default.Options.UseFont = true;
            MainAccordionControl.Appearance.Group.Disabled.Font = (System.Drawing.Font)resources.GetObject("MainAccordionControl.Appearance.Group.Disabled.Font");
            MainAccordionControl.Appearance.Group.Disabled.Options.UseFont = true;
            MainAccordionControl.Appearance.Group.Hovered.Font = (System.Drawing.Font)resources.GetObject("MainAccordionControl.Appearance.Group.Hovered.Font");
            MainAccordionControl.Appearance.Group.Hovered.Options.UseFont = true;
            MainAccordionControl.Appearance.Group.Normal.Font = (System.Drawing.Font)resources.GetObject("MainAccordionControl.Appearance.Group.Normal.Font");
            MainAccordionControl.Appearance.Group.Normal.Options.UseFont = true;
            MainAccordionControl.Appearance.Group.Pressed.Font = (System.Drawing.Font)resources.GetObject("MainAccordionControl.Appearance.Group.Pressed.Font");
            MainAccordionControl.Appearance.Group.Pressed.Options.UseFont = true;
            MainAccordionControl.ChildLevelIndent = 200;
            resources.ApplyResources(MainAccordionControl, "MainAccordionControl");
            MainAccordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElementProcessing, accordionControlElementData, accordionControlElementReports });
            MainAccordionControl.Name = "MainAccordionControl";
            MainAccordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            MainAccordionControl.ShowGroupExpandButtons = false;
            MainAccordionControl.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionControlElementProcessing
            // 
            accordionControlElementProcessing.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElementPrerecordedData, accordionControlElementCalculation, accordionControlElementPayments, accordionControlElementAccounting, accordionControlElementSalaryCycleEndProcess, accordionControlElementDataDelete, accordionControlElementESD, accordionControlElementSalarySheetPublish, accordionControlElementSalaryCertificatePublish, accordionControlElementEndOfYearProcessing });
            accordionControlElementProcessing.Expanded = true;
            accordionControlElementProcessing.ImageOptions.ImageKey = resources.GetString("accordionControlElementProcessing.ImageOptions.ImageKey");
            accordionControlElementProcessing.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlElementProcessing.ImageOptions.SvgImage");
            accordionControlElementProcessing.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionControlElementProcessing.Name = "accordionControlElementProcessing";
            resources.ApplyResources(accordionControlElementProcessing, "accordionControlElementProcessing");
            // 
            // accordionControlElementPrerecordedData
            // 
            accordionControlElementPrerecordedData.Appearance.Default.Options.UseFont = true;
            accordionControlElementPrerecordedData.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementPrerecordedData.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementPrerecordedData.Appearance.Normal.Options.UseFont = true;
            accordionControlElementPrerecordedData.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementPrerecordedData.Name = "accordionControlElementPrerecordedData";
            accordionControlElementPrerecordedData.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementPrerecordedData, "accordionControlElementPrerecordedData");
            accordionControlElementPrerecordedData.Click += accordionControlElementPrerecordedData_Click;
            // 
            // accordionControlElementCalculation
            // 
            accordionControlElementCalculation.Appearance.Default.Options.UseFont = true;
            accordionControlElementCalculation.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementCalculation.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementCalculation.Appearance.Normal.Options.UseFont = true;
            accordionControlElementCalculation.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementCalculation.Name = "accordionControlElementCalculation";
            accordionControlElementCalculation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementCalculation, "accordionControlElementCalculation");
            accordionControlElementCalculation.Click += accordionControlElementCalculation_Click;
            // 
            // accordionControlElementPayments
            // 
            accordionControlElementPayments.Appearance.Default.Options.UseFont = true;
            accordionControlElementPayments.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementPayments.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementPayments.Appearance.Normal.Options.UseFont = true;
            accordionControlElementPayments.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementPayments.Name = "accordionControlElementPayments";
            accordionControlElementPayments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementPayments, "accordionControlElementPayments");
            accordionControlElementPayments.Click += accordionControlElementPayments_Click;
            // 
            // accordionControlElementAccounting
            // 
            accordionControlElementAccounting.Appearance.Default.Options.UseFont = true;
            accordionControlElementAccounting.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementAccounting.Appearance.Normal.Options.UseFont = true;
            accordionControlElementAccounting.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementAccounting.Name = "accordionControlElementAccounting";
            accordionControlElementAccounting.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementAccounting, "accordionControlElementAccounting");
            accordionControlElementAccounting.Click += accordionControlElementAccounting_Click;
            // 
            // accordionControlElementSalaryCycleEndProcess
            // 
            accordionControlElementSalaryCycleEndProcess.Appearance.Default.Options.UseFont = true;
            accordionControlElementSalaryCycleEndProcess.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementSalaryCycleEndProcess.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementSalaryCycleEndProcess.Appearance.Normal.Options.UseFont = true;
            accordionControlElementSalaryCycleEndProcess.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementSalaryCycleEndProcess.Name = "accordionControlElementSalaryCycleEndProcess";
            accordionControlElementSalaryCycleEndProcess.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementSalaryCycleEndProcess, "accordionControlElementSalaryCycleEndProcess");
            accordionControlElementSalaryCycleEndProcess.Click += accordionControlElementSalaryCycleEndProcess_Click;
            // 
            // accordionControlElementDataDelete
            // 
            accordionControlElementDataDelete.Appearance.Default.Options.UseFont = true;
            accordionControlElementDataDelete.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementDataDelete.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementDataDelete.Appearance.Normal.Options.UseFont = true;
            accordionControlElementDataDelete.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementDataDelete.Name = "accordionControlElementDataDelete";
            accordionControlElementDataDelete.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementDataDelete, "accordionControlElementDataDelete");
            accordionControlElementDataDelete.Click += accordionControlElementDataDelete_Click;
            // 
            // accordionControlElementESD
            // 
            accordionControlElementESD.Appearance.Default.Options.UseFont = true;
            accordionControlElementESD.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementESD.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementESD.Appearance.Normal.Options.UseFont = true;
            accordionControlElementESD.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementESD.Name = "accordionControlElementESD";
            accordionControlElementESD.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementESD, "accordionControlElementESD");
            accordionControlElementESD.Click += accordionControlElementESD_Click;
            // 
            // accordionControlElementSalarySheetPublish
            // 
            accordionControlElementSalarySheetPublish.Appearance.Default.Options.UseFont = true;
            accordionControlElementSalarySheetPublish.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementSalarySheetPublish.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementSalarySheetPublish.Appearance.Normal.Options.UseFont = true;
            accordionControlElementSalarySheetPublish.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementSalarySheetPublish.Name = "accordionControlElementSalarySheetPublish";
            accordionControlElementSalarySheetPublish.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementSalarySheetPublish, "accordionControlElementSalarySheetPublish");
            accordionControlElementSalarySheetPublish.Click += accordionControlElementEndOfMonth_Click;
            // 
            // accordionControlElementSalaryCertificatePublish
            // 
            accordionControlElementSalaryCertificatePublish.Appearance.Default.Options.UseFont = true;
            accordionControlElementSalaryCertificatePublish.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementSalaryCertificatePublish.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementSalaryCertificatePublish.Appearance.Normal.Options.UseFont = true;
            accordionControlElementSalaryCertificatePublish.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementSalaryCertificatePublish.Name = "accordionControlElementSalaryCertificatePublish";
            accordionControlElementSalaryCertificatePublish.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementSalaryCertificatePublish, "accordionControlElementSalaryCertificatePublish");
            accordionControlElementSalaryCertificatePublish.Click += accordionControlElementEndOfYear_Click;
            // 
            // accordionControlElementEndOfYearProcessing
            // 
            accordionControlElementEndOfYearProcessing.Appearance.Default.Options.UseFont = true;
            accordionControlElementEndOfYearProcessing.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementEndOfYearProcessing.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementEndOfYearProcessing.Appearance.Normal.Options.UseFont = true;
            accordionControlElementEndOfYearProcessing.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementEndOfYearProcessing.Name = "accordionControlElementEndOfYearProcessing";
            accordionControlElementEndOfYearProcessing.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementEndOfYearProcessing, "accordionControlElementEndOfYearProcessing");
            accordionControlElementEndOfYearProcessing.Click += accordionControlElementEndOfYearProcessing_Click;
            // 
            // accordionControlElementData
            // 
            accordionControlElementData.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElementEmployee, accordionControlElementCompany, accordionControlElementSalaryRules, accordionControlElementSalaryCycle, accordionControlElementInsurances, accordionControlElementFA, accordionControlElementHelpTables, accordionControlElementGlobalMutations });
            accordionControlElementData.Expanded = true;
            accordionControlElementData.ImageOptions.ImageKey = resources.GetString("accordionControlElementData.ImageOptions.ImageKey");
            accordionControlElementData.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlElementData.ImageOptions.SvgImage");
            accordionControlElementData.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionControlElementData.Name = "accordionControlElementData";
            resources.ApplyResources(accordionControlElementData, "accordionControlElementData");
            // 
            // accordionControlElementEmployee
            // 
            accordionControlElementEmployee.Appearance.Default.Options.UseFont = true;
            accordionControlElementEmployee.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementEmployee.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementEmployee.Appearance.Normal.Options.UseFont = true;
            accordionControlElementEmployee.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementEmployee.Name = "accordionControlElementEmployee";
            accordionControlElementEmployee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementEmployee, "accordionControlElementEmployee");
            accordionControlElementEmployee.Click += accordionControlElementEmployee_Click;
            // 
            // accordionControlElementCompany
            // 
            accordionControlElementCompany.Appearance.Default.Options.UseFont = true;
            accordionControlElementCompany.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementCompany.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementCompany.Appearance.Normal.Options.UseFont = true;
            accordionControlElementCompany.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementCompany.Name = "accordionControlElementCompany";
            accordionControlElementCompany.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementCompany, "accordionControlElementCompany");
            accordionControlElementCompany.Click += accordionControlElementCompany_Click;
            // 
            // accordionControlElementSalaryRules
            // 
            accordionControlElementSalaryRules.Appearance.Default.Options.UseFont = true;
            accordionControlElementSalaryRules.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementSalaryRules.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementSalaryRules.Appearance.Normal.Options.UseFont = true;
            accordionControlElementSalaryRules.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementSalaryRules.Name = "accordionControlElementSalaryRules";
            accordionControlElementSalaryRules.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementSalaryRules, "accordionControlElementSalaryRules");
            accordionControlElementSalaryRules.Click += accordionControlElementSalaryRules_Click;
            // 
            // accordionControlElementSalaryCycle
            // 
            accordionControlElementSalaryCycle.Appearance.Default.Options.UseFont = true;
            accordionControlElementSalaryCycle.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementSalaryCycle.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementSalaryCycle.Appearance.Normal.Options.UseFont = true;
            accordionControlElementSalaryCycle.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementSalaryCycle.Name = "accordionControlElementSalaryCycle";
            accordionControlElementSalaryCycle.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementSalaryCycle, "accordionControlElementSalaryCycle");
            accordionControlElementSalaryCycle.Click += accordionControlElementSalaryCycle_Click;
            // 
            // accordionControlElementInsurances
            // 
            accordionControlElementInsurances.Appearance.Default.Options.UseFont = true;
            accordionControlElementInsurances.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementInsurances.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementInsurances.Appearance.Normal.Options.UseFont = true;
            accordionControlElementInsurances.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementInsurances.Name = "accordionControlElementInsurances";
            accordionControlElementInsurances.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementInsurances, "accordionControlElementInsurances");
            accordionControlElementInsurances.Click += accordionControlElementInsurances_Click;
            // 
            // accordionControlElementFA
            // 
            accordionControlElementFA.Appearance.Default.Options.UseFont = true;
            accordionControlElementFA.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementFA.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementFA.Appearance.Normal.Options.UseFont = true;
            accordionControlElementFA.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementFA.Name = "accordionControlElementFA";
            accordionControlElementFA.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementFA, "accordionControlElementFA");
            accordionControlElementFA.Click += accordionControlElementFA_Click;
            // 
            // accordionControlElementHelpTables
            // 
            accordionControlElementHelpTables.Appearance.Default.Options.UseFont = true;
            accordionControlElementHelpTables.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementHelpTables.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementHelpTables.Appearance.Normal.Options.UseFont = true;
            accordionControlElementHelpTables.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementHelpTables.Name = "accordionControlElementHelpTables";
            accordionControlElementHelpTables.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementHelpTables, "accordionControlElementHelpTables");
            accordionControlElementHelpTables.Click += accordionControlElementHelpTables_Click;
            // 
            // accordionControlElementGlobalMutations
            // 
            accordionControlElementGlobalMutations.Appearance.Default.Options.UseFont = true;
            accordionControlElementGlobalMutations.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementGlobalMutations.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementGlobalMutations.Appearance.Normal.Options.UseFont = true;
            accordionControlElementGlobalMutations.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementGlobalMutations.Name = "accordionControlElementGlobalMutations";
            accordionControlElementGlobalMutations.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementGlobalMutations, "accordionControlElementGlobalMutations");
            accordionControlElementGlobalMutations.Click += accordionControlElementGlobalMutations_Click;
            // 
            // accordionControlElementReports
            // 
            accordionControlElementReports.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { accordionControlElementFavorit, accordionControlElementReportEmployee, accordionControlElementReportSalary, accordionControlElementReportFA, accordionControlElementReportYearly, accordionControlElementAll, accordionControlElementExport });
            accordionControlElementReports.Expanded = true;
            accordionControlElementReports.ImageOptions.ImageKey = resources.GetString("accordionControlElementReports.ImageOptions.ImageKey");
            accordionControlElementReports.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("accordionControlElementReports.ImageOptions.SvgImage");
            accordionControlElementReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionControlElementReports.Name = "accordionControlElementReports";
            resources.ApplyResources(accordionControlElementReports, "accordionControlElementReports");
            // 
            // accordionControlElementFavorit
            // 
            accordionControlElementFavorit.Appearance.Default.Options.UseFont = true;
            accordionControlElementFavorit.Name = "accordionControlElementFavorit";
            accordionControlElementFavorit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementFavorit, "accordionControlElementFavorit");
            accordionControlElementFavorit.Click += accordionControlElementFavorit_Click;
            // 
            // accordionControlElementReportEmployee
            // 
            accordionControlElementReportEmployee.Appearance.Default.Options.UseFont = true;
            accordionControlElementReportEmployee.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementReportEmployee.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementReportEmployee.Appearance.Normal.Options.UseFont = true;
            accordionControlElementReportEmployee.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementReportEmployee.Name = "accordionControlElementReportEmployee";
            accordionControlElementReportEmployee.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementReportEmployee, "accordionControlElementReportEmployee");
            accordionControlElementReportEmployee.Click += accordionControlElementReportEmployee_Click;
            // 
            // accordionControlElementReportSalary
            // 
            accordionControlElementReportSalary.Appearance.Default.Options.UseFont = true;
            accordionControlElementReportSalary.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementReportSalary.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementReportSalary.Appearance.Normal.Options.UseFont = true;
            accordionControlElementReportSalary.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementReportSalary.Name = "accordionControlElementReportSalary";
            accordionControlElementReportSalary.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementReportSalary, "accordionControlElementReportSalary");
            accordionControlElementReportSalary.Click += accordionControlElementReportSalary_Click;
            // 
            // accordionControlElementReportFA
            // 
            accordionControlElementReportFA.Appearance.Default.Options.UseFont = true;
            accordionControlElementReportFA.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementReportFA.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementReportFA.Appearance.Normal.Options.UseFont = true;
            accordionControlElementReportFA.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementReportFA.Name = "accordionControlElementReportFA";
            accordionControlElementReportFA.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementReportFA, "accordionControlElementReportFA");
            accordionControlElementReportFA.Click += accordionControlElementReportFA_Click;
            // 
            // accordionControlElementReportYearly
            // 
            accordionControlElementReportYearly.Appearance.Default.Options.UseFont = true;
            accordionControlElementReportYearly.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementReportYearly.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementReportYearly.Appearance.Normal.Options.UseFont = true;
            accordionControlElementReportYearly.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementReportYearly.Name = "accordionControlElementReportYearly";
            accordionControlElementReportYearly.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementReportYearly, "accordionControlElementReportYearly");
            accordionControlElementReportYearly.Click += accordionControlElementReportYearly_Click;
            // 
            // accordionControlElementAll
            // 
            accordionControlElementAll.Appearance.Default.Options.UseFont = true;
            accordionControlElementAll.Appearance.Disabled.Options.UseFont = true;
            accordionControlElementAll.Appearance.Hovered.Options.UseFont = true;
            accordionControlElementAll.Appearance.Normal.Options.UseFont = true;
            accordionControlElementAll.Appearance.Pressed.Options.UseFont = true;
            accordionControlElementAll.Name = "accordionControlElementAll";
            accordionControlElementAll.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementAll, "accordionControlElementAll");
            accordionControlElementAll.Click += accordionControlElementAll_Click;
            // 
            // accordionControlElementExport
            // 
            accordionControlElementExport.Appearance.Default.Options.UseFont = true;
            accordionControlElementExport.Name = "accordionControlElementExport";
            accordionControlElementExport.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(accordionControlElementExport, "accordionControlElementExport");
            accordionControlElementExport.Click += accordionControlElementExport_Click;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barToolbar, barStatus, barMenu });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.DockWindowTabFont = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { barButtonItemHome, barButtonItemHelp, barSubItemLogin, statusbarServer, statusbarSalaryCycle, statusbarVersion, barButtonItemLogout, barSubItemImport, barSubItemExport, barSubItemExtras, barSubItemView, barButtonItemSave, barButtonItemSaveAll, barButtonItemUndo, barButtonItemImportPrerecordedData, barButtonItemImportEmployeeData, barButtonItemImportBankData, barButtonItemImportMunicipalities, barButtonItemImportSalaryRules, barButtonItemExportEmployeeData, barButtonItemExportSalaryRules, barButtonItemExtrasOptions, barButtonItemExtrasAdministration, barButtonItemExtrasBackup, barButtonItemExtrasSeqLL, barButtonItemExtrasStdReports, barButtonItemDeEncrypt, barDockingMenuItem, skinPaletteDropDownButtonItem, barButtonItemViewReset, barSubItemHelp, barButtonItemReleaseNotes, barButtonItemOnlineDoc, barButtonItemExtraImportLogView, barButtonItemUserDetails, barSubItemClient, barButtonItemClientChange, statusbarFibu, barButtonItemEditLabels, barButtonItemAdressCheck });
            barManager1.MainMenu = barToolbar;
            barManager1.MaxItemId = 51;
            barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemTextEdit1, repositoryItemCheckEdit1 });
            barManager1.StatusBar = barStatus;
            // 
            // barToolbar
            // 
            barToolbar.BarName = "Main menu";
            barToolbar.DockCol = 0;
            barToolbar.DockRow = 1;
            barToolbar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barToolbar.FloatLocation = new System.Drawing.Point(2291, 777);
            barToolbar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHome), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHelp), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barSubItemLogin, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSave, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemSaveAll), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemUndo), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasOptions, true), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasAdministration) });
            barToolbar.OptionsBar.AllowQuickCustomization = false;
            barToolbar.OptionsBar.DisableClose = true;
            barToolbar.OptionsBar.DisableCustomization = true;
            barToolbar.OptionsBar.DrawBorder = false;
            barToolbar.OptionsBar.DrawDragBorder = false;
            barToolbar.OptionsBar.MultiLine = true;
            barToolbar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barToolbar, "barToolbar");
            // 
            // barButtonItemHome
            // 
            resources.ApplyResources(barButtonItemHome, "barButtonItemHome");
            barButtonItemHome.Id = 0;
            barButtonItemHome.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemHome.ImageOptions.ImageIndex");
            barButtonItemHome.ImageOptions.ImageKey = resources.GetString("barButtonItemHome.ImageOptions.ImageKey");
            barButtonItemHome.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemHome.ImageOptions.LargeImageIndex");
            barButtonItemHome.ImageOptions.LargeImageKey = resources.GetString("barButtonItemHome.ImageOptions.LargeImageKey");
            barButtonItemHome.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemHome.ImageOptions.SvgImage");
            barButtonItemHome.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemHome.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            barButtonItemHome.Name = "barButtonItemHome";
            barButtonItemHome.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemHome.ItemClick += barButtonItemHome_ItemClick;
            // 
            // barButtonItemHelp
            // 
            barButtonItemHelp.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(barButtonItemHelp, "barButtonItemHelp");
            barButtonItemHelp.Id = 1;
            barButtonItemHelp.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemHelp.ImageOptions.ImageIndex");
            barButtonItemHelp.ImageOptions.ImageKey = resources.GetString("barButtonItemHelp.ImageOptions.ImageKey");
            barButtonItemHelp.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemHelp.ImageOptions.LargeImageIndex");
            barButtonItemHelp.ImageOptions.LargeImageKey = resources.GetString("barButtonItemHelp.ImageOptions.LargeImageKey");
            barButtonItemHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemHelp.ImageOptions.SvgImage");
            barButtonItemHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemHelp.Name = "barButtonItemHelp";
            barButtonItemHelp.ItemClick += barButtonItemHelp_ItemClick;
            // 
            // barSubItemLogin
            // 
            barSubItemLogin.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(barSubItemLogin, "barSubItemLogin");
            barSubItemLogin.Id = 2;
            barSubItemLogin.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemLogin.ImageOptions.ImageIndex");
            barSubItemLogin.ImageOptions.ImageKey = resources.GetString("barSubItemLogin.ImageOptions.ImageKey");
            barSubItemLogin.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemLogin.ImageOptions.LargeImageIndex");
            barSubItemLogin.ImageOptions.LargeImageKey = resources.GetString("barSubItemLogin.ImageOptions.LargeImageKey");
            barSubItemLogin.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barSubItemLogin.ImageOptions.SvgImage");
            barSubItemLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barSubItemLogin.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemUserDetails), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemLogout) });
            barSubItemLogin.Name = "barSubItemLogin";
            // 
            // barButtonItemUserDetails
            // 
            resources.ApplyResources(barButtonItemUserDetails, "barButtonItemUserDetails");
            barButtonItemUserDetails.Id = 38;
            barButtonItemUserDetails.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemUserDetails.ImageOptions.ImageIndex");
            barButtonItemUserDetails.ImageOptions.ImageKey = resources.GetString("barButtonItemUserDetails.ImageOptions.ImageKey");
            barButtonItemUserDetails.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemUserDetails.ImageOptions.LargeImageIndex");
            barButtonItemUserDetails.ImageOptions.LargeImageKey = resources.GetString("barButtonItemUserDetails.ImageOptions.LargeImageKey");
            barButtonItemUserDetails.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemUserDetails.ImageOptions.SvgImage");
            barButtonItemUserDetails.Name = "barButtonItemUserDetails";
            barButtonItemUserDetails.ItemClick += barButtonItemUserDetails_ItemClick;
            // 
            // barButtonItemLogout
            // 
            resources.ApplyResources(barButtonItemLogout, "barButtonItemLogout");
            barButtonItemLogout.Id = 7;
            barButtonItemLogout.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemLogout.ImageOptions.ImageIndex");
            barButtonItemLogout.ImageOptions.ImageKey = resources.GetString("barButtonItemLogout.ImageOptions.ImageKey");
            barButtonItemLogout.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemLogout.ImageOptions.LargeImageIndex");
            barButtonItemLogout.ImageOptions.LargeImageKey = resources.GetString("barButtonItemLogout.ImageOptions.LargeImageKey");
            barButtonItemLogout.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemLogout.ImageOptions.SvgImage");
            barButtonItemLogout.Name = "barButtonItemLogout";
            barButtonItemLogout.ItemClick += barButtonItemLogout_ItemClick;
            // 
            // barButtonItemSave
            // 
            resources.ApplyResources(barButtonItemSave, "barButtonItemSave");
            barButtonItemSave.Id = 12;
            barButtonItemSave.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemSave.ImageOptions.ImageIndex");
            barButtonItemSave.ImageOptions.ImageKey = resources.GetString("barButtonItemSave.ImageOptions.ImageKey");
            barButtonItemSave.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemSave.ImageOptions.LargeImageIndex");
            barButtonItemSave.ImageOptions.LargeImageKey = resources.GetString("barButtonItemSave.ImageOptions.LargeImageKey");
            barButtonItemSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSave.ImageOptions.SvgImage");
            barButtonItemSave.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            barButtonItemSave.Name = "barButtonItemSave";
            barButtonItemSave.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemSave.ItemClick += barButtonItemSave_ItemClick;
            // 
            // barButtonItemSaveAll
            // 
            resources.ApplyResources(barButtonItemSaveAll, "barButtonItemSaveAll");
            barButtonItemSaveAll.Id = 13;
            barButtonItemSaveAll.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemSaveAll.ImageOptions.ImageIndex");
            barButtonItemSaveAll.ImageOptions.ImageKey = resources.GetString("barButtonItemSaveAll.ImageOptions.ImageKey");
            barButtonItemSaveAll.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemSaveAll.ImageOptions.LargeImageIndex");
            barButtonItemSaveAll.ImageOptions.LargeImageKey = resources.GetString("barButtonItemSaveAll.ImageOptions.LargeImageKey");
            barButtonItemSaveAll.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemSaveAll.ImageOptions.SvgImage");
            barButtonItemSaveAll.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemSaveAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            barButtonItemSaveAll.Name = "barButtonItemSaveAll";
            barButtonItemSaveAll.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemSaveAll.ItemClick += barButtonItemSaveAll_ItemClick;
            // 
            // barButtonItemUndo
            // 
            resources.ApplyResources(barButtonItemUndo, "barButtonItemUndo");
            barButtonItemUndo.Id = 14;
            barButtonItemUndo.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemUndo.ImageOptions.ImageIndex");
            barButtonItemUndo.ImageOptions.ImageKey = resources.GetString("barButtonItemUndo.ImageOptions.ImageKey");
            barButtonItemUndo.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemUndo.ImageOptions.LargeImageIndex");
            barButtonItemUndo.ImageOptions.LargeImageKey = resources.GetString("barButtonItemUndo.ImageOptions.LargeImageKey");
            barButtonItemUndo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage");
            barButtonItemUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            barButtonItemUndo.Name = "barButtonItemUndo";
            barButtonItemUndo.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemUndo.ItemClick += barButtonItemUndo_ItemClick;
            // 
            // barButtonItemExtrasOptions
            // 
            resources.ApplyResources(barButtonItemExtrasOptions, "barButtonItemExtrasOptions");
            barButtonItemExtrasOptions.Id = 22;
            barButtonItemExtrasOptions.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtrasOptions.ImageOptions.ImageIndex");
            barButtonItemExtrasOptions.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasOptions.ImageOptions.ImageKey");
            barButtonItemExtrasOptions.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtrasOptions.ImageOptions.LargeImageIndex");
            barButtonItemExtrasOptions.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasOptions.ImageOptions.LargeImageKey");
            barButtonItemExtrasOptions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExtrasOptions.ImageOptions.SvgImage");
            barButtonItemExtrasOptions.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemExtrasOptions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            barButtonItemExtrasOptions.Name = "barButtonItemExtrasOptions";
            barButtonItemExtrasOptions.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemExtrasOptions.ItemClick += barButtonItemExtrasOptions_ItemClick;
            // 
            // barButtonItemExtrasAdministration
            // 
            resources.ApplyResources(barButtonItemExtrasAdministration, "barButtonItemExtrasAdministration");
            barButtonItemExtrasAdministration.Id = 24;
            barButtonItemExtrasAdministration.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.Image");
            barButtonItemExtrasAdministration.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.ImageIndex");
            barButtonItemExtrasAdministration.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasAdministration.ImageOptions.ImageKey");
            barButtonItemExtrasAdministration.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.LargeImage");
            barButtonItemExtrasAdministration.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtrasAdministration.ImageOptions.LargeImageIndex");
            barButtonItemExtrasAdministration.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasAdministration.ImageOptions.LargeImageKey");
            barButtonItemExtrasAdministration.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            barButtonItemExtrasAdministration.Name = "barButtonItemExtrasAdministration";
            barButtonItemExtrasAdministration.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            barButtonItemExtrasAdministration.ItemClick += barButtonItemExtrasAdministration_ItemClick;
            // 
            // barStatus
            // 
            barStatus.BarName = "Status bar";
            barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, statusbarServer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, statusbarSalaryCycle, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, statusbarFibu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(statusbarVersion) });
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barStatus, "barStatus");
            // 
            // statusbarServer
            // 
            statusbarServer.Id = 3;
            statusbarServer.ImageOptions.ImageIndex = (int)resources.GetObject("statusbarServer.ImageOptions.ImageIndex");
            statusbarServer.ImageOptions.ImageKey = resources.GetString("statusbarServer.ImageOptions.ImageKey");
            statusbarServer.ImageOptions.LargeImageIndex = (int)resources.GetObject("statusbarServer.ImageOptions.LargeImageIndex");
            statusbarServer.ImageOptions.LargeImageKey = resources.GetString("statusbarServer.ImageOptions.LargeImageKey");
            statusbarServer.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("statusbarServer.ImageOptions.SvgImage");
            statusbarServer.Name = "statusbarServer";
            // 
            // statusbarSalaryCycle
            // 
            statusbarSalaryCycle.Id = 4;
            statusbarSalaryCycle.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            statusbarSalaryCycle.ImageOptions.ImageIndex = (int)resources.GetObject("statusbarSalaryCycle.ImageOptions.ImageIndex");
            statusbarSalaryCycle.ImageOptions.ImageKey = resources.GetString("statusbarSalaryCycle.ImageOptions.ImageKey");
            statusbarSalaryCycle.ImageOptions.LargeImageIndex = (int)resources.GetObject("statusbarSalaryCycle.ImageOptions.LargeImageIndex");
            statusbarSalaryCycle.ImageOptions.LargeImageKey = resources.GetString("statusbarSalaryCycle.ImageOptions.LargeImageKey");
            statusbarSalaryCycle.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("statusbarSalaryCycle.ImageOptions.SvgImage");
            statusbarSalaryCycle.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            statusbarSalaryCycle.Name = "statusbarSalaryCycle";
            statusbarSalaryCycle.ItemClick += statusbarSalaryCycle_ItemClick;
            // 
            // statusbarFibu
            // 
            resources.ApplyResources(statusbarFibu, "statusbarFibu");
            statusbarFibu.Id = 43;
            statusbarFibu.ImageOptions.ImageIndex = (int)resources.GetObject("statusbarFibu.ImageOptions.ImageIndex");
            statusbarFibu.ImageOptions.ImageKey = resources.GetString("statusbarFibu.ImageOptions.ImageKey");
            statusbarFibu.ImageOptions.LargeImageIndex = (int)resources.GetObject("statusbarFibu.ImageOptions.LargeImageIndex");
            statusbarFibu.ImageOptions.LargeImageKey = resources.GetString("statusbarFibu.ImageOptions.LargeImageKey");
            statusbarFibu.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("statusbarFibu.ImageOptions.SvgImage");
            statusbarFibu.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            statusbarFibu.ImageToTextAlignment = DevExpress.XtraBars.BarItemImageToTextAlignment.BeforeText;
            statusbarFibu.Name = "statusbarFibu";
            statusbarFibu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            statusbarFibu.ItemClick += statusbarFibu_ItemClick;
            // 
            // statusbarVersion
            // 
            statusbarVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(statusbarVersion, "statusbarVersion");
            statusbarVersion.Id = 5;
            statusbarVersion.ImageOptions.ImageIndex = (int)resources.GetObject("statusbarVersion.ImageOptions.ImageIndex");
            statusbarVersion.ImageOptions.ImageKey = resources.GetString("statusbarVersion.ImageOptions.ImageKey");
            statusbarVersion.ImageOptions.LargeImageIndex = (int)resources.GetObject("statusbarVersion.ImageOptions.LargeImageIndex");
            statusbarVersion.ImageOptions.LargeImageKey = resources.GetString("statusbarVersion.ImageOptions.LargeImageKey");
            statusbarVersion.Name = "statusbarVersion";
            // 
            // barMenu
            // 
            barMenu.BarAppearance.Disabled.Options.UseFont = true;
            barMenu.BarAppearance.Hovered.Options.UseFont = true;
            barMenu.BarAppearance.Normal.Options.UseFont = true;
            barMenu.BarAppearance.Pressed.Options.UseFont = true;
            barMenu.BarName = "Menu";
            barMenu.DockCol = 0;
            barMenu.DockRow = 0;
            barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItemClient), new DevExpress.XtraBars.LinkPersistInfo(barSubItemImport), new DevExpress.XtraBars.LinkPersistInfo(barSubItemExport), new DevExpress.XtraBars.LinkPersistInfo(barSubItemExtras), new DevExpress.XtraBars.LinkPersistInfo(barSubItemView), new DevExpress.XtraBars.LinkPersistInfo(barSubItemHelp) });
            barMenu.OptionsBar.AllowQuickCustomization = false;
            barMenu.OptionsBar.DisableClose = true;
            barMenu.OptionsBar.DisableCustomization = true;
            barMenu.OptionsBar.DrawBorder = false;
            barMenu.OptionsBar.DrawDragBorder = false;
            barMenu.OptionsBar.MultiLine = true;
            barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(barMenu, "barMenu");
            // 
            // barSubItemClient
            // 
            resources.ApplyResources(barSubItemClient, "barSubItemClient");
            barSubItemClient.Id = 39;
            barSubItemClient.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemClient.ImageOptions.ImageIndex");
            barSubItemClient.ImageOptions.ImageKey = resources.GetString("barSubItemClient.ImageOptions.ImageKey");
            barSubItemClient.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemClient.ImageOptions.LargeImageIndex");
            barSubItemClient.ImageOptions.LargeImageKey = resources.GetString("barSubItemClient.ImageOptions.LargeImageKey");
            barSubItemClient.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHome), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemClientChange), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasBackup), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasAdministration) });
            barSubItemClient.Name = "barSubItemClient";
            // 
            // barButtonItemClientChange
            // 
            resources.ApplyResources(barButtonItemClientChange, "barButtonItemClientChange");
            barButtonItemClientChange.Id = 41;
            barButtonItemClientChange.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemClientChange.ImageOptions.ImageIndex");
            barButtonItemClientChange.ImageOptions.ImageKey = resources.GetString("barButtonItemClientChange.ImageOptions.ImageKey");
            barButtonItemClientChange.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemClientChange.ImageOptions.LargeImageIndex");
            barButtonItemClientChange.ImageOptions.LargeImageKey = resources.GetString("barButtonItemClientChange.ImageOptions.LargeImageKey");
            barButtonItemClientChange.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemClientChange.ImageOptions.SvgImage");
            barButtonItemClientChange.Name = "barButtonItemClientChange";
            barButtonItemClientChange.ItemClick += barButtonItemClientChange_ItemClick;
            // 
            // barButtonItemExtrasBackup
            // 
            resources.ApplyResources(barButtonItemExtrasBackup, "barButtonItemExtrasBackup");
            barButtonItemExtrasBackup.Id = 25;
            barButtonItemExtrasBackup.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtrasBackup.ImageOptions.ImageIndex");
            barButtonItemExtrasBackup.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasBackup.ImageOptions.ImageKey");
            barButtonItemExtrasBackup.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtrasBackup.ImageOptions.LargeImageIndex");
            barButtonItemExtrasBackup.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasBackup.ImageOptions.LargeImageKey");
            barButtonItemExtrasBackup.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExtrasBackup.ImageOptions.SvgImage");
            barButtonItemExtrasBackup.Name = "barButtonItemExtrasBackup";
            barButtonItemExtrasBackup.ItemClick += barButtonItemExtrasBackup_ItemClick;
            // 
            // barSubItemImport
            // 
            resources.ApplyResources(barSubItemImport, "barSubItemImport");
            barSubItemImport.Id = 8;
            barSubItemImport.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemImport.ImageOptions.ImageIndex");
            barSubItemImport.ImageOptions.ImageKey = resources.GetString("barSubItemImport.ImageOptions.ImageKey");
            barSubItemImport.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemImport.ImageOptions.LargeImageIndex");
            barSubItemImport.ImageOptions.LargeImageKey = resources.GetString("barSubItemImport.ImageOptions.LargeImageKey");
            barSubItemImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportPrerecordedData), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportEmployeeData), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportBankData), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportMunicipalities), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemImportSalaryRules) });
            barSubItemImport.Name = "barSubItemImport";
            // 
            // barButtonItemImportPrerecordedData
            // 
            resources.ApplyResources(barButtonItemImportPrerecordedData, "barButtonItemImportPrerecordedData");
            barButtonItemImportPrerecordedData.Id = 15;
            barButtonItemImportPrerecordedData.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImportPrerecordedData.ImageOptions.ImageIndex");
            barButtonItemImportPrerecordedData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportPrerecordedData.ImageOptions.ImageKey");
            barButtonItemImportPrerecordedData.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImportPrerecordedData.ImageOptions.LargeImageIndex");
            barButtonItemImportPrerecordedData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportPrerecordedData.ImageOptions.LargeImageKey");
            barButtonItemImportPrerecordedData.Name = "barButtonItemImportPrerecordedData";
            barButtonItemImportPrerecordedData.ItemClick += barButtonItemImportPrerecordedData_ItemClick;
            // 
            // barButtonItemImportEmployeeData
            // 
            resources.ApplyResources(barButtonItemImportEmployeeData, "barButtonItemImportEmployeeData");
            barButtonItemImportEmployeeData.Id = 16;
            barButtonItemImportEmployeeData.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImportEmployeeData.ImageOptions.ImageIndex");
            barButtonItemImportEmployeeData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportEmployeeData.ImageOptions.ImageKey");
            barButtonItemImportEmployeeData.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImportEmployeeData.ImageOptions.LargeImageIndex");
            barButtonItemImportEmployeeData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportEmployeeData.ImageOptions.LargeImageKey");
            barButtonItemImportEmployeeData.Name = "barButtonItemImportEmployeeData";
            barButtonItemImportEmployeeData.ItemClick += barButtonItemImportEmployeeData_ItemClick;
            // 
            // barButtonItemImportBankData
            // 
            resources.ApplyResources(barButtonItemImportBankData, "barButtonItemImportBankData");
            barButtonItemImportBankData.Id = 17;
            barButtonItemImportBankData.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImportBankData.ImageOptions.ImageIndex");
            barButtonItemImportBankData.ImageOptions.ImageKey = resources.GetString("barButtonItemImportBankData.ImageOptions.ImageKey");
            barButtonItemImportBankData.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImportBankData.ImageOptions.LargeImageIndex");
            barButtonItemImportBankData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportBankData.ImageOptions.LargeImageKey");
            barButtonItemImportBankData.Name = "barButtonItemImportBankData";
            barButtonItemImportBankData.ItemClick += barButtonItemImportBankData_ItemClick;
            // 
            // barButtonItemImportMunicipalities
            // 
            resources.ApplyResources(barButtonItemImportMunicipalities, "barButtonItemImportMunicipalities");
            barButtonItemImportMunicipalities.Id = 18;
            barButtonItemImportMunicipalities.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImportMunicipalities.ImageOptions.ImageIndex");
            barButtonItemImportMunicipalities.ImageOptions.ImageKey = resources.GetString("barButtonItemImportMunicipalities.ImageOptions.ImageKey");
            barButtonItemImportMunicipalities.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImportMunicipalities.ImageOptions.LargeImageIndex");
            barButtonItemImportMunicipalities.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportMunicipalities.ImageOptions.LargeImageKey");
            barButtonItemImportMunicipalities.Name = "barButtonItemImportMunicipalities";
            barButtonItemImportMunicipalities.ItemClick += barButtonItemImportMunicipalities_ItemClick;
            // 
            // barButtonItemImportSalaryRules
            // 
            resources.ApplyResources(barButtonItemImportSalaryRules, "barButtonItemImportSalaryRules");
            barButtonItemImportSalaryRules.Id = 19;
            barButtonItemImportSalaryRules.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemImportSalaryRules.ImageOptions.ImageIndex");
            barButtonItemImportSalaryRules.ImageOptions.ImageKey = resources.GetString("barButtonItemImportSalaryRules.ImageOptions.ImageKey");
            barButtonItemImportSalaryRules.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemImportSalaryRules.ImageOptions.LargeImageIndex");
            barButtonItemImportSalaryRules.ImageOptions.LargeImageKey = resources.GetString("barButtonItemImportSalaryRules.ImageOptions.LargeImageKey");
            barButtonItemImportSalaryRules.Name = "barButtonItemImportSalaryRules";
            barButtonItemImportSalaryRules.ItemClick += barButtonItemImportSalaryRules_ItemClick;
            // 
            // barSubItemExport
            // 
            resources.ApplyResources(barSubItemExport, "barSubItemExport");
            barSubItemExport.Id = 9;
            barSubItemExport.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemExport.ImageOptions.ImageIndex");
            barSubItemExport.ImageOptions.ImageKey = resources.GetString("barSubItemExport.ImageOptions.ImageKey");
            barSubItemExport.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemExport.ImageOptions.LargeImageIndex");
            barSubItemExport.ImageOptions.LargeImageKey = resources.GetString("barSubItemExport.ImageOptions.LargeImageKey");
            barSubItemExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExportEmployeeData), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExportSalaryRules) });
            barSubItemExport.Name = "barSubItemExport";
            // 
            // barButtonItemExportEmployeeData
            // 
            resources.ApplyResources(barButtonItemExportEmployeeData, "barButtonItemExportEmployeeData");
            barButtonItemExportEmployeeData.Id = 20;
            barButtonItemExportEmployeeData.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExportEmployeeData.ImageOptions.ImageIndex");
            barButtonItemExportEmployeeData.ImageOptions.ImageKey = resources.GetString("barButtonItemExportEmployeeData.ImageOptions.ImageKey");
            barButtonItemExportEmployeeData.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExportEmployeeData.ImageOptions.LargeImageIndex");
            barButtonItemExportEmployeeData.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExportEmployeeData.ImageOptions.LargeImageKey");
            barButtonItemExportEmployeeData.Name = "barButtonItemExportEmployeeData";
            barButtonItemExportEmployeeData.ItemClick += barButtonItemExportEmployeeData_ItemClick;
            // 
            // barButtonItemExportSalaryRules
            // 
            resources.ApplyResources(barButtonItemExportSalaryRules, "barButtonItemExportSalaryRules");
            barButtonItemExportSalaryRules.Id = 21;
            barButtonItemExportSalaryRules.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExportSalaryRules.ImageOptions.ImageIndex");
            barButtonItemExportSalaryRules.ImageOptions.ImageKey = resources.GetString("barButtonItemExportSalaryRules.ImageOptions.ImageKey");
            barButtonItemExportSalaryRules.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExportSalaryRules.ImageOptions.LargeImageIndex");
            barButtonItemExportSalaryRules.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExportSalaryRules.ImageOptions.LargeImageKey");
            barButtonItemExportSalaryRules.Name = "barButtonItemExportSalaryRules";
            barButtonItemExportSalaryRules.ItemClick += barButtonItemExportSalaryRules_ItemClick;
            // 
            // barSubItemExtras
            // 
            resources.ApplyResources(barSubItemExtras, "barSubItemExtras");
            barSubItemExtras.Id = 10;
            barSubItemExtras.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemExtras.ImageOptions.ImageIndex");
            barSubItemExtras.ImageOptions.ImageKey = resources.GetString("barSubItemExtras.ImageOptions.ImageKey");
            barSubItemExtras.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemExtras.ImageOptions.LargeImageIndex");
            barSubItemExtras.ImageOptions.LargeImageKey = resources.GetString("barSubItemExtras.ImageOptions.LargeImageKey");
            barSubItemExtras.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasOptions), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemEditLabels, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasSeqLL), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtrasStdReports), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemDeEncrypt), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemExtraImportLogView), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemAdressCheck, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            barSubItemExtras.Name = "barSubItemExtras";
            // 
            // barButtonItemEditLabels
            // 
            barButtonItemEditLabels.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(barButtonItemEditLabels, "barButtonItemEditLabels");
            barButtonItemEditLabels.Id = 47;
            barButtonItemEditLabels.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemEditLabels.ImageOptions.ImageIndex");
            barButtonItemEditLabels.ImageOptions.ImageKey = resources.GetString("barButtonItemEditLabels.ImageOptions.ImageKey");
            barButtonItemEditLabels.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemEditLabels.ImageOptions.LargeImageIndex");
            barButtonItemEditLabels.ImageOptions.LargeImageKey = resources.GetString("barButtonItemEditLabels.ImageOptions.LargeImageKey");
            barButtonItemEditLabels.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemEditLabels.ImageOptions.SvgImage");
            barButtonItemEditLabels.Name = "barButtonItemEditLabels";
            // 
            // barButtonItemExtrasSeqLL
            // 
            resources.ApplyResources(barButtonItemExtrasSeqLL, "barButtonItemExtrasSeqLL");
            barButtonItemExtrasSeqLL.Id = 26;
            barButtonItemExtrasSeqLL.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.ImageIndex");
            barButtonItemExtrasSeqLL.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasSeqLL.ImageOptions.ImageKey");
            barButtonItemExtrasSeqLL.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.LargeImageIndex");
            barButtonItemExtrasSeqLL.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasSeqLL.ImageOptions.LargeImageKey");
            barButtonItemExtrasSeqLL.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExtrasSeqLL.ImageOptions.SvgImage");
            barButtonItemExtrasSeqLL.Name = "barButtonItemExtrasSeqLL";
            barButtonItemExtrasSeqLL.ItemClick += barButtonItemExtrasSeqLL_ItemClick;
            // 
            // barButtonItemExtrasStdReports
            // 
            resources.ApplyResources(barButtonItemExtrasStdReports, "barButtonItemExtrasStdReports");
            barButtonItemExtrasStdReports.Id = 27;
            barButtonItemExtrasStdReports.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.ImageIndex");
            barButtonItemExtrasStdReports.ImageOptions.ImageKey = resources.GetString("barButtonItemExtrasStdReports.ImageOptions.ImageKey");
            barButtonItemExtrasStdReports.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.LargeImageIndex");
            barButtonItemExtrasStdReports.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtrasStdReports.ImageOptions.LargeImageKey");
            barButtonItemExtrasStdReports.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExtrasStdReports.ImageOptions.SvgImage");
            barButtonItemExtrasStdReports.Name = "barButtonItemExtrasStdReports";
            barButtonItemExtrasStdReports.ItemClick += barButtonItemExtrasStdReports_ItemClick;
            // 
            // barButtonItemDeEncrypt
            // 
            resources.ApplyResources(barButtonItemDeEncrypt, "barButtonItemDeEncrypt");
            barButtonItemDeEncrypt.Id = 28;
            barButtonItemDeEncrypt.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemDeEncrypt.ImageOptions.ImageIndex");
            barButtonItemDeEncrypt.ImageOptions.ImageKey = resources.GetString("barButtonItemDeEncrypt.ImageOptions.ImageKey");
            barButtonItemDeEncrypt.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemDeEncrypt.ImageOptions.LargeImageIndex");
            barButtonItemDeEncrypt.ImageOptions.LargeImageKey = resources.GetString("barButtonItemDeEncrypt.ImageOptions.LargeImageKey");
            barButtonItemDeEncrypt.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemDeEncrypt.ImageOptions.SvgImage");
            barButtonItemDeEncrypt.Name = "barButtonItemDeEncrypt";
            barButtonItemDeEncrypt.ItemClick += barButtonItemDeEncrypt_ItemClick;
            // 
            // barButtonItemExtraImportLogView
            // 
            resources.ApplyResources(barButtonItemExtraImportLogView, "barButtonItemExtraImportLogView");
            barButtonItemExtraImportLogView.Id = 37;
            barButtonItemExtraImportLogView.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.ImageIndex");
            barButtonItemExtraImportLogView.ImageOptions.ImageKey = resources.GetString("barButtonItemExtraImportLogView.ImageOptions.ImageKey");
            barButtonItemExtraImportLogView.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.LargeImageIndex");
            barButtonItemExtraImportLogView.ImageOptions.LargeImageKey = resources.GetString("barButtonItemExtraImportLogView.ImageOptions.LargeImageKey");
            barButtonItemExtraImportLogView.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemExtraImportLogView.ImageOptions.SvgImage");
            barButtonItemExtraImportLogView.Name = "barButtonItemExtraImportLogView";
            barButtonItemExtraImportLogView.ItemClick += barButtonItemExtraImportLogView_ItemClick;
            // 
            // barButtonItemAdressCheck
            // 
            resources.ApplyResources(barButtonItemAdressCheck, "barButtonItemAdressCheck");
            barButtonItemAdressCheck.Id = 50;
            barButtonItemAdressCheck.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemAdressCheck.ImageOptions.SvgImage");
            barButtonItemAdressCheck.Name = "barButtonItemAdressCheck";
            barButtonItemAdressCheck.ItemClick += barButtonItemAdressCheck_ItemClick;
            // 
            // barSubItemView
            // 
            resources.ApplyResources(barSubItemView, "barSubItemView");
            barSubItemView.Id = 11;
            barSubItemView.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemView.ImageOptions.ImageIndex");
            barSubItemView.ImageOptions.ImageKey = resources.GetString("barSubItemView.ImageOptions.ImageKey");
            barSubItemView.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemView.ImageOptions.LargeImageIndex");
            barSubItemView.ImageOptions.LargeImageKey = resources.GetString("barSubItemView.ImageOptions.LargeImageKey");
            barSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barDockingMenuItem), new DevExpress.XtraBars.LinkPersistInfo(skinPaletteDropDownButtonItem) });
            barSubItemView.Name = "barSubItemView";
            // 
            // barDockingMenuItem
            // 
            resources.ApplyResources(barDockingMenuItem, "barDockingMenuItem");
            barDockingMenuItem.Id = 29;
            barDockingMenuItem.ImageOptions.ImageIndex = (int)resources.GetObject("barDockingMenuItem.ImageOptions.ImageIndex");
            barDockingMenuItem.ImageOptions.ImageKey = resources.GetString("barDockingMenuItem.ImageOptions.ImageKey");
            barDockingMenuItem.ImageOptions.LargeImageIndex = (int)resources.GetObject("barDockingMenuItem.ImageOptions.LargeImageIndex");
            barDockingMenuItem.ImageOptions.LargeImageKey = resources.GetString("barDockingMenuItem.ImageOptions.LargeImageKey");
            barDockingMenuItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDockingMenuItem.ImageOptions.SvgImage");
            barDockingMenuItem.Name = "barDockingMenuItem";
            // 
            // skinPaletteDropDownButtonItem
            // 
            skinPaletteDropDownButtonItem.Id = 30;
            skinPaletteDropDownButtonItem.Name = "skinPaletteDropDownButtonItem";
            skinPaletteDropDownButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            skinPaletteDropDownButtonItem.VisibleInSearchMenu = false;
            // 
            // barSubItemHelp
            // 
            resources.ApplyResources(barSubItemHelp, "barSubItemHelp");
            barSubItemHelp.Id = 33;
            barSubItemHelp.ImageOptions.ImageIndex = (int)resources.GetObject("barSubItemHelp.ImageOptions.ImageIndex");
            barSubItemHelp.ImageOptions.ImageKey = resources.GetString("barSubItemHelp.ImageOptions.ImageKey");
            barSubItemHelp.ImageOptions.LargeImageIndex = (int)resources.GetObject("barSubItemHelp.ImageOptions.LargeImageIndex");
            barSubItemHelp.ImageOptions.LargeImageKey = resources.GetString("barSubItemHelp.ImageOptions.LargeImageKey");
            barSubItemHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemReleaseNotes), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemOnlineDoc), new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHelp) });
            barSubItemHelp.Name = "barSubItemHelp";
            // 
            // barButtonItemReleaseNotes
            // 
            resources.ApplyResources(barButtonItemReleaseNotes, "barButtonItemReleaseNotes");
            barButtonItemReleaseNotes.Id = 35;
            barButtonItemReleaseNotes.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemReleaseNotes.ImageOptions.ImageIndex");
            barButtonItemReleaseNotes.ImageOptions.ImageKey = resources.GetString("barButtonItemReleaseNotes.ImageOptions.ImageKey");
            barButtonItemReleaseNotes.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemReleaseNotes.ImageOptions.LargeImageIndex");
            barButtonItemReleaseNotes.ImageOptions.LargeImageKey = resources.GetString("barButtonItemReleaseNotes.ImageOptions.LargeImageKey");
            barButtonItemReleaseNotes.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemReleaseNotes.ImageOptions.SvgImage");
            barButtonItemReleaseNotes.Name = "barButtonItemReleaseNotes";
            barButtonItemReleaseNotes.ItemClick += barButtonItemReleaseNotes_ItemClick;
            // 
            // barButtonItemOnlineDoc
            // 
            resources.ApplyResources(barButtonItemOnlineDoc, "barButtonItemOnlineDoc");
            barButtonItemOnlineDoc.Id = 36;
            barButtonItemOnlineDoc.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemOnlineDoc.ImageOptions.ImageIndex");
            barButtonItemOnlineDoc.ImageOptions.ImageKey = resources.GetString("barButtonItemOnlineDoc.ImageOptions.ImageKey");
            barButtonItemOnlineDoc.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemOnlineDoc.ImageOptions.LargeImageIndex");
            barButtonItemOnlineDoc.ImageOptions.LargeImageKey = resources.GetString("barButtonItemOnlineDoc.ImageOptions.LargeImageKey");
            barButtonItemOnlineDoc.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemOnlineDoc.ImageOptions.SvgImage");
            barButtonItemOnlineDoc.Name = "barButtonItemOnlineDoc";
            barButtonItemOnlineDoc.ItemClick += barButtonItemOnlineDoc_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManager1;
            // 
            // barButtonItemViewReset
            // 
            resources.ApplyResources(barButtonItemViewReset, "barButtonItemViewReset");
            barButtonItemViewReset.Id = 32;
            barButtonItemViewReset.ImageOptions.ImageIndex = (int)resources.GetObject("barButtonItemViewReset.ImageOptions.ImageIndex");
            barButtonItemViewReset.ImageOptions.ImageKey = resources.GetString("barButtonItemViewReset.ImageOptions.ImageKey");
            barButtonItemViewReset.ImageOptions.LargeImageIndex = (int)resources.GetObject("barButtonItemViewReset.ImageOptions.LargeImageIndex");
            barButtonItemViewReset.ImageOptions.LargeImageKey = resources.GetString("barButtonItemViewReset.ImageOptions.LargeImageKey");
            barButtonItemViewReset.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barButtonItemViewReset.ImageOptions.SvgImage");
            barButtonItemViewReset.Name = "barButtonItemViewReset";
            barButtonItemViewReset.ItemClick += barButtonItemViewReset_ItemClick;
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // toolTipController1
            // 
            toolTipController1.BeforeShow += toolTipController1_BeforeShow;
            // 
            // panelControlWelcome
            // 
            panelControlWelcome.Appearance.BackColor = System.Drawing.Color.White;
            panelControlWelcome.Appearance.Options.UseBackColor = true;
            panelControlWelcome.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlWelcome.Controls.Add(panelControlWelcomeContent);
            panelControlWelcome.Controls.Add(pictureEdit2);
            resources.ApplyResources(panelControlWelcome, "panelControlWelcome");
            panelControlWelcome.Name = "panelControlWelcome";
            toolTipController1.SetToolTipIconType(panelControlWelcome, (DevExpress.Utils.ToolTipIconType)resources.GetObject("panelControlWelcome.ToolTipIconType"));
            // 
            // panelControlWelcomeContent
            // 
            resources.ApplyResources(panelControlWelcomeContent, "panelControlWelcomeContent");
            panelControlWelcomeContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlWelcomeContent.Controls.Add(simpleButtonLoadClient);
            panelControlWelcomeContent.Controls.Add(simpleButtonAktualisierung);
            panelControlWelcomeContent.Controls.Add(pictureEdit1);
            panelControlWelcomeContent.Controls.Add(labelControlTitle);
            panelControlWelcomeContent.Controls.Add(labelControlSubtitle);
            panelControlWelcomeContent.Controls.Add(lastUsedItemsControl1);
            panelControlWelcomeContent.Controls.Add(searchLookUpEditMandant);
            panelControlWelcomeContent.Name = "panelControlWelcomeContent";
            toolTipController1.SetToolTipIconType(panelControlWelcomeContent, (DevExpress.Utils.ToolTipIconType)resources.GetObject("panelControlWelcomeContent.ToolTipIconType"));
            // 
            // simpleButtonLoadClient
            // 
            resources.ApplyResources(simpleButtonLoadClient, "simpleButtonLoadClient");
            simpleButtonLoadClient.ImageOptions.ImageKey = resources.GetString("simpleButtonLoadClient.ImageOptions.ImageKey");
            simpleButtonLoadClient.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            simpleButtonLoadClient.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonLoadClient.ImageOptions.SvgImage");
            simpleButtonLoadClient.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonLoadClient.Name = "simpleButtonLoadClient";
            simpleButtonLoadClient.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            simpleButtonLoadClient.Click += simpleButtonLoadClient_Click;
            simpleButtonLoadClient.KeyDown += simpleButtonLoadClient_KeyDown;
            // 
            // simpleButtonAktualisierung
            // 
            resources.ApplyResources(simpleButtonAktualisierung, "simpleButtonAktualisierung");
            simpleButtonAktualisierung.ImageOptions.ImageKey = resources.GetString("simpleButtonAktualisierung.ImageOptions.ImageKey");
            simpleButtonAktualisierung.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            simpleButtonAktualisierung.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonAktualisierung.ImageOptions.SvgImage");
            simpleButtonAktualisierung.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            simpleButtonAktualisierung.Name = "simpleButtonAktualisierung";
            simpleButtonAktualisierung.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            simpleButtonAktualisierung.Click += simpleButtonAktualisierung_Click;
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(pictureEdit1, "pictureEdit1");
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControlTitle.Appearance.Options.UseFont = true;
            labelControlTitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // labelControlSubtitle
            // 
            labelControlSubtitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlSubtitle.Appearance.Font");
            labelControlSubtitle.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControlSubtitle.Appearance.Options.UseFont = true;
            labelControlSubtitle.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(labelControlSubtitle, "labelControlSubtitle");
            labelControlSubtitle.Name = "labelControlSubtitle";
            // 
            // lastUsedItemsControl1
            // 
            lastUsedItemsControl1.Appearance.BackColor = System.Drawing.Color.White;
            lastUsedItemsControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(lastUsedItemsControl1, "lastUsedItemsControl1");
            lastUsedItemsControl1.Name = "lastUsedItemsControl1";
            toolTipController1.SetToolTipIconType(lastUsedItemsControl1, (DevExpress.Utils.ToolTipIconType)resources.GetObject("lastUsedItemsControl1.ToolTipIconType"));
            // 
            // searchLookUpEditMandant
            // 
            resources.ApplyResources(searchLookUpEditMandant, "searchLookUpEditMandant");
            searchLookUpEditMandant.Name = "searchLookUpEditMandant";
            searchLookUpEditMandant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("searchLookUpEditMandant.Properties.Buttons")) });
            searchLookUpEditMandant.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("searchLookUpEditMandant.Properties.Columns"), resources.GetString("searchLookUpEditMandant.Properties.Columns1"), (int)resources.GetObject("searchLookUpEditMandant.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("searchLookUpEditMandant.Properties.Columns3"), resources.GetString("searchLookUpEditMandant.Properties.Columns4"), (bool)resources.GetObject("searchLookUpEditMandant.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("searchLookUpEditMandant.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("searchLookUpEditMandant.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("searchLookUpEditMandant.Properties.Columns8")) });
            searchLookUpEditMandant.Properties.DisplayMember = "Name";
            searchLookUpEditMandant.Properties.NullText = resources.GetString("searchLookUpEditMandant.Properties.NullText");
            searchLookUpEditMandant.Properties.NullValuePrompt = resources.GetString("searchLookUpEditMandant.Properties.NullValuePrompt");
            searchLookUpEditMandant.Properties.ShowHeader = false;
            searchLookUpEditMandant.Properties.ShowLines = false;
            searchLookUpEditMandant.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // pictureEdit2
            // 
            resources.ApplyResources(pictureEdit2, "pictureEdit2");
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // documentManager1
            // 
            documentManager1.MdiParent = this;
            documentManager1.MenuManager = barManager1;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { tabbedView1 });
            tabbedView1.BeginFloating += tabbedView1_BeginFloating;
            // 
            // bar1
            // 
            bar1.BarName = "Custom 5";
            bar1.DockCol = 0;
            bar1.DockRow = 2;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(bar1, "bar1");
            // 
            // bar2
            // 
            bar2.BarName = "Custom 5";
            bar2.DockCol = 0;
            bar2.DockRow = 2;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(bar2, "bar2");
            // 
            // MainForm
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControlWelcome);
            Controls.Add(MainAccordionControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("MainForm.IconOptions.Icon");
            IsMdiContainer = true;
            Name = "MainForm";
            toolTipController1.SetToolTipIconType(this, (DevExpress.Utils.ToolTipIconType)resources.GetObject("$this.ToolTipIconType"));
            FormClosing += MainFormFluent_FormClosing;
            Load += MainForm_Load;
            Shown += MainFormFluent_Shown;
            ((System.ComponentModel.ISupportInitialize)MainAccordionControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlWelcome).EndInit();
            panelControlWelcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControlWelcomeContent).EndInit();
            panelControlWelcomeContent.ResumeLayout(false);
            panelControlWelcomeContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditMandant.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultBarAndDockingController1.Controller).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private DevExpress.XtraBars.Navigation.AccordionControl MainAccordionControl;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementProcessing;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPrerecordedData;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCalculation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAccounting;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSalaryCycleEndProcess;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSalarySheetPublish;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSalaryCertificatePublish;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEndOfYearProcessing;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementPayments;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementDataDelete;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementESD;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementData;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementEmployee;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementCompany;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSalaryRules;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementSalaryCycle;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementInsurances;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFA;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementHelpTables;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementGlobalMutations;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReports;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementFavorit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReportEmployee;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReportSalary;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReportFA;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementReportYearly;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementAll;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElementExport;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barToolbar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHome;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHelp;
        private DevExpress.XtraBars.BarSubItem barSubItemLogin;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUserDetails;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLogout;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtrasOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtrasAdministration;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarButtonItem statusbarServer;
        private DevExpress.XtraBars.BarButtonItem statusbarSalaryCycle;
        private DevExpress.XtraBars.BarButtonItem statusbarFibu;
        private DevExpress.XtraBars.BarButtonItem statusbarVersion;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarSubItem barSubItemClient;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClientChange;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtrasBackup;
        private DevExpress.XtraBars.BarSubItem barSubItemImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportPrerecordedData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportEmployeeData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportBankData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportMunicipalities;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportSalaryRules;
        private DevExpress.XtraBars.BarSubItem barSubItemExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportEmployeeData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportSalaryRules;
        private DevExpress.XtraBars.BarSubItem barSubItemExtras;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditLabels;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtrasSeqLL;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtrasStdReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeEncrypt;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExtraImportLogView;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdressCheck;
        private DevExpress.XtraBars.BarSubItem barSubItemView;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem;
        private DevExpress.XtraBars.BarSubItem barSubItemHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReleaseNotes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOnlineDoc;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemViewReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl panelControlWelcome;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.LabelControl labelControlSubtitle;
        private UserControls.LastUsedItemsControl lastUsedItemsControl1;
        private DevExpress.XtraEditors.LookUpEdit searchLookUpEditMandant;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PanelControl panelControlWelcomeContent;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoadClient;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAktualisierung;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
    }
}
