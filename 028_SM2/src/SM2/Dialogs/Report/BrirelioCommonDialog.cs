/*
 * Collects a year, a month range, staff and optional wage-status, place and department filters,
 * and turns them into Brirelio wage-declaration XML, then a PDF that is opened with the shell. The
 * print button runs CreateReport under a wait form: it builds input parameters, lets
 * BrireLioModelFactory produce and validate the XML, shows any validation errors and stops, or
 * else renders the XML through the Viewgen report that matches the model's data type. The report
 * kind comes from the ReportModel given to the constructor. The selected culture is kept in a
 * field and updated by the language selector. Progress events go to the default splash screen
 * manager.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using Payroll.Brirelio.ModelBuilder;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports.InputParams;
using SM2.Dialogs.Report.brirelio;
using SM2.UserControls;
using Payroll.LicenseService.API;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv;
using Brirelio.Elm.Viewgen.Plugin.Report.Fak;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
using Brirelio.Elm.Viewgen.Plugin.Report.Statistic;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz;
using Brirelio.Elm.Viewgen.Shared;
using Boolean = System.Boolean;

namespace SM2.Dialogs.Report
{
    public class BrirelioCommonDialog : XtraForm, IBrirelioReportDialog, IReportDialog
    {
        #region Fields

        /// <summary>
        /// Culture used for the PDF language; the language selector's AfterSelection callback
        /// overwrites it on each selection.
        /// </summary>
        private ISupportedIndexedCulture _ci;
        /// <summary>
        /// Stores and removes the favourite mark for the logged-in user and this report model.
        /// </summary>
        private readonly ReportBookmarksService _reportBookmarksService = Bootstrapper.GetInstance<ReportBookmarksService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        /// <summary>
        /// Report description handed in by the caller; its ReportDataSource picks both the Uart
        /// bitmask and the Viewgen report class, and its KeyReport picks the dialog title.
        /// </summary>
        private readonly ReportModel _model;

        #endregion

        #region Constructors

        internal BrirelioCommonDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();
            mitarbeiterSelectorMulti1.ShowAll();
            languageSelector1.AfterSelection((ISupportedIndexedCulture ci) => _ci = ci).SetActive(CultureInfoProvider.ActiveCultures);
            // The callback only fires on later selections, so the field is also seeded from the
            // current selection.
            _ci = languageSelector1.GetSelected();

            new BrirelioDialogFilterHandler(this);
        }

        #endregion

        #region Public

        /// <summary>
        /// Builds the same parameters as the print path, using the bitmask derived from the model's
        /// report type.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters()
        {
            return CreateInputParams(ConvertUart(_model.ReportDataSource));
        }

        /// <summary>
        /// Restores a stored filter set into the controls. Only the year of Von and the months of
        /// Von and Bis are used, so any day parts are dropped and rebuilt on the next
        /// CreateInputParams.
        /// </summary>
        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            var p = (BrirelioReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlJahrSelektion1.SetJahr(p.Von.Year);
            spinEditVonMonat.EditValue = Convert.ToInt32(p.Von.Month);
            spinEditBisMonat.EditValue = Convert.ToInt32(p.Bis.Month);
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
        }

        public SM2.BIZ.Model.ReportModel GetModel()
        {
            return _model;
        }

        public CommonsUI.UserControls.ReporFilterStorageControl GetStorageControl()
        {
            return this.reportFilterStorageControl1;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public bool IsPdfReport => false;
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public XtraForm Form
        {
            get { return this; }
        }

        public LanguageSelector LanguageSelector
        {
            get { return languageSelector1; }
        }

        public CheckEdit CheckEditFavorit
        {
            get { return checkEditFavorit; }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get { return simpleButtonDrucken; }
        }

        /// <summary>
        /// This dialog has no edit button, so callers always receive null here.
        /// </summary>
        public SimpleButton SimpleButtonEdit
        {
            get { return null; }
        }

        #endregion

        #region Events



        /// <summary>
        /// Skipped in the designer because the session and services are not available there.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            languageSelector1.SetSelected(Optionen.ReportLanguage);

            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);

            // A KeyReport of -1 uses a fixed title. Otherwise the stored report's name is appended
            // to the designer caption, and the caption stays unchanged if no report is found.
            if (_model.KeyReport == -1)
                Text = Resources.BrirelioReport_XMLErstellung;
            else
            {
                var report = _reportDao.GetReport(_model.KeyReport);
                if (report != null)
                    Text += report.GetReportname();
            }
            var writablePermission = StandardPermissions.Reports__Ansicht_;
            // Printing is allowed only for users who may view reports.
            simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(writablePermission);

            // Loads the places offered by the place filter.
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        #region UI-Control-Events

        /// <summary>
        /// The button is disabled before the work and enabled again in the finally step, so a
        /// second click cannot start a second run while one is busy.
        /// </summary>
        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            new UIAction(
                FormUtils.MainForm,
                Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen,
                (args) => CreateReport())
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess((args) => simpleButtonDrucken.Enabled = false)
                .FinallyProcess((args) => simpleButtonDrucken.Enabled = true)
                .Execute();

        }

        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFavorit.Checked)
                _reportBookmarksService.Save(SessionManager.Current.LoggedInUser.Id, _model);
            else
                _reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, _model);
        }

        #endregion

        #endregion

        #region Private

        /// <summary>
        /// Start is the first of the Von month and end is LastDayOfMonth of the first of the Bis
        /// month. With months 3 and 5 the range runs from day 1 of month 3 to the end of month 5.
        /// The month spinners allow only 1 to 12, and CreateReport checks the year before calling
        /// this.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            int selectedJahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr);
            int selectedMonatVon = Convert.ToInt32(spinEditVonMonat.Value);
            int selectedMonatBis = Convert.ToInt32(spinEditBisMonat.Value);
            // The data type is fixed here whatever report the dialog shows; which parts are
            // produced is set by Uart. Empty filters stay null through the null-conditional
            // operator.
            var model = new BrirelioXmlInputParams(new DateTime(selectedJahr, selectedMonatVon, 1), new DateTime(selectedJahr, selectedMonatBis, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.Brirelio_XML,
                ProPerson = false,
                Language = languageSelector1.GetSelected().Language,
                MitarbeiterSelection = Bootstrapper.GetInstance<BIZ.Mitarbeiter>().ByPKs(mitarbeiterSelectorMulti1.Selected).ConvertAll(Bootstrapper.GetInstance<ModelConverter>().Convert),
                Validate = true,
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
            };
            return model;
        }

        private void CreateReport()
        {
            // Set by the factory's error callback and read after Build returns, so a run with
            // validation errors ends after the error dialog without producing a PDF.
            var hasErrors = false;
            if (xtraUserControlJahrSelektion1.Value == null)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Bitte_Jahr_wählen, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraUserControlJahrSelektion1.Select();
                return;
            }
            // Clears the cached place data so that the factory reads current values.
            LoerCache.DeleteStelleCache();
            // Statistic reports are refused before any XML is built.
            if (_model.ReportDataSource == ReportDataType.Brirelio_Statistik)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, "Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            try
            {
                var reportType = _model.ReportDataSource;
                var uart = ConvertUart(reportType);
                string xml = String.Empty;
                if (xml.IsNullOrEmpty())
                {
                    BrirelioXmlInputParams model = CreateInputParams(uart);

                    // The validation dialog is modal and owned by this form, so the user must
                    // close it before the run ends.
                    var factory = new BrireLioModelFactory(model, Application.ExecutablePath)
                        .WhenHasErrors((errorXml, errors) =>
                        {
                            new ELMValidationDialog(errorXml, errors).ShowDialog(this);
                            hasErrors = true;
                        });
                    // The factory's max-count and progress events drive the progress bar of the
                    // wait form.
                    factory.NotifyMaxCountHandler += new EventHandler<Commons.GenericEventArgs<int>>(MaxCountHandler);
                    factory.NotifyProgressHandler += new EventHandler<Commons.ProgressEventArgs>(ProgressHandler);
                    xml = factory.Build();
                    if (hasErrors)
                        return;
                }

                // Empty or whitespace XML means no data matched the selection, so the user is told
                // and no file is written.
                if (string.IsNullOrWhiteSpace(xml))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }
                NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);
                using (var stream = xml.ToStream(new UTF8Encoding()))
                {
                    var report = new ViewgenDocument(stream, "ObbenixReport");
                    // The output file is named after the report type and placed in the per-user
                    // application data folder, so each report type overwrites its own previous
                    // PDF.
                    string reportFile = System.IO.Path.Combine(Application.LocalUserAppDataPath, $"{reportType}.pdf");
                    try
                    {
                        // If the old PDF cannot be deleted, for example while a viewer still holds
                        // it open, a second name with a "_1" suffix is used instead.
                        CleanupOldFiles(reportFile);
                    }
                    catch (Exception)
                    {
                        reportFile = System.IO.Path.Combine(Application.LocalUserAppDataPath, $"{reportType}_1.pdf");
                    }
                    // Alignment is Left when the LALinks option is set and Right otherwise. Demo
                    // licences (and a client without one) set HasSpecimen, and the built-in viewer is
                    // turned off because the file is opened with the shell afterwards.
                    var reportInfo = new TaxReportInfo
                    {
                        Alignment = Optionen.Data().LALinks ? Brirelio.Elm.Viewgen.Shared.Alignment.LEFT : Brirelio.Elm.Viewgen.Shared.Alignment.RIGHT,
                        OutputFilename = reportFile,
                        Language = ConvertLanguage(_ci),
                        Viewer = false,
                        HasSpecimen = _licenseCache.License?.IsDemo ?? true
                    };
                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                    // CreateReport returns null for report types it does not list, and calling
                    // GenerateAsFile on null throws. That error reaches the general catch below.
                    CreateReport(reportType).GenerateAsFile(report, reportInfo);
                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    ShowReports(reportFile);
                }
            }
            catch (XmlSchemaValidationException xmlEx)
            {
                // Schema errors and all other errors are turned into a ManagedException that keeps
                // only the message text, not the original exception.
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, xmlEx.Message));
            }
            catch (Exception e)
            {
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, e.Message));;
            }
        }

        /// <summary>
        /// Maps the selected culture to a Viewgen language. Any language other than de, fr or it
        /// falls back to German.
        /// </summary>
        private Brirelio.Elm.Viewgen.Shared.Language ConvertLanguage(ISupportedIndexedCulture ci)
        {
            switch (ci.Language)
            {
                case Commons.Language.de: return Brirelio.Elm.Viewgen.Shared.Language.DE;
                case Commons.Language.fr: return Brirelio.Elm.Viewgen.Shared.Language.FR;
                case Commons.Language.it: return Brirelio.Elm.Viewgen.Shared.Language.IT;
                default: return Brirelio.Elm.Viewgen.Shared.Language.DE;
            }
        }

        /// <summary>
        /// Opens the expected PDF with the default program. If it is missing, every matching
        /// overview PDF in the folder is opened instead, and a warning appears only when nothing is
        /// found.
        /// </summary>
        private void ShowReports(string reportFile)
        {
            bool reportFound = false;
            if (System.IO.File.Exists(reportFile))
            {
                reportFound = true;
                System.Diagnostics.Process.Start(reportFile);
            }
            else
            {
                string[] reports = System.IO.Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf");
                foreach (string reportFile2 in reports)
                {
                    if (System.IO.File.Exists(reportFile2))
                    {
                        reportFound = true;
                        System.Diagnostics.Process.Start(reportFile2);
                    }
                }
            }
            if (!reportFound)
                NotificationHandler.ShowWarning(this, Resources.BrirelioReport_ShowReports_Report_enthählt_keine_Daten);
        }

        /// <summary>
        /// A null progress updates only the text and leaves the bar where it is.
        /// </summary>
        protected void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this, new Commons.ProgressEventArgs { Text = text, Progress = progress });
        }
        
        // show the progress bar
        private void MaxCountHandler(object sender, Commons.GenericEventArgs<int> e)
        {
            // Sends to the default splash screen, which is the WaitFormWithProgBar started by the
            // UIAction in the print handler.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.MaxCount, e.Data);
        }

        // update the text and the progress bar
        private void ProgressHandler(object sender, Commons.ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressText, e.Text);
            // The bar position is sent only when a value is present, so text-only notifications do
            // not reset it.
            if (e.Progress.HasValue) SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, e.Progress);
        }

        /// <summary>
        /// Deletes the target PDF and all overview PDFs before generation, so files found by
        /// ShowReports were written after this cleanup. A locked file makes File.Delete throw,
        /// which the caller catches.
        /// </summary>
        private static void CleanupOldFiles(string reportFile)
        {
            if (System.IO.File.Exists(reportFile)) System.IO.File.Delete(reportFile);
            string[] reports = System.IO.Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf");
            foreach (var reportFile2 in reports)
            {
                if (System.IO.File.Exists(reportFile2)) System.IO.File.Delete(reportFile2);
            }
        }

        /// <summary>
        /// Maps the report type to a BrirelioAuswahl value sent as Uart. AHV and AHV_FREE share one
        /// value, and ELM50_QST is the only type that selects QST.
        /// </summary>
        private uint ConvertUart(ReportDataType reportType)
        {
            // enumsendungsauswahl                                        
            uint result = 0;
            switch (reportType)
            {
                case ReportDataType.Brirelio_AHVLohnbescheinigung:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_AHV);
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigungFreie:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_AHV);
                    break;
                case ReportDataType.Brirelio_UVG:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_UVG);
                    break;
                case ReportDataType.Brirelio_UVGZ:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_UVGZ);
                    break;
                case ReportDataType.Brirelio_NLA:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_TAXACCOUNTINGDATA);
                    break;
                case ReportDataType.Brirelio_KTG:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_KTG);
                    break;
                case ReportDataType.Brirelio_FAK:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_FAK);
                    break;
                case ReportDataType.Brirelio_Statistik:
                    result = Convert.ToUInt32(BrirelioAuswahl.STATISTIC);
                    break;
                case ReportDataType.Brirelio_QSTELMUebersicht:
                    result = Convert.ToUInt32(BrirelioAuswahl.ELM50_QST);
                    break;
            }
            // Types without a case, such as ALV, leave result at 0 and get the combined mask of
            // all the listed parts except QST.
            if (result == 0)
                // standard setting: everything but QST.
                result = (Convert.ToUInt32(BrirelioAuswahl.ELM50_AHV) | Convert.ToUInt32(BrirelioAuswahl.ELM50_FAK) | Convert.ToUInt32(BrirelioAuswahl.ELM50_KTG) | Convert.ToUInt32(BrirelioAuswahl.STATISTIC) | Convert.ToUInt32(BrirelioAuswahl.ELM50_TAXACCOUNTINGDATA) | Convert.ToUInt32(BrirelioAuswahl.ELM50_UVG) | Convert.ToUInt32(BrirelioAuswahl.ELM50_UVGZ));
            return result;
        }

        /// <summary>
        /// Each data type gets its own Viewgen report class. ALV uses the AHV proof-of-insurance
        /// report, and any type not listed returns null.
        /// </summary>
        private static AbstractReport CreateReport(ReportDataType reportType)
        {
            AbstractReport result = null;
            switch (reportType)
            {
                case ReportDataType.Brirelio_AHVVersicherungsAusweis:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514.AhvProofOfInsuranceReport();
                    break;
                case ReportDataType.Brirelio_QSTELMUebersicht:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20130514.QstReport();
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigung:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514.AhvReport();
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigungFreie:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514.AhvFreeReport();
                    break;
                case ReportDataType.Brirelio_UVG:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20130514.UvgReport();
                    break;
                case ReportDataType.Brirelio_UVGZ:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20130514.UvgzReport();
                    break;
                case ReportDataType.Brirelio_NLA:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20130514.TaxAccountingReport();
                    break;
                case ReportDataType.Brirelio_KTG:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20130514.KtgReport();
                    break;
                case ReportDataType.Brirelio_FAK:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20130514.FakReport();
                    break;
                case ReportDataType.Brirelio_Statistik:
                    result = new Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20130514.StatisticReport();
                    break;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls from the form's resources. Both month spinners are
        /// limited to 1 through 12, which keeps the DateTime constructors in CreateInputParams from
        /// failing on the month.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioCommonDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.labelControl8);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.labelControl2);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Name = "panelControlContent";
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
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBisMonat.Properties.Buttons"))))});
            this.spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBisMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditBisMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVonMonat.Properties.Buttons"))))});
            this.spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVonMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditVonMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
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
            // BrirelioCommonDialog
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
            this.Name = "BrirelioCommonDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer container disposed in Dispose. The fields after it are the controls built in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private SM2.UserControls.OrtschaftSelector ortschaftSelector1;
        private SM2.UserControls.LohnstatusSelector lohnstatusSelector1;
        private SM2.UserControls.AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
