/*
 * Builds the yearly salary-declaration XML when the page is activated, renders an HTML summary of
 * it, and offers actions on that XML: send, save, view, and generate PDF reports. Everything goes
 * through the shared Model. OnActivated fills Model.Xml once, and UpdateUI enables the buttons and
 * the report panel from it. The report button stores successful PDF streams in Model.Reports, and
 * the grid controller reads them back through LoadReports. The wizard must assign Model before
 * InitializePage or OnActivated runs, because both dereference it.
 */
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.StepProgressBar.PageProvider;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using NLog;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.OperationResult;
using SM2.Forms.ELM.Summary;
using Payroll.Model.API;
using ResourceManager = SM2.Properties.Resources;

namespace SM2.Forms.ELM.YearlyPages
{
    ///<summary>
    /// Seite mit den generierten Jahreslohndaten und der Möglichkeit XML an Brirelio zu senden.
    /// </summary>
    internal class SendDataPage : XtraUserControl, IStepPage<ElmYearlyModel, XtraUserControl>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Binds gridControlReports to LoadReports as its row source and to DoPreview on double
        /// click, so each Refresh re-reads Model.Reports.
        /// </summary>
        private readonly CommonsUI.Controllers.Grid.SimpleGridController<ElmReportView> _gridController;

        private readonly ElmActionProvider _elmActionProvider;
        private readonly MouseScrollController _mouseController;
        private readonly ElmReportGenerator _generator = new ElmReportGenerator();
        /// <summary>
        /// Resolved from the container when the page is constructed and used by
        /// CheckEmployeeWithNegativeAhvLon.
        /// </summary>
        private readonly AhvSplitService _ahvSplitService = BIZ.ioc.Bootstrapper.GetInstance<AhvSplitService>();
        /// <summary>
        /// Re-read from the application parameters on every activation, then ORed with the user's
        /// sysadmin flag before being passed to the summary generator.
        /// </summary>
        private bool _isDebugOn;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPrev;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSend;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.HtmlContentControl htmlContentControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonXmlSave;
        private DevExpress.XtraEditors.PanelControl panelControlData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControlReports;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIconName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFavorite;
        private DevExpress.XtraGrid.Columns.GridColumn colReport;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxFavorit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxType;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGenerateReports;

        public SendDataPage()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            _elmActionProvider = new ElmActionProvider();

