/*
 * Dialog that turns the user's period, employee, language, canton and filter choices into a
 * validated Brirelio XML document, renders it to a PDF with the Viewgen report matching the
 * model's data source, and opens the file. The print button runs CreateReport under a wait form:
 * ConvertUart picks the report flags, CreateInputParams reads the controls, BrireLioModelFactory
 * builds the XML while feeding the progress handlers, and CreateReport(ReportDataType) chooses the
 * renderer. The IBrirelioReportDialog members expose controls and parameters to the filter handler
 * wired in the constructor. The favourite box and the saved-filter control both key on the same
 * ReportModel.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using CommonsUI;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.BrireLioXml;
using SM2.Forms;
using SM2.Reports.InputParams;
using SM2.UserControls;
using SM2.Properties;
using Payroll.LicenseService.API;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20130514;
using Brirelio.Elm.Viewgen.Plugin.Report.Statistic.sd20130514;
using Commons.API;
using System.Windows.Forms;
using System.Xml.Schema;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;

namespace SM2.Dialogs.Report
{
    public partial class BrirelioFAKDialog : XtraForm, IBrirelioReportDialog
    {
        /// <summary>
        /// Services are resolved from the Bootstrapper container when the dialog is constructed,
        /// not per call.
        /// </summary>
        private readonly ReportBookmarksService _reportBookmarksService = Bootstrapper.GetInstance<ReportBookmarksService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<BIZ.Stelle>();
        private readonly ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();

        /// <summary>
        /// Culture last chosen in the language selector; it sets the PDF language, while the XML
        /// language is read from the selector directly.
        /// </summary>
        private ISupportedIndexedCulture _ci;

        /// <summary>
        /// Report definition given by the caller: ReportDataSource picks the flags and renderer,
        /// KeyReport the title, and the whole model is the bookmark key.
        /// </summary>
        private readonly ReportModel _model;

        /// <summary>
        /// The culture is read once right after the callback is registered, so _ci has a value
        /// before the user picks anything. Kanton 0 means "no canton", which CreateInputParams then
        /// leaves unset. The filter handler instance is not kept; it gets the dialog through
        /// IBrirelioReportDialog.
        /// </summary>
        internal BrirelioFAKDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();            
            mitarbeiterSelectorMulti1.ShowAll();
            languageSelector1.AfterSelection(ci => _ci = ci).SetActive(CultureInfoProvider.ActiveCultures);
            _ci = languageSelector1.GetSelected();
            imageComboBoxEditFAKKanton.EditValue = 0;
            new BrirelioDialogFilterHandler(this);
        }

        /// <summary>
        /// Returns a fresh snapshot of the current control values, with the flags derived from the
        /// model's data source.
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

        public SplitGroupPanel SplitGroupPanel
        {
            get; set;
        }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        /// <summary>
        /// This dialog has no edit button, so callers of this interface member get null.
        /// </summary>
        public SimpleButton SimpleButtonEdit => null;

        /// <summary>
        /// Restores saved parameters into the controls; the cast throws for any other parameter
        /// type. Only the year of Von is used, so a stored period is always reloaded within one
        /// year, with months taken from Von and Bis.
        /// </summary>
        public void UpdateParameters(IStoreableParams parameters)
        {
            var p = (BrirelioReportInputParams)parameters;
            this.mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            this.xtraUserControlJahrSelektion1.SetJahr(p.Von.Year);
            this.spinEditVonMonat.EditValue = Convert.ToInt32(p.Von.Month);
            this.spinEditBisMonat.EditValue = Convert.ToInt32(p.Bis.Month);
            this.lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            this.ortschaftSelector1.SetSelected(p.PlzOrtKey);
            this.abteilungSelector1.SetSelected(p.AbteilungKey);
            this.imageComboBoxEditFAKKanton.EditValue = p.Kanton;
        }


        /// <summary>
        /// Returns early in the designer so session, database and options are not touched at design
        /// time.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.languageSelector1.SetSelected(Optionen.ReportLanguage);

            checkEditFavorit.Checked = _reportBookmarksService
                .IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);

            // KeyReport -1 means no stored report, so a generic title is used; otherwise the
            // stored report's name is appended to the existing caption, and nothing is added if
            // the lookup returns null.
            if (_model.KeyReport == -1)
            {
                this.Text = Resources.BrirelioReport_XMLErstellung;
            }
            else
            {
                ReportModel report = this._reportDao.GetReport(_model.KeyReport);
                if (report != null)
                {
                    this.Text += report.GetReportname();
                }
            } 
            // Users without the report-view permission see the form but cannot start generation.
            this.simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
            this.ortschaftSelector1.Ortschaften = this._stelleDao.GetStelleOrtschaften();
        }

        /// <summary>
        /// Adds or removes the bookmark for the logged-in user on each change of the box.
        /// </summary>
        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFavorit.Checked)
            {
                _reportBookmarksService.Save(SessionManager.Current.LoggedInUser.Id, _model);
            }

            else
            {
                _reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, _model);
            }
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // The button is disabled in PreProcess and re-enabled in FinallyProcess, so it comes
            // back even when CreateReport throws.
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args =>
                {
                    this.CreateReport();
                })
                .WaitForm(typeof(WaitFormWithProgBar)).PreProcess(args => this.simpleButtonDrucken.Enabled = false)
                .FinallyProcess(args => this.simpleButtonDrucken.Enabled = true)
                .Execute();
        }

        /// <summary>
        /// Example: year Y, months 3 to 5 give a period from the 1st of March to the last day of
        /// May of Y. Demands a selected year, since the year control's value is converted to int.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            var jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);
            var monatStart = Convert.ToInt32(spinEditVonMonat.Value);
            var monatEnd = Convert.ToInt32(spinEditBisMonat.Value);
            var inputParams = new BrirelioXmlInputParams(new DateTime(jahr, monatStart, 1), new DateTime(jahr, monatEnd, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.BrirelioXml,
                ProPerson = false,
                RequestID = ELMConfig.GetReqID().ToString(),
                Language = languageSelector1.GetSelected().Language,
                MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                Validate = true,
            };

            // A canton index above 0 puts the combo's displayed text into Kanton; index 0 leaves
            // Kanton unset so every canton is included.
            if ((int)imageComboBoxEditFAKKanton.EditValue > 0)
            {
                inputParams.Kanton = imageComboBoxEditFAKKanton.Text;
            }

            // An empty selector leaves the matching filter null, which means no filtering on that
            // field.
            inputParams.LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr;
            inputParams.PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr;
            inputParams.AbteilungKey = abteilungSelector1.Selected?.key_abteilung;
            return inputParams;
        }

        /// <summary>
        /// Stops with a message when no year is chosen (the control returns -1) or when the source
        /// is ElmStatistik; otherwise builds, validates, renders and opens the report, wrapping any
        /// failure in a ManagedException.
        /// </summary>
        private void CreateReport()
        {
            var xtraUserControl = xtraUserControlJahrSelektion1.GetValue();
            if (xtraUserControl == -1)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Bitte_Jahr_wählen, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraUserControlJahrSelektion1.Select();
                return;
            }
            // The Stelle cache is cleared before any data is built for this run.
            LoerCache.DeleteStelleCache();

            if (_model.ReportDataSource == ReportDataType.ElmStatistik)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var reportType = _model.ReportDataSource;

                var uart = ConvertUart(reportType);
              
                var xml = string.Empty;
                if (xml.IsNullOrEmpty())
                {
                    var inputParams = CreateInputParams(uart);
                
                    bool hasErrors = false;
                    // The error callback shows the validation dialog modally and sets hasErrors,
                    // so that after Build returns the method stops without rendering a PDF.
                    var modelFactory = new BrireLioModelFactory(inputParams)
                        .WhenHasErrors((s, errors) =>
                        {
                            var validationDialog = new ELMValidationDialog(s, errors);
                            validationDialog.ShowDialog(this);
                            hasErrors = true;
                        });
                    // MaxCount sets the wait form's progress maximum and Progress moves its bar
                    // and text while the XML is built.
                    modelFactory.NotifyMaxCountHandler += MaxCountHandler;
                    modelFactory.NotifyProgressHandler += ProgressHandler;
                    xml = modelFactory.Build();

                    if (hasErrors)
                        return;
                }


                // A blank result means no employee matched the selection.
                if (string.IsNullOrWhiteSpace(xml))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);
                // new UTF8Encoding() writes no byte order mark, so the stream starts with the XML
                // text itself.
                using (var stream = xml.ToStream(new UTF8Encoding()))
                {
                    var doc = new ViewgenDocument(stream, "ObbenixReport");
                    // The file name comes from the data source, e.g. BrirelioFAK becomes
                    // BrirelioFAK.pdf in the user's local app-data folder, so each run replaces
                    // the previous file of that type.
                    var reportFile = Path.Combine(Application.LocalUserAppDataPath, $"{reportType}.pdf");

                    // If deleting the old files fails, for instance because a viewer still holds
                    // one open, the report is written to a _1 variant such as BrirelioFAK_1.pdf
                    // instead, which is not cleaned first.
                    try
                    {
                        CleanupOldFiles(reportFile);
                    }
                    catch (Exception)
                    {
                        reportFile = Path.Combine(Application.LocalUserAppDataPath, $"{reportType}_1.pdf");
                    }

                    // LALinks true aligns the layout to the left, false to the right; a demo
                    // license marks the PDF as a specimen. Viewer is off because ShowReports opens
                    // the file afterwards.
                    var reportInfo = new TaxReportInfo()
                    {
                        Alignment = Optionen.Data().LALinks
                            ? Alignment.AlignOnLeft
                            : Alignment.AlignOnRight,
                        OutputFilename = reportFile,
                        Language = ConvertLanguage(_ci),
                        Viewer = false,
                        HasSpecimen = _lizenzManager.LicenseModel.Demo,
                    };

                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                    var report = CreateReport(reportType);
                    report.GenerateAsFile(doc, reportInfo);
                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    ShowReports(reportFile);
                }
            }
            catch (XmlSchemaValidationException schemaException)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, schemaException.Message));
            }
            catch (Exception exw)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, exw.Message));

            }
        }

        /// <summary>
        /// Languages other than German, French and Italian fall back to German.
        /// </summary>
        private Brirelio.Elm.Viewgen.Shared.Language ConvertLanguage(ISupportedIndexedCulture ci)
        {
            switch (ci.Language)
            {
                case Commons.Language.De: return Brirelio.Elm.Viewgen.Shared.Language.De;
                case Commons.Language.Fr: return Brirelio.Elm.Viewgen.Shared.Language.Fr;
                case Commons.Language.It: return Brirelio.Elm.Viewgen.Shared.Language.It;
                default: return Brirelio.Elm.Viewgen.Shared.Language.De;
            }
        }

        /// <summary>
        /// Opens the expected file with the shell's default PDF program; if it does not exist,
        /// opens every Brirelio_QSTELMUebersicht*.pdf in the same folder instead. A warning is
        /// shown only when nothing was opened.
        /// </summary>
        private void ShowReports(  string reportFile)
        {
            var show = false;
            if (File.Exists(reportFile))
            {
                show = true;
                Process.Start(reportFile);
            }
            else
            {
                var files = Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf");

                foreach (var file in files)
                {
                    if (File.Exists(file))
                    {
                        show = true;
                        Process.Start(file);
                    }
                }
            }

            if (!show)
            {
                NotificationHandler.ShowWarning(this, Resources.BrirelioReport_ShowReports_Report_enthählt_keine_Daten);
            }
        }


        /// <summary>
        /// Sends text, and progress when it is not null, to the wait form by the same route as the
        /// factory's events; passing null changes the text and leaves the bar where it is.
        /// </summary>
        protected void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this, new ProgressEventArgs
            {
                Text = text,
                Progress = progress
            });
        }

        /// <summary>
        /// Commands go to the wait form that UIAction showed through SplashScreenManager.Default.
        /// </summary>
        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Max, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Text, e.Text);
            if (e.Progress != null)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, e.Progress);
            }
        }

        /// <summary>
        /// Deletes the previous file of this report type and all Brirelio_QSTELMUebersicht*.pdf
        /// files; File.Delete throws on a locked file, and the caller handles that by switching
        /// names.
        /// </summary>
        private static void CleanupOldFiles(string reportFile)
        {
            if (File.Exists(reportFile))
            {
                File.Delete(reportFile);
            }

            var files = Directory.GetFiles(Application.LocalUserAppDataPath, "Brirelio_QSTELMUebersicht*.pdf");

            foreach (var file in files)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// Maps the data source to one BrirelioAuswahl flag, e.g. BrirelioFAK gives the FAK value.
        /// Any source not listed leaves uart 0 and gets the OR of seven flags: Lohnausweis, FAK,
        /// KTG, Statistik, QStFiBu, LohnausweisUVGZusatz and LohnausweisUVG.
        /// </summary>
        private uint ConvertUart(ReportDataType reportType)
        {
            uint uart = 0;

            switch (reportType) {
                case ReportDataType.BrirelioLohnausweisAhv: uart = Convert.ToUInt32(BrirelioAuswahl.Lohnausweis); break;
                case ReportDataType.BrirelioLohnausweisUvgAhvOhne: uart = Convert.ToUInt32(BrirelioAuswahl.Lohnausweis); break;
                case ReportDataType.BrirelioLohnausweisUVG: uart = Convert.ToUInt32(BrirelioAuswahl.LohnausweisUVG); break;
                case ReportDataType.BrirelioLohnausweisUVGZusatz: uart = Convert.ToUInt32(BrirelioAuswahl.LohnausweisUVGZusatz); break;
                case ReportDataType.BrirelioQStFiBu: uart = Convert.ToUInt32(BrirelioAuswahl.QStFiBu); break;
                case ReportDataType.BrirelioKTG: uart = Convert.ToUInt32(BrirelioAuswahl.KTG); break;
                case ReportDataType.BrirelioFAK: uart = Convert.ToUInt32(BrirelioAuswahl.FAK); break;
                case ReportDataType.ElmStatistik: uart = Convert.ToUInt32(BrirelioAuswahl.Statistik); break;
                case ReportDataType.BrirelioQstInfo: uart = Convert.ToUInt32(BrirelioAuswahl.QSt); break;
            }

            if (uart == 0)
            {
                uart = Convert.ToUInt32(BrirelioAuswahl.Lohnausweis)
                       | Convert.ToUInt32(BrirelioAuswahl.FAK)
                       | Convert.ToUInt32(BrirelioAuswahl.KTG)
                       | Convert.ToUInt32(BrirelioAuswahl.Statistik)
                       | Convert.ToUInt32(BrirelioAuswahl.QStFiBu)
                       | Convert.ToUInt32(BrirelioAuswahl.LohnausweisUVGZusatz)
                       | Convert.ToUInt32(BrirelioAuswahl.LohnausweisUVG);
            }

            return uart;
        }

        /// <summary>
        /// Picks the Viewgen renderer for the data source; any value not listed returns null.
        /// </summary>
        private static AbstractReport CreateReport(ReportDataType reportType)
        {
            AbstractReport report = null;

            switch (reportType) {
                case ReportDataType.BrirelioAhvProofOfInsurance:
                    report = new AhvProofOfInsuranceReport();
                    break;
                case ReportDataType.BrirelioQstInfo:
                    report = new QstReport();
                    break;
                case ReportDataType.BrirelioLohnausweisUvgAhvOhne:
                    report = new AhvFreeReport();
                    break;
                case ReportDataType.BrirelioLohnausweisAhv:
                    report = new AhvReport();
                    break;
                case ReportDataType.BrirelioLohnausweisUVG:
                    report = new UvgReport();
                    break;
                case ReportDataType.BrirelioLohnausweisUVGZusatz:
                    report = new UvgzReport();
                    break;
                case ReportDataType.BrirelioQStFiBu:
                    report = new TaxAccountingReport();
                    break;
                case ReportDataType.BrirelioKTG:
                    report = new KtgReport();
                    break;
                case ReportDataType.BrirelioFAK:
                    report = new FakReport();
                    break;
                case ReportDataType.ElmStatistik:
                    report = new StatisticReport();
                    break;
            }

            return report;
        }
    }
}
