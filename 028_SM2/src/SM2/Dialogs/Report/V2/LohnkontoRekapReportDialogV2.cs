/*
 * Gathers the report's filter inputs (year, month range, Lohnart and Mitarbeiter selections,
 * status, place, department, language), turns them into NewReportInputParams through a
 * ReportDialogDelegateListAndLabels and shows the progress that NewLohnkontoRekapReportHandler
 * reports. The constructor wires the handler events, validation and parameter builder; Load lets
 * the delegate set up the UI and then fills defaults. UpdateParameters pushes stored parameters
 * back into the controls. The progress bar is shared state: MaxCountHandler sets its maximum,
 * ProgressHandler steps it and ResetProgress sets it back to zero.
 */
using System;
using System.Linq;

using DevExpress.XtraEditors;

using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;

using Commons;
using Commons.API;

using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;

using SM2.Reports.Handlers;

using SM2.Forms.Main;

using SM2.UserControls;

using Convert = System.Convert;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;




namespace SM2.Dialogs.Report.V2
{
	public partial class LohnkontoRekapReportDialogV2 : XtraForm, IReportDialog
	{
		private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
		/// <summary>
		/// Used only on Load, to supply the Ortschaft selector's list.
		/// </summary>
		private readonly BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<BIZ.Stelle>();
		private readonly NewLohnkontoRekapReportHandler _reportHandlerBase;
		private readonly ValidationProvider _validationProvider;
		private readonly MouseScrollController _mouseController;


		internal LohnkontoRekapReportDialogV2(ReportModel model)
		{
			InitializeComponent();

			_mouseController = new MouseScrollController(this);

			lohnartSelectorMulti1.ShowAll();

			_reportHandlerBase = new NewLohnkontoRekapReportHandler(model.ReportDataSource);
			// The max-count event sets the bar's maximum, and each progress event then advances it
			// by one step.
			_reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
			_reportHandlerBase.NotifyProgressHandler += ProgressHandler;
			mitarbeiterSelectorMulti1.ShowAll();
			// Only the year control is registered here; the Mitarbeiter check lives in the
			// validation lambda below.
			_validationProvider = new ValidationProvider(this)
				.Register(xtraUserControlJahrSelektion1.GetControl(), new MandatoryValidationRule<BaseEdit, BaseControl>());
			// The first lambda reads the controls when it is called, so the parameters reflect the
			// values current at that moment; the second lambda is the validity check.
			_delegate = new ReportDialogDelegateListAndLabels<NewReportInputParams>(_reportHandlerBase, model,
				mainForm => new NewReportInputParams
				{
					Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
					VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
					BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
					LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart).ToList(),
					MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
					MitRekap = true,
					LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
					PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
					AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
					HilfslohnartAnzeigen = checkEditShowHilfslohnart.Checked,
					Language = languageSelector1.GetSelected().Language
				}, () =>
				{
					// Clearing first removes an error left by an earlier failed attempt once
					// employees are chosen.
					mitarbeiterSelectorMulti1.ErrorText = null;
					// Returns early, so the year rule is not checked while no employee is
					// selected.
					if (mitarbeiterSelectorMulti1.Selected.Count == 0)
					{
						mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
						return false;
					}

					return _validationProvider.IsValid();
				});

			reportFilterStorageControl1.ReportType = Commons.ReportDataType.LohnkontoPersonRekapV2;
		}

		public bool IsPdfReport => true;
        public SplitGroupPanel         SplitGroupPanel         { get; set; }
		public XtraForm                Form                    => this;
		public IPdfControl             LLPreviewControl        { get; set; }
		public LanguageSelector        LanguageSelector        => languageSelector1;
		public CheckEdit               CheckEditFavorit        => checkEditFavorit;
		public SimpleButton            SimpleButtonDrucken     => simpleButtonDrucken;
		public SimpleButton            SimpleButtonEdit        => simpleButtonEdit;


		public void UpdateParameters(IReportParams parameters)
		{
			// Throws InvalidCastException if parameters of another type are passed.
			var inputParams = (NewReportInputParams)parameters;
			mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterSelection);
			languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));
			xtraUserControlJahrSelektion1.SetJahr(inputParams.Jahr);
			spinEditVonMonat.EditValue = Convert.ToInt32(inputParams.VonMonat);
			spinEditBisMonat.EditValue = Convert.ToInt32(inputParams.BisMonat);
			lohnartSelectorMulti1.SetSelected(inputParams.LohnartenSelection);
			lohnstatusSelector1.SetSelected(inputParams.LohnstatusNr);
			ortschaftSelector1.SetSelected(inputParams.PlzOrtKey);
			abteilungSelector1.SetSelected(inputParams.AbteilungKey);
			checkEditShowHilfslohnart.Checked = inputParams.HilfslohnartAnzeigen;
		}

		private void ReportInputBaseForm_Load(object sender, EventArgs e)
		{
			// Skips data access and delegate setup inside the designer.
			if (DesignMode) return;
			ResetProgress();

			// ResetProgress is handed to the delegate as the edit view's post-processing step.
			_delegate
				.InitUI(this, reportFilterStorageControl1)
				.PostProcessEditViewAction(ResetProgress);
			mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
			lohnartSelectorMulti1.CheckAllAsDefault(true);

			// Year defaults to the value LohnLaufJahr.AktuelleLLJahr returns.
			xtraUserControlJahrSelektion1.Value = LohnLaufJahr.AktuelleLLJahr();
			ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
		}
		
		private void ResetProgress()
		{
			labelProgress.Visible = true;
			labelProgress.Text = null;
			// Update repaints at once instead of waiting for the message loop.
			labelProgress.Update();
			// The maximum is left as is; only the position goes back to zero.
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
			// Step is 1, so with a maximum of 50 set by MaxCountHandler, 25 progress events fill
			// half the bar.
			progressBarControl.PerformStep();
			progressBarControl.Update();
		}


	}
}
