using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API.Model.Reports;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using NLog;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms;
using SM2.Properties;
using ReportPrintTool = DevExpress.XtraReports.UI.ReportPrintTool;
using System;
using DevExpress.XtraReports.Extensions;

#pragma warning disable 618

namespace SM2.Reports
{
    /// <summary>
    ///     Base report
    /// </summary>
    public class ReportBase : XtraReport, IBasisReport, Commons.API.Model.Reports.IReport
    {
        /// <summary>
        ///     Controller for MDI and XRDesignerForm
        /// </summary>
        protected XRDesignMdiController MdiController;

        /// <summary>
        ///     Required parameterless constructor
        /// </summary>
        protected ReportBase()
        {
            //not to be used by client code, use ReportFactory to create report instances
            //no logging needed, this is designtime constructor
        }

        #region properties

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        ///     Basically the DataSource for the report
        /// </summary>
        public object ReportData { get; set; }

        /// <summary>
        ///     ExportToPDF
        /// </summary>
        /// <param name="fullpath">
        ///     Full path for file
        /// </param>
        public void ExportToPdf(string fullpath)
        {
            ExportToPdf(fullpath, null);
        }

        /// <summary>
        ///     ExportToPdf
        /// </summary>
        /// <param name="stream">
        ///     Stream for writing report
        /// </param>
        public void ExportToPdf(Stream stream)
        {
            ExportToPdf(stream, null);
        }

        /// <summary>
        ///     Holds the DatenbankDao for this report instance
        /// </summary>
        protected readonly ReportDao ReportDao = Bootstrapper.GetInstance<ReportDao>();

        /// <summary>
        ///     Dao for handling report data like person report data, payroll data and so on
        /// </summary>
        protected readonly ReportDaten ReportDatenDao = Bootstrapper.GetInstance<ReportDaten>();

        /// <summary>
        ///     holds the known ReportModel for the entire report instance, if it is available
        ///     if ReportModel==null, then the report instance is working from XML or whatsoever
        /// </summary>
        public ReportModel ReportModel { get; protected set; }

        /// <summary>
        ///     Report loads the input params from outside, so the report instance has no references about an invoker (e.g. from
        ///     ControlCenter or xtMain etc)
        /// </summary>
        protected readonly ParameterCollection InputParams = new ParameterCollection();

        /// <summary>
        ///     Holds all loaded per language
        /// </summary>
        private readonly Dictionary<ISupportedIndexedCulture, ReportModel> _models = new Dictionary<ISupportedIndexedCulture, ReportModel>();

        /// <summary>
        ///     Dictionary from Condition Predicate to holder generator function for subreport datasources
        /// </summary>
        private readonly Dictionary<Func<bool>, KeyValuePair<string, XtraReport>> _subReports = new Dictionary<Func<bool>, KeyValuePair<string, XtraReport>>();

        /// <summary>
        ///     Holds the function that gets report specific data
        ///     The invoker must set his own function via SetDataSourceFunction
        /// </summary>
        protected Func<ParameterCollection, ReportModel, object> DatasourceFunction;

        private void Init()
        {
            Report.Name = ReportModel?.ReportDataSource.ToString();
            InitModelsInAllLanguages();
            ParametersRequestBeforeShow += Report_ParametersRequestBeforeShow;
            FilterComponentProperties += Report_FilterComponentProperties;

            // LinkedServiceReport,Tax Certificate
            #pragma warning disable 618
            if (ReportModel.ReportDataSource == (ReportDataType)31 || (int) ReportModel.ReportDataSource == 200031)
            {
                ReportType = ReportLinkedServiceType.SalaryCertificate;
                return;
            }

            // LinkedServiceReport,Accounting Sheet
            #pragma warning disable 618
            if (ReportModel.ReportDataSource == (ReportDataType)1 || (int) ReportModel.ReportDataSource == 200001)
            {
                ReportType = ReportLinkedServiceType.SalarySheet;
            }
        }

        /// <summary>
        ///     Default constructor from ReportFactory.createBy
        /// </summary>
        /// <param name="model">
        ///     Loaded report model
        /// </param>
        protected ReportBase(ReportModel model)
        {
            Logger.Debug($"Initializing report {model.Reportname0}");
            ReportModel = model;
            Init();
            Logger.Debug($"Report {model.Reportname0} initialized");
        }

        /// <summary>
        ///     Hides property for hiding designer report setup
        /// </summary>
        /// <param name="sender">
        ///     Report
        /// </param>
        /// <param name="e">
        ///     Filled event arguments
        /// </param>
        private void Report_FilterComponentProperties(object sender, FilterComponentPropertiesEventArgs e)
        {
            HideProperty("Scripts", e);
            HideProperty("ReportSource", e);
            HideProperty("ReportSourceUrl", e);
        }

