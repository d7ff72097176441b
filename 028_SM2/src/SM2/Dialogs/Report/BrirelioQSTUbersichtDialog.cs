/*
 * Collects a payroll run, optional salary-status, location and department filters and a language,
 * then turns them into a Brirelio XML request, builds and validates that XML, renders it to a PDF
 * in the user's app data folder and opens it. The print button runs CreateReport inside a UIAction
 * with a progress wait form. The XML factory's total-count and progress events reach that wait
 * form through MaxCountHandler and ProgressHandler, and NotifyProgress uses the same path for the
 * dialog's own steps. Input parameters are always read from the live controls, while
 * UpdateParameters pushes stored filter values back into them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
using CommonsUI;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Commons;
using Commons.Exceptions;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Maps;
using SM2.BIZ.Model;
using SM2.BIZ.Model.Lohn;
using SM2.BIZ.Reports;
using SM2.BIZ.BrireLioXml;
using SM2.Forms;
using SM2.Reports.InputParams;
using SM2.UserControls;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20130514;
using Brirelio.Elm.Viewgen.Shared;
using Payroll.LicenseService.API;
using Alignment = Brirelio.Elm.Viewgen.Shared.Alignment;
using Language = Brirelio.Elm.Viewgen.Shared.Language;
using Commons.API.i18n;

namespace SM2.Dialogs.Report
{
	/// <summary>
	/// Implements IBrirelioReportDialog so shared code can reach the form, its language selector,
	/// buttons, filter storage control and input parameters through the getters and properties
	/// below.
	/// </summary>
	public class BrirelioQSTUbersichtDialog : XtraForm, IBrirelioReportDialog
	{
		#region local variables

		/// <summary>
		/// Culture last chosen in the language selector; kept current by the AfterSelection
		/// callback and read by ConvertLanguage when the PDF language is set.
		/// </summary>
		private ISupportedIndexedCulture _ci;

		/// <summary>
		/// Report definition from the caller; its ReportDataSource decides the Uart bits, the
		/// report class, whether generation is refused, and it is the key for the favourite
		/// bookmark.
		/// </summary>
		private readonly ReportModel _model;
		/// <summary>
		/// Services and DAOs are resolved from the Bootstrapper once, when the dialog is
		/// constructed.
		/// </summary>
		private readonly ReportBookmarksService _reportBookmarksService = Bootstrapper.GetInstance<ReportBookmarksService>();
		private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
		private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
		private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
		private readonly ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();

        #endregion

        #region Controls

        private IContainer components = null;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private OrtschaftSelector ortschaftSelector1;
        private LohnstatusSelector lohnstatusSelector1;
        private AbteilungSelector abteilungSelector1;
        private LabelControl labelControlLohnstatus;
        private LabelControl labelControlOrt;
        private LabelControl labelControlAbt;
        private XtraUserControlLLDate xtraUserControlLLDate1;
        private LabelControl labelControlLohnlauf;
        private PictureBox pictureBox1;
        private ReporFilterStorageControl reportFilterStorageControl1;

        #endregion

        #region Constructor + Methods

        internal BrirelioQSTUbersichtDialog(ReportModel model)
		{
			_model = model;
			InitializeComponent();
			// The callback is registered before the first read, so every later selection change
			// updates _ci.
			languageSelector1   //
				.AfterSelection(ci => _ci = ci)   //
				.SetActive(CultureInfoProvider.ActiveCultures);
			// Seeds _ci from the initial selection, since the callback only fires on a later
			// selection.
			_ci = languageSelector1.GetSelected();
			// Only the handler's constructor work with this dialog matters; the reference is
			// discarded.
			_ = new BrirelioDialogFilterHandler(this);
		}

		public BrirelioXmlInputParams GetInputParameters()
		{
			// Uses the model's data source for the Uart bits, so callers get the same parameters
			// CreateReport builds.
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

		private void ReportInputBaseForm_Load(object sender, EventArgs e)
		{
			// Skips session, DAO and option lookups while the form is shown in the designer.
			if (DesignMode) { return; }
			languageSelector1.SetSelected(Optionen.ReportLanguage);
			// When the stored state is true, this assignment changes the value and so runs the
			// CheckedChanged handler.
			checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
			// A KeyReport of -1 takes a fixed caption; any other key is looked up and, if found,
			// its name is appended to the existing caption.
			if (_model.KeyReport == -1)
			{
				Text = SM2.Properties.Resources.BrirelioReport_XMLErstellung;
			}
			else
			{
				var obj = _reportDao.GetReport(_model.KeyReport);
				if (obj != null) { Text += obj.GetReportname(); }
			}
			// Defaults to the current payroll run; UpdateParameters may replace it later.
			xtraUserControlLLDate1.SetValue(Lohnlauf.AktuellerLL);

			// Without report view permission the dialog still opens, but printing stays disabled.
			simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);

			// Fills the location selector with the locations returned for the Stelle records.
			ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
		}

		private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
		{
			// The bookmark is written or removed as soon as the box changes, for the logged-in
			// user and this model.
			if (checkEditFavorit.Checked)
			{
				_reportBookmarksService.Save(SM2.BIZ.SessionManager.Current.LoggedInUser.Id, _model);
			}
			else
			{
				_reportBookmarksService.Delete(SM2.BIZ.SessionManager.Current.LoggedInUser.Id, _model);
			}
		}

        #endregion

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // Runs CreateReport behind a wait form with a progress bar; the button is disabled
            // while the action runs, which blocks a second start.
            new UIAction(FormUtils.MainForm, SM2.Properties.Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => CreateReport())   //
                .WaitForm(typeof(WaitFormWithProgBar))   //
                .PreProcess(args => simpleButtonDrucken.Enabled = false)   //
                .FinallyProcess(args => simpleButtonDrucken.Enabled = true)   //
                .Execute();
        }

        #region Methods

        private LohnLaufStruct GetSelectedLL()
        {
            LohnLaufStruct result = new LohnLaufStruct();
            // The Lohnlauf DAO fills the new struct in place from the run chosen in the date
            // control.
            _lohnlaufDao.MdoToModel(xtraUserControlLLDate1.GetValue(), result);
            return result;
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            // ReportDataType is always the QST overview type, whatever the model holds, while Uart
            // comes from the caller. Each filter is passed as null when its selector has no
            // selection, and a new request ID is drawn on every call.
            return new BrirelioXmlInputParams(GetSelectedLL())   //
                {   //
                    Uart = uart,   //
                    ReportDataType = ReportDataType.RT_BRIRELIO_QST_UEBERSICHT,   //
                    ProPerson = false,   //
                    RequestID = ELMConfig.GetReqID().ToString(),   //
                    Language = languageSelector1.GetSelected().Language,   //
                    Validate = true,   //
                    LohnstatusNr = lohnstatusSelector1.Selected is not null ? lohnstatusSelector1.Selected.lohncodenr : (int?)null,   //
                    PlzOrtKey = ortschaftSelector1.Selected is not null ? ortschaftSelector1.Selected.key_plzortnr : (int?)null,   //
                    AbteilungKey = abteilungSelector1.Selected is not null ? abteilungSelector1.Selected.key_abteilung : (int?)null,   //
                };
        }

        private void CreateReport()
        {
            // Clears cached Stelle data before the XML is built.
            LoerCache.DeleteStelleCache();
            // The statistics data source is refused with an info message before any XML is built.
            if (_model.ReportDataSource == ReportDataType.RT_STAT)
            {
                XtraMessageBox.Show(SM2.Properties.Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                var dataSource = _model.ReportDataSource;
                var uart = ConvertUart(dataSource);
                var p = CreateInputParams(uart);
                // Set inside the error callback, which the factory calls during Build; the
                // callback cannot stop this method, so the flag is checked after Build returns.
                var hasErrors = false;
                var factory = new BrireLioModelFactory(p)  //
                    .WhenHasErrors((xmlText, errors) =>
                    {
                        new ELMValidationDialog(xmlText, errors).ShowDialog(this);
                        hasErrors = true;
                    });
                // Handlers are attached before Build so its step count and progress reach the wait
                // form.
                factory.NotifyMaxCountHandler += MaxCountHandler;
                factory.NotifyProgressHandler += ProgressHandler;
                string xml = factory.Build();
                if (hasErrors) { return; }
                // Empty or whitespace XML means the current selection produced no data.
                if (string.IsNullOrWhiteSpace(xml))
                {
                    XtraMessageBox.Show(SM2.Properties.Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                NotifyProgress(null, SM2.Properties.Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);
                // The using declaration disposes the stream at the end of the try block, after the
                // PDF has been written.
                using var content = xml.ToStream(new UTF8Encoding());

                var document = new ViewgenDocument(content, "ObbenixReport");
                // The file is named after the data source enum, e.g. RT_BRIRELIO_QST_RECAP.pdf.
                var reportFile = Path.Combine(Application.LocalUserAppDataPath, $"{dataSource}.pdf");
                // Any exception from the cleanup, including one from deleting the pattern-matched
                // files, switches the output to the _1 file name.
                try
                {
                    CleanupOldFiles(reportFile);
                }
                catch (Exception)
                {
                    // die Datei ist offensichtlich offen, Report in eine neue Datei schreiben
                    reportFile = Path.Combine(Application.LocalUserAppDataPath, $"{dataSource}_1.pdf");
                }

                // LALinks true aligns left, false aligns right; a demo license sets HasSpecimen.
                var info = new TaxReportInfo
                {
                    OutputFilename = reportFile,
                    Language = ConvertLanguage(_ci),
                    Viewer = false,
                    Alignment = Optionen.Data().LALinks ? Alignment.ALIGN_LEFT : Alignment.ALIGN_RIGHT,
                    HasSpecimen = _lizenzManager.LicenseModel.Demo
                };

                // Only the recap data source gets this extra check of the document; a failure
                // arrives as XmlSchemaValidationException and is caught below.
                if (dataSource == ReportDataType.RT_BRIRELIO_QST_RECAP) { XmlValidator.ValidateDocument(document); }
                NotifyProgress(null, SM2.Properties.Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                // Calls the static overload that picks the report class from the data source.
                var report = CreateReport(dataSource);
                report.GenerateAsFile(document, info);
                NotifyProgress(null, SM2.Properties.Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                ShowReports(reportFile);
            }
            catch (XmlSchemaValidationException ex)
            {
                // The schema case must come before the general handler because it is the more
                // specific type; both rethrow as ManagedException with a localized message.
                throw new ManagedException(string.Format(SM2.Properties.Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, ex.Message));
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(SM2.Properties.Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, ex.Message));
            }
        }

        private Language ConvertLanguage(ISupportedIndexedCulture ci)
        {
            // Any language value other than German, French or Italian falls back to German.
            return ci.Language switch
            {
                Commons.Language.Deutsch => Language.LANGUAGE_DE,
                Commons.Language.Franzoesisch => Language.LANGUAGE_FR,
                Commons.Language.Italienisch => Language.LANGUAGE_IT,
                _ => Language.LANGUAGE_DE,
            };
        }

        private void ShowReports(string reportFile)
        {
            var found = false;
            // Opens the file with its default shell handler; if it is missing, every
            // Brirelio_QSTELMUebersicht*.pdf in app data is opened instead, and the warning
            // appears only when no file was opened.
            if (File.Exists(reportFile))
            {
                found = true;
                Process.Start(reportFile);
            }
            else
            {
                foreach (var file in Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf"))
                {
                    if (File.Exists(file))
                    {
                        found = true;
                        Process.Start(file);
                    }
                }
            }

            if (!found)
            {
                NotificationHandler.ShowWarning(this, SM2.Properties.Resources.BrirelioReport_ShowReports_Report_enthählt_keine_Daten);
            }
        }

        protected void NotifyProgress(int? progress, string text)
        {
            // A null progress updates only the status text and leaves the bar where it is.
            ProgressHandler(this, new ProgressEventArgs { Text = text, Progress = progress });
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // Tells the wait form how many steps the build will report, so later progress values
            // can be shown against it.
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.NotifyTotalSteps, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.NotifyStatus, e.Text);
            // Status text is always sent; the bar moves only when a value is present.
            if (e.Progress.HasValue)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.NotifyProgress, e.Progress);
            }
        }

        /// <summary>
        /// alte Dateien löschen, falls vorhanden
        /// </summary>
        private static void CleanupOldFiles(string reportFile)
        {
            if (File.Exists(reportFile)) { File.Delete(reportFile); }
            // Earlier Brirelio_QSTELMUebersicht files are deleted as well; a locked file throws
            // here, and the caller catches it.
            foreach (var file in Directory.GetFiles(Application.LocalUserAppDataPath, $"Brirelio_QSTELMUebersicht*.pdf"))
            {
                if (File.Exists(file)) { File.Delete(file); }
            }
        }

        private uint ConvertUart(ReportDataType reportType)
        {
            uint uart = 0;
            // RT_BRIRELIO_AHV_BASIS and RT_BRIRELIO_AHV_ERWEITERT share one flag. A type with no
            // case here, such as the QST overview or RT_BRIRELIO_AHV_BELEG, leaves uart at 0.
            switch (reportType)
            {
                case ReportDataType.RT_BRIRELIO_AHV_BASIS: uart = Convert.ToUInt32(BrirelioAuswahl.AHV_Lohnsumme); break;
                case ReportDataType.RT_BRIRELIO_AHV_ERWEITERT: uart = Convert.ToUInt32(BrirelioAuswahl.AHV_Lohnsumme); break;
                case ReportDataType.RT_BRIRELIO_UVG: uart = Convert.ToUInt32(BrirelioAuswahl.UVG_BUCHHALTUNG); break;
                case ReportDataType.RT_BRIRELIO_UVGZ: uart = Convert.ToUInt32(BrirelioAuswahl.UVGZ_BUCHHALTUNG); break;
                case ReportDataType.RT_BRIRELIO_STEUER: uart = Convert.ToUInt32(BrirelioAuswahl.BRIRELIO_YTD); break;
                case ReportDataType.RT_BRIRELIO_KTG: uart = Convert.ToUInt32(BrirelioAuswahl.KTG_BUCHHALTUNG); break;
                case ReportDataType.RT_BRIRELIO_FAK: uart = Convert.ToUInt32(BrirelioAuswahl.BUCHHALTUNG); break;
                case ReportDataType.RT_STAT: uart = Convert.ToUInt32(BrirelioAuswahl.GENERAL_Statistik); break;
                case ReportDataType.RT_BRIRELIO_QST_RECAP: uart = Convert.ToUInt32(BrirelioAuswahl.RECAP_QST); break;
            }

            // A zero result is replaced by the OR of seven flags, so the request never carries 0.
            if (uart == 0)
            {
                uart = Convert.ToUInt32(BrirelioAuswahl.AHV_Lohnsumme) | Convert.ToUInt32(BrirelioAuswahl.BUCHHALTUNG) | Convert.ToUInt32(BrirelioAuswahl.KTG_BUCHHALTUNG) | Convert.ToUInt32(BrirelioAuswahl.GENERAL_Statistik)
                    | Convert.ToUInt32(BrirelioAuswahl.BRIRELIO_YTD) | Convert.ToUInt32(BrirelioAuswahl.UVG_BUCHHALTUNG) | Convert.ToUInt32(BrirelioAuswahl.UVGZ_BUCHHALTUNG);
            }

            return uart;
        }

        /// <summary>
        /// Picks the Viewgen report class for the data source; a type with no case here returns
        /// null.
        /// </summary>
        private static AbstractReport CreateReport(ReportDataType reportType)
        {
            AbstractReport report = null;
            switch (reportType)
            {
                case ReportDataType.RT_BRIRELIO_AHV_BELEG:
                    report = new AhvProofOfInsuranceReport();
                    break;
                case ReportDataType.RT_BRIRELIO_QST_RECAP:
                    report = new QstReport();
                    break;
                case ReportDataType.RT_BRIRELIO_AHV_BASIS:
                    report = new AhvReport();
                    break;
                case ReportDataType.RT_BRIRELIO_AHV_ERWEITERT:
                    report = new AhvFreeReport();
                    break;
                case ReportDataType.RT_BRIRELIO_UVG:
                    report = new UvgReport();
                    break;
                case ReportDataType.RT_BRIRELIO_UVGZ:
                    report = new UvgzReport();
                    break;
                case ReportDataType.RT_BRIRELIO_STEUER:
                    report = new TaxAccountingReport();
                    break;
                case ReportDataType.RT_BRIRELIO_KTG:
                    report = new KtgReport();
                    break;
                case ReportDataType.RT_BRIRELIO_FAK:
                    report = new FakReport();
                    break;
                case ReportDataType.RT_STAT:
                    report = new StatisticReport();
                    break;
            }

            return report;
        }

        #endregion

        #region Properties

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form { get { return this; } }
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
        public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
        /// <summary>
        /// This dialog has no edit button, so the interface member returns null.
        /// </summary>
        public SimpleButton SimpleButtonEdit { get { return null; } }

        #endregion

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException for any IStoreableParams that is not a
            // BrirelioReportInputParams.
            var p = (BrirelioReportInputParams)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));

            // A stored run number of 0 or less keeps the run selected now.
            if (p.Lohnlauf > 0) { xtraUserControlLLDate1.SetValue(Lohnlauf.DataClass(p.Lohnlauf)); }
            // Stored filter keys may be null and are passed to the selectors unchanged.
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the form's resources and wires the Click, CheckedChanged and Load
        /// handlers defined above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BrirelioQSTUbersichtDialog));
            panelControlContent = new PanelControl();
            ortschaftSelector1 = new OrtschaftSelector();
            lohnstatusSelector1 = new LohnstatusSelector();
            abteilungSelector1 = new AbteilungSelector();
            labelControlLohnstatus = new LabelControl();
            labelControlOrt = new LabelControl();
            labelControlAbt = new LabelControl();
            xtraUserControlLLDate1 = new XtraUserControlLLDate();
            labelControlLohnlauf = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            pictureBox1 = new PictureBox();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(ortschaftSelector1);
            panelControlContent.Controls.Add(lohnstatusSelector1);
            panelControlContent.Controls.Add(abteilungSelector1);
            panelControlContent.Controls.Add(labelControlLohnstatus);
            panelControlContent.Controls.Add(labelControlOrt);
            panelControlContent.Controls.Add(labelControlAbt);
            panelControlContent.Controls.Add(xtraUserControlLLDate1);
            panelControlContent.Controls.Add(labelControlLohnlauf);
            panelControlContent.Name = "panelControlContent";
            // 
            // ortschaftSelector1
            // 
            resources.ApplyResources(ortschaftSelector1, "ortschaftSelector1");
            ortschaftSelector1.Name = "ortschaftSelector1";
            ortschaftSelector1.NotifyEnabled = true;
            ortschaftSelector1.Selected = null;
            // 
            // lohnstatusSelector1
            // 
            resources.ApplyResources(lohnstatusSelector1, "lohnstatusSelector1");
            lohnstatusSelector1.Name = "lohnstatusSelector1";
            lohnstatusSelector1.NotifyEnabled = true;
            lohnstatusSelector1.Selected = null;
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(abteilungSelector1, "abteilungSelector1");
            abteilungSelector1.Name = "abteilungSelector1";
            abteilungSelector1.NotifyEnabled = true;
            abteilungSelector1.Selected = null;
            // 
            // labelControlLohnstatus
            // 
            resources.ApplyResources(labelControlLohnstatus, "labelControlLohnstatus");
            labelControlLohnstatus.Name = "labelControlLohnstatus";
            // 
            // labelControlOrt
            // 
            resources.ApplyResources(labelControlOrt, "labelControlOrt");
            labelControlOrt.Name = "labelControlOrt";
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(labelControlAbt, "labelControlAbt");
            labelControlAbt.Name = "labelControlAbt";
            // 
            // xtraUserControlLLDate1
            // 
            resources.ApplyResources(xtraUserControlLLDate1, "xtraUserControlLLDate1");
            xtraUserControlLLDate1.Name = "xtraUserControlLLDate1";
            xtraUserControlLLDate1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(labelControlLohnlauf, "labelControlLohnlauf");
            labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // panelControlButtons
            // 
            panelControlButtons.BorderStyle = BorderStyles.NoBorder;
            panelControlButtons.Controls.Add(simpleButtonDrucken);
            resources.ApplyResources(panelControlButtons, "panelControlButtons");
            panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
            simpleButtonDrucken.Name = "simpleButtonDrucken";
            simpleButtonDrucken.Click += new EventHandler(simpleButtonDrucken_Click);
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
            checkEditFavorit.Name = "checkEditFavorit";
            checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            checkEditFavorit.CheckedChanged += new EventHandler(checkEditFavorit_CheckedChanged);
            // 
            // languageSelector1
            // 
            languageSelector1.ErrorText = "";
            resources.ApplyResources(languageSelector1, "languageSelector1");
            languageSelector1.Name = "languageSelector1";
            languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(labelControlSprache, "labelControlSprache");
            labelControlSprache.Name = "labelControlSprache";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Image = SM2.Properties.Resources.brireliologo;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // reportFilterStorageControl1
            // 
            reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(reportFilterStorageControl1, "reportFilterStorageControl1");
            reportFilterStorageControl1.InitEventHandler = null;
            reportFilterStorageControl1.LoadEventHandler = null;
            reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            reportFilterStorageControl1.ReportParams = null;
            reportFilterStorageControl1.ReportType = null;
            reportFilterStorageControl1.SaveEventHandler = null;
            reportFilterStorageControl1.StoredReportInput = null;
            // 
            // BrirelioQSTUbersichtDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pictureBox1);
            Controls.Add(reportFilterStorageControl1);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(panelControlContent);
            Controls.Add(languageSelector1);
            FormBorderStyle = FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "BrirelioQSTUbersichtDialog";
            Load += new EventHandler(ReportInputBaseForm_Load);
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }

}
