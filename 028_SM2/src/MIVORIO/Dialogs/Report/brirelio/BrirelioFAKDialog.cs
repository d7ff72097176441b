/*
 * Collects filter choices for a FAK report and turns them into a PDF in the preview control. The
 * choices are employees, year, month range, canton, wage status, locality, department, language
 * and address position. The print button runs CreateReport inside a UIAction with a progress wait
 * form. CreateReport checks the year, gathers the controls into BrirelioXmlInputParams through
 * CreateInputParams, and lets BrireLioModelFactory build XML. It then feeds that XML to
 * SdReportUtils.GenerateReport and passes the resulting stream to LLPreviewControl. Progress from
 * the factory and from CreateReport itself reaches the wait form through ProgressHandler and
 * MaxCountHandler. UpdateParameters does the reverse of CreateInputParams, writing stored
 * parameters back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Schema;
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
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using NLog;
using Payroll.Brirelio.ModelBuilder;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Dialogs.Report;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports.InputParams;
using SM2.UserControls;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.brirelio
{
    public class BrirelioFAKDialog : XtraForm, IBrirelioReportDialog, IReportDialog
    {
        /// <summary>
        /// Selected culture, refreshed by the language selector's AfterSelection callback; its
        /// two-letter ISO language name, upper-cased, becomes the generator's "-l" argument in
        /// CreateReport.
        /// </summary>
        private Commons.ISupportedIndexedCulture _ci;

        #region DAOs

        /// <summary>
        /// These services are resolved from the Bootstrapper container once per dialog instance,
        /// when the field initializers run before the constructor body.
        /// </summary>
        private readonly ModelConverter _modelConverter = Bootstrapper.GetInstance<ModelConverter>();
        private readonly BIZ.Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<BIZ.Mitarbeiter>();
        private readonly ReportFavoritService _reportBookmarksService = Bootstrapper.GetInstance<ReportFavoritService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<BIZ.Stelle>();
        private readonly LicenseCache _licenseCache= Bootstrapper.GetInstance<LicenseCache>();
        #endregion
        private readonly ReportModel _model;
        private readonly MouseScrollController _mouseController;

        internal BrirelioFAKDialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            mitarbeiterSelectorMulti1.ShowAll();
            // LanguageSelector
            languageSelector1.AfterSelection(ci => _ci = ci).SetActive(CultureInfoProvider.ActiveCultures);
            // must happen before Language selection
            _ci = languageSelector1.GetSelected();
            // Zero is the "no canton" value: CreateInputParams only sets a Kanton filter when this
            // value is above zero.
            imageComboBoxEditFAKKanton.EditValue = 0;
            // The handler instance is not stored in a field; it gets only this dialog as its
            // reference.
            new BrirelioDialogFilterHandler(this);
        }

        #region IBrirelioReportDialog Members

        /// <summary>
        /// Builds parameters from the current control state without the year check that
        /// CreateReport performs first.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters() => CreateInputParams(SdReportUtils.ConvertUart(_model.ReportDataSource));

        #endregion

        #region IReportDialog Members

        public ReportModel GetModel() => _model;
        public ReporFilterStorageControl GetStorageControl() => reportFilterStorageControl1;

        public bool IsPdfReport => true;

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        /// <summary>
        /// This dialog offers no edit button, so callers get null here.
        /// </summary>
        public SimpleButton SimpleButtonEdit => null;

        /// <summary>
        /// The cast throws if the caller passes any other IReportParams type. Only the start date's
        /// year is applied, so a stored range is shown within Von's year. Bis supplies only its
        /// month.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            var current = (BrirelioReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(current.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(current.Language));
            xtraUserControlJahrSelektion1.SetJahr(current.Von.Year);
            spinEditVonMonat.EditValue = Convert.ToInt32(current.Von.Month);
            spinEditBisMonat.EditValue = Convert.ToInt32(current.Bis.Month);
            lohnstatusSelector1.SetSelected(current.LohnstatusNr);
            ortschaftSelector1.SetSelected(current.PlzOrtKey);
            abteilungSelector1.SetSelected(current.AbteilungKey);

            // The stored Kanton is written straight into EditValue, whereas CreateInputParams
            // fills Kanton from the combo's displayed Text.
            imageComboBoxEditFAKKanton.EditValue = current.Kanton;
            checkEditAdressLeft.Checked = current.AdressLeft;
        }

        #endregion

        /// <summary>
        /// Skipped in the designer because it reaches the session, the DAOs and the database.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            languageSelector1.SetSelected(Optionen.ReportLanguage);
            checkEditFavorit.Checked = _reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
            // KeyReport -1 gets a fixed title; otherwise the stored report's name is appended to
            // the existing Text, and nothing is appended if no report is found.
            if (_model.KeyReport == -1)
                Text = Resources.BrirelioReport_XMLErstellung;
            else
            {
                var bookmark = _reportDao.GetReport(_model.KeyReport);
                if (bookmark != null)
                    Text += bookmark.GetReportname();
            }
            // Without the report view permission the print button stays disabled, so CreateReport
            // cannot be started from this dialog.
            simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
			ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
		}

        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the stored favorite state instead of writing the Checked value, so each change
            // event counts as exactly one toggle.
            _reportBookmarksService.ToggleFavorit(SessionManager.Current.LoggedInUser.Id, _model);
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // CreateReport runs inside the UIAction with WaitFormWithProgBar as its wait form,
            // which is the splash screen that MaxCountHandler and ProgressHandler send commands
            // to.
            var action = new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args =>
            {
                CreateReport();
            });
            action.WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess(args =>
                {
                    // Disabling the button before the run and re-enabling it in FinallyProcess
                    // prevents a second run being started while one is active.
                    simpleButtonDrucken.Enabled = false;
                })
                .FinallyProcess(args =>
                {
                    simpleButtonDrucken.Enabled = true;
                }).Execute();
        }

        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            // The spin edits are limited to 1..12 by their designer settings, so both DateTime
            // constructions get valid months. A "von" month after the "bis" month is not rejected
            // here.
            var year = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);
            var von = Convert.ToInt32(spinEditVonMonat.Value);
            var bis = Convert.ToInt32(spinEditBisMonat.Value);
            var mitarbeiters = mitarbeiterSelectorMulti1.Selected;
            // Employees are loaded by key, converted, then re-sorted into the order the user
            // selected them, since ByPKs' order is not relied on. IndexOf scans the list once per
            // employee.
            var employees = _mitarbeiterDao.ByPKs(mitarbeiters).ConvertAll(x => _modelConverter.Convert(x)).OrderBy(x => mitarbeiters.IndexOf(x.Id)).ToList();
            // Example: year 2023, von 3, bis 5 starts the period on 1 March 2023, and the end
            // comes from LastDayOfMonth applied to 1 May 2023.
            var inputParams = new BrirelioXmlInputParams(new DateTime(year, von, 1), new DateTime(year, bis, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.Brirelio_FAK,
                ProPerson = false,
                Language = languageSelector1.GetSelected().Language,
                AdressLeft = checkEditAdressLeft.Checked,
                MitarbeiterSelection = employees,
            };

            var kanton = imageComboBoxEditFAKKanton.EditValue;
            // Stores the displayed canton text, not the numeric edit value.
            if (Convert.ToInt32(kanton) > 0)
                inputParams.Kanton = imageComboBoxEditFAKKanton.Text;

            var lohnstatus = lohnstatusSelector1.Selected;
            // With no selection these null-conditionals leave the wage status, locality and
            // department filters null.
            inputParams.LohnstatusNr = lohnstatus?.lohncodenr;

            var selectedOrtschaft = ortschaftSelector1.Selected;
            inputParams.PlzOrtKey = selectedOrtschaft?.key_plzortnr;

            var abteilung = abteilungSelector1.Selected;
            inputParams.AbteilungKey = abteilung?.key_abteilung;

            return inputParams;
        }

        private void CreateReport()
        {
            // -1 is the year control's "nothing selected" value; focus is moved there so the user
            // can pick one.
            if (xtraUserControlJahrSelektion1.GetValue() == -1)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Bitte_Jahr_wählen, null, MessageBoxButtons.OK, MessageBoxIcon.Error);
                xtraUserControlJahrSelektion1.Select();
                return;
            }

	        // The Stelle cache is cleared so that generation reads current data.
	        LoerCache.DeleteStelleCache();

			// A Brirelio_XML data source is refused with an info message and never reaches
			// generation.
			if (_model.ReportDataSource == ReportDataType.Brirelio_XML)
			{
				XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Dieser_Report_ist_nur_für_interne_Zwecke_, @"Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
	            return;
			}

			try
			{
	            var reportDataType = _model.ReportDataSource;
	            var uart = SdReportUtils.ConvertUart(reportDataType);
	            var inputParams = CreateInputParams(uart);
	            // These flags are set by the callbacks below; the check after Build only sees
	            // callbacks that run before Build returns.
	            var hasErrors = false;
	            var hasValidationErrors = false;

	            var createXml = new BrireLioModelFactory(inputParams, Application.ExecutablePath)
		            .WhenValidationFailed(errors =>
		            {
			            new ErrorLogForm {Errors = errors}.ShowDialog(FormUtils.MainForm);
			            hasValidationErrors = true;
		            })
		            .WhenHasErrors((xml, errors) =>
		            {
			            new ELMValidationDialog(xml, errors).ShowDialog(this);
			            hasErrors = true;
		            })
		            .MaxCountHandler(MaxCountHandler)
		            .ProgressHandler(ProgressHandler)
		            .Build();
	            // Either kind of error stops here; the error dialogs have already been shown to
	            // the user.
	            if (hasValidationErrors | hasErrors)
		            return;

	            // Null, empty or whitespace-only XML means nothing matched the selection.
	            if (string.IsNullOrWhiteSpace(createXml))
	            {
		            XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Keine_Daten_für_die_aktuelle_Selektion_gefunden_, @"Info", MessageBoxButtons.OK,
		                    MessageBoxIcon.Information);
		            return;
		        }

		        NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);

		        using (var createdStream = createXml.ToStream(new UTF8Encoding()))
				{
                    var parameters = new List<string>
                        {"-l", _ci.CI.TwoLetterISOLanguageName.ToUpperInvariant()};
                    // A missing license is treated like a demo license, so "-w" is added whenever
                    // IsDemo is not known to be false.
                    if (_licenseCache.License?.IsDemo ?? true)
                        parameters.Add("-w");
                    
                    NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__generieren__);
					// Only the second tuple element, the generated report stream, is used.
					var memoryStream = SdReportUtils.GenerateReport(
						createdStream, reportDataType, parameters).Item2;

					NotifyProgress(null, Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
					// LLPreviewControl is assigned from outside through its setter and must be set
					// before a report runs; otherwise this line throws and the catch below wraps
					// the exception.
					LLPreviewControl.AddData(memoryStream);
				}
	        }
	        catch (XmlSchemaValidationException e)
	        {

		        // Only the schema exception's message is carried into the ManagedException; the
		        // original exception is not attached.
		        throw new ManagedException(string.Format(
			        Resources
				        .BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_,
			        e.Message));
	        }
	        catch (Exception e)
	        {
		        // Covers every other exception in the try block, including those raised from
		        // inside the factory callbacks.
		        throw new ManagedException(string.Format(
			        Resources
				        .BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_,
			        e.Message));
	        }
		}

        /// <summary>
        /// Passing null progress updates the wait form's description text only and leaves the bar
        /// where it is.
        /// </summary>
        private void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this, new ProgressEventArgs{ Text = text, Progress = progress});
        }

		private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // Sets the progress bar's maximum to the count reported by the factory, so later
            // SetProgressBarValue values are read against it.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarMaxValue, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressDescription, e.Text);
            // Progress is optional, which lets NotifyProgress change the text without moving the
            // bar.
            if (e.Progress != null)
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarValue, e.Progress);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirelioFAKDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.checkEditAdressLeft = new DevExpress.XtraEditors.CheckEdit();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.imageComboBoxEditFAKKanton = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControlKt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).BeginInit();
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
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.imageComboBoxEditFAKKanton);
            this.panelControlContent.Controls.Add(this.labelControlKt);
            this.panelControlContent.Controls.Add(this.labelControl1);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // checkEditAdressLeft
            // 
            this.checkEditAdressLeft.Name = "checkEditAdressLeft";
            this.checkEditAdressLeft.Properties.Caption = resources.GetString("checkEditAdressLeft.Properties.Caption");
            resources.ApplyResources(this.checkEditAdressLeft, "checkEditAdressLeft");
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
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            // 
            // spinEditVonMonat
            // 
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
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
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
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
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // imageComboBoxEditFAKKanton
            // 
            this.imageComboBoxEditFAKKanton.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.imageComboBoxEditFAKKanton.Properties.Appearance.Options.UseBackColor = true;
            this.imageComboBoxEditFAKKanton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Buttons"))))});
            this.imageComboBoxEditFAKKanton.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items3"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items6"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items9"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items10"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items12"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items13"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items15"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items16"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items18"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items19"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items21"), resources.GetString("imageComboBoxEditFAKKanton.Properties.Items22"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items24"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items25"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items27"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items28"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items30"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items31"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items33"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items34"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items36"), resources.GetString("imageComboBoxEditFAKKanton.Properties.Items37"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items39"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items40"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items42"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items43"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items45"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items46"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items47")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items48"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items49"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items50")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items51"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items52"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items53")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items54"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items55"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items56")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items57"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items58"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items59")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items60"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items61"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items62")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items63"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items64"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items65")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items66"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items67"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items68")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items69"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items70"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items71")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items72"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items73"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items74")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items75"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items76"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items77")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items78"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items79"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items80")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditFAKKanton.Properties.Items81"), resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items82"), ((int)(resources.GetObject("imageComboBoxEditFAKKanton.Properties.Items83"))))});
            this.imageComboBoxEditFAKKanton.Properties.LargeImages = "imageListKT [System.Windows.Forms.ImageList] Images.Count: 27, ImageSize: {Width=" +
    "32, Height=32}";
            resources.ApplyResources(this.imageComboBoxEditFAKKanton, "imageComboBoxEditFAKKanton");
            this.imageComboBoxEditFAKKanton.Name = "imageComboBoxEditFAKKanton";
            // 
            // labelControlKt
            // 
            resources.ApplyResources(this.labelControlKt, "labelControlKt");
            this.labelControlKt.Name = "labelControlKt";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // $this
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
            this.Name = "BrirelioFAKDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditFAKKanton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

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
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        /// <summary>
        /// The canton items, their images and their values come from the form's resources in
        /// InitializeComponent.
        /// </summary>
        private ImageComboBoxEdit imageComboBoxEditFAKKanton;
        private LabelControl labelControlKt;
        private LabelControl labelControl1;
        private ReporFilterStorageControl reportFilterStorageControl1;
        private CheckEdit checkEditAdressLeft;
    }
}