        /// <summary>
        ///     To avoid memory leaks...
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            ParametersRequestBeforeShow -= Report_ParametersRequestBeforeShow;
            FilterComponentProperties -= Report_FilterComponentProperties;
        }

        /// <summary>
        ///     This event handler is hooked at ParametersRequestBeforeShow of the report instance at ctor
        /// </summary>
        /// <param name="sender">
        ///     Inoked report
        /// </param>
        /// <param name="e">
        ///     Event arguments
        /// </param>
        protected virtual void Report_ParametersRequestBeforeShow(object sender, ParametersRequestEventArgs e)
        {
        }

        /// <summary>
        ///     Loads all possible instances of this report in all languages
        /// </summary>
        private void InitModelsInAllLanguages()
        {
            if (ReportModel == null)
            {
                return;
            }
            Logger.Debug($"Loading {ReportModel.Reportname0} in all languages");
            _models.Clear();
            if (ReportModel.IsListAndLabelReport())
            {
                foreach (var c in CultureInfoProvider.SupportedCultures)
                {
                    _models.Add(c, ReportModel);
                }
            }
            else
            {
                foreach (var m in ReportDao.GetModelsInAllLanguages(ReportModel))
                {
                    _models.Add(CultureInfoProvider.ByLanguage((Language)m.FkSprache), m);
                }
            }
        }

        /// <summary>
        ///     Reload in case of changes in the designer
        /// </summary>
        public IBasisReport ReloadLayout()
        {
            ReportModel = ReportDao.GetReport(ReportModel.KeyReport);
            InitModelsInAllLanguages();
            return this;
        }

        /// <summary>
        ///     Set the input params for the report
        /// </summary>
        /// <param name="inputParams">
        ///     Parameters
        /// </param>
        public IBasisReport SetInputParams(DevExpress.XtraReports.Parameters.Parameter[] inputParams)
        {
            Logger.Debug($"Setting report input params " + string.Join(Environment.NewLine, inputParams.ToList()));
            InputParams.Clear();
            InputParams.AddRange(inputParams);
            return this;
        }

        /// <summary>
        ///     Store a function for generating the report datasource after running filterfunction
        /// </summary>
        /// <param name="datasourceFunction">
        ///     Function to return data
        /// </param>
        public IBasisReport SetDataSource(Func<ParameterCollection, ReportModel, object> datasourceFunction)
        {
            Logger.Debug($"Setting datasource function");
            DatasourceFunction = datasourceFunction;
            return this;
        }

        /// <summary>
        ///     Stores report data
        /// </summary>
        /// <param name="reportData">
        ///     DataSource
        /// </param>
        public IBasisReport SetReportData(object reportData)
        {
            Logger.Debug($"Setting datasource");
            ReportData = reportData;
            return this;
        }

        /// <summary>
        ///     Change to a specific language
        /// </summary>
        /// <param name="ci">
        ///     Culture
        /// </param>
        public IBasisReport ChangeLanguage(ISupportedIndexedCulture ci)
        {
            if (_models.TryGetValue(ci, out var foundModel))
            {
                Logger.Debug($"Changing to language {ci.Language} for report {ReportModel.Reportname0}");
                ReportModel = foundModel;
            }
            else
            {
                Logger.Debug($"No language {ci.Language} defined for report {ReportModel.Reportname0}");
            }
            return this;
        }

        /// <summary>
        ///     Return the supported culture for this reports
        /// </summary>
        /// <returns>
        ///     list of supported cultures
        /// </returns>
        public List<ISupportedIndexedCulture> SupportedCultures()
        {
            return _models.Keys.ToList();
        }

        /// <summary>
        ///     Returns all parameters
        /// </summary>
        DevExpress.XtraReports.Parameters.ParameterCollection IBasisReport.Parameters => Parameters;

        /// <summary>
        /// IReport Name
        /// </summary>
        string Commons.API.Model.Reports.IReport.Name
        {
            get => Name;
            set => Name = value;
        }

        /// <summary>
        ///     Type of report in Usage Database
        /// </summary>
        public ReportLinkedServiceType ReportType { get; set; }

        /// <summary>
        ///     Load the layout for a language
        /// </summary>
        protected virtual void LoadLayout()
        {
            if (ReportModel.ReportFileSM2 != null && ReportModel.ReportFileSM2.Length>100)
            {
                using (Stream reportLayoutXmlStream = new MemoryStream(ReportModel.ReportFileSM2))
                {
                    Logger.Debug($"Loading layout for report {ReportModel.Reportname0}");
                    LoadLayout(reportLayoutXmlStream);
                }
            }
            else
            {
                Logger.Debug($"Report has no layout to load");
            }
        }

