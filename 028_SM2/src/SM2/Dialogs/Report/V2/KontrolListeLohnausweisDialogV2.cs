/*
 * Collects the filter input for a report and hands it to a shared report delegate. The constructor
 * builds the report handler and connects its count and progress events to the progress bar and
 * label. It makes the year selector mandatory and creates a delegate whose lambda copies the
 * current control values into NewReportInputParams, with validation as the gate. On Load the
 * delegate sets up the UI and the filter storage, and the selectors get their data and defaults.
 * UpdateParameters runs the opposite way and writes stored parameters back into the controls.
 */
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
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;

namespace SM2.Dialogs.Report.V2 {
    /// <summary>
    /// Implements IReportDialog by exposing its own controls (form, print and edit buttons,
    /// favourite checkbox, language selector) so the shared report code can operate them.
    /// </summary>
    public class KontrolListeLohnausweisDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog {

        /// <summary>
        /// Resolved from the Bootstrapper container when the dialog is built and used only in Load
        /// to fill the location selector.
        /// </summary>
        private readonly Stelle _stelleDao = Bootstrapper.GetInstance<Stelle>();

        private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal KontrolListeLohnausweisDialogV2(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            lohnartSelectorMulti1.ShowAll();

            // The handler reads from the model's data source. Its events are subscribed before any
            // run so that the bar's maximum and steps are in place while the report works.
            var report = new KontrollisteLohnausweisHandler(model.ReportDataSource);
            report.NotifyMaxCountHandler += MaxCountHandler;
            report.NotifyProgressHandler += ProgressHandler;

            // Only the year control is registered, so a missing year is the one input that blocks
            // a run. The delegate checks this through the IsValid lambda passed as its last
            // argument.
            ValidationProvider validationProvider = new ValidationProvider(this)
                    .Register(xtraUserControlJahrSelektion1.GetControl(), new MandatoryValidationRule<DevExpress.XtraEditors.BaseEdit, DevExpress.XtraEditors.BaseControl>());

            // The lambda runs at each report request, so it captures the controls as they are at
            // that moment. A null year reaches Convert.ToInt32 as null and becomes 0. MitRekap is
            // sent as true on every run.
            _delegate = new ReportDialogDelegateListAndLabels<NewReportInputParams>(report, model, mainForm => new NewReportInputParams
            {
                Jahr = System.Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                VonMonat = System.Convert.ToInt32(spinEditVonMonat.Value),
                BisMonat = System.Convert.ToInt32(spinEditBisMonat.Value),
                LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart).ToList(),
                MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                MitRekap = true,
                LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                PlzOrtKey = ortschaftSelector1.Selected?.key_plzortnr,
                AbteilungKey = abteilungSelector1.Selected?.key_abteilung,
                Language = languageSelector1.GetSelected().Language
            }, () => validationProvider.IsValid());

            // Tags the filter storage control with this report type so saved filter sets are
            // stored and loaded for this report.
            this.reportFilterStorageControl1.ReportType = ReportDataType.KontrollisteLohnausweisV2;

            mitarbeiterSelectorMulti1.ShowAll();
        }

        /// <summary>
        /// Always true, so the shared code treats this dialog's output as a PDF report.
        /// </summary>
        public bool IsPdfReport { get => true; }
        public IPdfControl LLPreviewControl { get; set; }
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form { get => this; }

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit { get => checkEditFavorit; }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken { get => simpleButtonDrucken; }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit { get => simpleButtonEdit; }

        public LanguageSelector LanguageSelector => languageSelector1;

        /// <summary>
        /// Mirrors the parameter lambda field by field. The cast throws InvalidCastException if any
        /// other IReportParams type is passed in.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            var p = (NewReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlJahrSelektion1.SetJahr(p.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(p.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(p.BisMonat);
            lohnartSelectorMulti1.SetSelected(p.LohnartenSelection);
            lohnstatusSelector1.SetSelected(p.LohnstatusNr);
            ortschaftSelector1.SetSelected(p.PlzOrtKey);
            abteilungSelector1.SetSelected(p.AbteilungKey);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips data access and delegate setup when the form is opened in the designer.
            if (DesignMode)
            {
                return;
            }

