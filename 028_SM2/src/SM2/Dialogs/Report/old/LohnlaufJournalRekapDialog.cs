/*
 * A borderless WinForms report dialog that collects employees, a wage-type range (Von to Bis), a
 * payroll run and a language, and hands them to a ReportDialogDelegate together with a
 * LohnkontoReportHandler. The delegate gets two lambdas from the constructor. One builds
 * OldReportInputParams from the current control values. The other validates the input and fails
 * when no employee is selected. On Load the delegate initialises the UI with the filter-storage
 * control, then defaults are applied, while UpdateParameters writes stored parameters back into
 * the controls.
 */
using System;
using System.Windows.Forms;
using Commons;
using Commons.API;
using DevExpress.XtraEditors;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.Dialogs.Report.old;
using SM2.BIZ;
using SM2.Properties;

namespace SM2.Dialogs.Report.old
{
    public class LohnlaufJournalRekapDialog : XtraForm, IReportDialog
    {
        
        /// <summary>
        /// Drives the report flow; this dialog only supplies the parameter builder and the
        /// validator passed in the constructor.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal LohnlaufJournalRekapDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The edit button stays hidden but is still exposed through SimpleButtonEdit for the
            // IReportDialog contract.
            simpleButtonEdit.Visible = false;

            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model,
                (mainForm) =>
                {
                    // The payroll-run value is read twice: once as the key and once to derive its
                    // display label through Lohnlauf.Bezeichnung.
                    return new OldReportInputParams()
                    {
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                        VonLoa = xtraUserControlLohnartVon.GetValue(),
                        BisLoa = xtraUserControlLohnartBis.GetValue(),
                        LohnLauf = xtraUserControlLL1.GetValue(),
                        Language = languageSelector1.GetSelected().Language,
                        LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                    };
                },
                () =>
                {
                    // The error is cleared first so a message from an earlier failed check does
                    // not remain after a valid selection.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            // Set after the delegate exists, so the filter-storage control is tagged with this
            // report's type.
            this.reportFilterStorageControl1.ReportType = Commons.ReportDataType.LohnlaufJournalRekap;
        }

        public bool IsPdfReport => false;

        public IPdfControl LLPreviewControl { get; set; }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => this.simpleButtonEdit;

        /// <summary>
        /// Casts directly, so any IReportParams that is not OldReportInputParams throws
        /// InvalidCastException; LohnlaufBezeichnung is not restored because the builder derives it
        /// again from the payroll run.
        /// </summary>
        public void UpdateParameters(IReportParams parameters)
        {
            var p = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);
            xtraUserControlLL1.SetValue(p.LohnLauf);
        }
        
        /// <summary>
        /// Copies the Von wage type into Bis whenever Von loses focus, so the range collapses to
        /// one wage type until Bis is changed; an empty Von resets both controls first.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            if (this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                this.xtraUserControlLohnartVon.ResetSelections();
                this.xtraUserControlLohnartBis.ResetSelections();
            }

            this.xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            this.xtraUserControlLohnartBis.Loa = this.xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips delegate setup in the designer, where no model or handler is available.
            if (DesignMode)
            {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // These defaults run after InitUI, so they override whatever InitUI put into the
            // payroll-run and employee controls.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // The handler is attached here, not in InitializeComponent, so it is added once per
            // Load event.
            this.xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        /// <summary>
        /// Also disposes the child controls through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Dialogs.Report.old.LohnlaufJournalRekapDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
            this.xtraUserControlLohnartBis = new SM2.UserControls.XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new SM2.UserControls.XtraUserControlLohnart();
            this.labelControlBisLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonLohnart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // xtraUserControlLohnartBis
            // 
            this.xtraUserControlLohnartBis.Error = "";
            this.xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            this.xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            this.xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            this.xtraUserControlLohnartVon.Error = "";
            this.xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            this.xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            this.xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(this.labelControlBisLohnart, "labelControlBisLohnart");
            this.labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(this.labelControlVonLohnart, "labelControlVonLohnart");
            this.labelControlVonLohnart.Name = "labelControlVonLohnart";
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
            // LohnlaufJournalRekapDialog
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
            this.Name = "LohnlaufJournalRekapDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose relies on its null
        /// check.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
        private DevExpress.XtraEditors.LabelControl labelControlLohnlauf;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
        private SM2.UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
        private DevExpress.XtraEditors.LabelControl labelControlBisLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlVonLohnart;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
