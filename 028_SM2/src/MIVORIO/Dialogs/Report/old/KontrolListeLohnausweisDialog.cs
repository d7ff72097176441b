/*
 * Collects filter inputs for the Kontrolliste Lohnausweis report and hands them to a
 * KontrollisteLohnausweisHandler through a ReportDialogDelegate. The constructor connects the
 * handler's progress events to the progress bar and label, makes the year control mandatory, and
 * gives the delegate a lambda that reads every control into a NewReportInputParams whenever the
 * delegate asks for it. On Load the delegate sets up the UI and filter storage, then the defaults
 * are applied. UpdateParameters does the reverse, writing stored parameters back into the
 * controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.old
{
    public partial class KontrolListeLohnausweisDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Resolved from the container; used only on Load to fill the location selector.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
        
        internal KontrolListeLohnausweisDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
            
            lohnartSelectorMulti1.ShowAll();
            simpleButtonEdit.Visible = false;

            KontrollisteLohnausweisHandler handler = new KontrollisteLohnausweisHandler(model.ReportDataSource);
            // The max-count event sets the bar's Maximum and each progress event advances it by
            // one Step (1 in the designer), so the bar is full once the number of progress events
            // equals that count.
            handler.NotifyMaxCountHandler += MaxCountHandler;
            handler.NotifyProgressHandler += ProgressHandler;

            // The year is the only mandatory input; the second lambda passed to the delegate
            // reports validity through this provider.
            ValidationProvider validationProvider = new ValidationProvider(this)
                .Register(xtraUserControlJahrSelektion1.GetControl(), new MandatoryValidationRule<BaseEdit, BaseControl>());

            _delegate = new ReportDialogDelegate<NewReportInputParams>(handler, model, mainForm => new NewReportInputParams
                {
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart).ToList(),
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    SeitenvorschubProPerson = checkEditSeitenvorschub.Checked,
                    MitRekap = true,
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    Language = languageSelector1.GetSelected().Language,
                },
                () => validationProvider.IsValid());
            

            reportFilterStorageControl1.ReportType = ReportDataType.KontrollisteLohnausweis;
            mitarbeiterSelectorMulti1.ShowAll();
        }

        public bool IsPdfReport => false;
        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;


        public void UpdateParameters(IReportParams parameters)
        {
            // Throws InvalidCastException if the parameters are of any other type.
            NewReportInputParams inputParams = (NewReportInputParams) parameters;
            mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));
            xtraUserControlJahrSelektion1.SetJahr(inputParams.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(inputParams.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(inputParams.BisMonat);
            checkEditSeitenvorschub.Checked = inputParams.SeitenvorschubProPerson;
            lohnartSelectorMulti1.SetSelected(inputParams.LohnartenSelection);
            lohnstatusSelector1.SetSelected(inputParams.LohnstatusNr);
            ortschaftSelector1.SetSelected(inputParams.PlzOrtKey);
            abteilungSelector1.SetSelected(inputParams.AbteilungKey);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Stops the designer from running data access and delegate setup.
            if (DesignMode)
            {
                return;
            }
            ResetProgress();

            // ResetProgress is also handed to the delegate as the post-processing action for the
            // edit view.
            _delegate.InitUI(this, reportFilterStorageControl1)
                     .PostProcessEditViewAction(ResetProgress);

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            lohnartSelectorMulti1.CheckAllAsDefault(true);
            // Defaults the year to the current payroll year returned by LohnLaufJahr.
            xtraUserControlJahrSelektion1.Value = LohnLaufJahr.AktuelleLLJahr();
        }

        private void ResetProgress()
        {
            labelProgress.Visible = true;
            labelProgress.Text = null;
            // Update repaints at once, so the cleared label shows even if the UI thread stays busy
            // afterwards.
            labelProgress.Update();
            
            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            labelProgress.Text = e.Text;
            labelProgress.Update();
            // Moves the bar forward by Properties.Step, which is 1.
            progressBarControl.PerformStep();
            progressBarControl.Update();
        }
    }
}
