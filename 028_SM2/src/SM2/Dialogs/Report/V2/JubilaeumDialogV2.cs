/*
 * Presents a form for choosing a jubilee report's employees, department, year, month range,
 * interval and output language, and turns those choices into an OldReportInputParams. The
 * constructor hands a report handler, the model, a parameter-building lambda and a validation
 * lambda to a ReportDialogDelegateListAndLabels, which runs them when it needs them.
 * UpdateParameters does the reverse and pushes stored parameters back into the controls. The Load
 * handler hands the form and its filter storage control to the delegate, and then selects every
 * employee by default.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonsUI.Controllers;
using SM2.BIZ.Model;
using SM2.BIZ;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using Commons;
using Commons.API;
using CommonsUI.API;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace SM2.Dialogs.Report.V2
{
    public class JubilaeumDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Holds the report setup for this dialog and calls back into the two lambdas built in the
        /// constructor.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        private IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private LabelControl labelControl8;
        /// <summary>
        /// Limited to 1 through 12 in InitializeComponent, as is spinEditVonMonat;
        /// spinEditJubiIntervall is limited to 1 through 10.
        /// </summary>
        private SpinEdit spinEditBisMonat;
        private SpinEdit spinEditVonMonat;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private SpinEdit spinEditJubiIntervall;
        private LabelControl labelControlJubiIntervall;
        private LabelControl labelControlBisMA;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
        private SM2.UserControls.AbteilungSelector abteilungSelector1;
        private LabelControl labelControlAbt;

        internal JubilaeumDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // The delegate calls the first lambda to read the current control values and the
            // second to check them before the report runs.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                   new LohnkontoReportHandler(),
                   model,
                   (MainForm mainForm) => new OldReportInputParams
                   {
                       MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                       VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                       BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                       Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                       Intervall = Convert.ToInt32(spinEditJubiIntervall.Value),
                       Language = languageSelector1.GetSelected().Language,
                       AbteilungKey = abteilungSelector1.Selected?.key_abteilung
                   },
                   () =>
                   {
                       // Clears any earlier message first, so a valid selection does not still
                       // show an old error.
                       mitarbeiterSelectorMulti1.ErrorText = null;
                       // An empty employee selection sets the error text and returns false, which
                       // keeps the report from being built.
                       if (!mitarbeiterSelectorMulti1.Selected.Count.Equals(0))
                       {
                           return true;
                       }
                       else
                       {
                           mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                           return false;
                       }
                   });
            // The storage control starts with ReportType null, and this sets it before Load passes
            // the control to InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.JubilaeumsListeV2;
        }

        /// <summary>
        /// Always true for this dialog.
        /// </summary>
        public bool IsPdfReport { get { return true; } }

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form { get { return this; } }

        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => this.checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException if the parameters are of another type.
            var inputParams = (OldReportInputParams)parameters;
            // Each control is set from the matching field of the stored parameters, so a saved
            // filter restores the same choices that the builder lambda reads.
            mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));
            xtraUserControlJahrSelektion1.SetJahr(inputParams.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(inputParams.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(inputParams.BisMonat);
            spinEditJubiIntervall.EditValue = Convert.ToInt32(inputParams.Intervall);
            abteilungSelector1.SetSelected(inputParams.AbteilungKey);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // In the designer the method returns before any delegate setup, so the designer runs
            // none of the report wiring.
            if (DesignMode)
            {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);

            // Runs after InitUI, so the all-employees default is applied once the delegate has set
            // up the form.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps disposal from
            // failing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, loads their layout and texts from the form's resources, and hooks
        /// the Load event to ReportInputBaseForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(JubilaeumDialogV2));
            this.panelControlContent = new PanelControl();
            this.abteilungSelector1 = new SM2.UserControls.AbteilungSelector();
            this.labelControlAbt = new LabelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControl8 = new LabelControl();
            this.spinEditBisMonat = new SpinEdit();
            this.spinEditVonMonat = new SpinEdit();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.spinEditJubiIntervall = new SpinEdit();
            this.labelControlJubiIntervall = new LabelControl();
            this.labelControlBisMA = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonEdit = new SimpleButton();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((ISupportInitialize)this.panelControlContent).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((ISupportInitialize)this.spinEditBisMonat.Properties).BeginInit();
            ((ISupportInitialize)this.spinEditVonMonat.Properties).BeginInit();
            ((ISupportInitialize)this.spinEditJubiIntervall.Properties).BeginInit();
            ((ISupportInitialize)this.panelControlButtons).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((ISupportInitialize)this.checkEditFavorit.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.abteilungSelector1);
            this.panelControlContent.Controls.Add(this.labelControlAbt);
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.labelControl8);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.labelControl2);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.spinEditJubiIntervall);
            this.panelControlContent.Controls.Add(this.labelControlJubiIntervall);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // abteilungSelector1
            // 
            resources.ApplyResources(this.abteilungSelector1, "abteilungSelector1");
            this.abteilungSelector1.Name = "abteilungSelector1";
            this.abteilungSelector1.NotifyEnabled = true;
            this.abteilungSelector1.Selected = null;
            // 
            // labelControlAbt
            // 
            resources.ApplyResources(this.labelControlAbt, "labelControlAbt");
            this.labelControlAbt.Name = "labelControlAbt";
            // 
            // xtraUserControlJahrSelektion1
            // 
            this.xtraUserControlJahrSelektion1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            ((CommonsUI.UserControls.UserControlBase)this.xtraUserControlJahrSelektion1).NotifyEnabled = true;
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
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditBisMonat.Properties.Buttons"))});
            this.spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBisMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditBisMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditVonMonat.Properties.Buttons"))});
            this.spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVonMonat.Properties.MaxValue = new decimal(new int[] { 12, 0, 0, 0 });
            this.spinEditVonMonat.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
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
            // spinEditJubiIntervall
            // 
            resources.ApplyResources(this.spinEditJubiIntervall, "spinEditJubiIntervall");
            this.spinEditJubiIntervall.Name = "spinEditJubiIntervall";
            this.spinEditJubiIntervall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditJubiIntervall.Properties.IsFloatValue = false;
            this.spinEditJubiIntervall.Properties.Mask.EditMask = resources.GetString("spinEditJubiIntervall.Properties.Mask.EditMask");
            this.spinEditJubiIntervall.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.spinEditJubiIntervall.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelControlJubiIntervall
            // 
            resources.ApplyResources(this.labelControlJubiIntervall, "labelControlJubiIntervall");
            this.labelControlJubiIntervall.Name = "labelControlJubiIntervall";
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
            ((CommonsUI.UserControls.UserControlBase)this.languageSelector1).NotifyEnabled = true;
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
            // JubilaeumDialogV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "JubilaeumDialogV2";
            this.Load += new EventHandler(this.ReportInputBaseForm_Load);
            ((ISupportInitialize)this.panelControlContent).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((ISupportInitialize)this.spinEditBisMonat.Properties).EndInit();
            ((ISupportInitialize)this.spinEditVonMonat.Properties).EndInit();
            ((ISupportInitialize)this.spinEditJubiIntervall.Properties).EndInit();
            ((ISupportInitialize)this.panelControlButtons).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)this.checkEditFavorit.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