            ResetProgress();
            // Progress is cleared before InitUI, and ResetProgress is registered again to run
            // after the edit-view action, so the bar starts at zero each time.
            _delegate.InitUI(this, this.reportFilterStorageControl1)
                .PostProcessEditViewAction(ResetProgress);

            ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            lohnartSelectorMulti1.CheckAllAsDefault(true);

            // Set last, after the selectors are filled, so the dialog opens on the current year.
            xtraUserControlJahrSelektion1.Value = LohnLaufJahr.AktuelleLLJahr();
        }

        /// <summary>
        /// Calling Update() repaints the label and bar at once instead of waiting for the next
        /// paint cycle.
        /// </summary>
        private void ResetProgress()
        {
            labelProgress.Visible = true;
            labelProgress.Text = null;
            labelProgress.Update();
            progressBarControl.EditValue = 0;
            progressBarControl.Update();
        }

        private void MaxCountHandler(object sender, GenericEventArgs<int> e)
        {
            // The maximum comes from the handler's count. Because Step is 1, each ProgressHandler
            // call advances the bar by one: a count of 50 fills it after 50 progress events.
            this.progressBarControl.Properties.Maximum = e.Data;
        }

        private void ProgressHandler(object sender, ProgressEventArgs e)
        {
            this.labelProgress.Text = e.Text;
            this.labelProgress.Update();
            this.progressBarControl.PerformStep();
            this.progressBarControl.Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from localized resources. Both month spin edits are limited to 1–12,
        /// and Load is hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KontrolListeLohnausweisDialogV2));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.lohnartSelectorMulti1 = new LohnartSelectorMulti();
            this.ortschaftSelector1 = new OrtschaftSelector();
            this.lohnstatusSelector1 = new LohnstatusSelector();
            this.abteilungSelector1 = new AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion1 = new XtraUserControlJahrSelektion2();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.lohnartSelectorMulti1);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.labelControl5);
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.labelControl8);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.labelControl2);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // lohnartSelectorMulti1
            // 
            this.lohnartSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.lohnartSelectorMulti1, "lohnartSelectorMulti1");
            this.lohnartSelectorMulti1.Name = "lohnartSelectorMulti1";
            this.lohnartSelectorMulti1.NotifyEnabled = true;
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
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // xtraUserControlJahrSelektion1
            // 
            this.xtraUserControlJahrSelektion1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBisMonat.Properties.Buttons"))))});
            this.spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVonMonat.Properties.Buttons"))))});
            this.spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonEdit);
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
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
            // progressBarControl
            // 
            resources.ApplyResources(this.progressBarControl, "progressBarControl");
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("progressBarControl.Properties.Appearance.BackColor")));
            this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.progressBarControl.Properties.EndColor = System.Drawing.Color.CornflowerBlue;
            this.progressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBarControl.Properties.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.UseWaitCursor = true;
            // 
            // labelProgress
            // 
            resources.ApplyResources(this.labelProgress, "labelProgress");
            this.labelProgress.Name = "labelProgress";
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
            // KontrolListeLohnausweisDialogV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "KontrolListeLohnausweisDialogV2";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private OrtschaftSelector ortschaftSelector1;
        private LohnstatusSelector lohnstatusSelector1;
        private AbteilungSelector abteilungSelector1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnstatus;
        private DevExpress.XtraEditors.LabelControl labelControlOrt;
        private DevExpress.XtraEditors.LabelControl labelControlAbt;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private LohnartSelectorMulti lohnartSelectorMulti1;
        private ReporFilterStorageControl reportFilterStorageControl1;
    }
}
