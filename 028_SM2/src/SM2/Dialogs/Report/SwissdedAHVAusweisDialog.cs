/*
 * Collects the filters for one Brirelio report (language, wage status, locality, department),
 * builds the declaration XML for the report type held in the ReportModel, and renders it to a PDF
 * that is then opened. The print button runs CreateReport inside a UIAction with a progress wait
 * form. For AHVEA the XML comes from the embedded user control; every other type is built by a
 * BrireLioModelFactory from CreateInputParams, and validation errors stop the run. The XML is
 * wrapped in a ViewgenDocument, old PDFs in the local app-data folder are removed, and the report
 * class chosen by type writes the file. That file is stamped as a specimen under a demo license.
 * The language in _ci, kept current by the selector callback, sets the PDF language.
 */
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.API;
using Payroll.Serializers;
using System;
using System.Diagnostics;
using Commons;
using Commons.API.i18n;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SM2.BIZ;
using Commons.Exceptions;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.BrireLioXml;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports.InputParams;
using SM2.BIZ.ioc;
using Payroll.LicenseService.API;
using System.Xml.Schema;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20130514;
using Brirelio.Elm.Viewgen.Shared;

namespace SM2.Dialogs.Report
{
    /// <summary>
    /// Callers reach the dialog's controls, model and filter storage through the members of its two
    /// interfaces. SimpleButtonEdit always returns null, because the dialog has no edit button.
    /// </summary>
    public class SwissdedAHVAusweisDialog : DevExpress.XtraEditors.XtraForm, IBrirelioReportDialog, IReportDialog
    {
        /// <summary>
        /// These four services come from the container in field initializers, so they exist before
        /// the constructor body and InitializeComponent run.
        /// </summary>
        private readonly Stelle _stelleDao        = ioc.Bootstrapper.GetInstance<Stelle>();   
        private readonly ReportBookmarksService       _reportBookmarksService = ioc.Bootstrapper.GetInstance<ReportBookmarksService>();
        private readonly ReportDao            _reportDao              = ioc.Bootstrapper.GetInstance<ReportDao>();
        private readonly ILicenseManager      _lizenzManager          = ioc.Bootstrapper.GetInstance<ILicenseManager>();
        /// <summary>
        /// Holds the culture last picked in the language selector. It is read only by
        /// ConvertLanguage for the PDF language. CreateInputParams asks the selector directly
        /// instead.
        /// </summary>
        private ISupportedIndexedCulture      _ci;
        /// <summary>
        /// ReportDataSource picks the XML source, the uart flags and the report class. A KeyReport
        /// of -1 means there is no stored report and changes the window title.
        /// </summary>
        private readonly ReportModel             _model;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private SM2.UserControls.OrtschaftSelector ortschaftSelector1;
        private SM2.UserControls.LohnstatusSelector lohnstatusSelector1;
        private SM2.UserControls.AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private SM2.UserControls.XtraUserControlAHVEA xtraUserControlAHVEA1;
        private DevExpress.XtraEditors.LabelControl labelControlUebermitt;
private System.Windows.Forms.PictureBox pictureBox1;
private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;

        internal SwissdedAHVAusweisDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();           
            // The callback is registered first, so later selections update _ci. The next line then
            // seeds _ci with the current selection, so it is set even if the user never changes
            // the language.
            languageSelector1.AfterSelection(new Action<ISupportedIndexedCulture>(ci => { _ci = ci; }))
                             .SetActive(CultureInfoProvider.ActiveCultures);
            _ci = languageSelector1.GetSelected();
            new BrirelioDialogFilterHandler(this);
        }

        /// <summary>
        /// Builds the same parameters the factory uses. For AHVEA, ConvertUart finds no match and
        /// returns all seven report flags combined.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters()
        {
            return CreateInputParams(ConvertUart(_model.ReportDataSource));
        }
        
        public ReportModel GetModel()
        {
            return _model;
        }

        public ReporFilterStorageControl GetStorageControl()
        {
            return reportFilterStorageControl1;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form { get { return this; } }
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
        public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
        public SimpleButton SimpleButtonEdit { get { return null; } }

        /// <summary>
        /// Restores a stored filter into the four selectors. The cast means any IStoreableParams
        /// that is not a BrirelioReportInputParams throws InvalidCastException.
        /// </summary>
        public void UpdateParameters(IStoreableParams parameters)
        {
            BrirelioReportInputParams paramsOut = (BrirelioReportInputParams)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(paramsOut.Language));
            lohnstatusSelector1.SetSelected(paramsOut.LohnstatusNr);
            ortschaftSelector1.SetSelected(paramsOut.PlzOrtKey);
            abteilungSelector1.SetSelected(paramsOut.AbteilungKey);
        }

