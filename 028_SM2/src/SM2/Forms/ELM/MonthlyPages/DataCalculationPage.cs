/*
 * Wizard step that turns the model's Brirelio input parameters into declaration XML, shows a
 * summary, and offers save, send, PDF report generation and preview. The host must assign Model
 * before calling InitializePage or OnActivated, because both read it. OnActivated builds Model.Xml
 * if it is still empty, renders the HTML summary and then sets which buttons are enabled. Report
 * generation stores the PDFs that succeed in Model.Reports and refreshes the grid controller. The
 * controller's data source reads Model.Reports back through LoadReports, so the model is the only
 * state shared between generating and listing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using Commons;
using Commons.OperationResult;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.Properties;
using SM2.UIModel;

namespace SM2.Forms.ELM.MonthlyPages
{
    internal class DataCalculationPage : XtraUserControl, CommonsUI.StepProgressBar.PageProvider.IStepPage<ElmMonthlyModel, XtraUserControl>
    {
        private static readonly ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        private readonly ElmActionProvider _elmActionProvider;
        private readonly ElmReportGenerator _generator = new ElmReportGenerator();
        private SimpleButton simpleButtonPrev;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateReports;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private SimpleButton simpleButtonXmlSave;
        private DevExpress.XtraEditors.PanelControl panelControlData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SimpleButton simpleButtonSend;
        private IContainer components;
        /// <summary>
        /// Read again on every activation and combined with the sysadmin flag to choose the
        /// summary's detail level.
        /// </summary>
        private bool _isDebugOn = false;
        /// <summary>
        /// Refresh re-reads the list through LoadReports, and a double-click on an item opens it
        /// through DoPreview.
        /// </summary>
        private readonly SimpleGridController<ElmReportView> _gridController;
        private readonly MouseScrollController _mouseController;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private GridColumn colDescription;
        private GridColumn colIconName;
        private GridColumn colIsFavorite;
        private GridColumn colReport;
        private GridColumn colSubCategory;
        private GridColumn colSubTitle;
        private GridColumn colTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFavorit;

        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxType;

        public DataCalculationPage()
        {
            // Must run before the controllers are built, because the grid controller binds to
            // gridControlReports.
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            _elmActionProvider = new ElmActionProvider();
            _gridController = new SimpleGridController<ElmReportView>(gridControlReports, SessionManager.Current)
                .DoubleClicAction(DoPreview)
                .DataSourceAction(LoadReports)
                .Initialize(false);
        }

        public void InitializePage()
        {
            // Shows whatever reports the model already holds, for example after returning to this
            // step.
            _gridController.Refresh();
            UpdateUI();
        }

        public XtraUserControl Control
        {
            get { return this; }
        }

        public bool ValidateStep()
        {
            // Nothing on this page can block the wizard from moving on.
            return true;
        }

        private List<ElmReportView> LoadReports()
        {
            // A null or empty Model.Reports yields an empty list, so the grid simply shows
            // nothing.
            return ConvertData(Model.Reports);
        }

        private void DoPreview(ElmReportView report)
        {
            // The viewer gets the stored MemoryStream itself, not a copy, and is shown non-modally
            // with the main form as owner.
            var pdfViewer = new CommonsUI.PdfViewer()
                           .SetTitle(report.Title + " - " + report.SubTitle)
                           .LoadFile(report.Data);

            (pdfViewer as Form).Show(FormUtils.MainForm);
        }

        /// <summary>
        /// Builds one grid item per dictionary entry, using the key as title and a fixed subtitle.
        /// For example, {"Report A": stream} gives one item titled "Report A" with subtitle
        /// "Swisssdec".
        /// </summary>
        private List<ElmReportView> ConvertData(Dictionary<string, MemoryStream> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<ElmReportView>();
            }

            var target = new List<ElmReportView>(source.Count);

            target.AddRange(source.Select(item => new ElmReportView
            {
                Title = item.Key,
                SubTitle = "Swisssdec",
                Data = item.Value,
            }));

            return target;
        }

        private void ShowReports()
        {
            _gridController.Refresh();
        }

        public ElmMonthlyModel Model { get; set; }

        public Action<bool> Busy { get; set; }

        public void OnActivated()
        {
            object obj;
            FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out obj);
            // TryGetValue leaves obj null when the parameter is missing, and
            // Convert.ToBoolean(null) returns false, so debug mode is then off.
            _isDebugOn = Convert.ToBoolean(obj);

            // The XML is created only once per model, so going back and returning to this step
            // reuses it instead of rebuilding it.
            if (Model.Xml.IsNullOrEmpty())
            {
                Model.Xml = _elmActionProvider.CreateSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test,
                    false,
                    Model.BrirelioXmlInputParams,
                    ELMTransmissionType.Declaration);
            }
           
            htmlContentControl1.HtmlTemplate.Template = new Summary.ElmSendSummaryGenerator(Model.BrirelioXmlInputParams, Model.Xml,
                SessionManager.Current.LoggedInUser.IsSysAdmin || _isDebugOn).Generate();
            UpdateUI();
        }

        public SimpleButton NextButton
        {
            // This page exposes no next button.
            get { return null; }
        }

        public SimpleButton PreviousButton
        {
            get { return simpleButtonPrev; }
        }

        private void UpdateUI()
        {
            // Save, send and the report panel need XML to act on. The generate button also lies
            // inside panelControlData, so an empty XML disables it even when a QST selection is
            // made.
            simpleButtonXmlSave.Enabled = Model.Xml.IsNotNullOrEmpty();
            simpleButtonSend.Enabled = Model.Xml.IsNotNullOrEmpty();
            panelControlData.Enabled = Model.Xml.IsNotNullOrEmpty();
            simpleButtonGenerateReports.Enabled = Model.BrirelioXmlInputParams.IsQSTSelected;
        }

        private void simpleButtonSend_Click_1(object sender, EventArgs e)
        {
            // The callback is handed to the provider along with Model.Xml. When it is invoked, it
            // changes data only if Uart is of type Brirelio_Declaration and otherwise returns
            // without doing anything.
            _elmActionProvider.SendSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test,
                false,
                Model.BrirelioXmlInputParams,
                ELMTransmissionType.Declaration, () =>
                {
                    if (!Model.BrirelioXmlInputParams.Uart.IsOfType(BrirelioAuswahl.Brirelio_Declaration))
                    {
                        return;
                    }

                    Logger.Debug("Set status sent on selection");
                    MitarbQstDao.SetzeAlleaufUebermittelt(Model.SalaryCycle);
                }, Model.Xml);
        }


        private void simpleButtonXmlSave_Click(object sender, EventArgs e)
        {
            // Runs without a wait form, unlike report generation.
            _elmActionProvider.SaveSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test,
                false,
                Model.BrirelioXmlInputParams, Model.Xml).NoWaitForm().Execute();
        }


        /// <summary>
        /// Each callback sends three commands in order: the file name as text, the maximum, and an
        /// increment of i. For example, (1, 5, "a.pdf") shows "a.pdf", sets the maximum to 5 and
        /// sends Inc with 1.
        /// </summary>
        private Action<int,int,string> ProgressAction()
        {
            return (i, max, file) =>
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, file);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, max);
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Inc, i);
            };
        }

        #region Generate Reports
        private void simpleButtonGenerateReports_Click(object sender, EventArgs e)
        {
            // Starts empty so the checks after Execute still work if the action never assigns a
            // result.
            Dictionary<string, Maybe<MemoryStream, string>> reports = new Dictionary<string, Maybe<MemoryStream, string>>();
            
            new UIAction(FormUtils.MainForm, Resources.SendDataPage_simpleButtonGenerateReports_Click_ELM_Auswertungen_werden_generiert, args =>
            {
                reports = _generator.GenerateReports(Model.Xml, Model.BrirelioXmlInputParams,
                    ProgressAction());

            }).WaitForm(typeof(WaitFormWithProgBar)).Execute();

                // All failures are collected into a single message with one "key: error" line
                // each, instead of one dialog per report.
                if (reports.Values.Any(x => x.IsError))
            {
                var errorList =
                    reports.Where(r => r.Value.IsError)
                        .Select(r => r.Key + ": " + r.Value.Error)
                        .ToList();

                NotificationHandler.ShowError(FormUtils.MainForm,
                    string.Format(Resources.SendDataPage_simpleButtonGenerateReports_Click_Manche_Auswertungen_konnten_nicht_generiert_werden__0__1_,
                        Environment.NewLine, String.Join(Environment.NewLine, errorList)));
            }



            // Replaces any earlier reports and keeps only the successful ones. For example, three
            // generated with one error gives one line in the error message and two items in the
            // grid.
            Model.Reports = reports.Where(x => x.Value.IsSuccess)
            .ToDictionary(x => x.Key, y => y.Value.Result);

        ShowReports();
        }
        #endregion
        private void htmlContentControl1_ElementMouseClick(object sender, DxHtmlElementMouseEventArgs e)
        {
            // Only the summary element with id "xmlView" reacts to clicks.
            if (e.ElementId == "xmlView")
            {
                new UIAction(FormUtils.MainForm, Resources.SendDataPage_htmlContentControl1_ElementMouseClick_ELM_Daten_anzeigen, args =>
                 {
                     // Writes to the same fixed file name every time, overwriting the previous
                     // copy, and then opens it with the program that Windows associates with .xml
                     // files.
                     var xmlPath = Path.Combine(Application.LocalUserAppDataPath, "ELM_XML.xml");
                     File.WriteAllText(xmlPath, Model.Xml, System.Text.Encoding.UTF8);
                     Process.Start(xmlPath);
                     
                 }).NoWaitForm().Execute();
            }

        }



        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created parts, such as the SVG image collection.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataCalculationPage));
            this.simpleButtonPrev = new DevExpress.XtraEditors.SimpleButton();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControlData = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlReports = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFavorite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxFavorit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBoxType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.simpleButtonGenerateReports = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonXmlSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSend = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData)).BeginInit();
            this.panelControlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFavorit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxType)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonPrev
            // 
            resources.ApplyResources(this.simpleButtonPrev, "simpleButtonPrev");
            this.simpleButtonPrev.ImageOptions.ImageKey = resources.GetString("simpleButtonPrev.ImageOptions.ImageKey");
            this.simpleButtonPrev.Name = "simpleButtonPrev";
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageColorizationMode = ((DevExpress.Utils.SvgImageColorizationMode)(3));
            this.svgImageCollection1.Add("ReportDocument", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.ReportDocument"))));
            this.svgImageCollection1.Add("Brirelio-cropped", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.Brirelio-cropped"))));
            this.svgImageCollection1.Add("FileCode", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.FileCode"))));
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Name = "gridView1";
            // 
            // htmlContentControl1
            // 
            resources.ApplyResources(this.htmlContentControl1, "htmlContentControl1");
            this.htmlContentControl1.HtmlImages = this.svgImageCollection1;
            this.htmlContentControl1.HtmlTemplate.Styles = resources.GetString("htmlContentControl1.HtmlTemplate.Styles");
            this.htmlContentControl1.HtmlTemplate.Template = resources.GetString("htmlContentControl1.HtmlTemplate.Template");
            this.htmlContentControl1.Name = "htmlContentControl1";
            this.htmlContentControl1.ElementMouseClick += new DevExpress.Utils.Html.DxHtmlElementMouseEventHandler(this.htmlContentControl1_ElementMouseClick);
            // 
            // labelControlTitle
            // 
            resources.ApplyResources(this.labelControlTitle, "labelControlTitle");
            this.labelControlTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTitle.Appearance.Font")));
            this.labelControlTitle.Appearance.Options.UseFont = true;
            this.labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.labelControlTitle.IndentBetweenImageAndText = 10;
            this.labelControlTitle.Name = "labelControlTitle";
            // 
            // panelControlData
            // 
            resources.ApplyResources(this.panelControlData, "panelControlData");
            this.panelControlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlData.Controls.Add(this.labelControl1);
            this.panelControlData.Controls.Add(this.gridControlReports);
            this.panelControlData.Controls.Add(this.simpleButtonGenerateReports);
            this.panelControlData.Name = "panelControlData";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.labelControl1.IndentBetweenImageAndText = 10;
            this.labelControl1.Name = "labelControl1";
            // 
            // gridControlReports
            // 
            resources.ApplyResources(this.gridControlReports, "gridControlReports");
            this.gridControlReports.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlReports.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlReports.EmbeddedNavigator.AccessibleDescription");
            this.gridControlReports.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlReports.EmbeddedNavigator.AccessibleName");
            this.gridControlReports.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlReports.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlReports.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlReports.EmbeddedNavigator.Anchor")));
            this.gridControlReports.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControlReports.EmbeddedNavigator.AutoSize")));
            this.gridControlReports.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlReports.EmbeddedNavigator.BackgroundImage")));
            this.gridControlReports.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlReports.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlReports.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlReports.EmbeddedNavigator.ImeMode")));
            this.gridControlReports.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlReports.EmbeddedNavigator.Margin")));
            this.gridControlReports.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlReports.EmbeddedNavigator.MaximumSize")));
            this.gridControlReports.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlReports.EmbeddedNavigator.TextLocation")));
            this.gridControlReports.EmbeddedNavigator.ToolTip = resources.GetString("gridControlReports.EmbeddedNavigator.ToolTip");
            this.gridControlReports.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlReports.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlReports.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlReports.EmbeddedNavigator.ToolTipTitle");
            this.gridControlReports.MainView = this.winExplorerView1;
            this.gridControlReports.Name = "gridControlReports";
            this.gridControlReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBoxFavorit,
            this.repositoryItemImageComboBoxType});
            this.gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            resources.ApplyResources(this.winExplorerView1, "winExplorerView1");
            this.winExplorerView1.Appearance.GroupHovered.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupHovered.Font")));
            this.winExplorerView1.Appearance.GroupHovered.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupHovered.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupHovered.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupHovered.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupHovered.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.GroupNormal.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupNormal.Font")));
            this.winExplorerView1.Appearance.GroupNormal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupNormal.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupNormal.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseForeColor = true;
            this.winExplorerView1.Appearance.GroupNormal.Options.UseTextOptions = true;
            this.winExplorerView1.Appearance.GroupNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.winExplorerView1.Appearance.GroupPressed.Font = ((System.Drawing.Font)(resources.GetObject("winExplorerView1.Appearance.GroupPressed.Font")));
            this.winExplorerView1.Appearance.GroupPressed.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("winExplorerView1.Appearance.GroupPressed.FontStyleDelta")));
            this.winExplorerView1.Appearance.GroupPressed.ForeColor = System.Drawing.Color.Black;
            this.winExplorerView1.Appearance.GroupPressed.Options.UseFont = true;
            this.winExplorerView1.Appearance.GroupPressed.Options.UseForeColor = true;
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colIconName,
            this.colIsFavorite,
            this.colReport,
            this.colSubCategory,
            this.colSubTitle,
            this.colTitle});
            this.winExplorerView1.ColumnSet.GroupColumn = this.colSubCategory;
            this.winExplorerView1.GridControl = this.gridControlReports;
            this.winExplorerView1.GroupCount = 1;
            this.winExplorerView1.HtmlImages = this.svgImageCollection1;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsBehavior.Editable = false;
            this.winExplorerView1.OptionsHtmlTemplate.AllowContentSelection = DevExpress.Utils.DefaultBoolean.False;
            this.winExplorerView1.OptionsSelection.ItemSelectionMode = ((DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode)(2));
            this.winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles");
            this.winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template");
            this.winExplorerView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSubCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.ImageOptions.ImageKey = resources.GetString("colDescription.ImageOptions.ImageKey");
            this.colDescription.Name = "colDescription";
            // 
            // colIconName
            // 
            resources.ApplyResources(this.colIconName, "colIconName");
            this.colIconName.FieldName = "IconName";
            this.colIconName.ImageOptions.ImageKey = resources.GetString("colIconName.ImageOptions.ImageKey");
            this.colIconName.Name = "colIconName";
            // 
            // colIsFavorite
            // 
            resources.ApplyResources(this.colIsFavorite, "colIsFavorite");
            this.colIsFavorite.FieldName = "isFavorit";
            this.colIsFavorite.ImageOptions.ImageKey = resources.GetString("colIsFavorite.ImageOptions.ImageKey");
            this.colIsFavorite.Name = "colIsFavorite";
            // 
            // colReport
            // 
            resources.ApplyResources(this.colReport, "colReport");
            this.colReport.FieldName = "Report";
            this.colReport.ImageOptions.ImageKey = resources.GetString("colReport.ImageOptions.ImageKey");
            this.colReport.Name = "colReport";
            // 
            // colSubCategory
            // 
            resources.ApplyResources(this.colSubCategory, "colSubCategory");
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.ImageOptions.ImageKey = resources.GetString("colSubCategory.ImageOptions.ImageKey");
            this.colSubCategory.Name = "colSubCategory";
            // 
            // colSubTitle
            // 
            resources.ApplyResources(this.colSubTitle, "colSubTitle");
            this.colSubTitle.FieldName = "SubTitle";
            this.colSubTitle.ImageOptions.ImageKey = resources.GetString("colSubTitle.ImageOptions.ImageKey");
            this.colSubTitle.Name = "colSubTitle";
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "Title";
            this.colTitle.ImageOptions.ImageKey = resources.GetString("colTitle.ImageOptions.ImageKey");
            this.colTitle.Name = "colTitle";
            // 
            // repositoryItemImageComboBoxFavorit
            // 
            this.repositoryItemImageComboBoxFavorit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxFavorit.Buttons"))))});
            resources.ApplyResources(this.repositoryItemImageComboBoxFavorit, "repositoryItemImageComboBoxFavorit");
            this.repositoryItemImageComboBoxFavorit.Name = "repositoryItemImageComboBoxFavorit";
            // 
            // repositoryItemImageComboBoxType
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxType, "repositoryItemImageComboBoxType");
            this.repositoryItemImageComboBoxType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBoxType.Buttons"))))});
            this.repositoryItemImageComboBoxType.Name = "repositoryItemImageComboBoxType";
            // 
            // simpleButtonGenerateReports
            // 
            resources.ApplyResources(this.simpleButtonGenerateReports, "simpleButtonGenerateReports");
            this.simpleButtonGenerateReports.ImageOptions.ImageKey = resources.GetString("simpleButtonGenerateReports.ImageOptions.ImageKey");
            this.simpleButtonGenerateReports.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonGenerateReports.ImageOptions.ImageToTextIndent = 20;
            this.simpleButtonGenerateReports.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.simpleButtonGenerateReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonGenerateReports.ImageOptions.SvgImage")));
            this.simpleButtonGenerateReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonGenerateReports.Name = "simpleButtonGenerateReports";
            this.simpleButtonGenerateReports.Click += new System.EventHandler(this.simpleButtonGenerateReports_Click);
            // 
            // simpleButtonXmlSave
            // 
            resources.ApplyResources(this.simpleButtonXmlSave, "simpleButtonXmlSave");
            this.simpleButtonXmlSave.ImageOptions.ImageKey = resources.GetString("simpleButtonXmlSave.ImageOptions.ImageKey");
            this.simpleButtonXmlSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonXmlSave.ImageOptions.ImageToTextIndent = 15;
            this.simpleButtonXmlSave.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.simpleButtonXmlSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonXmlSave.ImageOptions.SvgImage")));
            this.simpleButtonXmlSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonXmlSave.Name = "simpleButtonXmlSave";
            this.simpleButtonXmlSave.Click += new System.EventHandler(this.simpleButtonXmlSave_Click);
            // 
            // simpleButtonSend
            // 
            resources.ApplyResources(this.simpleButtonSend, "simpleButtonSend");
            this.simpleButtonSend.ImageOptions.ImageKey = resources.GetString("simpleButtonSend.ImageOptions.ImageKey");
            this.simpleButtonSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.simpleButtonSend.ImageOptions.ImageToTextIndent = 15;
            this.simpleButtonSend.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(1));
            this.simpleButtonSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonSend.ImageOptions.SvgImage")));
            this.simpleButtonSend.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButtonSend.Name = "simpleButtonSend";
            this.simpleButtonSend.Click += new System.EventHandler(this.simpleButtonSend_Click_1);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonXmlSave);
            this.Controls.Add(this.simpleButtonSend);
            this.Controls.Add(this.panelControlData);
            this.Controls.Add(this.labelControlTitle);
            this.Controls.Add(this.htmlContentControl1);
            this.Controls.Add(this.simpleButtonPrev);
            this.Name = "DataCalculationPage";
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htmlContentControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlData)).EndInit();
            this.panelControlData.ResumeLayout(false);
            this.panelControlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxFavorit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
