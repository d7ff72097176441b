/*
 * Collects the filter inputs for the report run by NewLohnkontoReportHandler and passes them on
 * through a ReportDialogDelegateListAndLabels. The constructor subscribes to the handler's
 * progress events and gives the delegate two lambdas: one reads the current control values into
 * NewReportInputParams, the other validates them. UpdateParameters does the reverse and writes
 * stored parameters back into the same controls, so both must change together when a filter is
 * added. On Load the delegate sets up the shared buttons and filter storage, and the dialog then
 * fills in its defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.V2 {
    /// <summary>
    /// Implements IReportDialog by exposing its own buttons, language selector and favourite
    /// checkbox, which the delegate wires up.
    /// </summary>
    public class LohnkontoReportDialogV2 : XtraForm, IReportDialog	{
        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
        private readonly NewLohnkontoReportHandler _reportHandlerBase;
        /// <summary>
        /// Resolved when the form is constructed; it is used only on Load to fill the place
        /// selector.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();
        /// <summary>
        /// Only the year selection is registered here; the employee check is done by hand in the
        /// validation lambda.
        /// </summary>
        private readonly ValidationProvider _validationProvider;

        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private UserControls.OrtschaftSelector ortschaftSelector1;
        private UserControls.LohnstatusSelector lohnstatusSelector1;
        private UserControls.AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.CheckEdit checkEditShowHilfslohnart;
        private UserControls.LohnartSelectorMulti lohnartSelectorMulti1;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;

		internal LohnkontoReportDialogV2(ReportModel model) {
			InitializeComponent();

			_mouseController = new MouseScrollController(this);

            lohnartSelectorMulti1.ShowAll();

            // The handler's events update the progress bar and label directly, so the
            // subscriptions must exist before any report run starts.
            _reportHandlerBase = new NewLohnkontoReportHandler(model.ReportDataSource);
            _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
            _reportHandlerBase.NotifyProgressHandler += ProgressHandler;

            mitarbeiterSelectorMulti1.ShowAll();

            _validationProvider =
                new ValidationProvider(this)
                .Register(xtraUserControlJahrSelektion1.GetControl(), new MandatoryValidationRule<BaseEdit, BaseControl>());

            // The first lambda runs when a report is requested and snapshots the controls at that
            // moment. With no year selected the null value converts to 0, which is why the year is
            // validated as mandatory.
            _delegate = new ReportDialogDelegateListAndLabels<NewReportInputParams>(
                _reportHandlerBase, model,
                mainForm => new NewReportInputParams {
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart).ToList(),
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                    HilfslohnartAnzeigen = checkEditShowHilfslohnart.Checked,
                    Language = languageSelector1.GetSelected().Language
                },
                () => {
                    // Clearing first removes an error left from an earlier attempt once a
                    // selection exists.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    // An empty employee selection returns before IsValid runs, so a missing year
                    // is reported only after employees are chosen.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0) {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return _validationProvider.IsValid();
                }
            );

            // Lets the filter storage control save and load filters under this report type.
            reportFilterStorageControl1.ReportType = ReportDataType.LohnkontoPersonV2;
        }

        /// <summary>
        /// Always true, so this dialog is always treated as a PDF report.
        /// </summary>
        public bool IsPdfReport { get { return true; } }
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form { get { return this; } }
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }
        public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }
        public SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }

        /// <summary>
        /// Throws InvalidCastException if given parameters of another type. Each field set here
        /// mirrors one field read in the constructor's lambda.
        /// </summary>
        public void UpdateParameters(IReportParams parameters) {
            var x = (NewReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(x.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(x.Language));
            xtraUserControlJahrSelektion1.SetJahr(x.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(x.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(x.BisMonat);
            lohnartSelectorMulti1.SetSelected(x.LohnartenSelection);
            lohnstatusSelector1.SetSelected(x.LohnstatusNr);
            ortschaftSelector1.SetSelected(x.PlzOrtKey);
            abteilungSelector1.SetSelected(x.AbteilungKey);
            checkEditShowHilfslohnart.Checked = x.HilfslohnartAnzeigen;
        }

        /// <summary>
        /// The DesignMode guard keeps data access out of the designer. InitUI runs before the
        /// defaults are set, and ResetProgress is passed so the bar is cleared again after the edit
        /// view.
        /// </summary>
        private void ReportInputBaseForm_Load(object sender, EventArgs e) {
            if (DesignMode) { return; }
			ResetProgress();
            _delegate.InitUI(this, reportFilterStorageControl1)
                .PostProcessEditViewAction(ResetProgress);
            lohnartSelectorMulti1.CheckAllAsDefault(true);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // Preselects the year returned by LohnLaufJahr.AktuelleLLJahr so the mandatory year
            // check passes by default.
            xtraUserControlJahrSelektion1.Value = LohnLaufJahr.AktuelleLLJahr();
            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
        }

		/// <summary>
		/// Update forces an immediate repaint, so the cleared label and empty bar show without
		/// waiting for the message loop.
		/// </summary>
		private void ResetProgress() {
			labelProgress.Visible = true;
			labelProgress.Text = null;
			labelProgress.Update();
			progressBarControl.EditValue = 0;
			progressBarControl.Update();
		}

		/// <summary>
		/// Sets the bar's end value. Step is 1 in the designer, so with a maximum of 40 the bar is
		/// full after 40 progress events.
		/// </summary>
		private void MaxCountHandler(object sender, GenericEventArgs<int> e) {
			progressBarControl.Properties.Maximum = e.Data;
		}

		/// <summary>
		/// Called once per unit of work: shows the event's text, advances the bar by one step, and
		/// repaints both at once.
		/// </summary>
		private void ProgressHandler(object sender, ProgressEventArgs e) {
			labelProgress.Text = e.Text;
			labelProgress.Update();
			progressBarControl.PerformStep();
			progressBarControl.Update();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Sizes, positions and texts come from the resource file, and both month
        /// spin edits are limited to 1 through 12.
        /// </summary>
        private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LohnkontoReportDialogV2));
			panelControlContent = new DevExpress.XtraEditors.PanelControl();
			lohnartSelectorMulti1 = new UserControls.LohnartSelectorMulti();
			checkEditShowHilfslohnart = new DevExpress.XtraEditors.CheckEdit();
			ortschaftSelector1 = new UserControls.OrtschaftSelector();
			lohnstatusSelector1 = new UserControls.LohnstatusSelector();
			abteilungSelector1 = new UserControls.AbteilungSelector();
			labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
			labelControlOrt = new DevExpress.XtraEditors.LabelControl();
			labelControlAbt = new DevExpress.XtraEditors.LabelControl();
			labelControl5 = new DevExpress.XtraEditors.LabelControl();
			xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
			labelControl8 = new DevExpress.XtraEditors.LabelControl();
			spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
			spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
			labelControl3 = new DevExpress.XtraEditors.LabelControl();
			labelControl2 = new DevExpress.XtraEditors.LabelControl();
			mitarbeiterSelectorMulti1 = new UserControls.MitarbeiterSelectorMulti();
			labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
			panelControlButtons = new DevExpress.XtraEditors.PanelControl();
			simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
			simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
			checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
			languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
			labelControlSprache = new DevExpress.XtraEditors.LabelControl();
			progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
			labelProgress = new DevExpress.XtraEditors.LabelControl();
			reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
			((ISupportInitialize)panelControlContent).BeginInit();
			panelControlContent.SuspendLayout();
			((ISupportInitialize)checkEditShowHilfslohnart.Properties).BeginInit();
			((ISupportInitialize)spinEditBisMonat.Properties).BeginInit();
			((ISupportInitialize)spinEditVonMonat.Properties).BeginInit();
			((ISupportInitialize)panelControlButtons).BeginInit();
			panelControlButtons.SuspendLayout();
			((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
			((ISupportInitialize)progressBarControl.Properties).BeginInit();
			SuspendLayout();
			// 
			// panelControlContent
			// 
			resources.ApplyResources(panelControlContent, "panelControlContent");
			panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControlContent.Controls.Add(lohnartSelectorMulti1);
			panelControlContent.Controls.Add(checkEditShowHilfslohnart);
			panelControlContent.Controls.Add(ortschaftSelector1);
			panelControlContent.Controls.Add(lohnstatusSelector1);
			panelControlContent.Controls.Add(abteilungSelector1);
			panelControlContent.Controls.Add(labelControlLohnstatus);
			panelControlContent.Controls.Add(labelControlOrt);
			panelControlContent.Controls.Add(labelControlAbt);
			panelControlContent.Controls.Add(labelControl5);
			panelControlContent.Controls.Add(xtraUserControlJahrSelektion1);
			panelControlContent.Controls.Add(labelControl8);
			panelControlContent.Controls.Add(spinEditBisMonat);
			panelControlContent.Controls.Add(spinEditVonMonat);
			panelControlContent.Controls.Add(labelControl3);
			panelControlContent.Controls.Add(labelControl2);
			panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
			panelControlContent.Controls.Add(labelControlBisMA);
			panelControlContent.Name = "panelControlContent";
			// 
			// lohnartSelectorMulti1
			// 
			lohnartSelectorMulti1.ErrorText = "";
			resources.ApplyResources(lohnartSelectorMulti1, "lohnartSelectorMulti1");
			lohnartSelectorMulti1.Name = "lohnartSelectorMulti1";
			lohnartSelectorMulti1.NotifyEnabled = true;
			// 
			// checkEditShowHilfslohnart
			// 
			resources.ApplyResources(checkEditShowHilfslohnart, "checkEditShowHilfslohnart");
			checkEditShowHilfslohnart.Name = "checkEditShowHilfslohnart";
			checkEditShowHilfslohnart.Properties.AutoWidth = true;
			checkEditShowHilfslohnart.Properties.Caption = resources.GetString("checkEditShowHilfslohnart.Properties.Caption");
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
			// labelControl5
			// 
			resources.ApplyResources(labelControl5, "labelControl5");
			labelControl5.Name = "labelControl5";
			// 
			// xtraUserControlJahrSelektion1
			// 
			xtraUserControlJahrSelektion1.ErrorText = "";
			resources.ApplyResources(xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
			xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
			xtraUserControlJahrSelektion1.NotifyEnabled = true;
			xtraUserControlJahrSelektion1.Value = null;
			// 
			// labelControl8
			// 
			resources.ApplyResources(labelControl8, "labelControl8");
			labelControl8.Name = "labelControl8";
			// 
			// spinEditBisMonat
			// 
			resources.ApplyResources(spinEditBisMonat, "spinEditBisMonat");
			spinEditBisMonat.Name = "spinEditBisMonat";
			spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditBisMonat.Properties.Buttons")) });
			spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			spinEditBisMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
			spinEditBisMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// spinEditVonMonat
			// 
			resources.ApplyResources(spinEditVonMonat, "spinEditVonMonat");
			spinEditVonMonat.Name = "spinEditVonMonat";
			spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditVonMonat.Properties.Buttons")) });
			spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			spinEditVonMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
			spinEditVonMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// labelControl3
			// 
			resources.ApplyResources(labelControl3, "labelControl3");
			labelControl3.Name = "labelControl3";
			// 
			// labelControl2
			// 
			resources.ApplyResources(labelControl2, "labelControl2");
			labelControl2.Name = "labelControl2";
			// 
			// mitarbeiterSelectorMulti1
			// 
			mitarbeiterSelectorMulti1.ErrorText = "";
			resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
			mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
			mitarbeiterSelectorMulti1.NotifyEnabled = true;
			// 
			// labelControlBisMA
			// 
			resources.ApplyResources(labelControlBisMA, "labelControlBisMA");
			labelControlBisMA.Name = "labelControlBisMA";
			// 
			// panelControlButtons
			// 
			panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControlButtons.Controls.Add(simpleButtonEdit);
			panelControlButtons.Controls.Add(simpleButtonDrucken);
			resources.ApplyResources(panelControlButtons, "panelControlButtons");
			panelControlButtons.Name = "panelControlButtons";
			// 
			// simpleButtonEdit
			// 
			resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
			simpleButtonEdit.Name = "simpleButtonEdit";
			// 
			// simpleButtonDrucken
			// 
			resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
			simpleButtonDrucken.Name = "simpleButtonDrucken";
			// 
			// checkEditFavorit
			// 
			resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
			checkEditFavorit.Name = "checkEditFavorit";
			checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
			// 
			// languageSelector1
			// 
			languageSelector1.ErrorText = "";
			resources.ApplyResources(languageSelector1, "languageSelector1");
			languageSelector1.Name = "languageSelector1";
			languageSelector1.NotifyEnabled = true;
			// 
			// labelControlSprache
			// 
			resources.ApplyResources(labelControlSprache, "labelControlSprache");
			labelControlSprache.Name = "labelControlSprache";
			// 
			// progressBarControl
			// 
			resources.ApplyResources(progressBarControl, "progressBarControl");
			progressBarControl.Name = "progressBarControl";
			progressBarControl.Properties.Appearance.BackColor = (System.Drawing.Color)resources.GetObject("progressBarControl.Properties.Appearance.BackColor");
			progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			progressBarControl.Properties.EndColor = System.Drawing.Color.CornflowerBlue;
			progressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			progressBarControl.Properties.PercentView = false;
			progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			progressBarControl.Properties.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
			progressBarControl.Properties.Step = 1;
			progressBarControl.UseWaitCursor = true;
			// 
			// labelProgress
			// 
			resources.ApplyResources(labelProgress, "labelProgress");
			labelProgress.Name = "labelProgress";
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
			// LohnkontoReportDialogV2
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(reportFilterStorageControl1);
			Controls.Add(labelProgress);
			Controls.Add(progressBarControl);
			Controls.Add(labelControlSprache);
			Controls.Add(panelControlButtons);
			Controls.Add(checkEditFavorit);
			Controls.Add(panelControlContent);
			Controls.Add(languageSelector1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			IconOptions.ShowIcon = false;
			Name = "LohnkontoReportDialogV2";
			Load += ReportInputBaseForm_Load;
			((ISupportInitialize)panelControlContent).EndInit();
			panelControlContent.ResumeLayout(false);
			panelControlContent.PerformLayout();
			((ISupportInitialize)checkEditShowHilfslohnart.Properties).EndInit();
			((ISupportInitialize)spinEditBisMonat.Properties).EndInit();
			((ISupportInitialize)spinEditVonMonat.Properties).EndInit();
			((ISupportInitialize)panelControlButtons).EndInit();
			panelControlButtons.ResumeLayout(false);
			((ISupportInitialize)checkEditFavorit.Properties).EndInit();
			((ISupportInitialize)progressBarControl.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}

}
