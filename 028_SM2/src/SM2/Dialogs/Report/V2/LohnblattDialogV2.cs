/*
 * Collects the filter inputs for a Lohnblatt report in a borderless DevExpress form and hands them
 * to a ReportDialogDelegateListAndLabels built around a LohnblattReportHandler. The constructor
 * passes the delegate two lambdas: one reads the controls into an OldBaseReportInput, the other
 * validates them and marks the first failing control. On Load the delegate initialises the UI, the
 * period mode is set to Lohnlauf, the place list is loaded and all employees are checked.
 * UpdateParameters writes stored parameters back into the controls. The radio group switches
 * between a payroll-run mode and a date-range mode, and each mode clears and disables the other's
 * inputs.
 */
using CommonsUI.API;
using CommonsUI.Controllers;
using Commons;
using Commons.API;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace SM2.Dialogs.Report.V2
{
  public class LohnblattDialogV2 : XtraForm, IReportDialog
  {
    /// <summary>
    /// Owns building and validating the report input through the two lambdas passed in the
    /// constructor.
    /// </summary>
    private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;
    private readonly MouseScrollController _mouseController;
    /// <summary>
    /// Resolved from the container when the form is created, but used only on Load to fill the
    /// place selector.
    /// </summary>
    private readonly Stelle _stelleDao = BIZ.ioc.Bootstrapper.GetInstance<Stelle>();
    private IContainer components = (IContainer) null;
    private PanelControl panelControlContent;
    private PanelControl panelControlButtons;
    private CheckEdit checkEditFavorit;
    private SimpleButton simpleButtonEdit;
    private SimpleButton simpleButtonDrucken;
    private UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
    private LabelControl labelControlBisMA;
    private CheckEdit checkEditVorMonatBeachten;
    private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
    private UserControls.OrtschaftSelector ortschaftSelector1;
    private UserControls.LohnstatusSelector lohnstatusSelector1;
    private UserControls.AbteilungSelector abteilungSelector1;
    private LabelControl labelControlLohnstatus;
    private LabelControl labelControlOrt;
    private LabelControl labelControlAbt;
    private CheckEdit checkEditNurMitAuszahlung;
    private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    private DateEdit dateEditTo;
    private DateEdit dateEditFrom;
    private RadioGroup radioGroup1;

    internal LohnblattDialogV2(ReportModel model)
    {
      this.InitializeComponent();
      this._mouseController = new MouseScrollController((System.Windows.Forms.Control) this);
      // The builder sends -1 as Lohnlauf in date-range mode and null dates in Lohnlauf mode, so
      // the handler gets the inputs of only one mode. LohnlaufDate is read in either mode.
      this._delegate = (ReportDialogDelegate<OldBaseReportInput>) new ReportDialogDelegateListAndLabels<OldBaseReportInput>(new LohnblattReportHandler(), model, (Func<MainForm, OldBaseReportInput>) (mainForm => new OldBaseReportInput()
      {
        Lohnlauf = (PeriodType) this.radioGroup1.EditValue == PeriodType.Lohnlauf ? this.xtraUserControlLL1.GetValue() : -1,
        LohnlaufDate = this.xtraUserControlLL1.GetLL()?.abrechnungsdatum,
        PeriodFrom = (PeriodType) this.radioGroup1.EditValue == PeriodType.DateRange ? new DateTime?(this.dateEditFrom.DateTime) : new DateTime?(),
        PeriodTo = (PeriodType) this.radioGroup1.EditValue == PeriodType.DateRange ? new DateTime?(this.dateEditTo.DateTime) : new DateTime?(),
        MitarbeiterList = this.mitarbeiterSelectorMulti1.Selected,
        VorMonatBeachten = this.checkEditVorMonatBeachten.Checked,
        LohnstatusNr = this.lohnstatusSelector1.Selected?.lohncodenr,
        PlzOrtKey = this.ortschaftSelector1.Selected?.key_plzortnr,
        AbteilungKey = this.abteilungSelector1.Selected?.key_abteilung,
        NurMitAuszahlung = this.checkEditNurMitAuszahlung.Checked,
        Language = CultureInfoProvider.GetCurrent().Language
      }), (Func<bool>) (() =>
      {
        // Clears earlier messages first so an old error does not stay on a control that now
        // passes.
        this.mitarbeiterSelectorMulti1.ErrorText = (string) null;
        this.xtraUserControlLL1.ErrorText = (string) null;
        this.dateEditFrom.ErrorText = (string) null;
        this.dateEditTo.ErrorText = (string) null;
        // The checks run in order and stop at the first failure, so only one control shows an
        // error at a time.
        if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
        {
          this.mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
          return false;
        }
        if ((PeriodType) this.radioGroup1.EditValue == PeriodType.Lohnlauf && this.xtraUserControlLL1.GetValue() == -1)
        {
          this.xtraUserControlLL1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
          return false;
        }
        if ((PeriodType) this.radioGroup1.EditValue == PeriodType.DateRange && this.dateEditFrom.EditValue == null)
        {
          this.dateEditFrom.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
          return false;
        }
        // Written as a single inverted test: it passes unless date-range mode is active and the
        // end date is empty.
        if ((PeriodType) this.radioGroup1.EditValue != PeriodType.DateRange || this.dateEditTo.EditValue != null)
          return true;
        this.dateEditTo.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
        return false;
      }));
      // Set after InitializeComponent, which resets ReportType to null.
      this.reportFilterStorageControl1.ReportType = new Commons.ReportDataType?(Commons.ReportDataType.LohnblattPersonV2);
    }

    public bool IsPdfReport => true;

    public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

    public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

    public XtraForm Form => (XtraForm) this;

    /// <summary>
    /// This report offers no language selector. The builder takes the language from the current
    /// culture instead.
    /// </summary>
    public CommonsUI.UserControls.LanguageSelector LanguageSelector => (CommonsUI.UserControls.LanguageSelector) null;

    public CheckEdit CheckEditFavorit => this.checkEditFavorit;

    public SimpleButton SimpleButtonDrucken => this.simpleButtonDrucken;

    public SimpleButton SimpleButtonEdit => this.simpleButtonEdit;

    /// <summary>
    /// A Lohnlauf above 0 selects run mode; 0 or -1 selects date-range mode. Example: Lohnlauf -1
    /// with PeriodFrom 1 Mar and PeriodTo 31 Mar restores date-range mode with those dates. The
    /// mode is set before the values, so if the switch raises SelectedIndexChanged, the handler's
    /// defaults are replaced by the stored values.
    /// </summary>
    public void UpdateParameters(IReportParams parameters)
    {
      OldBaseReportInput oldBaseReportInput = (OldBaseReportInput) parameters;
      if (oldBaseReportInput.Lohnlauf > 0)
      {
        this.radioGroup1.EditValue = (object) PeriodType.Lohnlauf;
        // Uses the enum's integer as the item index, which assumes the radio items are in the same
        // order as PeriodType.
        this.radioGroup1.SelectedIndex = Convert.ToInt32((object) PeriodType.Lohnlauf);
        this.xtraUserControlLL1.SetValue(oldBaseReportInput.Lohnlauf);
        this.dateEditFrom.EditValue = (object) null;
        this.dateEditTo.EditValue = (object) null;
      }
      else
      {
        this.radioGroup1.EditValue = (object) PeriodType.DateRange;
        this.radioGroup1.SelectedIndex = Convert.ToInt32((object) PeriodType.DateRange);
        this.dateEditFrom.EditValue = (object) oldBaseReportInput.PeriodFrom;
        this.dateEditTo.EditValue = (object) oldBaseReportInput.PeriodTo;
        this.xtraUserControlLL1.SetValue(oldBaseReportInput.Lohnlauf);
      }
      this.mitarbeiterSelectorMulti1.SetSelected(oldBaseReportInput.MitarbeiterList);
      this.checkEditVorMonatBeachten.Checked = oldBaseReportInput.VorMonatBeachten;
      this.lohnstatusSelector1.SetSelected(oldBaseReportInput.LohnstatusNr);
      this.ortschaftSelector1.SetSelected(oldBaseReportInput.PlzOrtKey);
      this.abteilungSelector1.SetSelected(oldBaseReportInput.AbteilungKey);
      this.checkEditNurMitAuszahlung.Checked = oldBaseReportInput.NurMitAuszahlung;
    }

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
      // Skips the runtime setup inside the designer, where no data or delegate setup is wanted.
      if (this.DesignMode)
        return;
      this._delegate.InitUI(this, this.reportFilterStorageControl1);
      this.radioGroup1.EditValue = (object) LohnblattDialogV2.PeriodType.Lohnlauf;
      this.radioGroup1.SelectedIndex = Convert.ToInt32((object) LohnblattDialogV2.PeriodType.Lohnlauf);
      // Calls the handler directly so the Lohnlauf state is applied even if setting the index
      // raises no change event.
      this.radioGroup1_SelectedIndexChanged((object) this.radioGroup1, (EventArgs) null);
      this.ortschaftSelector1.Ortschaften = this._stelleDao.GetStelleOrtschaften();
      // Starts with every employee checked, so the empty-selection check passes unless the user
      // unchecks all of them.
      this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
    }

    /// <summary>
    /// Switches the enabled inputs and their defaults to match the selected period mode.
    /// </summary>
    private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch ((PeriodType) this.radioGroup1.EditValue)
      {
        case PeriodType.Lohnlauf:
          this.xtraUserControlLL1.Enabled = true;
          // Preselects the current payroll run.
          this.xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
          this.dateEditFrom.Enabled = false;
          this.dateEditTo.Enabled = false;
          this.dateEditFrom.EditValue = (object) null;
          this.dateEditTo.EditValue = (object) null;
          this.checkEditVorMonatBeachten.Enabled = true;
          break;
        case PeriodType.DateRange:
          this.xtraUserControlLL1.Enabled = false;
          // -1 is the same "no run" value that the validator and the builder test for.
          this.xtraUserControlLL1.SetValue(-1);
          this.dateEditFrom.Enabled = true;
          this.dateEditTo.Enabled = true;
          // Defaults the range to the month of the billing date. For example, 15 Mar gives 1 Mar
          // to 31 Mar.
          this.dateEditFrom.DateTime = Lohnlauf.Abrechnungsdatum.FirstDayOfMonth();
          this.dateEditTo.DateTime = Lohnlauf.Abrechnungsdatum.LastDayOfMonth();
          // The previous-month option is unchecked and disabled in date-range mode, so the builder
          // always sends false for it there.
          this.checkEditVorMonatBeachten.Checked = false;
          this.checkEditVorMonatBeachten.Enabled = false;
          break;
        default:
          // Reached only if EditValue holds a value that is not a PeriodType member.
          throw new ArgumentOutOfRangeException();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-generated layout. Texts, positions and radio item values come from the form's
    /// resources, and BeginInit and SuspendLayout batch the changes until the closing EndInit and
    /// ResumeLayout calls.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (LohnblattDialogV2));
      this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
      this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
      this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
      this.checkEditNurMitAuszahlung = new DevExpress.XtraEditors.CheckEdit();
      this.ortschaftSelector1 = new SM2.UserControls.OrtschaftSelector();
      this.lohnstatusSelector1 = new SM2.UserControls.LohnstatusSelector();
      this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
      this.labelControlLohnstatus = new DevExpress.XtraEditors.LabelControl();
      this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
      this.labelControlAbt = new DevExpress.XtraEditors.LabelControl();
      this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
      this.checkEditVorMonatBeachten = new DevExpress.XtraEditors.CheckEdit();
      this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
      this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
      this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
      this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
      this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
      this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
      this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
      this.panelControlContent.BeginInit();
      this.panelControlContent.SuspendLayout();
      this.dateEditTo.Properties.BeginInit();
      this.dateEditTo.Properties.CalendarTimeProperties.BeginInit();
      this.dateEditFrom.Properties.BeginInit();
      this.dateEditFrom.Properties.CalendarTimeProperties.BeginInit();
      this.checkEditNurMitAuszahlung.Properties.BeginInit();
      this.checkEditVorMonatBeachten.Properties.BeginInit();
      this.radioGroup1.Properties.BeginInit();
      this.panelControlButtons.BeginInit();
      this.panelControlButtons.SuspendLayout();
      this.checkEditFavorit.Properties.BeginInit();
      this.SuspendLayout();
      resources.ApplyResources((object) this.panelControlContent, "panelControlContent");
      this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.dateEditTo);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.dateEditFrom);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.checkEditNurMitAuszahlung);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.ortschaftSelector1);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.lohnstatusSelector1);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.abteilungSelector1);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.labelControlLohnstatus);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.labelControlOrt);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.labelControlAbt);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.xtraUserControlLL1);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.checkEditVorMonatBeachten);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.mitarbeiterSelectorMulti1);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.labelControlBisMA);
      this.panelControlContent.Controls.Add((System.Windows.Forms.Control) this.radioGroup1);
      this.panelControlContent.Name = "panelControlContent";
      resources.ApplyResources((object) this.dateEditTo, "dateEditTo");
      this.dateEditTo.Name = "dateEditTo";
      this.dateEditTo.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton((ButtonPredefines) resources.GetObject("dateEditTo.Properties.Buttons"))
      });
      this.dateEditTo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton((ButtonPredefines) resources.GetObject("dateEditTo.Properties.CalendarTimeProperties.Buttons"))
      });
      resources.ApplyResources((object) this.dateEditFrom, "dateEditFrom");
      this.dateEditFrom.Name = "dateEditFrom";
      this.dateEditFrom.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton((ButtonPredefines) resources.GetObject("dateEditFrom.Properties.Buttons"))
      });
      this.dateEditFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton((ButtonPredefines) resources.GetObject("dateEditFrom.Properties.CalendarTimeProperties.Buttons"))
      });
      resources.ApplyResources((object) this.checkEditNurMitAuszahlung, "checkEditNurMitAuszahlung");
      this.checkEditNurMitAuszahlung.Name = "checkEditNurMitAuszahlung";
      this.checkEditNurMitAuszahlung.Properties.Appearance.Options.UseTextOptions = true;
      this.checkEditNurMitAuszahlung.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.checkEditNurMitAuszahlung.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.checkEditNurMitAuszahlung.Properties.Caption = resources.GetString("checkEditNurMitAuszahlung.Properties.Caption");
      this.checkEditNurMitAuszahlung.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment) resources.GetObject("checkEditNurMitAuszahlung.Properties.GlyphAlignment");
      this.checkEditNurMitAuszahlung.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment) resources.GetObject("checkEditNurMitAuszahlung.Properties.GlyphVerticalAlignment");
      resources.ApplyResources((object) this.ortschaftSelector1, "ortschaftSelector1");
      this.ortschaftSelector1.Name = "ortschaftSelector1";
      this.ortschaftSelector1.NotifyEnabled = true;
      this.ortschaftSelector1.Selected = null;
      resources.ApplyResources((object) this.lohnstatusSelector1, "lohnstatusSelector1");
      this.lohnstatusSelector1.Name = "lohnstatusSelector1";
      this.lohnstatusSelector1.NotifyEnabled = true;
      this.lohnstatusSelector1.Selected = null;
      resources.ApplyResources((object) this.abteilungSelector1, "abteilungSelector1");
      this.abteilungSelector1.Name = "abteilungSelector1";
      this.abteilungSelector1.NotifyEnabled = true;
      this.abteilungSelector1.Selected = null;
      resources.ApplyResources((object) this.labelControlLohnstatus, "labelControlLohnstatus");
      this.labelControlLohnstatus.Name = "labelControlLohnstatus";
      resources.ApplyResources((object) this.labelControlOrt, "labelControlOrt");
      this.labelControlOrt.Name = "labelControlOrt";
      resources.ApplyResources((object) this.labelControlAbt, "labelControlAbt");
      this.labelControlAbt.Name = "labelControlAbt";
      resources.ApplyResources((object) this.xtraUserControlLL1, "xtraUserControlLL1");
      this.xtraUserControlLL1.ErrorText = "";
      this.xtraUserControlLL1.Name = "xtraUserControlLL1";
      this.xtraUserControlLL1.NotifyEnabled = true;
      resources.ApplyResources((object) this.checkEditVorMonatBeachten, "checkEditVorMonatBeachten");
      this.checkEditVorMonatBeachten.Name = "checkEditVorMonatBeachten";
      this.checkEditVorMonatBeachten.Properties.Appearance.Options.UseTextOptions = true;
      this.checkEditVorMonatBeachten.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.checkEditVorMonatBeachten.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.checkEditVorMonatBeachten.Properties.Caption = resources.GetString("checkEditVorMonatBeachten.Properties.Caption");
      this.checkEditVorMonatBeachten.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment) resources.GetObject("checkEditVorMonatBeachten.Properties.GlyphAlignment");
      this.checkEditVorMonatBeachten.Properties.GlyphVerticalAlignment = (DevExpress.Utils.VertAlignment) resources.GetObject("checkEditVorMonatBeachten.Properties.GlyphVerticalAlignment");
      resources.ApplyResources((object) this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
      this.mitarbeiterSelectorMulti1.ErrorText = "";
      this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
      this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
      resources.ApplyResources((object) this.labelControlBisMA, "labelControlBisMA");
      this.labelControlBisMA.Name = "labelControlBisMA";
      resources.ApplyResources((object) this.radioGroup1, "radioGroup1");
      this.radioGroup1.Name = "radioGroup1";
      this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
      this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
      {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3"))
      });
      this.radioGroup1.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
      this.radioGroup1.Properties.Padding = new System.Windows.Forms.Padding(17, -20, 4, 0);
      this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
      this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControlButtons.Controls.Add((System.Windows.Forms.Control) this.simpleButtonEdit);
      this.panelControlButtons.Controls.Add((System.Windows.Forms.Control) this.simpleButtonDrucken);
      resources.ApplyResources((object) this.panelControlButtons, "panelControlButtons");
      this.panelControlButtons.Name = "panelControlButtons";
      resources.ApplyResources((object) this.simpleButtonEdit, "simpleButtonEdit");
      this.simpleButtonEdit.Name = "simpleButtonEdit";
      resources.ApplyResources((object) this.simpleButtonDrucken, "simpleButtonDrucken");
      this.simpleButtonDrucken.Name = "simpleButtonDrucken";
      resources.ApplyResources((object) this.checkEditFavorit, "checkEditFavorit");
      this.checkEditFavorit.Name = "checkEditFavorit";
      this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
      this.reportFilterStorageControl1.DeleteEventHandler = (System.EventHandler<Commons.GenericEventArgs<CommonsUI.UserControls.ReportFilterEventArgs>>) null;
      resources.ApplyResources((object) this.reportFilterStorageControl1, "reportFilterStorageControl1");
      this.reportFilterStorageControl1.InitEventHandler = (System.EventHandler<Commons.GenericEventArgs<CommonsUI.UserControls.ReportFilterEventArgs>>) null;
      this.reportFilterStorageControl1.LoadEventHandler = (System.EventHandler<Commons.GenericEventArgs<CommonsUI.UserControls.ReportFilterEventArgs>>) null;
      this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
      this.reportFilterStorageControl1.ReportParams = (Commons.API.IReportParams) null;
      this.reportFilterStorageControl1.ReportType = new Commons.ReportDataType?();
      this.reportFilterStorageControl1.SaveEventHandler = (System.EventHandler<Commons.GenericEventArgs<CommonsUI.UserControls.ReportFilterEventArgs>>) null;
      this.reportFilterStorageControl1.StoredReportInput = (System.Collections.Generic.List<string>) null;
      resources.ApplyResources((object) this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add((System.Windows.Forms.Control) this.reportFilterStorageControl1);
      this.Controls.Add((System.Windows.Forms.Control) this.panelControlButtons);
      this.Controls.Add((System.Windows.Forms.Control) this.checkEditFavorit);
      this.Controls.Add((System.Windows.Forms.Control) this.panelControlContent);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.IconOptions.ShowIcon = false;
      this.Name = "LohnblattDialogV2";
      this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
      this.panelControlContent.EndInit();
      this.panelControlContent.ResumeLayout(false);
      this.panelControlContent.PerformLayout();
      this.dateEditTo.Properties.CalendarTimeProperties.EndInit();
      this.dateEditTo.Properties.EndInit();
      this.dateEditFrom.Properties.CalendarTimeProperties.EndInit();
      this.dateEditFrom.Properties.EndInit();
      this.checkEditNurMitAuszahlung.Properties.EndInit();
      this.checkEditVorMonatBeachten.Properties.EndInit();
      this.radioGroup1.Properties.EndInit();
      this.panelControlButtons.EndInit();
      this.panelControlButtons.ResumeLayout(false);
      this.checkEditFavorit.Properties.EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// The member order matters: the integer values are used as radio item indices.
    /// </summary>
    private enum PeriodType
    {
      Lohnlauf,
      DateRange,
    }
  }
}
