/*
 * A filter dialog that collects input for a Brirelio NLA report and turns it into a PDF shown in
 * LLPreviewControl. The controls are built in InitializeComponent, and the Load handler then fills
 * in defaults from the options, the favorite state, the title and the location list.
 * UpdateParameters copies a saved BrirelioReportInputParams back onto the controls, and
 * CreateInputParams reads them into a BrirelioXmlInputParams. The print button runs CreateReport
 * inside a UIAction with a progress wait form. The progress callbacks forward text, maximum and
 * position to that wait form through SplashScreenManager.Default, so they only have a target while
 * the wait form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Schema;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Commons;
using Commons.API;
using Commons.API.i18n;
using Commons.Exceptions;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs.Report;
using SM2.Dialogs.Report.brirelio;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports;
using SM2.Reports.InputParams;
using SM2.UserControls;
using Convert = System.Convert;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.brirelio
{
    public class BrirelioNLADialog : XtraForm, IBrirelioReportDialog
    {
        /// <summary>
        /// These services and DAOs are resolved from the Bootstrapper once, when the dialog is
        /// constructed, and are shared by every report run of this instance.
        /// </summary>
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly LicenseCache _licenseCache = Bootstrapper.GetInstance<LicenseCache>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        /// <summary>
        /// This is the culture passed to the report builder; the language selector's AfterSelection
        /// callback keeps it up to date.
        /// </summary>
        private ISupportedIndexedCulture _ci;
        private readonly ReportModel _model;
        private readonly MouseScrollController _mouseController;

        internal BrirelioNLADialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Alle Mitarbeiter im Filterdialog anzeigen, unabhängig vom Rechtemanager
            mitarbeiterSelectorMulti1.ShowAll();

            // The callback is registered before GetSelected is read, so _ci starts with the
            // current selection and then follows every later selection.
            languageSelector1.AfterSelection(ci => _ci = ci)
                .SetActive(CultureInfoProvider.ActiveCultures);

            _ci = languageSelector1.GetSelected();

            // The handler only receives the dialog and is not kept in a field; it is created after
            // InitializeComponent, so every control already exists when it gets this instance.
            new BrirelioDialogFilterHandler(this);
        }

        public BrirelioXmlInputParams GetInputParameters()
        {
            // The uart is derived from the model's data source in the same way as in CreateReport,
            // so callers get the same parameters that a print run would use.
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
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        /// <summary>
        /// This dialog has no edit button, so callers of the interface get null here.
        /// </summary>
        public SimpleButton SimpleButtonEdit => null;

        public void UpdateParameters(IReportParams parameters)
        {
            // This is an explicit cast, so passing any other IReportParams type throws
            // InvalidCastException.
            var p = (BrirelioReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));

            // Only the year of Von is restored; the year of Bis is ignored. The months come from
            // Von and Bis separately.
            xtraUserControlJahrSelektion1.SetJahr(p.Von.Year);
            spinEditVonMonat.EditValue = Convert.ToInt32(p.Von.Month);
            spinEditBisMonat.EditValue = Convert.ToInt32(p.Bis.Month);

            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
            checkEditKeineQuellensteuerQuittung.Checked = p.KeineQuellensteuerQuittung;
            checkEditStellenPensumNichtDrucken.Checked = p.StellenpensumUnterdrücken;
            checkEditAdressLeft.Checked = p.AdressLeft;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // This skips all data access while the form is opened in the designer.
            if (DesignMode)
            {
                return;
            }

            // Default-Language aus Optionen
            languageSelector1.SetSelected(Optionen.ReportLanguage);

            checkEditAdressLeft.Checked = _optionenDao.DataStru().LALinks;

            // Favoriten
            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
            // A KeyReport of -1 gets the fixed XML-creation title; otherwise the report name is
            // appended to the existing Text, and only when the report is found.
            if (_model.KeyReport == -1)
                Text = Resources.BrirelioReport_XMLErstellung;

            else
            {
                var rm = _reportDao.GetReport(_model.KeyReport);
                if (rm != null)
                    Text += rm.GetReportname();
            }

            // Printing is enabled only for users who may view reports.
            simpleButtonDrucken.Enabled =
                SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            // Each change of the checkbox flips the stored favorite for this user and model; the
            // new Checked value itself is not passed.
            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, _model);
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // The button is disabled while the action runs and re-enabled in the finally step,
            // even when CreateReport throws or returns early.
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => CreateReport())
            .WaitForm(typeof(WaitFormWithProgBar))
            .PreProcess(args => simpleButtonDrucken.Enabled = false)
            .FinallyProcess(args => simpleButtonDrucken.Enabled = true)
            .Execute();
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            // GetLLJahr must not be null here; CreateReport checks this before calling.
            int year = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);
            var vonMonat = Convert.ToInt32(spinEditVonMonat.Value);
            var bisMonat = Convert.ToInt32(spinEditBisMonat.Value);

            var selected = _mitarbeiterDao.ByPKs(mitarbeiterSelectorMulti1.Selected);
            // The employees are re-sorted by their position in the selector's list, so the report
            // follows the user's order rather than the DAO's order; for example, Selected [7, 3]
            // gives employee 7 first even if ByPKs returns 3 first.
            var mitarbeiterSelection =
                selected.ConvertAll(x => (IEmployee) _modelConverter.Convert(x)).OrderBy(x => mitarbeiterSelectorMulti1.Selected.IndexOf(x.Id)).ToList();
            // The period runs from the first day of the from-month to the end of the to-month of
            // the same year; for example, months 3 and 5 give the first of March through the last
            // day of May.
            var assemblerInputParams = new BrirelioXmlInputParams(new DateTime(year, vonMonat, 1), new DateTime(year, bisMonat, 1).LastDayOfMonth())
            {
                    Uart = uart,
                    ReportDataType = ReportDataType.Brirelio_NLA,
                    ProPerson = false,
                    Language = Optionen.ReportLanguage.Language,
                    MitarbeiterSelection = mitarbeiterSelection,
                    KeineQuellensteuerQuittung = checkEditKeineQuellensteuerQuittung.Checked,
                    StellenpensumUnterdrücken = checkEditStellenPensumNichtDrucken.Visible && checkEditStellenPensumNichtDrucken.Checked,
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    AdressLeft = checkEditAdressLeft.Checked
            };
            return assemblerInputParams;
        }

        private void CreateReport()
        {
            // A year value of -1 or a missing year object stops the run with an error message and
            // focus on the year control, before anything else is computed.
            if (xtraUserControlJahrSelektion1.GetValue() == -1 || xtraUserControlJahrSelektion1.GetLLJahr() == null)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Bitte_Jahr_wählen, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraUserControlJahrSelektion1.Select();
                return;
            }

            LoerCache.DeleteStelleCache();

            var uart = SdReportUtils.ConvertUart(_model.ReportDataSource);
            BrirelioXmlInputParams assemblerInputParams = CreateInputParams(uart);
            // A missing license cache entry, or a license that is itself missing, is treated as a
            // demo license.
            bool isDemoLicense = _licenseCache.License?.IsDemo ?? true;

            try
            {
                // The plain text callback is routed through NotifyProgress with no progress value,
                // so it only changes the wait form's description.
                var data = ElmReportUtils.CreateLohnausweisReport(_model, _ci, isDemoLicense, assemblerInputParams,
                        text => NotifyProgress(null, text),
                        MaxCountHandler,
                        ProgressHandler);

                // The result is added to the preview inside the try, so failures while adding it
                // are wrapped in a ManagedException as well.
                LLPreviewControl.AddData(data);
            }
            catch (XmlSchemaValidationException e)
            {
                // Schema validation failures get their own localized message; this catch must stay
                // before the general one, because the general one would otherwise catch them
                // first.
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, e.Message));
            }
            catch (Exception e)
            {
                throw new ManagedException(String.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, e.Message));
            }
        }

        private void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this,
                new ProgressEventArgs
                {
                        Text = text,
                        Progress = progress,
                });
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // This sets the maximum value of the wait form's progress bar from the count the
            // report builder sends.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarMaxValue, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetDescription, e.Text);
            // The progress bar moves only when a value is present; messages without one only
            // update the text.
            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, e.Progress);
            }
        }

        /// <summary>
        /// The designer container, released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private XtraUserControlJahrSelektion xtraUserControlJahrSelektion1;
        private SpinEdit spinEditBisMonat;
        private SpinEdit spinEditVonMonat;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private OrtschaftSelector ortschaftSelector1;
        private LohnstatusSelector lohnstatusSelector1;
        private AbteilungSelector abteilungSelector1;
        private LabelControl labelControlLohnstatus;
        private LabelControl labelControlOrt;
        private LabelControl labelControlAbt;
        private CheckEdit checkEditStellenPensumNichtDrucken;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private CheckEdit checkEditKeineQuellensteuerQuittung;
        private LabelControl labelControl1;
        private ReporFilterStorageControl reportFilterStorageControl1;
        private CheckEdit checkEditAdressLeft;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: both month spin editors accept whole numbers from 1 to 12,
        /// and the Load, Click and CheckedChanged handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioNLADialog));
            this.panelControlContent = new PanelControl();
            this.checkEditAdressLeft = new CheckEdit();
            this.xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion();
            this.spinEditBisMonat = new SpinEdit();
            this.spinEditVonMonat = new SpinEdit();
            this.labelControl5 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.ortschaftSelector1 = new OrtschaftSelector();
            this.lohnstatusSelector1 = new LohnstatusSelector();
            this.abteilungSelector1 = new AbteilungSelector();
            this.labelControlLohnstatus = new LabelControl();
            this.labelControlOrt = new LabelControl();
            this.labelControlAbt = new LabelControl();
            this.checkEditStellenPensumNichtDrucken = new CheckEdit();
            this.mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            this.checkEditKeineQuellensteuerQuittung = new CheckEdit();
            this.labelControl1 = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStellenPensumNichtDrucken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeineQuellensteuerQuittung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.checkEditAdressLeft);
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl5);
            this.panelControlContent.Controls.Add(this.labelControl4);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.checkEditStellenPensumNichtDrucken);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.checkEditKeineQuellensteuerQuittung);
            this.panelControlContent.Controls.Add(this.labelControl1);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // checkEditAdressLeft
            // 
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.AutoWidth = true;
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.spinEditBisMonat.Properties.IsFloatValue = false;
            this.spinEditBisMonat.Properties.Mask.EditMask = resources.GetString("spinEditBisMonat.Properties.Mask.EditMask");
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
            this.spinEditVonMonat.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.spinEditVonMonat.Properties.IsFloatValue = false;
            this.spinEditVonMonat.Properties.Mask.EditMask = resources.GetString("spinEditVonMonat.Properties.Mask.EditMask");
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
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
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
            // checkEditStellenPensumNichtDrucken
            // 
            resources.ApplyResources(this.checkEditStellenPensumNichtDrucken, "checkEditStellenPensumNichtDrucken");
            this.checkEditStellenPensumNichtDrucken.Name = "checkEditStellenPensumNichtDrucken";
            this.checkEditStellenPensumNichtDrucken.Properties.AutoWidth = true;
            this.checkEditStellenPensumNichtDrucken.Properties.Caption = resources.GetString("checkEditStellenPensumNichtDrucken.Properties.Caption");
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // checkEditKeineQuellensteuerQuittung
            // 
            resources.ApplyResources(this.checkEditKeineQuellensteuerQuittung, "checkEditKeineQuellensteuerQuittung");
            this.checkEditKeineQuellensteuerQuittung.Name = "checkEditKeineQuellensteuerQuittung";
            this.checkEditKeineQuellensteuerQuittung.Properties.AutoWidth = true;
            this.checkEditKeineQuellensteuerQuittung.Properties.Caption = resources.GetString("checkEditKeineQuellensteuerQuittung.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = BorderStyles.NoBorder;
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
            // BrirelioNLADialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "BrirelioNLADialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStellenPensumNichtDrucken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKeineQuellensteuerQuittung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
