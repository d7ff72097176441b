/*
 * Collects the journal filters from the editor controls into an OldReportInputParams and hands
 * them to a ReportDialogDelegate built around a LohnkontoReportHandler. The delegate gets two
 * callbacks: one builds the parameters and one checks that at least one employee is selected. The
 * Load handler connects the delegate to this form and to the filter storage control.
 * UpdateParameters writes stored parameters back into the same controls, so it and the builder
 * must cover the same fields. When focus leaves a "Von" field, its value is copied into the
 * matching "Bis" field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public class FibuJournalNachLohnartenDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Built in the constructor but wired to the UI only in the Load handler, so it must not be
        /// used before the form loads.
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
        private TextEdit textEditBisKst;
        private TextEdit textEditBisFibu;
        private TextEdit textEditVonKst;
        private TextEdit textEditVonFibu;
        private DateEdit dateEditBis;
        private DateEdit dateEditVon;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private SpinEdit spinEditBisBetrag;
        private SpinEdit spinEditVonBetrag;
        private LabelControl labelControlBisKst;
        private LabelControl labelControlBisFibu;
        private LabelControl labelControlVonKst;
        private LabelControl labelControlVonFibu;
        private LabelControl labelControlBisDatum;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonDatum;
        private LabelControl labelControlVonLohnart;
        private LabelControl labelControlBisBetrag;
        private LabelControl labelControlVonBetrag;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlBisMA;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal FibuJournalNachLohnartenDialog(ReportModel model)
        {
            // Must run first because the ReportType assignment at the end of the constructor needs
            // the storage control. The builder lambda reads the controls only when the delegate
            // calls it. If the selector's Selected is null, it yields a null MitarbeiterList, and
            // it turns the spin edits' decimal values into doubles.
            InitializeComponent();
            
            //report input delegate 
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams
                                {
                                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                                    BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                                    VonDatum = dateEditVon.DateTime,
                                    BisDatum = dateEditBis.DateTime,
                                    VonFibu = textEditVonFibu.Text,
                                    BisFibu = textEditBisFibu.Text,
                                    VonKst = textEditVonKst.Text,
                                    BisKst = textEditBisKst.Text, 
                                    Language = languageSelector1.GetSelected().Language
                                },
                () =>
                {
                    // Clears any earlier message, so a selection that is now valid no longer shows
                    // the old error.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        // Zeige Fehlermeldung
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        // An empty employee selection blocks the report, and the message is shown
                        // on the selector itself.
                        return false;
                    }

                    return true;
                });

            // The designer leaves ReportType null, so the storage control gets this report's type
            // only here.
            reportFilterStorageControl1.ReportType = ReportDataType.FIBUDetail;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }
        public bool IsPdfReport => false;
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        /// <summary>
        /// These members expose the form and its shared language selector, favourite check box and
        /// buttons to code that sees the dialog as IReportDialog.
        /// </summary>
        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // The cast throws InvalidCastException if the parameters are of any other type.
            var p = (OldReportInputParams) parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            // The stored language is turned back into a culture before the selector is set.
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);
            spinEditVonBetrag.EditValue = p.VonBetrag;
            spinEditBisBetrag.EditValue = p.BisBetrag;
            // Setting the text in code does not raise LostFocus, so the stored "Bis" values are
            // kept instead of being overwritten by the "Von" values.
            textEditVonFibu.Text = p.VonFibu;
            textEditBisFibu.Text = p.BisFibu;
            textEditVonKst.Text = p.VonKst;
            textEditBisKst.Text = p.BisKst;
            dateEditVon.DateTime = p.VonDatum;
            dateEditBis.DateTime = p.BisDatum;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips delegate wiring and default values when the form is opened in the designer.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // Covers the whole month of Lohnlauf.Abrechnungsdatum at midnight. For example, a
            // February in a leap year gives the 1st to the 29th through DaysInMonth.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));

            // Only the "Von" controls get handlers, and they fire on every focus loss, so a "Bis"
            // value typed earlier is replaced whenever its "Von" field is left again.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
            textEditVonKst.LostFocus            += textEditVonKst_LostFocus;
            textEditVonFibu.LostFocus           += textEditVonFibu_LostFocus;
        }

        private void textEditVonKst_LostFocus(object sender, EventArgs e)
        {
            textEditBisKst.Text = textEditVonKst.Text;
        }

        private void textEditVonFibu_LostFocus(object sender, EventArgs e)
        {
            textEditBisFibu.Text = textEditVonFibu.Text;
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // An empty "Von" lookup clears the selections of both controls before the empty value
            // is copied across.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            // Loa is copied as well as EditValue, so both views of the "Bis" control match the
            // "Von" control.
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

        /// <summary>
        /// Positions, captions and sizes come from the form's resources. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs must stay matched, and the Load handler is attached
        /// near the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FibuJournalNachLohnartenDialog));
            panelControlContent = new PanelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            labelControlBisMA = new LabelControl();
            textEditBisKst = new TextEdit();
            textEditBisFibu = new TextEdit();
            textEditVonKst = new TextEdit();
            textEditVonFibu = new TextEdit();
            dateEditBis = new DateEdit();
            dateEditVon = new DateEdit();
            xtraUserControlLohnartBis = new XtraUserControlLohnart();
            xtraUserControlLohnartVon = new XtraUserControlLohnart();
            spinEditBisBetrag = new SpinEdit();
            spinEditVonBetrag = new SpinEdit();
            labelControlBisKst = new LabelControl();
            labelControlBisFibu = new LabelControl();
            labelControlVonKst = new LabelControl();
            labelControlVonFibu = new LabelControl();
            labelControlBisDatum = new LabelControl();
            labelControlBisLohnart = new LabelControl();
            labelControlVonDatum = new LabelControl();
            labelControlVonLohnart = new LabelControl();
            labelControlBisBetrag = new LabelControl();
            labelControlVonBetrag = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((ISupportInitialize)textEditBisKst.Properties).BeginInit();
            ((ISupportInitialize)textEditBisFibu.Properties).BeginInit();
            ((ISupportInitialize)textEditVonKst.Properties).BeginInit();
            ((ISupportInitialize)textEditVonFibu.Properties).BeginInit();
            ((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditBis.Properties).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties).BeginInit();
            ((ISupportInitialize)spinEditBisBetrag.Properties).BeginInit();
            ((ISupportInitialize)spinEditVonBetrag.Properties).BeginInit();
            ((ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
            panelControlContent.Controls.Add(labelControlBisMA);
            panelControlContent.Controls.Add(textEditBisKst);
            panelControlContent.Controls.Add(textEditBisFibu);
            panelControlContent.Controls.Add(textEditVonKst);
            panelControlContent.Controls.Add(textEditVonFibu);
            panelControlContent.Controls.Add(dateEditBis);
            panelControlContent.Controls.Add(dateEditVon);
            panelControlContent.Controls.Add(xtraUserControlLohnartBis);
            panelControlContent.Controls.Add(xtraUserControlLohnartVon);
            panelControlContent.Controls.Add(spinEditBisBetrag);
            panelControlContent.Controls.Add(spinEditVonBetrag);
            panelControlContent.Controls.Add(labelControlBisKst);
            panelControlContent.Controls.Add(labelControlBisFibu);
            panelControlContent.Controls.Add(labelControlVonKst);
            panelControlContent.Controls.Add(labelControlVonFibu);
            panelControlContent.Controls.Add(labelControlBisDatum);
            panelControlContent.Controls.Add(labelControlBisLohnart);
            panelControlContent.Controls.Add(labelControlVonDatum);
            panelControlContent.Controls.Add(labelControlVonLohnart);
            panelControlContent.Controls.Add(labelControlBisBetrag);
            panelControlContent.Controls.Add(labelControlVonBetrag);
            panelControlContent.Name = "panelControlContent";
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
            // textEditBisKst
            // 
            resources.ApplyResources(textEditBisKst, "textEditBisKst");
            textEditBisKst.Name = "textEditBisKst";
            // 
            // textEditBisFibu
            // 
            resources.ApplyResources(textEditBisFibu, "textEditBisFibu");
            textEditBisFibu.Name = "textEditBisFibu";
            // 
            // textEditVonKst
            // 
            resources.ApplyResources(textEditVonKst, "textEditVonKst");
            textEditVonKst.Name = "textEditVonKst";
            // 
            // textEditVonFibu
            // 
            resources.ApplyResources(textEditVonFibu, "textEditVonFibu");
            textEditVonFibu.Name = "textEditVonFibu";
            // 
            // dateEditBis
            // 
            resources.ApplyResources(dateEditBis, "dateEditBis");
            dateEditBis.Name = "dateEditBis";
            dateEditBis.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditBis.Properties.Buttons"))});
            dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // dateEditVon
            // 
            resources.ApplyResources(dateEditVon, "dateEditVon");
            dateEditVon.Name = "dateEditVon";
            dateEditVon.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons"))});
            dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // xtraUserControlLohnartBis
            // 
            xtraUserControlLohnartBis.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
            xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
            xtraUserControlLohnartBis.NotifyEnabled = true;
            // 
            // xtraUserControlLohnartVon
            // 
            xtraUserControlLohnartVon.Loa = 0;
            resources.ApplyResources(xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
            xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
            xtraUserControlLohnartVon.NotifyEnabled = true;
            // 
            // spinEditBisBetrag
            // 
            resources.ApplyResources(spinEditBisBetrag, "spinEditBisBetrag");
            spinEditBisBetrag.Name = "spinEditBisBetrag";
            spinEditBisBetrag.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // spinEditVonBetrag
            // 
            resources.ApplyResources(spinEditVonBetrag, "spinEditVonBetrag");
            spinEditVonBetrag.Name = "spinEditVonBetrag";
            spinEditVonBetrag.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            // 
            // labelControlBisKst
            // 
            resources.ApplyResources(labelControlBisKst, "labelControlBisKst");
            labelControlBisKst.Name = "labelControlBisKst";
            // 
            // labelControlBisFibu
            // 
            resources.ApplyResources(labelControlBisFibu, "labelControlBisFibu");
            labelControlBisFibu.Name = "labelControlBisFibu";
            // 
            // labelControlVonKst
            // 
            resources.ApplyResources(labelControlVonKst, "labelControlVonKst");
            labelControlVonKst.Name = "labelControlVonKst";
            // 
            // labelControlVonFibu
            // 
            resources.ApplyResources(labelControlVonFibu, "labelControlVonFibu");
            labelControlVonFibu.Name = "labelControlVonFibu";
            // 
            // labelControlBisDatum
            // 
            resources.ApplyResources(labelControlBisDatum, "labelControlBisDatum");
            labelControlBisDatum.Name = "labelControlBisDatum";
            // 
            // labelControlBisLohnart
            // 
            resources.ApplyResources(labelControlBisLohnart, "labelControlBisLohnart");
            labelControlBisLohnart.Name = "labelControlBisLohnart";
            // 
            // labelControlVonDatum
            // 
            resources.ApplyResources(labelControlVonDatum, "labelControlVonDatum");
            labelControlVonDatum.Name = "labelControlVonDatum";
            // 
            // labelControlVonLohnart
            // 
            resources.ApplyResources(labelControlVonLohnart, "labelControlVonLohnart");
            labelControlVonLohnart.Name = "labelControlVonLohnart";
            // 
            // labelControlBisBetrag
            // 
            resources.ApplyResources(labelControlBisBetrag, "labelControlBisBetrag");
            labelControlBisBetrag.Name = "labelControlBisBetrag";
            // 
            // labelControlVonBetrag
            // 
            resources.ApplyResources(labelControlVonBetrag, "labelControlVonBetrag");
            labelControlVonBetrag.Name = "labelControlVonBetrag";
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
            // FibuJournalNachLohnartenDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(reportFilterStorageControl1);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(panelControlContent);
            Controls.Add(languageSelector1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FibuJournalNachLohnartenDialog";
            ShowIcon = false;
            Load += ReportInputBaseForm_Load;
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)textEditBisKst.Properties).EndInit();
            ((ISupportInitialize)textEditBisFibu.Properties).EndInit();
            ((ISupportInitialize)textEditVonKst.Properties).EndInit();
            ((ISupportInitialize)textEditVonFibu.Properties).EndInit();
            ((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditBis.Properties).EndInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditVon.Properties).EndInit();
            ((ISupportInitialize)spinEditBisBetrag.Properties).EndInit();
            ((ISupportInitialize)spinEditVonBetrag.Properties).EndInit();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
