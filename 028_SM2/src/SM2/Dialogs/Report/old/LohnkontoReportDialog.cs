/*
 * A borderless form that gathers the inputs for the Lohnkonto report (year, month range,
 * employees, wage types, optional status, place and department filters, language and print flags)
 * and passes them to a NewLohnkontoReportHandler. The constructor connects the handler's count and
 * progress events to the progress bar. It also builds a ReportDialogDelegate with two lambdas: one
 * packs the control values into NewReportInputParams, the other validates them. On Load the
 * delegate sets up the UI and the filter storage control, then the defaults are applied.
 * UpdateParameters writes stored parameters back into the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.Service;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.UserControls;
using BaseResources = Commons.Properties.Resources;
using SM2.Reports.InputParams;
using ProgressEventArgs = Commons.ProgressEventArgs;


namespace SM2.Dialogs.Report.old;

public class LohnkontoReportDialog :
     XtraForm, IReportDialog
{
    /// <summary>
    /// Holds the parameter builder and the validation lambda for the handler; InitUI in the Load
    /// handler starts its work.
    /// </summary>
    private readonly ReportDialogDelegate<NewReportInputParams> _delegate;
    private readonly NewLohnkontoReportHandler _reportHandlerBase;
    private readonly ValidationProvider _validationProvider;
    private readonly MouseScrollController _mouseController;
    private IContainer components;
    private PanelControl panelControlContent;
    private PanelControl panelControlButtons;
    private CheckEdit checkEditFavorit;
    private LanguageSelector languageSelector1;
    private SimpleButton simpleButtonEdit;
    private SimpleButton simpleButtonDrucken;
    private LabelControl labelControlSprache;
    private XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
    private LabelControl labelControl8;
    private SpinEdit spinEditBisMonat;
    private SpinEdit spinEditVonMonat;
    private LabelControl labelControl3;
    private LabelControl labelControl2;
    private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
    private LabelControl labelControlBisMA;
    private OrtschaftSelector ortschaftSelector1;
    private LohnstatusSelector lohnstatusSelector1;
    private AbteilungSelector abteilungSelector1;
    private LabelControl labelControlLohnstatus;
    private LabelControl labelControlOrt;
    private LabelControl labelControlAbt;
    private CheckEdit checkEditSeitenvorschub;
    private LabelControl labelControl5;
    private ProgressBarControl progressBarControl;
    private LabelControl labelProgress;
    private CheckEdit checkEditRekap;
    private CheckEdit checkEditShowHilfslohnart;
    private LohnartSelectorMulti lohnartSelectorMulti1;
    private ReporFilterStorageControl reportFilterStorageControl1;
    /// <summary>
    /// Resolved from the Bootstrapper when the field is initialised, before the constructor body
    /// runs; the Load handler uses it to fill the place selector.
    /// </summary>
    private readonly BIZ.Stelle _stelleDao = Bootstrapper.GetInstance<BIZ.Stelle>();

    internal LohnkontoReportDialog(
        ReportModel model
        )
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
        simpleButtonEdit.Visible = false;

        lohnartSelectorMulti1.ShowAll();
        _reportHandlerBase = new NewLohnkontoReportHandler(model.ReportDataSource);
        // The max-count event sets the bar's maximum, and each progress event then advances the
        // bar by one step.
        _reportHandlerBase.NotifyMaxCountHandler += MaxCountHandler;
        _reportHandlerBase.NotifyProgressHandler += ProgressHandler;

        mitarbeiterSelectorMulti1.ShowAll();
        // Only the year control is registered as mandatory; the employee selection is checked by
        // hand in the validation lambda.
        _validationProvider = new ValidationProvider(this)
            .Register(xtraUserControlJahrSelektion1.GetControl(),
                   new MandatoryValidationRule
                   <BaseEdit,
                        BaseControl>());


        _delegate = new ReportDialogDelegate<NewReportInputParams>(
            _reportHandlerBase, model,
            (mainForm) =>  //parameters
                new NewReportInputParams
                {
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    LohnartenSelection = lohnartSelectorMulti1.Selected.Select(x => x.Key_Lohnart).ToList(),
                    MitarbeiterSelection = mitarbeiterSelectorMulti1.Selected,
                    SeitenvorschubProPerson = checkEditSeitenvorschub.Checked,
                    MitRekap = checkEditRekap.Checked,
                    LohnstatusNr = lohnstatusSelector1.Selected?.lohncodenr,
                    PlzOrtKey= ortschaftSelector1.Selected?.key_plzortnr,
                    AbteilungKey= abteilungSelector1.Selected?.key_abteilung,
                    HilfslohnartAnzeigen = checkEditShowHilfslohnart.Checked,
                    Language = languageSelector1.GetSelected().Language,
                }, //validation
            () =>
            {
                // The error is cleared first so that an error from an earlier attempt does not
                // stay visible after a valid selection.
                mitarbeiterSelectorMulti1.ErrorText = null;
                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }

                // This is reached only when at least one employee is selected, so the year check
                // never runs while the employee error is shown.
                return _validationProvider.IsValid();
            }
        );

        reportFilterStorageControl1.ReportType = ReportDataType.LohnkontoPerson;
    }
    
    public bool IsPdfReport => false;

    public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

    public SplitGroupPanel SplitGroupPanel { get; set; }
    public XtraForm Form
    {
        get
        {
            return this;
        }
    }

    public LanguageSelector LanguageSelector { get { return languageSelector1; } }

    public CheckEdit CheckEditFavorit { get { return checkEditFavorit; } }

    public SimpleButton SimpleButtonDrucken { get { return simpleButtonDrucken; } }

    public SimpleButton SimpleButtonEdit { get { return simpleButtonEdit; } }

    public void UpdateParameters(IReportParams parameters)
    {
        // A direct cast, so parameters of any other type throw an InvalidCastException.
        var p = (NewReportInputParams) parameters;

        mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterSelection);
        languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
        xtraUserControlJahrSelektion1.SetJahr(p.Jahr);
        spinEditVonMonat.EditValue = Convert.ToInt32(p.VonMonat);
        spinEditBisMonat.EditValue= Convert.ToInt32(p.BisMonat);
        lohnartSelectorMulti1.SetSelected(p.LohnartenSelection);
        lohnstatusSelector1.SetSelected(p.LohnstatusNr);
        ortschaftSelector1.SetSelected(p.PlzOrtKey);
        abteilungSelector1.SetSelected(p.AbteilungKey);
        // The page-break and recap checkboxes are not set here and keep their current state.
        checkEditShowHilfslohnart.Checked= p.HilfslohnartAnzeigen;
    }

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
        // Leaves the form empty in the designer, where the year lookup and the DAO call should not
        // run.
        if (DesignMode)
            return;

        ResetProgress();

        // Registers ResetProgress as the follow-up action, so the bar and label are cleared again
        // after that step.
        _delegate
            .InitUI(this, reportFilterStorageControl1)
            .PostProcessEditViewAction(ResetProgress);

        lohnartSelectorMulti1.CheckAllAsDefault(true);
        mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

        // Applied after InitUI and the select-all defaults.
        xtraUserControlJahrSelektion1.Value = BIZ.LohnLaufJahr.AktuelleLLJahr();
        ortschaftSelector1.Ortschaften = _stelleDao.GetStelleOrtschaften();
    }

    private void ResetProgress()
    {
        labelProgress.Visible = true;
        labelProgress.Text = null;
        // Update repaints the control at once instead of waiting for the message loop.
        labelProgress.Update();
        progressBarControl.EditValue = 0;
        progressBarControl.Update();
    }

    private void MaxCountHandler(object sender, GenericEventArgs<int> e)
    {
        // Step is 1 (set in InitializeComponent), so a maximum of 40 fills the bar after 40
        // progress events.
        progressBarControl.Properties.Maximum = e.Data;
    }

    private void ProgressHandler(object sender, ProgressEventArgs e)
    {
        labelProgress.Text = e.Text;
        labelProgress.Update();
        // Adds Step (1) to the bar's value; ResetProgress sets it back to 0.
        progressBarControl.PerformStep();
        progressBarControl.Update();
    }

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it fixes the month range to 1..12, sets the progress Step to 1 with no
    /// percent view, and connects the Load handler.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnkontoReportDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.lohnartSelectorMulti1 = new SM2.UserControls.LohnartSelectorMulti();
            this.checkEditShowHilfslohnart = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditRekap = new DevExpress.XtraEditors.CheckEdit();
            this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
            this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
            this.checkEditSeitenvorschub = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHilfslohnart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRekap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenvorschub.Properties)).BeginInit();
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
            this.panelControlContent.Controls.Add(this.checkEditShowHilfslohnart);
            this.panelControlContent.Controls.Add(this.checkEditRekap);
            this.panelControlContent.Controls.Add(this.ortschaftSelector1);
            this.panelControlContent.Controls.Add(this.lohnstatusSelector1);
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlLohnstatus);
            this.panelControlContent.Controls.Add(this.labelControlOrt);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.checkEditSeitenvorschub);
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
            // checkEditShowHilfslohnart
            // 
            resources.ApplyResources(this.checkEditShowHilfslohnart, "checkEditShowHilfslohnart");
            this.checkEditShowHilfslohnart.Name = "checkEditShowHilfslohnart";
            this.checkEditShowHilfslohnart.Properties.AutoWidth = true;
            this.checkEditShowHilfslohnart.Properties.Caption = resources.GetString("checkEditShowHilfslohnart.Properties.Caption");
            // 
            // checkEditRekap
            // 
            resources.ApplyResources(this.checkEditRekap, "checkEditRekap");
            this.checkEditRekap.Name = "checkEditRekap";
            this.checkEditRekap.Properties.AutoWidth = true;
            this.checkEditRekap.Properties.Caption = resources.GetString("checkEditRekap.Properties.Caption");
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
            // checkEditSeitenvorschub
            // 
            resources.ApplyResources(this.checkEditSeitenvorschub, "checkEditSeitenvorschub");
            this.checkEditSeitenvorschub.Name = "checkEditSeitenvorschub";
            this.checkEditSeitenvorschub.Properties.AutoWidth = true;
            this.checkEditSeitenvorschub.Properties.Caption = resources.GetString("checkEditSeitenvorschub.Properties.Caption");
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
            this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.progressBarControl.Properties.EndColor = System.Drawing.Color.CornflowerBlue;
            this.progressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBarControl.Properties.PercentView = false;
            this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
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
            // LohnkontoReportDialog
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
            this.Name = "LohnkontoReportDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowHilfslohnart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRekap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenvorschub.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}
