/*
 * Collects filter choices for one report type and turns them into PDFs: the payroll-run date,
 * language, wage status, locality, department and an address-left option. The constructor ties the
 * language selector to _ci, and Load fills in defaults. UpdateParameters restores a saved
 * selection. The print button runs CreateReport under a progress wait form. CreateReport builds
 * XML through BrireLioModelFactory, wraps it in a ViewgenDocument and renders one PDF per canton
 * found in it. It hands all of these to LLPreviewControl, while the progress callbacks push text
 * and counts to the splash screen.
 */
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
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
using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
using Brirelio.Elm.Viewgen.Shared;
using Payroll.Brirelio;
using Payroll.Brirelio.ModelBuilder;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;

namespace SM2.Dialogs.Report.brirelio
{
    public class BrirelioQSTUbersichtDialog : XtraForm, IBrirelioReportDialog
    {
        /// <summary>
        /// Language of the generated PDFs: the AfterSelection callback keeps it in step with
        /// languageSelector1, and CreateReport sends it as the "-l" template argument.
        /// </summary>
        ISupportedIndexedCulture _ci;

        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly Lohnlauf _lohnlaufDao = Bootstrapper.GetInstance<Lohnlauf>();
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        /// <summary>
        /// ReportDataSource sets the data kind and the uart value, and a KeyReport of -1 selects
        /// the fixed XML-creation title in Load.
        /// </summary>
        readonly ReportModel _model;
        readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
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
        /// InitializeComponent has to run first, because the mouse controller and languageSelector1
        /// use controls it creates. _ci is read once after SetActive so that it is set before any
        /// selection event fires.
        /// </summary>
        internal BrirelioQSTUbersichtDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            languageSelector1
                .AfterSelection(ci => { _ci = ci; })
                .SetActive(CultureInfoProvider.ActiveCultures);
            _ci = languageSelector1.GetSelected();

            new BrirelioDialogFilterHandler(this);
        }

        /// <summary>
        /// Builds the same parameter object that CreateReport uses, with uart taken from the
        /// model's data source.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters() => CreateInputParams(SdReportUtils.ConvertUart(_model.ReportDataSource));

        public ReportModel GetModel() => _model;

        public ReporFilterStorageControl GetStorageControl() => reportFilterStorageControl1;

        public bool IsPdfReport { get { return true; } }
        public IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public DevExpress.XtraEditors.XtraForm Form { get { return this; } }

        public LanguageSelector LanguageSelector
        {
            get { return this.languageSelector1; }
        }

        public CheckEdit CheckEditFavorit
        {
            get { return this.checkEditFavorit; }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get { return this.simpleButtonDrucken; }
        }

        public SimpleButton SimpleButtonEdit
        {
            // This dialog has no edit button, so null is returned.
            get { return null; }
        }

        /// <summary>
        /// The cast throws if parameters is not a BrirelioReportInputParams. A Lohnlauf of zero or
        /// less leaves the date control unchanged, while the three selectors are always
        /// overwritten.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            var brirelioInput = (BrirelioReportInputParams) parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(brirelioInput.Language));

            if (brirelioInput.Lohnlauf > 0)
            {
                xtraUserControlLLDate1.SetValue(Lohnlauf.DataClass(brirelioInput.Lohnlauf, null));
            }

