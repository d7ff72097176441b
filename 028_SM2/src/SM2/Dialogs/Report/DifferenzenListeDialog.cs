/*
 * Builds the input for a report comparing two pay runs, using LohnkontoReportHandler, and shows
 * the dialog in which the user sets it up. The constructor hands ReportDialogDelegate two
 * callbacks: one builds an OldReportInputParams from the current control values, the other checks
 * that at least one employee is selected. On Load, the delegate sets up the UI, and the dialog
 * then applies its defaults. UpdateParameters writes a stored parameter set back into the same
 * controls the builder reads. When the "from" wage type loses focus, its value is copied to the
 * "to" wage type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Dialogs.Report;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public class DifferenzenListeDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Holds the report handler, the model and both callbacks; the dialog reaches the report
        /// and its stored filters only through it.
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
        private XtraUserControlLL xtraUserControlLL2;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlLohnlaufB;
        private LabelControl labelControlLohnlauf;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private SpinEdit spinEditBisBetrag;
        private SpinEdit spinEditVonBetrag;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonLohnart;
        private LabelControl labelControlBisMA;
        private LabelControl labelControlBisBetrag;
        private LabelControl labelControlVonBetrag;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal DifferenzenListeDialog(ReportModel model)
        {
            InitializeComponent();
            // The builder reads every control when it is called, so it always reflects what is on
            // screen then. MitarbeiterList is null when Selected is null, and the decimal spin
            // values become doubles. Each pay run label comes from the same key as that pay run.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model, delegate
            {
                OldReportInputParams result = new OldReportInputParams();
                result.MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select((sal_mitarbeiter x) => x.key_mitarbeiter).ToList();
                result.VonLoa = xtraUserControlLohnartVon.GetValue();
                result.BisLoa = xtraUserControlLohnartBis.GetValue();
                result.VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value);
                result.BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value);
                result.LohnLauf = xtraUserControlLL1.GetValue();
                result.LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue());
                result.LohnLauf2 = xtraUserControlLL2.GetValue();
                result.LohnlaufBezeichnung2 = Lohnlauf.Bezeichnung(xtraUserControlLL2.GetValue());
                result.Language = languageSelector1.GetSelected().Language;
                return result;
            }, delegate
            {
                // The old error is cleared first, so once the user selects an employee the message
                // goes away. With no employee selected, the error shows and the report is blocked.
                mitarbeiterSelectorMulti1.ErrorText = null;
                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                return true;
            });
            // Set after InitializeComponent, because InitializeComponent sets ReportType to null.
            reportFilterStorageControl1.ReportType = ReportDataType.Lohnkonto;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws if the stored parameters are of another type; the fields restored
            // below match the ones the builder fills.
            OldReportInputParams oldReportInputParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(oldReportInputParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(oldReportInputParams.Language));
            xtraUserControlLohnartVon.SetValue(oldReportInputParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(oldReportInputParams.BisLoa);
            spinEditVonBetrag.EditValue = oldReportInputParams.VonBetrag;
            spinEditBisBetrag.EditValue = oldReportInputParams.BisBetrag;
            xtraUserControlLL1.SetValue(oldReportInputParams.LohnLauf);
            xtraUserControlLL2.SetValue(oldReportInputParams.LohnLauf2);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skipped in the designer. The defaults below are applied after InitUI: both pay runs
            // start at the current run and all employees are checked.
            if (!base.DesignMode)
            {
                _delegate.InitUI(this, reportFilterStorageControl1);
                xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
                xtraUserControlLL2.SetValue(Lohnlauf.AktuellerKey);
                mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
                labelControlLohnlauf.Text = Resources.Lohnkonto_Basislohnlauf;
                labelControlVonBetrag.Text = Resources.Lohnkonto_Lohnkonto_Load_Von_Differenz;
                labelControlBisBetrag.Text = Resources.Lohnkonto_Lohnkonto_Load_Bis_Differenz;
                // Only the "from" lookup is hooked, so changing the "to" wage type never affects
                // the "from" one.
                xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
            }
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // Clearing the "from" wage type also resets the "to" one. After that, "to" always gets
            // "from"'s value and Loa. For example, choosing wage type 100 in "from" and tabbing
            // away sets "to" to 100 as well, giving a range of one type until "to" is changed.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DifferenzenListeDialog));
            this.panelControlContent = new PanelControl();
            this.mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            this.xtraUserControlLL2 = new XtraUserControlLL();
            this.xtraUserControlLL1 = new XtraUserControlLL();
            this.labelControlLohnlaufB = new LabelControl();
            this.labelControlLohnlauf = new LabelControl();
            this.xtraUserControlLohnartBis = new XtraUserControlLohnart();
            this.xtraUserControlLohnartVon = new XtraUserControlLohnart();
            this.spinEditBisBetrag = new SpinEdit();
            this.spinEditVonBetrag = new SpinEdit();
            this.labelControlBisLohnart = new LabelControl();
            this.labelControlVonLohnart = new LabelControl();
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
            this.panelControlContent.Controls.Add(this.xtraUserControlLL2);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlLohnlaufB);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartBis);
            this.panelControlContent.Controls.Add(this.xtraUserControlLohnartVon);
            this.panelControlContent.Controls.Add(this.spinEditBisBetrag);
            this.panelControlContent.Controls.Add(this.spinEditVonBetrag);
            this.panelControlContent.Controls.Add(this.labelControlBisLohnart);
            this.panelControlContent.Controls.Add(this.labelControlVonLohnart);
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
            // xtraUserControlLL2
            // 
            resources.ApplyResources(this.xtraUserControlLL2, "xtraUserControlLL2");
            this.xtraUserControlLL2.Name = "xtraUserControlLL2";
            this.xtraUserControlLL2.NotifyEnabled = true;
            // 
            // xtraUserControlLL1
            // 
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlLohnlaufB
            // 
            resources.ApplyResources(this.labelControlLohnlaufB, "labelControlLohnlaufB");
            this.labelControlLohnlaufB.Name = "labelControlLohnlaufB";
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
            // 
            // xtraUserControlLohnartBis
            // 
            this.xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            this.xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            this.xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            this.xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(this.xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            this.xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            this.xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // spinEditBisBetrag
            // 
            resources.ApplyResources(this.spinEditBisBetrag, "spinEditBisBetrag");
            this.spinEditBisBetrag.Name = "spinEditBisBetrag";
            this.spinEditBisBetrag.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            // 
            // spinEditVonBetrag
            // 
            resources.ApplyResources(this.spinEditVonBetrag, "spinEditVonBetrag");
            this.spinEditVonBetrag.Name = "spinEditVonBetrag";
            this.spinEditVonBetrag.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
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
            // DifferenzenListeDialog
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
            this.Name = "DifferenzenListeDialog";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.ReportInputBaseForm_Load);
            ((ISupportInitialize)this.panelControlContent).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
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
