/*
 * Collects the selection for a combined annual wage statement and turns it into input parameters,
 * a generated report file that is then opened, and progress updates for a wait form with a
 * progress bar. The constructor wires the language selector and hands the dialog to a filter
 * handler. Stored filters come back in through UpdateParameters, and the print button runs
 * CreateReport in the background. CreateReport checks the year, builds the parameters from the
 * controls and passes three progress callbacks into report generation. Those callbacks forward
 * counts and captions to the wait form through the default splash screen manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Schema;
using Commons;
using Commons.API.i18n;
using Commons.Exceptions;
using CommonsUI;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Payroll.LicenseService.API;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.BrireLioXml;
using SM2.Forms;
using SM2.Properties;
using SM2.Reports;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public class BrirelioNLADialog : DevExpress.XtraEditors.XtraForm, IBrirelioReportDialog
    {
        /// <summary>
        /// Language chosen in the selector. The AfterSelection callback updates it, and it is
        /// passed to report generation.
        /// </summary>
        private ISupportedIndexedCulture _ci;
        /// <summary>
        /// Supplies KeyReport for the title, ReportDataSource for the type value, and the bookmark
        /// identity for the favourite flag.
        /// </summary>
        private readonly ReportModel _model;
        private IContainer components;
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
        private PictureBox pictureBox1;
        private ReporFilterStorageControl reportFilterStorageControl1;
        /// <summary>
        /// These services are resolved once, when the dialog is constructed, and are used by the
        /// load, favourite and report handlers.
        /// </summary>
        private readonly ReportBookmarksService _reportBookmarksService = Bootstrapper.GetInstance<ReportBookmarksService>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<BIZ.Stelle>();
        private readonly ILicenseManager _lizenzManager = Bootstrapper.GetInstance<ILicenseManager>();

        internal BrirelioNLADialog(ReportModel model)
        {
            _model = model;
            InitializeComponent();
            mitarbeiterSelectorMulti1.ShowAll();
            // The callback only keeps _ci current on later changes, so the next line sets its
            // starting value.
            languageSelector1.AfterSelection(ci => { _ci = ci; }).SetActive(CultureInfoProvider.ActiveCultures);
            _ci = languageSelector1.GetSelected();
            // ReSharper disable once ObjectCreationAsStatement
            new BrirelioDialogFilterHandler(this);
        }

        /// <summary>
        /// Builds parameters from the current control state with the same type value that
        /// CreateReport uses, so callers see what a run would submit.
        /// </summary>
        public BrirelioXmlInputParams GetInputParameters()
        {
            return CreateInputParams(ElmReportUtils.ConvertUart(_model.ReportDataSource));
        }

        public ReportModel GetModel()
        {
            return _model;
        }


        public ReporFilterStorageControl GetStorageControl()
        {
            return reportFilterStorageControl1;
        }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form
        {
            get
            {
                return (DevExpress.XtraEditors.XtraForm)this;
            }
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
        /// This dialog has no edit button, so callers always get null.
        /// </summary>
        public SimpleButton SimpleButtonEdit
        {
            get { return null; }
        }

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws if parameters of another type are passed in.
            var p = (BrirelioReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            // Only the year of Von and the months of Von and Bis are restored. The day parts are
            // rebuilt when parameters are next created.
            xtraUserControlJahrSelektion1.SetJahr(p.Von.Year);
            spinEditVonMonat.EditValue = Convert.ToInt32(p.Von.Month);
            spinEditBisMonat.EditValue = Convert.ToInt32(p.Bis.Month);
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
            checkEditKeineQuellensteuerQuittung.Checked = p.KeineQuellensteuerQuittung;
            checkEditStellenPensumNichtDrucken.Checked = p.StellenpensumUnterdrücken;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips data access while the form is open in the designer.
            if (DesignMode)
            {
                return;
            }
            languageSelector1.SetSelected(Optionen.ReportLanguage);
            // Setting Checked raises CheckedChanged when the value differs, so the handler below
            // writes the same state back through the bookmarks service.
            checkEditFavorit.Checked = this._reportBookmarksService.IsFavorit(SessionManager.Current.LoggedInUser.Id, _model);
            // A KeyReport of -1 gets a fixed title. Otherwise the stored report's name is appended
            // to the title from resources, and if the report is not found the title is left
            // unchanged.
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
           // The print button stays disabled for users without report view permission.
           simpleButtonDrucken.Enabled = SessionManager.Current.LoggedInUser.Viewable(StandardPermissions.Reports__Ansicht_);
           ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();  
        }

        /// <summary>
        /// The checkbox is the only place the favourite is changed: checking saves the bookmark and
        /// unchecking deletes it for the logged-in user.
        /// </summary>
        private void checkEditFavorit_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditFavorit.Checked)
            {
                this._reportBookmarksService.Save(SessionManager.Current.LoggedInUser.Id, _model);
            }
            else
            {
                this._reportBookmarksService.Delete(SessionManager.Current.LoggedInUser.Id, _model);
            }
        }

        private void simpleButtonDrucken_Click(object sender, EventArgs e)
        {
            // The button is disabled before the work starts and re-enabled in the finally step, so
            // a failed run does not leave it locked.
            new UIAction(FormUtils.MainForm, Resources.BrirelioReport_simpleButtonDrucken_Click_Report_erzeugen, args => CreateReport())
                .WaitForm(typeof(WaitFormWithProgBar))
                .PreProcess(args => simpleButtonDrucken.Enabled = false)
                .FinallyProcess(args => simpleButtonDrucken.Enabled = true).Execute();
        }

        //Fixe Parameter
        private BrirelioXmlInputParams CreateInputParams(uint uart)
        {
            // Both dates use the selected year. For example, from-month 3 and to-month 5 give the
            // 1st of month 3 through the last day of month 5. The spin editors limit both months
            // to 1 through 12, so the DateTime constructor gets a valid month.
            var vonjahr = Convert.ToInt32(xtraUserControlJahrSelektion1.GetLLJahr().jahr);
            var vonmonat = Convert.ToInt32(spinEditVonMonat.Value);
            var (year, item2) = (vonjahr, vonmonat);
            var bismonat = Convert.ToInt32(spinEditBisMonat.Value);
            var (item1, month) = (year, bismonat);
            // Empty location, department and wage-status selections become null through the
            // null-conditional access. StellenpensumUnterdrücken is only set when its checkbox is
            // visible and checked.
            var inputparams = new BrirelioXmlInputParams(new DateTime(item1, item2, 1), new DateTime(item1, month, 1).LastDayOfMonth())
            {
                Uart = uart,
                ReportDataType = ReportDataType.LohnausweisZusammen,
                ProPerson = false,
                RequestID = ELMConfig.GetReqID().ToString(),
                Language = Optionen.ReportLanguage.Language,            
                MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                KeineQuellensteuerQuittung = checkEditKeineQuellensteuerQuittung.Checked,
                Validate = true,
                StellenpensumUnterdrücken = checkEditStellenPensumNichtDrucken.Visible && checkEditStellenPensumNichtDrucken.Checked,
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung
            };
            return inputparams;
        }

        private void CreateReport()
        {
            // A missing year (value -1 or no year object) stops the run before any parameters are
            // built. Focus returns to the year control.
            if (xtraUserControlJahrSelektion1.GetValue() == -1 || xtraUserControlJahrSelektion1.GetLLJahr() == null)
            {
                XtraMessageBox.Show(Resources.BrirelioReport_CreateReport_Bitte_Jahr_wählen, null, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                xtraUserControlJahrSelektion1.Select();
                return;
            }

            // Caches löschen, falls beim letzen mal fehlerhaft erstellt wurde
            LoerCache.DeleteStelleCache();

            // Computed here and not inside the try, so a failure converting the data source is not
            // wrapped in the report error messages.
            var uart = ElmReportUtils.ConvertUart(_model.ReportDataSource);
            var inputparams = CreateInputParams(uart);

            try
            {
                var file = ElmReportUtils.CreteLohnauasweisReport(_model, _ci, _lizenzManager.LicenseModel.Demo,
                    inputparams,
                    text => NotifyProgress(null, text), MaxCountHandler, ProgressHandler);
                ShowReports(file);
            }
            catch (XmlSchemaValidationException e)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, e.Message));
            }
            catch (Exception e)
            {
                throw new ManagedException(string.Format(Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, e.Message));
            }
        }

        private void ShowReports(string reportFile)
        {
            // An empty result produces no file, so a missing path shows a warning instead of
            // opening anything.
            if (File.Exists(reportFile))
            {
                // Opens the file with the application Windows associates with its extension.
                Process.Start(reportFile);
            }
            else
            {
                NotificationHandler.ShowWarning(this, Resources.BrirelioReport_ShowReports_Report_enthählt_keine_Daten);
            }
        }

        /// <summary>
        /// Passing a null progress only changes the wait form caption and does not advance the bar.
        /// </summary>
        protected void NotifyProgress(int? progress, string text)
        {
            ProgressHandler(this, new ProgressEventArgs {Text = text, Progress = progress});
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // Sets the total number of steps on the wait form before the increments arrive.
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressMaxCount, e.Data);
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ChangeCaption, e.Text);
            // The caption is always updated. The bar advances only when a step count is supplied.
            if (e.Progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Increase, e.Progress);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Localized sizes, positions and texts come from the resource file through ApplyResources.
        /// Both month spin editors are restricted to whole numbers from 1 to 12. The print click,
        /// favourite change and Load handlers are attached here. The BeginInit and SuspendLayout
        /// calls are paired with EndInit and ResumeLayout at the end, so the controls are laid out
        /// once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BrirelioNLADialog));
            panelControlContent = new PanelControl();
            xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion();
            spinEditBisMonat = new SpinEdit();
            spinEditVonMonat = new SpinEdit();
            labelControl5 = new LabelControl();
            labelControl4 = new LabelControl();
            labelControl3 = new LabelControl();
            ortschaftSelector1 = new OrtschaftSelector();
            lohnstatusSelector1 = new LohnstatusSelector();
            abteilungSelector1 = new AbteilungSelector();
            labelControlLohnstatus = new LabelControl();
            labelControlOrt = new LabelControl();
            labelControlAbt = new LabelControl();
            checkEditStellenPensumNichtDrucken = new CheckEdit();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            checkEditKeineQuellensteuerQuittung = new CheckEdit();
            labelControl1 = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            pictureBox1 = new PictureBox();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((ISupportInitialize)spinEditBisMonat.Properties).BeginInit();
            ((ISupportInitialize)spinEditVonMonat.Properties).BeginInit();
            ((ISupportInitialize)checkEditStellenPensumNichtDrucken.Properties).BeginInit();
            ((ISupportInitialize)checkEditKeineQuellensteuerQuittung.Properties).BeginInit();
            ((ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlContent.Controls.Add(xtraUserControlJahrSelektion1);
            panelControlContent.Controls.Add(spinEditBisMonat);
            panelControlContent.Controls.Add(spinEditVonMonat);
            panelControlContent.Controls.Add(labelControl5);
            panelControlContent.Controls.Add(labelControl4);
            panelControlContent.Controls.Add(labelControl3);
            panelControlContent.Controls.Add(ortschaftSelector1);
            panelControlContent.Controls.Add(lohnstatusSelector1);
            panelControlContent.Controls.Add(abteilungSelector1);
            panelControlContent.Controls.Add(labelControlLohnstatus);
            panelControlContent.Controls.Add(labelControlOrt);
            panelControlContent.Controls.Add(labelControlAbt);
            panelControlContent.Controls.Add(checkEditStellenPensumNichtDrucken);
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(checkEditKeineQuellensteuerQuittung);
            panelControlContent.Controls.Add(labelControl1);
            panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            ((UserControlBase)xtraUserControlJahrSelektion1).NotifyEnabled = true;
            xtraUserControlJahrSelektion1.Value = null;
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(spinEditBisMonat, "spinEditBisMonat");
            spinEditBisMonat.Name = "spinEditBisMonat";
            spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditBisMonat.Properties.IsFloatValue = false;
            spinEditBisMonat.Properties.Mask.EditMask = resources.GetString("spinEditBisMonat.Properties.Mask.EditMask");
            spinEditBisMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            spinEditBisMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(spinEditVonMonat, "spinEditVonMonat");
            spinEditVonMonat.Name = "spinEditVonMonat";
            spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditVonMonat.Properties.IsFloatValue = false;
            spinEditVonMonat.Properties.Mask.EditMask = resources.GetString("spinEditVonMonat.Properties.Mask.EditMask");
            spinEditVonMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            spinEditVonMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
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
            // checkEditStellenPensumNichtDrucken
            // 
            resources.ApplyResources(checkEditStellenPensumNichtDrucken, "checkEditStellenPensumNichtDrucken");
            checkEditStellenPensumNichtDrucken.Name = "checkEditStellenPensumNichtDrucken";
            checkEditStellenPensumNichtDrucken.Properties.Caption = resources.GetString("checkEditStellenPensumNichtDrucken.Properties.Caption");
            // 
            // mitarbeiterSelectorMulti1
            // 
            mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // checkEditKeineQuellensteuerQuittung
            // 
            resources.ApplyResources(checkEditKeineQuellensteuerQuittung, "checkEditKeineQuellensteuerQuittung");
            checkEditKeineQuellensteuerQuittung.Name = "checkEditKeineQuellensteuerQuittung";
            checkEditKeineQuellensteuerQuittung.Properties.Caption = resources.GetString("checkEditKeineQuellensteuerQuittung.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // panelControlButtons
            // 
            panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            ((UserControlBase)languageSelector1).NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(labelControlSprache, "labelControlSprache");
            labelControlSprache.Name = "labelControlSprache";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.Image = Resources.brireliologo;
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
            // BrirelioNLADialog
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
            Name = "BrirelioNLADialog";
            Load += new EventHandler(ReportInputBaseForm_Load);
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)spinEditBisMonat.Properties).EndInit();
            ((ISupportInitialize)spinEditVonMonat.Properties).EndInit();
            ((ISupportInitialize)checkEditStellenPensumNichtDrucken.Properties).EndInit();
            ((ISupportInitialize)checkEditKeineQuellensteuerQuittung.Properties).EndInit();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
   }
}
