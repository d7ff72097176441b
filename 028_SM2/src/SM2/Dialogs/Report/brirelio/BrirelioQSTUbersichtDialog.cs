using Commons.API;
/*
 * Collects filter choices for a Brirelio withholding-tax (QST) report and turns them into one
 * document per canton, which it hands to the preview control. The Print button runs CreateReport
 * behind a cancellable wait form. CreateReport builds BrirelioXmlInputParams from the chosen pay
 * run and filters, lets BrireLioModelFactory produce and check the XML, and then renders one
 * document per canton found in it. Factory callbacks report problems by setting local flags and
 * report progress by sending commands to the wait form. UpdateParameters restores saved filters
 * into the same selectors that CreateInputParams reads.
 */
namespace SM2.Dialogs.Report.brirelio
{
    using Commons;
    using ProgressEventArgs = Commons.ProgressEventArgs;
    using Commons.API.i18n;
    using Commons.Exceptions;
    using CommonsUI;
    using CommonsUI.API;
    using CommonsUI.Controllers;
    using CommonsUI.Forms;
    using CommonsUI.UserControls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraSplashScreen;
    using PayrollAdminBIZ.API.Model;
    using Payroll.Brirelio.ModelBuilder;
    using SM2.BIZ;
    using SM2.BIZ.Dao;
    using SM2.BIZ.ioc;
    using SM2.BIZ.Model;
    using SM2.BIZ.Service;
    using SM2.Forms;
    using SM2.Properties;
    using SM2.Reports.InputParams;
    using SM2.UserControls;
    using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
    using Brirelio.Elm.Viewgen.Shared;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Schema;
    using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;

    public class BrirelioQSTUbersichtDialog : XtraForm, IBrirelioReportDialog, IReportDialog
    {
        /// <summary>
        /// Culture whose two-letter code goes to the renderer as "-l". The language selector's
        /// AfterSelection callback keeps it current.
        /// </summary>
        private ISupportedIndexedCulture _ci;

        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();

        private readonly ReportModel _model;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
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
        private ReporFilterStorageControl reportFilterStorageControl1;
        private CheckEdit checkEditAdressLeft;

        /// <summary>
        /// The field initialisers resolve their services from Bootstrapper before this body runs.
        /// InitializeComponent must come before anything that touches the selectors.
        /// </summary>
        internal BrirelioQSTUbersichtDialog(ReportModel model)
        {
            this._model = model;
            this.InitializeComponent();
            this._mouseController = new MouseScrollController(this);

            // AfterSelection only fires on later changes, so the next line reads the initial
            // choice directly; otherwise _ci would stay null until the user picked a language.
            this.languageSelector1.AfterSelection(ci => this._ci = ci)
                .SetActive(CultureInfoProvider.ActiveCultures);
            this._ci = this.languageSelector1.GetSelected();
            new BrirelioDialogFilterHandler(this);
        }

        #region Interface IBrirelioReportDialog

        /// <summary>
        /// Builds the same parameters CreateReport uses, with the Uart derived from the model's
        /// ReportDataSource.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters()
        {
            return this.CreateInputParams(SdReportUtils.ConvertUart(this._model.ReportDataSource));
        }

        public ReportModel GetModel()
        {
            return this._model;
        }

        public ReporFilterStorageControl GetStorageControl()
        {
            return this.reportFilterStorageControl1;
        }

        #endregion

        #region Interface IReportDialog

        public bool IsPdfReport => true;
        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => this.languageSelector1;

        public CheckEdit CheckEditFavorit => this.checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => this.simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => null;

