/*
 * Builds the input for a ledger-balance report from the dialog's controls and checks it before
 * printing. The constructor hands a ReportDialogDelegate two callbacks: one reads every control
 * into an OldReportInputParams, and one requires at least one selected employee. On Load the
 * delegate is set up with the filter storage control. The pay run then defaults to the current one
 * and all employees are checked. UpdateParameters goes the other way and writes stored parameters
 * back into the controls.
 */
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using SM2.Reports.Handlers;
using System.ComponentModel;
using System.Linq;
using SM2.Reports.InputParams;
using CommonsUI;
using Commons;
using SM2.BIZ.Model;
using SM2.UserControls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SM2.Dialogs.Report
{
    public class FibuSaldoDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Holds the report handler, the model and both callbacks, so printing and saved filters
        /// reach the controls only through it.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        private IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private TextEdit textEditBisFibu;
        private TextEdit textEditVonFibu;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlauf;
        private SpinEdit spinEditBisBetrag;
        private SpinEdit spinEditVonBetrag;
        private LabelControl labelControlBisFibu;
        private LabelControl labelControlVonFibu;
        private LabelControl labelControlBisMA;
        private LabelControl labelControlBisBetrag;
        private LabelControl labelControlVonBetrag;
        private ReporFilterStorageControl reportFilterStorageControl1;

        public SplitGroupPanel SplitGroupPanel { get; set; }

        internal FibuSaldoDialog(ReportModel model)
        {
            InitializeComponent();

            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model, 
                mainForm =>
                {
                    // The pay-run control is read twice: once for the key and once to look up its
                    // label. A null Selected gives a null employee list. Spin values become
                    // doubles, so 1500.50m becomes 1500.5.
                    return new OldReportInputParams
                    {
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                        VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                        BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                        LohnLauf = xtraUserControlLL1.GetValue(),
                        VonFibu = textEditVonFibu.Text,
                        BisFibu = textEditBisFibu.Text,
                        LohnlaufBezeichnung = BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                        Language = languageSelector1.GetSelected().Language,
                    };
                }, () =>
                {
                    // The old error is cleared first, so a message from an earlier failed check
                    // disappears once employees are selected.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });
            // This must follow InitializeComponent, which sets ReportType to null and would
            // otherwise overwrite it.
            reportFilterStorageControl1.ReportType = ReportDataType.FibuSaldo;
        }

        #region IReportDialog Member

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IStoreableParams parameters)
        {
            // Throws InvalidCastException if given any other IStoreableParams type.
            var reportParams = (OldReportInputParams)parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(reportParams.Language));
            mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);

            xtraUserControlLL1.SetValue(reportParams.LohnLauf);
            this.spinEditVonBetrag.EditValue = reportParams.VonBetrag;
            this.spinEditBisBetrag.EditValue = reportParams.BisBetrag;
            this.textEditVonFibu.Text = reportParams.VonFibu;
            this.textEditBisFibu.Text = reportParams.BisFibu;
        }



        #endregion

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early inside the designer, so no delegate setup or business lookups run
            // there.
            if (DesignMode) return;

            _delegate.InitUI(this, reportFilterStorageControl1);

            // These defaults are applied after InitUI.
            xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
            this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // Subscribed here rather than in the constructor, so the copy behaviour starts only
            // once the form has loaded.
            textEditVonFibu.LostFocus += textEditVonFibu_LostFocus;

        }

        private void textEditVonFibu_LostFocus(object sender, EventArgs e)
        {
            // Overwrites any typed end value each time focus leaves the start field. For example,
            // a start of "4000" sets the end to "4000", and the user may edit the end afterwards.
            textEditBisFibu.Text = textEditVonFibu.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components holds the designer-created non-control components. The base call
                // disposes the child controls.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and captions come from the form's resource file. The BeginInit and
        /// EndInit pairs, together with the suspended layout, defer layout until every property is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FibuSaldoDialog));
            this.panelControlContent = new PanelControl();
            this.mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            this.textEditBisFibu = new TextEdit();
            this.textEditVonFibu = new TextEdit();
            this.xtraUserControlLL1 = new XtraUserControlLL();
            this.labelControlLohnlauf = new LabelControl();
            this.spinEditBisBetrag = new SpinEdit();
            this.spinEditVonBetrag = new SpinEdit();
            this.labelControlBisFibu = new LabelControl();
            this.labelControlVonFibu = new LabelControl();
            this.labelControlBisMA = new LabelControl();
            this.labelControlBisBetrag = new LabelControl();
            this.labelControlVonBetrag = new LabelControl();
            this.panelControlButtons = new PanelControl();
            this.simpleButtonEdit = new SimpleButton();
            this.simpleButtonDrucken = new SimpleButton();
            this.checkEditFavorit = new CheckEdit();
            this.languageSelector1 = new LanguageSelector();
            this.labelControlSprache = new LabelControl();
            this.reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)this.panelControlContent).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((ISupportInitialize)this.textEditBisFibu.Properties).BeginInit();
            ((ISupportInitialize)this.textEditVonFibu.Properties).BeginInit();
            ((ISupportInitialize)this.spinEditBisBetrag.Properties).BeginInit();
            ((ISupportInitialize)this.spinEditVonBetrag.Properties).BeginInit();
            ((ISupportInitialize)this.panelControlButtons).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((ISupportInitialize)this.checkEditFavorit.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.textEditBisFibu);
            this.panelControlContent.Controls.Add(this.textEditVonFibu);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
            this.panelControlContent.Controls.Add(this.labelControlBisFibu);
            this.panelControlContent.Controls.Add(this.labelControlVonFibu);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Controls.Add(this.labelControlBisBetrag);
            this.panelControlContent.Controls.Add(this.labelControlVonBetrag);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // textEditBisFibu
            // 
            resources.ApplyResources(this.textEditBisFibu, "textEditBisFibu");
            this.textEditBisFibu.Name = "textEditBisFibu";
            // 
            // textEditVonFibu
            // 
            resources.ApplyResources(this.textEditVonFibu, "textEditVonFibu");
            this.textEditVonFibu.Name = "textEditVonFibu";
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            ((UserControlBase)this.xtraUserControlLL1).NotifyEnabled = true;
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // spinEditBisBetrag
            // 
            resources.ApplyResources(this.spinEditBisBetrag, "spinEditBisBetrag");
            this.spinEditBisBetrag.Name = "spinEditBisBetrag";
            this.spinEditBisBetrag.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            // 
            // spinEditVonBetrag
            // 
            resources.ApplyResources(this.spinEditVonBetrag, "spinEditVonBetrag");
            this.spinEditVonBetrag.Name = "spinEditVonBetrag";
            this.spinEditVonBetrag.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            // 
            // labelControlBisFibu
            // 
            resources.ApplyResources(this.labelControlBisFibu, "labelControlBisFibu");
            this.labelControlBisFibu.Name = "labelControlBisFibu";
            // 
            // labelControlVonFibu
            // 
            resources.ApplyResources(this.labelControlVonFibu, "labelControlVonFibu");
            this.labelControlVonFibu.Name = "labelControlVonFibu";
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
            // 
            // labelControlBisBetrag
            // 
            resources.ApplyResources(this.labelControlBisBetrag, "labelControlBisBetrag");
            this.labelControlBisBetrag.Name = "labelControlBisBetrag";
            // 
            // labelControlVonBetrag
            // 
            resources.ApplyResources(this.labelControlVonBetrag, "labelControlVonBetrag");
            this.labelControlVonBetrag.Name = "labelControlVonBetrag";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = BorderStyles.NoBorder;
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
            ((UserControlBase)this.languageSelector1).NotifyEnabled = true;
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
            // FibuSaldoDialog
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
            this.Name = "FibuSaldoDialog";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.ReportInputBaseForm_Load);
            ((ISupportInitialize)this.panelControlContent).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((ISupportInitialize)this.textEditBisFibu.Properties).EndInit();
            ((ISupportInitialize)this.textEditVonFibu.Properties).EndInit();
            ((ISupportInitialize)this.spinEditBisBetrag.Properties).EndInit();
            ((ISupportInitialize)this.spinEditVonBetrag.Properties).EndInit();
            ((ISupportInitialize)this.panelControlButtons).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)this.checkEditFavorit.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
