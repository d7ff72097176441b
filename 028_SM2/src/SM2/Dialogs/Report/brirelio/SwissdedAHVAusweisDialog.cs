/*
 * Lets the user pick a language, wage status, locality and department, then turns the text from
 * the AHV control into a PDF shown in the preview control. The constructor wires the language
 * selector so that _ci follows the chosen culture. The Load handler sets the title, favorite
 * state, print permission and locality list. The print button runs CreateReport inside a UIAction
 * with a progress wait form, and CreateReport sends captions to that form through NotifyProgress.
 */
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.Exceptions;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports.InputParams;
using SM2.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
using Payroll.Brirelio.ModelBuilder;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.brirelio
{
    public partial class SwissdedAHVAusweisDialog : XtraForm, IBrirelioReportDialog
    {
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        /// <summary>
        /// Culture used by CreateReport for the generator's language argument; it is read once in
        /// the constructor and then updated by the AfterSelection callback.
        /// </summary>
        private ISupportedIndexedCulture _ci;

        private readonly ReportModel _model;
        private readonly MouseScrollController _mouseController;

        internal SwissdedAHVAusweisDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The callback is registered before the next line reads the selection, so _ci holds
            // the default culture even before any selection event.
            languageSelector1.AfterSelection(ci => { _ci = ci; }).SetActive(CultureInfoProvider.ActiveCultures);
            _ci = languageSelector1.GetSelected();

            new BrirelioDialogFilterHandler(this);
        }

        public BrirelioXmlInputParams GetInputParameters()
        {
            // The report data source is converted to the numeric Uart that CreateInputParams
            // stores.
            return CreateInputParams(SdReportUtils.ConvertUart(_model.ReportDataSource));
        }

        public ReportModel GetModel()
        {
            return _model;
        }

        public ReporFilterStorageControl GetStorageControl()
        {
            return reportFilterStorageControl1;
        }

        public bool IsPdfReport => true;
        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => null;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException for any other IReportParams type. Each stored
            // value is pushed back into its selector to restore a saved filter.
            BrirelioReportInputParams brirelioReportInputParams = (BrirelioReportInputParams)parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(brirelioReportInputParams.Language));
            lohnstatusSelector1.SetSelected(brirelioReportInputParams.LohnstatusNr);
            ortschaftSelector1.SetSelected(brirelioReportInputParams.PlzOrtKey);
            abteilungSelector1.SetSelected(brirelioReportInputParams.AbteilungKey);
            checkEditAdressLeft.Checked = brirelioReportInputParams.AdressLeft;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // In the designer, the handler skips the session and database lookups below.
            if (DesignMode) return;
            languageSelector1.SetSelected(Optionen.ReportLanguage);
            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);

            // KeyReport -1 gets a fixed XML-creation title. Otherwise the stored report's name is
            // appended to the title, and the title stays unchanged if the lookup returns null.
            if (_model.KeyReport == -1)
            {
                Text = Resources.BrirelioReport_XMLErstellung;
            }
            else
            {
                ReportModel reportModel = _reportDao.GetReport(_model.KeyReport);
                if (reportModel != null)
                {
                    Text += reportModel.GetReportname();
                }
            }

            simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // The button is disabled before CreateReport runs, so it cannot be clicked again while
            // the report is built. It is re-enabled in the finally step, so a failure does not
            // leave it disabled.
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => { CreateReport(); })
                .WaitForm(typeof(WaitFormWithProgBar)).PreProcess(args => { simpleButtonDrucken.Enabled = false; }).FinallyProcess(args =>
                {
                    simpleButtonDrucken.Enabled = true;
                }).Execute();
        }

        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, _model);
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            // The period spans the calendar year of Abrechnungsdatum, so a date in June gives 1
            // January to 31 December of that year. A selector with no selection leaves its key
            // null.
            return new BrirelioXmlInputParams(Lohnlauf.Abrechnungsdatum.FirstDayOfYear(), Lohnlauf.Abrechnungsdatum.LastDayOfYear())
            {
                Uart = uart, 
                ReportDataType = ReportDataType.Brirelio_AHVVersicherungsAusweis, 
                ProPerson = false, 
                Language = languageSelector1.GetSelected().Language, 
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr, 
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung
            };
        }

        private void CreateReport()
        {
            try
            {
                var reportType = _model.ReportDataSource;
                var ahvea = xtraUserControlAHVEA1.GetValue();

                // Empty or whitespace-only AHV text shows an info message, and the generator is
                // not called.
                if (string.IsNullOrWhiteSpace(ahvea))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);
                // The text is encoded as UTF-16 for the generator, and the stream is disposed
                // after the preview receives the result.
                using (Stream sourceXmlStream = ahvea.ToStream(Encoding.Unicode))
                {
                    // The language is passed as -l plus the upper-case two-letter code, so German
                    // yields "-l DE".
                    var args = new List<string> { "-l", _ci.CI.TwoLetterISOLanguageName.ToUpperInvariant() };
                    // Because of ?? true, a missing license is treated like a demo license, and
                    // both add -w.
                    if (_licenseCache.License?.IsDemo ?? true)
                    {
                        args.Add("-w");
                    }

                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                    var generated = SdReportUtils.GenerateReport(sourceXmlStream, reportType, args);

                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    // LLPreviewControl must be assigned before printing, or this line throws and
                    // the error surfaces through the generic catch.
                    LLPreviewControl.AddData(generated.Item2);
                }
            }
            catch (XmlSchemaValidationException ex)
            {
                // Schema validation errors are caught ahead of the general handler and get their
                // own message. Both paths rethrow a ManagedException that carries only the
                // original message text.
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, ex.Message));
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, ex.Message));
            }
        }

        private void NotifyProgress(int? progress, string text)
        {
            // A null progress updates only the caption; every call in CreateReport passes null.
            ProgressHandler(this, new ProgressEventArgs { Text = text, Progress = progress });
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            // The commands target the wait form that the print button's UIAction shows while
            // CreateReport runs.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, e.Text);

            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, e.Progress);
            }
        }
    }
}