            // Rows come from LoadReports, which reads Model.Reports, so Model has to be set before
            // the first Refresh.
            _gridController = new SimpleGridController<ElmReportView>(gridControlReports, SessionManager.Current).DoubleClicAction(DoPreview).DataSourceAction(LoadReports).Initialize(false);
        }

        public void InitializePage()
        {
            // The grid is refreshed before the buttons, and both steps read Model, so a null Model
            // fails here.
            _gridController.Refresh();
            UpdateUI();
        }

        private List<ElmReportView> LoadReports() => ConvertData(Model.Reports);

        private void DoPreview(ElmReportView report)
        {
            // The viewer is shown non-modally over the main form and reads the report's stream
            // directly, without writing a file.
            new PdfViewer().SetTitle($"{report.Title} - {report.SubTitle}").LoadFile(report.Data).Show(FormUtils.MainForm);
        }

        public XtraUserControl Control => this;

        public bool ValidateStep() => true;

        /// <summary>
        /// All three controls depend on the same condition, so until the XML exists nothing can be
        /// sent, saved or evaluated.
        /// </summary>
        private void UpdateUI()
        {
            simpleButtonSend.Enabled = Model.Xml.IsNotNullOrEmpty();
            simpleButtonXmlSave.Enabled = Model.Xml.IsNotNullOrEmpty();
            panelControlData.Enabled = Model.Xml.IsNotNullOrEmpty();
        }

        /// <summary>
        /// Returns a callback that forwards each progress report to the splash wait form. For
        /// example, a call of (2, 5, "a.pdf") shows the file name, sets the bar maximum to 5 and
        /// its value to 2. The maximum is resent on every call.
        /// </summary>
        private Action<int, int, string> ProgressAction()
        {
            return (i, max, file) =>
                   {
                       SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.FileName, file);
                       SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgBarMaxValue, max);
                       SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, i);
                   };
        }

        private void ShowReports()
        {
            _gridController.Refresh();
        }

        /// <summary>
        /// A null or empty dictionary gives an empty list. Otherwise each key becomes a Title with
        /// a fixed SubTitle, and its stream becomes Data, in dictionary order. For example, {"A":
        /// s1, "B": s2} gives two items titled A and B.
        /// </summary>
        private List<ElmReportView> ConvertData(Dictionary<string, MemoryStream> source)
        {
            if (source.IsNullOrEmpty()) return new List<ElmReportView>();

            List<ElmReportView> temp = new List<ElmReportView>(source.Count);

            temp.AddRange(source.Select(item => new ElmReportView { Title = item.Key, SubTitle = "Brirelio", Data = item.Value }));

            return temp;
        }

        public ElmYearlyModel Model { get; set; }

        public Action<bool> Busy { get; set; }

        public void OnActivated()
        {
            // If the parameter is missing, debug stays null and Convert.ToBoolean turns it into
            // false.
            FormUtils.MainForm.AppContext.Parameters.TryGetValue("DebugModeOn", out var debug);
            _isDebugOn = Convert.ToBoolean(debug);
            // Without input parameters the page keeps its previous summary and button state.
            if (Model?.BrirelioXmlInputParams == null) return;

            // if we have AHV-Splitting we need to check if we have all AHV Values!
            if (Model.BrirelioXmlInputParams.IsAHVSelected && !CheckEmployeeWithNegativeAhvLon())
            {
                // Clearing the template removes any earlier summary. The error is then shown, and
                // the XML is neither built nor summarised.
                htmlContentControl1.HtmlTemplate.Template = null;
                NotificationHandler.ShowError(FormUtils.MainForm, ResourceManager.SendDataPage_OnActivated_Es_sind_AHV_negative_Löhne_ohne_Splitting_vorhanden_);
                return;
            }

            // The XML is built only when it is still empty, so returning to this page reuses the
            // existing XML instead of creating a new one.
            if (Model.Xml.IsNullOrEmpty()) Model.Xml = _elmActionProvider.CreateSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, false, Model.BrirelioXmlInputParams, ELMTransmissionType.Create);
            // The summary is generated from both the input parameters and the XML. The flag is
            // true for sysadmins or when debug mode is on.
            htmlContentControl1.HtmlTemplate.Template = new ElmSendSummaryGenerator(Model.BrirelioXmlInputParams, Model.Xml, SessionManager.Current.LoggedInUser.IsSysAdmin || _isDebugOn).Generate();
            UpdateUI();
        }

        public SimpleButton NextButton => null;

        public SimpleButton PreviousButton => simpleButtonPrev;

        private void simpleButtonSend_Click(object sender, EventArgs e)
        {
            // Sends the cached XML. The second argument is true whenever an ErsatzMeldung value is
            // present.
            _elmActionProvider.SendSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty(), Model.BrirelioXmlInputParams, xml: Model.Xml);
        }

        private void simpleButtonGenerateReports_Click(object sender, EventArgs e)
        {
            // Starts empty, so if the action never assigns it, the filters below see no reports
            // and Model.Reports ends up empty.
            Dictionary<string, Maybe<MemoryStream, string>> reports = new Dictionary<string, Maybe<MemoryStream, string>>();
            new UIAction(FormUtils.MainForm, ResourceManager.SendDataPage_simpleButtonGenerateReports_Click_ELM_Auswertungen_werden_generiert, args =>
                                                                                                                                              {
                                                                                                                                                  reports = _generator.GenerateReports(Model.Xml, Model.BrirelioXmlInputParams, ProgressAction());
                                                                                                                                              }).WaitForm(typeof(WaitFormWithProgBar)).Execute();

            // Each failure becomes a "key: error" line in one message, and successful reports are
            // still kept. For example, if one of three reports fails, its line is listed and the
            // grid shows the other two.
            if (reports.Values.Any(x => x.IsError))
            {
                var temp = reports.Where(r => r.Value.IsError).Select(r => $"{r.Key}: {r.Value.Error}").ToList();
                NotificationHandler.ShowError(FormUtils.MainForm, string.Format(ResourceManager.SendDataPage_simpleButtonGenerateReports_Click_Manche_Auswertungen_konnten_nicht_generiert_werden__0__1_, Environment.NewLine, string.Join(Environment.NewLine, temp)));
            }

            // Replaces Model.Reports entirely, so reports from an earlier run disappear even if
            // this run produced fewer.
            Model.Reports = reports.Where(x => x.Value.IsSuccess).ToDictionary(x => x.Key, y => y.Value.Result);
            ShowReports();
        }

        private void simpleButtonXmlSave_Click(object sender, EventArgs e)
        {
            // Takes the same test and replacement flags as sending, plus the cached XML.
            _elmActionProvider.SaveSalaryDeclarationAction(Model.BrirelioXmlInputParams.Is4Test, Model.BrirelioXmlInputParams.ErsatzMeldung.IsNotNullOrEmpty(), Model.BrirelioXmlInputParams, Model.Xml).NoWaitForm().Execute();
        }

        private void htmlContentControl1_ElementMouseClick(object sender, DxHtmlElementMouseEventArgs e)
        {
            // Only the summary element with id xmlView reacts; clicks on other elements are
            // ignored.
            if (e.ElementId == "xmlView")
            {
                new UIAction(FormUtils.MainForm, ResourceManager.SendDataPage_htmlContentControl1_ElementMouseClick_ELM_Daten_anzeigen, args =>
                                                                                                                                         {
                                                                                                                                             // The same file name is overwritten on every click.
                                                                                                                                             // Process.Start then opens it with the program that
                                                                                                                                             // the shell associates with .xml.
                                                                                                                                             string file = Path.Combine(Application.LocalUserAppDataPath, "ELM_XML.xml");
                                                                                                                                             File.WriteAllText(file, Model.Xml, System.Text.Encoding.UTF8);
                                                                                                                                             System.Diagnostics.Process.Start(file);
                                                                                                                                         }).NoWaitForm().Execute();
            }
        }

        private bool CheckEmployeeWithNegativeAhvLon()
        {
	        // The declaration year is taken from Lohnlauf.Abrechnungsdatum, not from the model's
	        // parameters.
	        var deklarationsJahr = Lohnlauf.Abrechnungsdatum.Year;
	        var temp = _ahvSplitService.GetAllAhvSplits(deklarationsJahr);

	        // Returns true only when the service confirms that the splits for that year are
	        // stored. Otherwise it logs the case and returns false, which makes OnActivated show
	        // an error instead of the summary.
	        if (_ahvSplitService.AreAhvSplitsStored(temp.Values.ToList())) return true;

	        Logger.Debug("AHV-Splits missing..");
			return false;
		}

        protected override void Dispose(bool disposing)
        {
            // components owns svgImageCollection1, so disposing it releases the SVG images used by
            // the summary and the report grid.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the page from the resources. The report grid uses an explorer view that groups
        /// and sorts by SubCategory in ascending order. Its columns bind by field name, including
        /// the lowercase "isFavorit", so renaming a property breaks the binding without any error.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendDataPage));
            simpleButtonPrev = new DevExpress.XtraEditors.SimpleButton();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            simpleButtonSend = new DevExpress.XtraEditors.SimpleButton();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            htmlContentControl1 = new DevExpress.XtraEditors.HtmlContentControl();
            simpleButtonXmlSave = new DevExpress.XtraEditors.SimpleButton();
            panelControlData = new DevExpress.XtraEditors.PanelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            gridControlReports = new DevExpress.XtraGrid.GridControl();
            winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colIconName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsFavorite = new DevExpress.XtraGrid.Columns.GridColumn();
            colReport = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBoxFavorit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            repositoryItemImageComboBoxType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            simpleButtonGenerateReports = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlData).BeginInit();
            panelControlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlReports).BeginInit();
            ((System.ComponentModel.ISupportInitialize)winExplorerView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxFavorit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxType).BeginInit();
            SuspendLayout();
            // 
            // simpleButtonPrev
            // 
            resources.ApplyResources(simpleButtonPrev, "simpleButtonPrev");
            simpleButtonPrev.Name = "simpleButtonPrev";
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.ImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            svgImageCollection1.Add("ReportDocument", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.ReportDocument"));
            svgImageCollection1.Add("Brirelio-cropped", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.Brirelio-cropped"));
            svgImageCollection1.Add("FileCode", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.FileCode"));
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            labelControlTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControlTitle.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            labelControlTitle.IndentBetweenImageAndText = 10;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // simpleButtonSend
            // 
            resources.ApplyResources(simpleButtonSend, "simpleButtonSend");
            simpleButtonSend.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            simpleButtonSend.ImageOptions.ImageToTextIndent = 15;
            simpleButtonSend.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonSend.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonSend.ImageOptions.SvgImage");
            simpleButtonSend.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonSend.Name = "simpleButtonSend";
            simpleButtonSend.Click += new System.EventHandler(simpleButtonSend_Click);
            // 
            // gridView1
            // 
            gridView1.Name = "gridView1";
            // 
            // htmlContentControl1
            // 
            resources.ApplyResources(htmlContentControl1, "htmlContentControl1");
            htmlContentControl1.Cursor = System.Windows.Forms.Cursors.Default;
            htmlContentControl1.HtmlImages = svgImageCollection1;
            htmlContentControl1.HtmlTemplate.Styles = resources.GetString("htmlContentControl1.HtmlTemplate.Styles");
            htmlContentControl1.Name = "htmlContentControl1";
            htmlContentControl1.ElementMouseClick += new DevExpress.Utils.Html.DxHtmlElementMouseEventHandler(htmlContentControl1_ElementMouseClick);
            // 
            // simpleButtonXmlSave
            // 
            resources.ApplyResources(simpleButtonXmlSave, "simpleButtonXmlSave");
            simpleButtonXmlSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            simpleButtonXmlSave.ImageOptions.ImageToTextIndent = 15;
            simpleButtonXmlSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonXmlSave.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonXmlSave.ImageOptions.SvgImage");
            simpleButtonXmlSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            simpleButtonXmlSave.Name = "simpleButtonXmlSave";
            simpleButtonXmlSave.Click += new System.EventHandler(simpleButtonXmlSave_Click);
            // 
            // panelControlData
            // 
            resources.ApplyResources(panelControlData, "panelControlData");
            panelControlData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlData.Controls.Add(labelControl1);
            panelControlData.Controls.Add(gridControlReports);
            panelControlData.Controls.Add(simpleButtonGenerateReports);
            panelControlData.Name = "panelControlData";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            labelControl1.IndentBetweenImageAndText = 10;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // gridControlReports
            // 
            resources.ApplyResources(gridControlReports, "gridControlReports");
            gridControlReports.Cursor = System.Windows.Forms.Cursors.Default;
            gridControlReports.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlReports.EmbeddedNavigator.Margin");
            gridControlReports.MainView = winExplorerView1;
            gridControlReports.Name = "gridControlReports";
            gridControlReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBoxFavorit, repositoryItemImageComboBoxType });
            gridControlReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { winExplorerView1 });
            // 
            // winExplorerView1
            // 
            winExplorerView1.Appearance.GroupHovered.Font = (System.Drawing.Font)resources.GetObject("winExplorerView1.Appearance.GroupHovered.Font");
            winExplorerView1.Appearance.GroupHovered.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("winExplorerView1.Appearance.GroupHovered.FontStyleDelta");
            winExplorerView1.Appearance.GroupHovered.ForeColor = System.Drawing.Color.Black;
            winExplorerView1.Appearance.GroupHovered.Options.UseFont = true;
            winExplorerView1.Appearance.GroupHovered.Options.UseForeColor = true;
            winExplorerView1.Appearance.GroupNormal.Font = (System.Drawing.Font)resources.GetObject("winExplorerView1.Appearance.GroupNormal.Font");
            winExplorerView1.Appearance.GroupNormal.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("winExplorerView1.Appearance.GroupNormal.FontStyleDelta");
            winExplorerView1.Appearance.GroupNormal.ForeColor = System.Drawing.Color.Black;
            winExplorerView1.Appearance.GroupNormal.Options.UseFont = true;
            winExplorerView1.Appearance.GroupNormal.Options.UseForeColor = true;
            winExplorerView1.Appearance.GroupNormal.Options.UseTextOptions = true;
            winExplorerView1.Appearance.GroupNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            winExplorerView1.Appearance.GroupPressed.Font = (System.Drawing.Font)resources.GetObject("winExplorerView1.Appearance.GroupPressed.Font");
            winExplorerView1.Appearance.GroupPressed.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("winExplorerView1.Appearance.GroupPressed.FontStyleDelta");
            winExplorerView1.Appearance.GroupPressed.ForeColor = System.Drawing.Color.Black;
            winExplorerView1.Appearance.GroupPressed.Options.UseFont = true;
            winExplorerView1.Appearance.GroupPressed.Options.UseForeColor = true;
            winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDescription, colIconName, colIsFavorite, colReport, colSubCategory, colSubTitle, colTitle });
            winExplorerView1.ColumnSet.GroupColumn = colSubCategory;
            winExplorerView1.GridControl = gridControlReports;
            winExplorerView1.GroupCount = 1;
            winExplorerView1.HtmlImages = svgImageCollection1;
            winExplorerView1.Name = "winExplorerView1";
            winExplorerView1.OptionsBehavior.Editable = false;
            winExplorerView1.OptionsHtmlTemplate.AllowContentSelection = DevExpress.Utils.DefaultBoolean.False;
            winExplorerView1.OptionsSelection.ItemSelectionMode = DevExpress.XtraGrid.Views.WinExplorer.IconItemSelectionMode.Click;
            winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Styles");
            winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template = resources.GetString("winExplorerView1.OptionsViewStyles.Medium.HtmlTemplate.Template");
            winExplorerView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colSubCategory, DevExpress.Data.ColumnSortOrder.Ascending) });
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            resources.ApplyResources(colDescription, "colDescription");
            // 
            // colIconName
            // 
            colIconName.FieldName = "IconName";
            colIconName.Name = "colIconName";
            resources.ApplyResources(colIconName, "colIconName");
            // 
            // colIsFavorite
            // 
            colIsFavorite.FieldName = "isFavorit";
            colIsFavorite.Name = "colIsFavorite";
            resources.ApplyResources(colIsFavorite, "colIsFavorite");
            // 
            // colReport
            // 
            colReport.FieldName = "Report";
            colReport.Name = "colReport";
            resources.ApplyResources(colReport, "colReport");
            // 
            // colSubCategory
            // 
            colSubCategory.FieldName = "SubCategory";
            colSubCategory.Name = "colSubCategory";
            resources.ApplyResources(colSubCategory, "colSubCategory");
            // 
            // colSubTitle
            // 
            colSubTitle.FieldName = "SubTitle";
            colSubTitle.Name = "colSubTitle";
            resources.ApplyResources(colSubTitle, "colSubTitle");
            // 
            // colTitle
            // 
            colTitle.FieldName = "Title";
            colTitle.Name = "colTitle";
            resources.ApplyResources(colTitle, "colTitle");
            // 
            // repositoryItemImageComboBoxFavorit
            // 
            repositoryItemImageComboBoxFavorit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBoxFavorit.Buttons")) });
            repositoryItemImageComboBoxFavorit.Name = "repositoryItemImageComboBoxFavorit";
            // 
            // repositoryItemImageComboBoxType
            // 
            resources.ApplyResources(repositoryItemImageComboBoxType, "repositoryItemImageComboBoxType");
            repositoryItemImageComboBoxType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBoxType.Buttons")) });
            repositoryItemImageComboBoxType.Name = "repositoryItemImageComboBoxType";
            // 
            // simpleButtonGenerateReports
            // 
            simpleButtonGenerateReports.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            simpleButtonGenerateReports.ImageOptions.ImageToTextIndent = 20;
            simpleButtonGenerateReports.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            simpleButtonGenerateReports.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonGenerateReports.ImageOptions.SvgImage");
            simpleButtonGenerateReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(simpleButtonGenerateReports, "simpleButtonGenerateReports");
            simpleButtonGenerateReports.Name = "simpleButtonGenerateReports";
            simpleButtonGenerateReports.Click += new System.EventHandler(simpleButtonGenerateReports_Click);
            // 
            // SendDataPage
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControlData);
            Controls.Add(simpleButtonXmlSave);
            Controls.Add(htmlContentControl1);
            Controls.Add(simpleButtonPrev);
            Controls.Add(labelControlTitle);
            Controls.Add(simpleButtonSend);
            Name = "SendDataPage";
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)htmlContentControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlData).EndInit();
            panelControlData.ResumeLayout(false);
            panelControlData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlReports).EndInit();
            ((System.ComponentModel.ISupportInitialize)winExplorerView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxFavorit).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBoxType).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