        /// <summary>
        ///     Adjust connection. currently no connection adjuster needed here
        /// </summary>
        protected virtual void AdjustConnection()
        {
        }

        /// <summary>
        ///     To be overridden by the concrete report implementation y reading the "original" input params from the model or
        ///     xrparams2
        /// </summary>
        public virtual void FillParams(ParameterCollection inputParams)
        {
        }

        /// <summary>
        ///     By providing a warranty condition, the invocation can break if data is not valid.
        ///     will result in a nice "noDataEntry" or NullpointerException
        /// </summary>
        /// <param name="datasource">
        ///     Input param
        /// </param>
        /// <returns>
        ///     Everytime true
        /// </returns>
        protected virtual bool Validate(object datasource)
        {
            return true;
        }
        #endregion
        #region public methods

        /// <summary>
        ///     Print report
        /// </summary>
        /// <param name="drucker">
        ///     Nullable - uses default printer if param is null
        /// </param>
        /// <param name="pwd">
        ///     Password
        /// </param>
        public void Print(string drucker, string pwd)
        {
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_))
            {
                Logger.Debug($"No access for viewing report {ReportModel.Reportname0}");
                return;
            }
            Logger.Debug($"Start viewing report {ReportModel.Reportname0}");
            if (!InitializeReport(true))
            {
                XtraMessageBox.Show(Resources.ReportBase_Print_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                return;
            }
            using (var rpt = new ReportPrintTool(this))
            {
                rpt.Print(drucker);
            }
        }

        /// <summary>
        ///     Open the report designer
        /// </summary>
        public void Edit()
        {
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Designer_))
            {
                Logger.Debug($"No access for editing report {ReportModel.Reportname0}");
                return;
            }
            Logger.Debug($"Start editing report {ReportModel.Reportname0}");
            InitializeReport(false);
            EditReport();
        }

        /// <summary>
        ///     Shows Preview immediatly in given panel
        /// </summary>
        /// <param name="panel">
        ///     Panel
        /// </param>
        public void PreviewMDI(SplitGroupPanel panel)
        {
            panel.Controls.Clear();
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_))
            {
                Logger.Debug($"No access for viewing report {ReportModel.Reportname0}");
                return;
            }
            Logger.Debug($"Start viewing report {ReportModel.Reportname0}");
            if (!InitializeReport(true))
            {
                XtraMessageBox.Show(Resources.ReportBase_Print_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                return;
            }
            var rpt = new ReportPrintTool(this);
            rpt.PreviewForm.TopLevel = false;
            rpt.PreviewForm.FormBorderStyle = FormBorderStyle.None;
            rpt.PreviewForm.Dock = DockStyle.Fill;

            panel.Controls.Add(rpt.PreviewForm);
            rpt.ShowPreview();
        }

        /// <summary>
        ///     Shows Preview immediatly
        /// </summary>
        public void Preview()
        {
            if (!SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_))
            {
                Logger.Debug($"No access for viewing report {ReportModel.Reportname0}");
                return;
            }

            Logger.Debug($"Start viewing report {ReportModel.Reportname0}");
            if (!InitializeReport(true))
            {
                XtraMessageBox.Show(Resources.ReportBase_Print_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                return;
            }
            using (var rpt = new ReportPrintTool(this))
            {
                rpt.ShowPreviewDialog();
            }
        }

        /// <summary>
        ///     This method is called by every report implementation / subclass
        ///     Key feature is setting the input parameters via the method FillParams, which is overriden by the reports, and with
        ///     the parameter data which were passed by constructor and checking
        ///     that the data for subreports and the datasource are existing.
        ///     If this method is not called by the subclass, there is no data available for the reports and the reports would not have
        ///     any chance to work
        ///     At least the datasources must be set up
        /// </summary>
        /// <param name="createDoc">
        ///     true if initializing before printing, asks, if the report should be generated yes/no
        /// </param>
        /// <returns>
        ///     ok = true
        /// </returns>
        protected virtual bool InitializeReport(bool createDoc)
        {
            return true;
        }

        private void EditReport()
        {
            Logger.Debug($"Start editing Report {ReportModel.Reportname0}");
            var designerForm = new XRDesignForm();
            MdiController = designerForm.DesignMdiController;
            MdiController.DesignPanelLoaded += OnDesignPanelLoaded;
            MdiController.OpenReport(this);
            MdiController.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);
            designerForm.ShowDialog(FormUtils.MainForm);
            MdiController?.ActiveDesignPanel?.CloseReport();
        }

        /// <summary>
        ///     Report must be created first prior generating a pdf
        /// </summary>
        public void CreateReport()
        {
            InitializeReport(true);
            Logger.Debug($"Start creating Report {ReportModel.Reportname0}");
            CreateDocument();
        }

        /// <summary>
        ///     Set DB out-of-the band created data source instance for a given subreport (data storage is uncommon here!)
        /// </summary>
        /// <param name="subreportName">
        ///     Name of the subreport of the report as declared inside the report designer
        /// </param>
        /// <param name="datasource">
        ///     normally this is equal to a dataset for an inner subreport or a dao for a datagrid form
        /// </param>
        public IBasisReport SetSubreportDataSource(string subreportName, XtraReport datasource)
        {
            return SetSubreportDataSource(() => true, subreportName, datasource);
        }

        /// <summary>
        ///     Set DB out-of-the band created data source instance for a given subreport (data storage is uncommon here!)
        ///     The condition is checked so the datasource is only set when the condition is fulfilled
        /// </summary>
        /// <param name="condition">
        ///     Condition to check before
        /// </param>
        /// <param name="subreportName">
        ///     Name of the subreport of the report as declared inside the report designer
        /// </param>
        /// <param name="datasource">
        ///     normally this is equal to a dataset for an inner subreport or a dao for a datagrid form
        /// </param>
        public IBasisReport SetSubreportDataSource(Func<bool> condition, string subreportName, XtraReport datasource)
        {
            Logger.Debug($"Start setting subreport {subreportName} datasource");
            if (datasource != null)
            {
                _subReports.Add(condition, new KeyValuePair<string, XtraReport>(subreportName, datasource));
            }
            return this;
        }

        /// <summary>
        ///     Pass all sub report datasources to their destinations
        ///     Subreports must be defined in advance in the report layout
        ///     The report instance instance does not know any subreport at first
        /// </summary>
        protected void ProcessSubReports()
        {
            foreach (var k in _subReports)
            {
                if (k.Key())
                {
                    var subReportName = k.Value.Key;
                    var dataSource = k.Value.Value;

                    if (FindControl(subReportName, true) is XRSubreport sr)
                    {
                        sr.ReportSource = dataSource;
                        sr.ReportSource.FilterString = FilterString;
                    }
                }
            }
        }

        /// <summary>
        ///     Adds the datasource to the report
        ///     This method must be called before CreateDocument()
        /// </summary>
        protected virtual bool ProcessDataSource()
        {
            Logger.Debug($"Processing datasource");
            var test = DatasourceFunction != null ? DatasourceFunction.Invoke(Parameters, ReportModel) : ReportData;
            if (!Validate(test))
            {
                Logger.Debug($"No valid datasource found, exiting");
                return false;
            }
            DataSource = test;
            FillDataSource();
            return true;
        }

        /// <summary>
        ///     Event handler if design panel was loaded
        ///     Sets everything we need
        /// </summary>
        /// <param name="sender">
        ///     Design Panel
        /// </param>
        /// <param name="e">
        ///     Event arguments
        /// </param>
        protected virtual void OnDesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            var saveCommandHandler = new SaveCommandHandler((XRDesignPanel) sender);
            saveCommandHandler.ReportSaved += ReloadReport;
            MdiController.AddCommandHandler(saveCommandHandler);
        }

        /// <summary>
        ///     EventHandler after the report was saved to database to reload all needed objects
        /// </summary>
        /// <param name="sender">
        ///     Sending Function
        /// </param>
        /// <param name="e">
        ///     Reload object
        /// </param>
        private void ReloadReport(object sender, SaveCommandHandler.ReportSavedArgs e)
        {
            ReportModel = ReportDao.ReloadReport(e.ReportKey);
        }

        /// <summary>
        ///     Hides the given property to make it invisible in properties grid
        /// </summary>
        /// <param name="propertyName">
        ///     Properties name
        /// </param>
        /// <param name="filterComponentProperties">
        ///     Event arguments
        /// </param>
        private void HideProperty(string propertyName, FilterComponentPropertiesEventArgs filterComponentProperties)
        {
            var properties = filterComponentProperties.Properties[propertyName] as PropertyDescriptor;

            if (properties != null)
                filterComponentProperties.Properties[propertyName] = TypeDescriptor.CreateProperty(
                                                                                                   properties.ComponentType, properties,
                                                                                                   new BrowsableAttribute(false));
            else
                filterComponentProperties.Properties.Remove(propertyName);
        }

        #endregion
    }
}
