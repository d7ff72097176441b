/*
 * Collects the employee, wage-type, date, cost-centre and language inputs for a payroll report and
 * passes them to a report-dialog delegate along with a handler and the report model. The
 * constructor gives the delegate one lambda that reads every editor into an OldReportInputParams
 * and another that rejects an empty employee selection. On Load the delegate sets up the shared
 * UI, the dates default to the current pay month, and focus-loss handlers copy each "from" value
 * into its "to" field.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.Properties;
using SM2.Reports;
using Commons;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    /// <summary>
    /// Exposes its buttons, favourite checkbox and language selector through IReportDialog so the
    /// delegate can work with them.
    /// </summary>
    public class KstLoaDialog : XtraForm, IReportDialog
    {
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
        private TextEdit textEditBisKst;
        private TextEdit textEditVonKst;
        private DateEdit dateEditBis;
        private DateEdit dateEditVon;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private LabelControl labelControlBisKst;
        private LabelControl labelControlVonKst;
        private LabelControl labelControlBisDatum;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonDatum;
        private LabelControl labelControlVonLohnart;
        private LabelControl labelControlBisMA;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal KstLoaDialog(ReportModel model)
        {
            InitializeComponent();
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams
                {
                    MitarbeiterList =  mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    VonDatum = dateEditVon.DateTime,
                    BisDatum = dateEditBis.DateTime,
                    VonKst = textEditVonKst.Text,
                    BisKst =  textEditBisKst.Text,
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // Clearing first removes an error left by an earlier failed check once
                    // employees are chosen.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;

                    }
                    return true;
                });

            reportFilterStorageControl1.ReportType = ReportDataType.CostLoa;

        }

        #region Interface
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set;}
        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;


        public void UpdateParameters(IStoreableParams parameters)
        {
            // Throws InvalidCastException if a parameter set of another type is passed.
            var storedParams = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(storedParams.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(storedParams.Language));

            xtraUserControlLohnartVon.SetValue(storedParams.VonLoa);
           xtraUserControlLohnartBis.SetValue(storedParams.BisLoa);
            dateEditVon.EditValue = storedParams.VonDatum;
            dateEditBis.EditValue = storedParams.BisDatum;
            textEditVonKst.Text = storedParams.VonKst;
            textEditBisKst.Text = storedParams.BisKst;

        }

        #endregion

        private void textEditVonKst_LostFocus(object sender, EventArgs e)
        {
            // Each time Von loses focus, it overwrites whatever was typed in Bis, so a single cost
            // centre becomes the default range.
            textEditBisKst.Text = textEditVonKst.Text;
        }

        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            // When the Von lookup is emptied, both editors are reset before the null value is
            // copied across.
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            // Copies Loa as well as EditValue, so both Bis values match Von.
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returns early in the designer so that InitUI is not run and Lohnlauf is not read
            // there.
            if (DesignMode)
                return;

            _delegate.InitUI(this, reportFilterStorageControl1);
            // For example, a billing date in a 30-day month gives Von as day 1 and Bis as day 30,
            // and DaysInMonth returns 29 for a leap-year February.
            dateEditVon.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month, 1);
            dateEditBis.DateTime = new DateTime(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month,
                DateTime.DaysInMonth(Lohnlauf.Abrechnungsdatum.Year, Lohnlauf.Abrechnungsdatum.Month));
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            // These handlers are attached here rather than in InitializeComponent, after InitUI
            // and the date defaults.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += new EventHandler(gridLookUpEditLoa_LostFocus);
            textEditVonKst.LostFocus += new EventHandler(textEditVonKst_LostFocus);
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
        /// Designer layout: texts, positions and the date-editor buttons come from the form's
        /// resources, and Load is wired to ReportInputBaseForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KstLoaDialog));
            panelControlContent = new PanelControl();
            mitarbeiterSelectorMulti1 = new MitarbeiterSelectorMulti();
            textEditBisKst = new TextEdit();
            textEditVonKst = new TextEdit();
            dateEditBis = new DateEdit();
            dateEditVon = new DateEdit();
            xtraUserControlLohnartBis = new XtraUserControlLohnart();
            xtraUserControlLohnartVon = new XtraUserControlLohnart();
            labelControlBisKst = new LabelControl();
            labelControlVonKst = new LabelControl();
            labelControlBisDatum = new LabelControl();
            labelControlBisLohnart = new LabelControl();
            labelControlVonDatum = new LabelControl();
            labelControlVonLohnart = new LabelControl();
            labelControlBisMA = new LabelControl();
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
            ((ISupportInitialize)textEditVonKst.Properties).BeginInit();
            ((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditBis.Properties).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties).BeginInit();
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
            panelControlContent.Controls.Add(textEditBisKst);
            panelControlContent.Controls.Add(textEditVonKst);
            panelControlContent.Controls.Add(dateEditBis);
            panelControlContent.Controls.Add(dateEditVon);
            panelControlContent.Controls.Add(xtraUserControlLohnartBis);
            panelControlContent.Controls.Add(xtraUserControlLohnartVon);
            panelControlContent.Controls.Add(labelControlBisKst);
            panelControlContent.Controls.Add(labelControlVonKst);
            panelControlContent.Controls.Add(labelControlBisDatum);
            panelControlContent.Controls.Add(labelControlBisLohnart);
            panelControlContent.Controls.Add(labelControlVonDatum);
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
            // textEditBisKst
            // 
            resources.ApplyResources(textEditBisKst, "textEditBisKst");
            textEditBisKst.Name = "textEditBisKst";
            // 
            // textEditVonKst
            // 
            resources.ApplyResources(textEditVonKst, "textEditVonKst");
            textEditVonKst.Name = "textEditVonKst";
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
            // labelControlBisKst
            // 
            resources.ApplyResources(labelControlBisKst, "labelControlBisKst");
            labelControlBisKst.Name = "labelControlBisKst";
            // 
            // labelControlVonKst
            // 
            resources.ApplyResources(labelControlVonKst, "labelControlVonKst");
            labelControlVonKst.Name = "labelControlVonKst";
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
            // KstLoaDialog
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
            IconOptions.ShowIcon = false;
            Name = "KstLoaDialog";
            Load += new EventHandler(ReportInputBaseForm_Load);
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)textEditBisKst.Properties).EndInit();
            ((ISupportInitialize)textEditVonKst.Properties).EndInit();
            ((ISupportInitialize)dateEditBis.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditBis.Properties).EndInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditVon.Properties).EndInit();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