            lohnstatusSelector1.SetSelected(brirelioInput.LohnstatusNr);
            ortschaftSelector1.SetSelected(brirelioInput.PlzOrtKey);
            abteilungSelector1.SetSelected(brirelioInput.AbteilungKey);
        }

        /// <summary>
        /// The DesignMode check keeps the designer from calling services. With KeyReport -1 the
        /// title is replaced; otherwise the report name is appended to the designer title, and a
        /// missing report leaves the title as it is. Printing is enabled only for users who may
        /// view reports.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            languageSelector1.SetSelected(Optionen.ReportLanguage);
            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);

            if (_model.KeyReport == -1)
            {
                Text = Resources.BrirelioReport_XMLErstellung;
            }
            else
            {
                var report = _reportDao.GetReport(_model.KeyReport);
                if (report != null)
                {
                    Text += report.GetReportname();
                }
            }

            xtraUserControlLLDate1.SetValue(Lohnlauf.AktuellerLL);
            this.simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        /// <summary>
        /// Flips the stored favourite rather than writing the checkbox state, so the stored state
        /// and the checkbox must start out matching.
        /// </summary>
        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, _model);
        }

        /// <summary>
        /// PreProcess disables the button and FinallyProcess enables it again, so a second click
        /// cannot start a parallel run. The button comes back even when CreateReport throws.
        /// </summary>
        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen,
                    args => CreateReport())
                .WaitForm(typeof (WaitFormWithProgBar))
                .PreProcess(args => simpleButtonDrucken.Enabled = false)
                .FinallyProcess(args => simpleButtonDrucken.Enabled = true)
                .Execute();
        }

        /// <summary>
        /// Copies the date control's value into a new LohnLaufStruct through the Lohnlauf DAO.
        /// </summary>
        LohnLaufStruct GetSelectedLL()
        {
            var selectedLL = new LohnLaufStruct();
            _lohnlaufDao.MdoToModel(this.xtraUserControlLLDate1.GetValue(), selectedLL);

            return selectedLL;
        }

        /// <summary>
        /// The range runs from the first day of the settlement date's year to the last day of its
        /// month, so a settlement date in mid-March gives the start of January through the end of
        /// March. An empty selector yields null for its filter.
        /// </summary>
        BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            var date = GetSelectedLL();

            return new BrirelioXmlInputParams(
                date.abrechnungsdatum.FirstDayOfYear(),
                date.abrechnungsdatum.LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.QstUebersicht,
                ProPerson = false,
                Language = languageSelector1.GetSelected().Language,
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                AdressLeft = checkEditAdressLeft.Checked
            };
        }

        /// <summary>
        /// QstAnPerson is refused with a message. Otherwise the XML is built, any error stops the
        /// run, empty output is reported, and each canton in the result becomes one PDF.
        /// </summary>
        void CreateReport()
        {
            // Cleared on every run, before any early return.
            LoerCache.DeleteStelleCache();

            if (_model.ReportDataSource == ReportDataType.QstAnPerson)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, "Info",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                var docType = _model.ReportDataSource;
                var uart = SdReportUtils.ConvertUart(docType);
                var docInfoParams = CreateInputParams(uart);

                // Build calls these callbacks, and they only set flags after showing their own
                // dialogs. The checks after Build then end the run silently, because the user has
                // already seen the errors.
                bool hasErrors = false;
                bool hasValidationErrors = false;
                string brirelioXml = new BrireLioModelFactory(docInfoParams, Application.ExecutablePath)
                    .WhenValidationFailed(errors =>
                    {
                        new ErrorLogForm { Errors = errors }.ShowDialog(FormUtils.MainForm);
                        hasValidationErrors = true;
                    })
                    .WhenHasErrors((xml, errors) =>
                    {
                        var form = new ELMValidationDialog(xml, errors);
                        form.ShowDialog(this);
                        hasErrors = true;
                    })
                    .MaxCountHandler(MaxCountHandler)
                    .ProgressHandler(ProgressHandler)
                    .Build();

                if (hasValidationErrors || hasErrors)
                    return;

                // Empty or whitespace XML means the selection matched no data.
                if (string.IsNullOrWhiteSpace(brirelioXml))
                {
                    XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                NotifyProgress(text: Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                // A default UTF8Encoding writes no byte-order mark. The stream stays open until
                // every canton report has been generated from the document.
                using (var stream = brirelioXml.ToStream(new UTF8Encoding()))
                {
                    var document = new ViewgenDocument(stream, $"Obbenix Payroll Report {docType}");
                    var filter = new Dictionary<string, MemoryStream>();

                    // Each key joins title, InsuranceID and the year of the range end. Two cantons
                    // producing the same key make Dictionary.Add throw, which surfaces through the
                    // generic catch.
                    foreach (var kantonFilter in QstUtils.GetKantone(document))
                    {
                        var templateParams = new List<string>
                        {
                            "-l", _ci.CI.TwoLetterISOLanguageName.ToUpperInvariant(),
                            "-c", kantonFilter.InsuranceID
                        };

                        // The "-w" argument is added when the license is a demo license or when no
                        // license is loaded.
                        if (_licenseCache.License?.IsDemo ?? true)
                        {
                            templateParams.Add("-w");
                        }
                        var (title, ms) = SdReportUtils.GenerateReport(document, docType, templateParams);

                        filter.Add($"{title}_{kantonFilter.InsuranceID}_{docInfoParams.Date.End.Year}", ms);
                    }

                    NotifyProgress(text: Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    // LLPreviewControl has to be assigned by the host before printing, because it
                    // is dereferenced here without a check.
                    LLPreviewControl.AddData(filter);
                }
            }
            catch (XmlSchemaValidationException e)
            {
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, e.Message));
            }
            catch (Exception e)
            {
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, e.Message));
            }
        }

        /// <summary>
        /// Sends the progress through the same path as the factory's callbacks, with this dialog as
        /// sender.
        /// </summary>
        void NotifyProgress(int? progress = null, string text = null)
        {
            ProgressHandler(this, new ProgressEventArgs { Text = text, Progress = progress });
        }

        /// <summary>
        /// Forwards the total step count to the wait form opened by the print button's UIAction.
        /// </summary>
        void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, e.Data);
        }

        /// <summary>
        /// The text is always sent, even when null, but the current count only when Progress has a
        /// value.
        /// </summary>
        void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, e.Text);
            if (e.Progress.HasValue)
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCurrentCount, e.Progress);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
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
        /// Layout and captions come from the form's resource file through ApplyResources. The Load,
        /// print-click and favourite-changed handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioQSTUbersichtDialog));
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // panelControlContent
            //
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            //
            // checkEditAdressLeft
            //
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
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
            // xtraUserControlLLDate1
            //
            resources.ApplyResources(this.xtraUserControlLLDate1, "xtraUserControlLLDate1");
            this.xtraUserControlLLDate1.Name = "xtraUserControlLLDate1";
            this.xtraUserControlLLDate1.NotifyEnabled = true;
            //
            // labelControlLohnlauf
            //
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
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
            this.simpleButtonDrucken.Click += new EventHandler(this.simpleButtonDrucken_Click);
            //
            // checkEditFavorit
            //
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            this.checkEditFavorit.CheckedChanged += new EventHandler(this.checkEditFavorit_CheckedChanged);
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
            // BrirelioQSTUbersichtDialog
            //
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