        /// <summary>
        /// The cast throws InvalidCastException for any other IReportParams type. A pay run number
        /// of zero or less keeps the current date value. The selectors are set even when a saved
        /// key is null.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            BrirelioReportInputParams brirelioParams = (BrirelioReportInputParams)parameters;

            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(brirelioParams.Language));
            if (brirelioParams.Lohnlauf > 0)
            {
                this.xtraUserControlLLDate1.SetValue(Lohnlauf.DataClass(brirelioParams.Lohnlauf));
            }
            this.lohnstatusSelector1.SetSelected(brirelioParams.LohnstatusNr);
            this.ortschaftSelector1.SetSelected(brirelioParams.PlzOrtKey);
            this.abteilungSelector1.SetSelected(brirelioParams.AbteilungKey);
        }

        #endregion

        #region Form Method

        /// <summary>
        /// Skipped in the designer because the session and DAOs are not available there.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.languageSelector1.SetSelected(Optionen.ReportLanguage);
            this.checkEditFavorit.Checked = this._reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, this._model);

            // A KeyReport of -1 uses a fixed caption. Otherwise the stored report's localized name
            // is appended to the designer title, and the title stays unchanged if no report is
            // found.
            if (this._model.KeyReport == -1)
            {
                this.Text = Resources.BrirelioReport_XMLErstellung;
            }
            else
            {
                ReportModel report = this._reportDao.GetReport(this._model.KeyReport);
                if (report != null)
                {
                    this.Text = this.Text + report.GetReportname();
                }
            }
            // Defaults to the current pay run. UpdateParameters may later overwrite this value.
            this.xtraUserControlLLDate1.SetValue(Lohnlauf.AktuellerLL);

            // The Print button is only enabled if the user may view reports.
            this.simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
            this.ortschaftSelector1.Ortschaften = this._stelleDao.GetStelleOrtschaften();
        }

        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            this._reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, this._model);
        }

        /// <summary>
        /// FinallyProcess re-enables the button even when CreateReport throws or is cancelled, so
        /// it cannot stay disabled.
        /// </summary>
        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => this.CreateReport())
                .WaitForm(typeof(WaitFormWithProgBarAndCancel))
                .PreProcess(_ => this.simpleButtonDrucken.Enabled = false)
                .FinallyProcess(_ => this.simpleButtonDrucken.Enabled = true)
                .Execute();
        }

        #endregion

        /// <summary>
        /// Converts the value of the date control into a pay-run struct through the Lohnlauf DAO.
        /// </summary>
        private LohnLaufStruct GetSelectedLL()
        {
            LohnLaufStruct result = new LohnLaufStruct();
            this._lohnlaufDao.MdoToModel(this.xtraUserControlLLDate1.GetValue(), result);
            return result;
        }

        /// <summary>
        /// The reporting period is the first to the last day of the month of the run's
        /// abrechnungsdatum. A selector with nothing selected yields a null key, which leaves that
        /// filter unset. Validation follows the ValidateBrirelioReports config entry.
        /// </summary>
        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            LohnLaufStruct ll = this.GetSelectedLL();
            bool validate = Convert.ToBoolean(this._configDao.GetValue(ConfigKeys.ValidateBrirelioReports));

            return new BrirelioXmlInputParams(ll.abrechnungsdatum.FirstDayOfMonth(), ll.abrechnungsdatum.LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = Commons.ReportDataType.Brirelio_QSTELMUebersicht,
                ProPerson = false,
                Language = this.languageSelector1.GetSelected().Language,
                LohnstatusNr = this.lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = this.ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = this.abteilungSelector1.Selected?.key_abteilung,
                AdressLeft = this.checkEditAdressLeft.Checked,
                Validate = validate
            };
        }

        /// <summary>
        /// Clearing the cache comes first, so it also happens when the internal-only check below
        /// returns early.
        /// </summary>
        private void CreateReport()
        {
            LoerCache.DeleteStelleCache();

            if (this._model.ReportDataSource == Commons.ReportDataType.Brirelio_XML)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                Commons.ReportDataType reportType = this._model.ReportDataSource;
                uint uart = SdReportUtils.ConvertUart(reportType);
                BrirelioXmlInputParams inputParams = this.CreateInputParams(uart);
                bool hasErrors = false, hasValidationErrors = false;

                // Each error callback closes the wait form before opening its modal dialog, so the
                // dialog is not hidden behind the wait form. It then sets a flag, and the flag
                // discards whatever Build returns.
                BrireLioModelFactory factory =
                    new BrireLioModelFactory(inputParams, Application.ExecutablePath)
                        .WhenValidationFailed(errors =>
                        {
                            SplashScreenManager.CloseForm(false);
                            new ErrorLogForm { Errors = errors }.ShowDialog(FormUtils.MainForm);
                            hasValidationErrors = true;
                        })
                        .WhenHasErrors((xml, errors) =>
                        {
                            SplashScreenManager.CloseForm(false);
                            new ELMValidationDialog(xml, errors).ShowDialog(this);
                            hasErrors = true;
                        })
                        .MaxCountHandler(this.MaxCountHandler)
                        .ProgressHandler(this.ProgressHandler);
                // The wait form's cancel button calls RequestStop. A stop surfaces as
                // OperationCanceledException in the first catch. With no wait form shown, the call
                // is skipped.
                SplashScreenManager.Default?.SendCommand(WaitFormWithProgBarAndCancel.WaitFormCommand.SetCancel, new Action(factory.RequestStop));
                string xmlDocument = factory.Build();
                // Non-short-circuit OR. Either flag alone aborts the run without a further
                // message.
                if (hasValidationErrors | hasErrors)
                {
                    return;
                }

                // A null, empty or whitespace result means nothing matched the filters, which is
                // not treated as an error.
                if (string.IsNullOrWhiteSpace(xmlDocument))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                this.NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                using (Stream stream = xmlDocument.ToStream(new UTF8Encoding()))
                {
                    ViewgenDocument viewgen = new ViewgenDocument(stream, $"Obbenix Payroll Report {reportType}");
                    Dictionary<string, MemoryStream> pagedDocs = new Dictionary<string, MemoryStream>();
                    // One document per canton in the XML. For each canton the renderer receives
                    // the upper-case language code with "-l" and the canton's InsuranceID with
                    // "-c".
                    foreach (KantonFilterInfo kantonInfo in QstUtils.GetKantone(viewgen))
                    {
                        List<string> param = new List<string> { "-l", this._ci.CI.TwoLetterISOLanguageName.ToUpperInvariant(), "-c", kantonInfo.InsuranceID };
                        // A missing license counts like a demo license and adds "-w".
                        if (this._licenseCache.License?.IsDemo ?? true)
                        {
                            param.Add("-w");
                        }

                        (string title, MemoryStream result) = SdReportUtils.GenerateReport(viewgen, reportType, param);
                        // The key is built from the title, the InsuranceID and the end year of the
                        // period. A duplicate key makes Add throw, and the last catch reports that
                        // like any other failure.
                        pagedDocs.Add($"{title}_{kantonInfo.InsuranceID}_{inputParams.Date.End.Year}", result);
                    }

                    this.NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    this.LLPreviewControl.AddData(pagedDocs);
                }
            }
            catch (OperationCanceledException ex)
            {
                throw new ManagedException(ex.Message);
            }
            catch (XmlSchemaValidationException xsve)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, xsve.Message));
            }
            catch (Exception ex)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, ex.Message));
            }
        }

        /// <summary>
        /// A null progress updates only the wait form text and leaves the bar where it is.
        /// </summary>
        private void NotifyProgress(int? progress, string text)
        {
            this.ProgressHandler(this, new Commons.ProgressEventArgs { Text = text, Progress = progress });
        }

        /// <summary>
        /// The factory reports its total step count here, which becomes the wait form's progress
        /// bar maximum.
        /// </summary>
        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMax, e.Data);
        }

        /// <summary>
        /// Receives the factory's progress and NotifyProgress calls. The value is only sent when
        /// present, so text-only updates do not reset the bar.
        /// </summary>
        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, e.Text);
            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetValue, e.Progress);
            }
        }

        /// <summary>
        /// Releases the designer components container. The other controls are disposed as children
        /// by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The selectors start with Selected = null, so by default no status,
        /// place or department filter reaches CreateInputParams.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BrirelioQSTUbersichtDialog));
            this.panelControlContent = new PanelControl();
            this.checkEditAdressLeft = new CheckEdit();
            this.ortschaftSelector1 = new OrtschaftSelector();
            this.lohnstatusSelector1 = new LohnstatusSelector();
            this.abteilungSelector1 = new AbteilungSelector();
            this.labelControlLohnstatus = new LabelControl();
            this.labelControlOrt = new LabelControl();
            this.labelControlAbt = new LabelControl();
            this.xtraUserControlLLDate1 = new XtraUserControlLLDate();
            this.labelControlLohnlauf = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.checkEditAdressLeft);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.xtraUserControlLLDate1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Name = "panelControlContent";
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
            resources.ApplyResources(this.ortschaftSelector1, "ortschaftSelector1");
            this.ortschaftSelector1.Name = "ortschaftSelector1";
            this.ortschaftSelector1.NotifyEnabled = true;
            this.ortschaftSelector1.Selected = null;
            resources.ApplyResources(this.lohnstatusSelector1, "lohnstatusSelector1");
            this.lohnstatusSelector1.Name = "lohnstatusSelector1";
            this.lohnstatusSelector1.NotifyEnabled = true;
            this.lohnstatusSelector1.Selected = null;
            resources.ApplyResources(this.abteilungSelector1, "abteilungSelector1");
            this.abteilungSelector1.Name = "abteilungSelector1";
            this.abteilungSelector1.NotifyEnabled = true;
            this.abteilungSelector1.Selected = null;
            resources.ApplyResources(this.labelControlLohnstatus, "labelControlLohnstatus");
            this.labelControlLohnstatus.Name = "labelControlLohnstatus";
            resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
            this.labelControlOrt.Name = "labelControlOrt";
            resources.ApplyResources(this.labelControlAbt, "labelControlAbt");
            this.labelControlAbt.Name = "labelControlAbt";
            resources.ApplyResources(this.xtraUserControlLLDate1, "xtraUserControlLLDate1");
            this.xtraUserControlLLDate1.Name = "xtraUserControlLLDate1";
            this.xtraUserControlLLDate1.NotifyEnabled = true;
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            this.panelControlButtons.BorderStyle = BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            this.simpleButtonDrucken.Click += new EventHandler(this.simpleButtonDrucken_Click);
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            this.checkEditFavorit.CheckedChanged += new EventHandler(this.checkEditFavorit_CheckedChanged);
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
            this.reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(this.reportFilterStorageControl1, "reportFilterStorageControl1");
            this.reportFilterStorageControl1.InitEventHandler = null;
            this.reportFilterStorageControl1.LoadEventHandler = null;
            this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            this.reportFilterStorageControl1.ReportParams = null;
            this.reportFilterStorageControl1.ReportType = new Commons.ReportDataType?();
            this.reportFilterStorageControl1.SaveEventHandler = null;
            this.reportFilterStorageControl1.StoredReportInput = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "BrirelioQSTUbersichtDialog";
            this.Load += new EventHandler(this.ReportInputBaseForm_Load);
            ((ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