        /// <summary>
        /// Returns early in the designer, so no session, DAO or options access happens at design
        /// time.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            languageSelector1.SetSelected(Optionen.ReportLanguage);
            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
            // With no stored report, the title is replaced by the XML-creation text. Otherwise the
            // report name is appended to the designer title, and left unchanged if the DAO returns
            // null.
            if (_model.KeyReport == -1)
            {
                Text = Resources.BrirelioReport_XMLErstellung;
            }
            else
            {
                var report = _reportDao.GetReport(_model.KeyReport);
                if (report != null)
                    Text += report.GetReportname();
            }

            // Printing is enabled only when the logged-in user may view reports.
            simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // The button is disabled for the whole run, so a second click cannot start a parallel
            // build, and FinallyProcess turns it back on. The progress-bar wait form is what
            // MaxCountHandler and ProgressHandler drive.
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => CreateReport())
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess(args => simpleButtonDrucken.Enabled = false)
                .FinallyProcess(args => simpleButtonDrucken.Enabled = true)
                .Execute();
        }

        /// <summary>
        /// Saves or deletes the bookmark for the logged-in user and this model. Load assigns
        /// Checked, so this handler also runs during loading when the report is already a favorite.
        /// </summary>
        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFavorit.Checked)
            {
                _reportBookmarksService.Save(SessionManager.Current.LoggedInUser.Id, _model);
                return;
            }

            _reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, _model);
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
#pragma warning disable CS0612 // Type or member is obsolete
            return new BrirelioXmlInputParams(Lohnlauf.Abrechnungsdatum.FirstDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.MSL,
                ProPerson = false,
                RequestID = ELMConfig.GetReqID().ToString(),
                Language = languageSelector1.GetSelected().Language,
                Validate = true,
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung
            };
