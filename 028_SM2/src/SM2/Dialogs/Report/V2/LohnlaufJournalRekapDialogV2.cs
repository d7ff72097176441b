/*
 * Collects the filters for a payroll-run journal recap report: selected employees, a from/to
 * Lohnart pair, a Lohnlauf and an output language. The constructor gives a ReportDialogDelegate
 * two lambdas. One is a factory that reads these controls into an OldReportInputParams. The other
 * is a validator that requires at least one employee. UpdateParameters writes stored parameters
 * back into the same controls. On Load the delegate initialises the UI, the defaults are applied,
 * and a focus handler keeps the Bis Lohnart equal to the Von Lohnart.
 */
using System;
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.Reports.Handlers;
using BaseControl = DevExpress.XtraEditors.BaseControl;
using CommonsUI.API;
using CommonsUI.Controllers;
using SM2.Reports.InputParams;
using SM2.Forms.Main;
using Commons.API;
using CommonsUI.UserControls;
using SM2.UserControls;

namespace SM2.Dialogs.Report.V2
{
    /// <summary>
    /// Das Formular LohnlaufJournalRekapDialogV2.
    /// </summary>
    public class LohnlaufJournalRekapDialogV2 : XtraForm, IReportDialog
    {
        /// <summary>
        /// Built once in the constructor from the report handler, the model, the parameter factory
        /// and the validator; Load later calls InitUI on it with this form and the filter storage
        /// control.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        /// <summary>
        /// Created right after InitializeComponent with this form as its argument and held for the
        /// form's lifetime.
        /// </summary>
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlauf;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonLohnart;
        private LabelControl labelControlBisMA;
        /// <summary>
        /// The constructor sets its ReportType to LohnlaufJournalRekap, replacing the null assigned
        /// in InitializeComponent.
        /// </summary>
        private ReporFilterStorageControl reportFilterStorageControl1;

        /// <summary>
        /// Initialisiert eine neue Instanz des <see cref="LohnlaufJournalRekapDialogV2"/> Klasse.
        /// </summary>
        internal LohnlaufJournalRekapDialogV2(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // The factory ignores its mainForm argument and reads every value from the controls
            // whenever it runs. LohnlaufBezeichnung is not read from a control; it is derived from
            // the selected Lohnlauf key, so it follows whichever run is chosen.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    Language = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },
                () =>
                {
                    // Clearing first removes a message left by an earlier failed check, so a
                    // selection that is now valid shows no error.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    // Only an empty employee selection fails; the Lohnart and Lohnlauf controls
                    // are not checked here.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                }
                );
            reportFilterStorageControl1.ReportType = ReportDataType.LohnlaufJournalRekap;
        }

        /// <summary>
        /// Fixed to true for this dialog.
        /// </summary>
        public bool IsPdfReport => true;

        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        /// <summary>
        /// These members expose this form and its controls through IReportDialog.
        /// </summary>
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector { get { return languageSelector1; } }
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;
        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // This is a direct cast, so any IReportParams that is not an OldReportInputParams
            // throws InvalidCastException. LohnlaufBezeichnung is not restored because the factory
            // recomputes it from the Lohnlauf key.
            var reportParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));
            xtraUserControlLohnartVon.SetValue(reportParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(reportParams.BisLoa);
            xtraUserControlLL1.SetValue(reportParams.LohnLauf);
        }

        /// <summary>
        /// Runs when the Von Lohnart lookup loses focus and makes the Bis control a copy of it, so
        /// the range always covers a single Lohnart. For example, choosing Loa 1000 in Von sets Bis
        /// to 1000 as well.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // Wurde gridLookUpEdit1 geleert, dann gridLookUpEdit2 auch
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                // An emptied Von lookup resets both controls before the copy below, so Bis is
                // cleared too instead of keeping its old value.
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            
            // gridLookUpEdit1 und gridLookUpEdit2 müssen gleich sein
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early in the designer, so the delegate and the defaults run only at run
            // time.
            if (DesignMode) { return; }
            _delegate.InitUI(this, reportFilterStorageControl1);

            // The defaults are applied after InitUI: the current Lohnlauf is preselected and every
            // employee is checked.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // The handler is attached only to the Von lookup, so edits made directly in the Bis
            // control are overwritten the next time Von loses focus.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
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
        /// BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end, so the
        /// panels lay out once, after all controls and resources have been applied.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufJournalRekapDialogV2));
            panelControlContent = new PanelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            xtraUserControlLL1 = new XtraUserControlLL();
            labelControlLohnlauf = new LabelControl();
            xtraUserControlLohnartBis = new XtraUserControlLohnart();
            xtraUserControlLohnartVon = new XtraUserControlLohnart();
            labelControlBisLohnart = new LabelControl();
            labelControlVonLohnart = new LabelControl();
            labelControlBisMA = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(xtraUserControlLL1);
            panelControlContent.Controls.Add(labelControlLohnlauf);
            panelControlContent.Controls.Add(xtraUserControlLohnartBis);
            panelControlContent.Controls.Add(xtraUserControlLohnartVon);
            panelControlContent.Controls.Add(labelControlBisLohnart);
            panelControlContent.Controls.Add(labelControlVonLohnart);
            panelControlContent.Controls.Add(labelControlBisMA);
            panelControlContent.Name = "panelControlContent";
            // 
            // mitarbeiterSelectorMulti1
            // 
            mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // xtraUserControlLL1
            // 
            xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
            xtraUserControlLL1.Name = "xtraUserControlLL1";
            xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(labelControlLohnlauf, "labelControlLohnlauf");
            labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // xtraUserControlLohnartBis
            // 
            xtraUserControlLohnartBis.Error = "";
            xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            xtraUserControlLohnartVon.Error = "";
            xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(labelControlBisLohnart, "labelControlBisLohnart");
            labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(labelControlVonLohnart, "labelControlVonLohnart");
            labelControlVonLohnart.Name = "labelControlVonLohnart";
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(labelControlBisMA, "labelControlBisMA");
            labelControlBisMA.Name = "labelControlBisMA";
            // 
            // panelControlButtons
            // 
            panelControlButtons.BorderStyle = BorderStyles.NoBorder;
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
            // LohnlaufJournalRekapDialogV2
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(reportFilterStorageControl1);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(panelControlContent);
            Controls.Add(languageSelector1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Name = "LohnlaufJournalRekapDialogV2";
            Load += ReportInputBaseForm_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
