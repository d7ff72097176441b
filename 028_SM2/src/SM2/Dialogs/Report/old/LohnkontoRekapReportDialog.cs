/*
 * Collects the input for a report from year, month range, employee and Lohnart selections,
 * optional place, Lohnstatus and Abteilung filters, and a language, then hands it to a
 * NewLohnkontoRekapReportHandler through a ReportDialogDelegate. The constructor creates the
 * handler, subscribes its progress events, and passes the delegate a lambda that builds the
 * parameters and a callback that validates them. UpdateParameters pushes stored parameters back
 * into the controls. On Load the delegate sets up the UI together with the filter storage control,
 * and default selections are applied. From then on, the handler's count and progress events drive
 * the progress bar and label.
 */
using System;
using System.Linq;
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.ioc;
using SM2.BIZ.Reports.Parameters;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.old
{
    public partial class LohnkontoRekapReportDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Created once in the constructor. It holds the parameter factory and the validation
        /// callback, and its InitUI is called on Load.
        /// </summary>
        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;

        private readonly
            NewLohnkontoRekapReportHandler _reportHandlerBase;

        private readonly ValidationProvider _validationProvider;
        private readonly MouseScrollController _mouseController;
        public bool IsPdfReport => false;

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public IPdfControl LLPreviewControl { get; set; }

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        private readonly SM2.BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<SM2.BIZ.Stelle>();

        internal LohnkontoRekapReportDialog( SM2.BIZ.Model.ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            lohnartSelectorMulti1.ShowAll();

            simpleButtonEdit.Visible = false;

            // The handlers are subscribed in the constructor, so they are attached before Load
            // calls InitUI.
            _reportHandlerBase = new NewLohnkontoRekapReportHandler(model.ReportDataSource);
            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;
            mitarbeiterSelectorMulti1.ShowAll();

            // Only the year control gets a mandatory rule. The employee selection is checked by
            // hand in the validation callback instead.
            _validationProvider = new ValidationProvider(this)
                    .Register(xtraUserControlJahrSelektion1.GetControl(),
                        new MandatoryValidationRule<BaseEdit, BaseControl>());

            // The factory lambda reads the controls each time it is invoked. If no year is
            // selected, Convert.ToInt32 of null yields Jahr 0. MitRekap is always true and has no
            // control behind it.
            _delegate = new ReportDialogDelegate<NewReportInputParams>(_reportHandlerBase, model,
                    (
                        mainForm => new NewReportInputParams
                        {
                            Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                            VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                            BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                            LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart)
                                .ToList(),
                            MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                            MitRekap = true,
                            LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                            PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                            AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                            HilfslohnartAnzeigen = checkEditShowHilfslohnart.Checked,
                            Language = languageSelector1.GetSelected().Language
                        }
                    ),
                    () =>
                    {
                        // The old error text is cleared first, so a fixed selection no longer
                        // shows the error. An empty employee list returns false before the year
                        // rule is checked.
                        mitarbeiterSelectorMulti1.ErrorText = null;
                        if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                        {
                            mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                            return false;
                        }

                        return _validationProvider.IsValid();
                    });

            reportFilterStorageControl1.ReportType = ReportDataType.LohnkontoPersonRekap;
        }

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException for any other parameter type. Each field set
            // here mirrors one set by the factory lambda, except MitRekap, which has no control.
            var p = (NewReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection); ;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlJahrSelektion1.SetJahr(p.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(p.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(p.BisMonat);
            lohnartSelectorMulti1.SetSelected(p.LohnartenSelection); ;
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
            checkEditShowHilfslohnart.Checked = p.HilfslohnartAnzeigen;

        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returning here keeps the designer from running the delegate, the DAO query and the
            // selector defaults.
            if (DesignMode)
            {
                return;
            }

            ResetProgress();

            // ResetProgress also runs as the edit view's post-process action, which clears the bar
            // and label again after that view.
            _delegate.InitUI(this, reportFilterStorageControl1).PostProcessEditViewAction(ResetProgress);

            // The defaults check every employee and every Lohnart and take the current LohnLauf
            // year.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            lohnartSelectorMulti1.CheckAllAsDefault(true);

            xtraUserControlJahrSelektion1.Value = BIZ.LohnLaufJahr.AktuelleLLJahr();

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

        /// <summary>
        /// Sets the bar to 0 and empties the label. Update repaints each control at once instead of
        /// waiting for the message loop.
        /// </summary>
        private void ResetProgress()
        {
            labelProgress.Visible = true;
            labelProgress.Text = null;
            labelProgress.Update();

            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        #region Event-Handler progressBarControl

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // The maximum sets the bar's range. Because Step is 1, each ProgressHandler call moves
            // the bar one unit, so a maximum of 50 fills it after 50 calls.
            progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            labelProgress.Text = e.Text;
            labelProgress.Update();
            progressBarControl.PerformStep();
            progressBarControl.Update();
        }

        #endregion

    }
}