#pragma warning restore CS0612 // Type or member is obsolete
        }

        private void CreateReport()
        {
            bool hasErrors;

            LoerCache.DeleteStelleCache();

            // Statistik reports end here with an info message, before any XML is built.
            if (_model.ReportDataSource == ReportDataType.Statistik)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var reportType = _model.ReportDataSource;
                var uart       = ConvertUart(reportType);
                var xml        = string.Empty;
                switch (reportType)
                {
                    case ReportDataType.AHVEA:
                        // The AHVEA XML is taken as is from the user control, without the factory
                        // or its validation dialog.
                        xml = xtraUserControlAHVEA1.GetValue();
                        break;
                    default:
                        if (xml.IsNullOrEmpty())
                        {
                            var inputParams = CreateInputParams(uart);
                            hasErrors = false;
                            // The error callback shows the validation dialog modally and sets the
                            // captured hasErrors flag. It is checked after Build returns, so XML
                            // with errors is never rendered.
                            var factory = new BrireLioModelFactory(inputParams)
                                .WhenHasErrors((s, errors) =>
                                    {
                                        new CommonsUI.Forms.ELMValidationDialog(s, errors).ShowDialog(this);
                                        hasErrors = true;
                                    });
                            // Forwards the factory's item count and progress to the wait form
                            // while Build runs.
                            factory.NotifyMaxCountHandler += MaxCountHandler;
                            factory.NotifyProgressHandler += ProgressHandler;
                            xml = factory.Build();

                            if (hasErrors)
                                return;
                        }
                        break;
                }

                // Empty or whitespace-only XML, from either source, is treated as no data for the
                // selection.
                if (string.IsNullOrWhiteSpace(xml))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK,  MessageBoxIcon.Information);
                    return;
                }

                NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);

                // The XML is encoded as UTF-16 into a stream. The stream stays open until the PDF
                // has been generated and opened.
                using (var xmlStream = xml.ToStream(new UnicodeEncoding()))
                {
                    var doc             = new ViewgenDocument(xmlStream, "ObbenixReport");
                    // The file is named after the enum value. For example, ReportDataType.AHV
                    // gives AHV.pdf in the user's local app-data folder.
                    var reportFile      = Path.Combine(Application.LocalUserAppDataPath, string.Format("{0}.pdf", reportType));

                    try
                    {
                        // Any exception during cleanup switches to the fallback name, for example
                        // AHV_1.pdf. This includes a failure while deleting the overview files.
                        // The fallback file itself is not deleted first.
                        CleanupOldFiles(reportFile);
                    }
                    catch (Exception)
                    {
                        reportFile = Path.Combine(Application.LocalUserAppDataPath, string.Format("{0}_1.pdf", reportType));
                    }

                    // LALinks true puts the layout on the left, false on the right. Viewer is off
                    // because the file is opened afterwards through the shell. A demo license
                    // turns on the specimen marking.
                    var reportInfo = new TaxReportInfo
                    {
                        Alignment     = Optionen.Data().LALinks ? Alignment.Left : Alignment.Right,
                        OutputFilename = reportFile,
                        Language = ConvertLanguage(_ci),
                        Viewer = false,
                        HasSpecimen = _lizenzManager.LicenseModel.Demo
                    };

                    // Only QSTELM XML is schema-checked here. A failure surfaces through the
                    // XmlSchemaValidationException catch below.
                    if (reportType == ReportDataType.QSTELM)
                    {
                        XmlValidator.ValidateDocument(doc);
                    }


                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                    // The report class matching the type writes the PDF to
                    // reportInfo.OutputFilename.
                    CreateReport(reportType)
                        .GenerateAsFile(doc, reportInfo);

                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    ShowReports(reportFile);
                }
            }
            catch (XmlSchemaValidationException xmlSchemaValidationException)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, xmlSchemaValidationException.Message));
            }
            catch (Exception exception)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, exception.Message));
            }
        }

        /// <summary>
        /// Maps the app's language to the Viewgen language. Any language other than German, French
        /// or Italian falls back to DE.
        /// </summary>
        private Language ConvertLanguage(ISupportedIndexedCulture ci)
        {
            switch (ci.Language)
            {
                case Commons.Language.Deutsch:
                    return Language.DE;
                case Commons.Language.Franzoesisch:
                    return Language.FR;
                case Commons.Language.Italienisch:
                    return Language.IT;
                default:
                    return Language.DE;
            }
        }

        /// <summary>
        /// Opens the expected PDF with its shell handler if it exists. Otherwise it opens every
        /// Brirelio_QSTELMUebersicht*.pdf in the app-data folder; cleanup removed the earlier ones
        /// unless it threw. If neither exists, a warning reports that there was no data.
        /// </summary>
        private void ShowReports(string reportFile)
        {
            bool hasFile = false;

            if (File.Exists(reportFile))
            {
                hasFile = true;
                Process.Start(reportFile);
            }
            else
            {
                foreach (var file in Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf"))
                {
                    if (File.Exists(file))
                    {
                        hasFile = true;
                        Process.Start(file);
                    }
                }
            }

            if (!hasFile)
                NotificationHandler.ShowWarning(this, Resources.BrirelioReport_ShowReports_Report_enthählt_keine_Daten);
        }
         
        /// <summary>
        /// A null progress updates only the wait-form text and leaves the bar where it is.
        /// </summary>
        protected void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this,
                                        new ProgressEventArgs
                                            {
                                                Text = text,
                                                Progress = progress
                                            });
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // Sets the progress bar maximum to the count the factory reports before it sends
            // progress.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarMax, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, e.Text);

            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, e.Progress);
            }
        }

        /// <summary>
        /// Exceptions from either deletion reach CreateReport, which then switches to the fallback
        /// file name.
        /// </summary>
        private static void CleanupOldFiles(string reportFile)
        {
            if (File.Exists(reportFile))
                File.Delete(reportFile);

            foreach (var file in Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf"))
            {
                if (File.Exists(file))
                    File.Delete(file);
            }
        }

        /// <summary>
        /// AHV and AHVFrei share the AHV flag, and QSTELM maps to PRESENCE_XSD. Any other type,
        /// such as AHVEA, leaves uart at 0 and receives the OR of the seven report flags, which
        /// excludes PRESENCE_XSD.
        /// </summary>
        private uint ConvertUart(ReportDataType reportType)
        {
            uint uart = 0;
            switch (reportType)
            {
                case ReportDataType.AHV:
                    uart = Convert.ToUInt32(BrirelioAuswahl.AHV_XSD);
                    break;
                case ReportDataType.AHVFrei:
                    uart = Convert.ToUInt32(BrirelioAuswahl.AHV_XSD);
                    break;
                case ReportDataType.UVG:
                    uart = Convert.ToUInt32(BrirelioAuswahl.UVG_XSD);
                    break;
                case ReportDataType.UVGZ:
                    uart = Convert.ToUInt32(BrirelioAuswahl.UVGZ_XSD);
                    break;
                case ReportDataType.QST:
                    uart = Convert.ToUInt32(BrirelioAuswahl.QST_XSD);
                    break;
                case ReportDataType.KTG:
                    uart = Convert.ToUInt32(BrirelioAuswahl.KTG_XSD);
                    break;
                case ReportDataType.FAK:
                    uart = Convert.ToUInt32(BrirelioAuswahl.FAK_XSD);
                    break;
                case ReportDataType.Statistik:
                    uart = Convert.ToUInt32(BrirelioAuswahl.STATISTIK_XSD);
                    break;
                case ReportDataType.QSTELM:
                    uart = Convert.ToUInt32(BrirelioAuswahl.PRESENCE_XSD);
                    break;
            }

            // All, if nothing is set
            if (uart == 0)
            {
                uart |=  Convert.ToUInt32(BrirelioAuswahl.AHV_XSD) |
                         Convert.ToUInt32(BrirelioAuswahl.FAK_XSD) |
                         Convert.ToUInt32(BrirelioAuswahl.KTG_XSD) | 
                         Convert.ToUInt32(BrirelioAuswahl.STATISTIK_XSD) | 
                         Convert.ToUInt32(BrirelioAuswahl.QST_XSD) | 
                         Convert.ToUInt32(BrirelioAuswahl.UVG_XSD) | 
                         Convert.ToUInt32(BrirelioAuswahl.UVGZ_XSD);
            }
           
            return uart;
        }

        /// <summary>
        /// QSTELM renders with QstReport, while QST uses TaxAccountingReport. Statistik has a class
        /// here, but the print path stops before reaching it.
        /// </summary>
        private static AbstractReport CreateReport(ReportDataType reportType)
        {
            AbstractReport abstractReport = null;
            switch (reportType)
            {
                case ReportDataType.AHVEA:
                    abstractReport = new AhvProofOfInsuranceReport();
                    break;
                case ReportDataType.QSTELM:
                    abstractReport = new QstReport();
                    break;
                case ReportDataType.AHV:
                    abstractReport = new AhvReport();
                break;
                case ReportDataType.AHVFrei: 
                    abstractReport = new AhvFreeReport();
                break;
                case ReportDataType.UVG:
                    abstractReport = new UvgReport();
                    break;
                case ReportDataType.UVGZ:
                    abstractReport = new UvgzReport();
                    break;
                case ReportDataType.QST:
                    abstractReport = new TaxAccountingReport();
                    break;
                case ReportDataType.KTG:
                    abstractReport = new KtgReport();
                    break;
                case ReportDataType.FAK:
                    abstractReport = new FakReport();
                    break;
                case ReportDataType.Statistik:
                    abstractReport = new StatisticReport();
                    break;
            }

            return abstractReport;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Positions and texts come from the resource file, and the
        /// three selectors start with Selected null. The Click, CheckedChanged and Load handlers
        /// above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwissdedAHVAusweisDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlAHVEA1 = new SM2.UserControls.XtraUserControlAHVEA();
            this.labelControlUebermitt = new DevExpress.XtraEditors.LabelControl();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.xtraUserControlAHVEA1);
            this.panelControlContent.Controls.Add(this.labelControlUebermitt);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlAHVEA1
            // 
            resources.ApplyResources(this.xtraUserControlAHVEA1, "xtraUserControlAHVEA1");
            this.xtraUserControlAHVEA1.Name = "xtraUserControlAHVEA1";
            // 
            // labelControlUebermitt
            // 
            resources.ApplyResources(this.labelControlUebermitt, "labelControlUebermitt");
            this.labelControlUebermitt.Name = "labelControlUebermitt";
            // 
            // ortschaftSelector1
            // 
            resources.ApplyResources(this.ortschaftSelector1, "ortschaftSelector1");
            this.ortschaftSelector1.Name = "ortschaftSelector1";
            this.ortschaftSelector1.NotifyEnabled = true;
            this.ortschaftSelector1.Selected = null;
            // 
            // lohnstatusSelector1
            // 
            resources.ApplyResources(this.lohnstatusSelector1, "lohnstatusSelector1");
            this.lohnstatusSelector1.Name = "lohnstatusSelector1";
            this.lohnstatusSelector1.NotifyEnabled = true;
            this.lohnstatusSelector1.Selected = null;
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(this.abteilungSelector1, "abteilungSelector1");
            this.abteilungSelector1.Name = "abteilungSelector1";
            this.abteilungSelector1.NotifyEnabled = true;
            this.abteilungSelector1.Selected = null;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(this.labelControlAbt, "labelControlAbt");
            this.labelControlAbt.Name = "labelControlAbt";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            this.simpleButtonDrucken.Click += new System.EventHandler(this.simpleButtonDrucken_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SM2.Properties.Resources.brireliologo;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            this.checkEditFavorit.CheckedChanged += new System.EventHandler(this.checkEditFavorit_CheckedChanged);
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
            // 
            // reportFilterStorageControl1
            // 
            this.reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(this.reportFilterStorageControl1, "reportFilterStorageControl1");
            this.reportFilterStorageControl1.InitEventHandler = null;
            this.reportFilterStorageControl1.LoadEventHandler = null;
            this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            this.reportFilterStorageControl1.ReportParams = null;
            this.reportFilterStorageControl1.ReportType = null;
            this.reportFilterStorageControl1.SaveEventHandler = null;
            this.reportFilterStorageControl1.StoredReportInput = null;
            // 
            // SwissdedAHVAusweisDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "SwissdedAHVAusweisDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
