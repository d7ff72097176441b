/*
 * Collects a from/to wage-type range and a language for the wage-type list report and passes them
 * as OldReportInputParams to a list-and-labels delegate that wraps a LohnkontoReportHandler. The
 * parameter lambda reads both wage types when parameters are requested, and UpdateParameters
 * writes stored values back. After Load, leaving the from field copies its value into the to
 * field, so one wage type is selected unless the to field is changed afterwards.
 */
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CommonsUI.UserControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.V2
{
    public class LohnartenDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private XtraUserControlLohnart xtraUserControlLohnartBis;
        private XtraUserControlLohnart xtraUserControlLohnartVon;
        private LabelControl labelControlBisLohnart;
        private LabelControl labelControlVonLohnart;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal LohnartenDialogV2(ReportModel model)
        {

            this.InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams
                {
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    Language = languageSelector1.GetSelected().Language
                },
                () => true);
            // Saved filter sets for this dialog are stored under this report type.
            reportFilterStorageControl1.ReportType = ReportDataType.LohnartenListeV2;
        }

        public bool IsPdfReport => true;

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // Throws InvalidCastException for any other parameter type; sets the language first,
            // then the from and to wage types.
            var LohnartenReportParams = (OldReportInputParams)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(LohnartenReportParams.Language));
            xtraUserControlLohnartVon.SetValue(LohnartenReportParams.VonLoa);
            xtraUserControlLohnartBis.SetValue(LohnartenReportParams.BisLoa);            
        }

        /// <summary>
        /// Runs when the from lookup loses focus. If the from value is empty, both lookups are
        /// reset first. In every case the to lookup then takes the from edit value and Loa, so from
        /// 120 gives to 120, and any to value chosen earlier is overwritten.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
            xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) { return; }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Attached here after InitUI, and only on the from lookup, so editing the to field
            // never copies backwards.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus +=
                gridLookUpEditLoa_LostFocus;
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
        /// Both wage-type controls start with Loa 0 and an empty error text.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LohnartenDialogV2));
            panelControlContent = new PanelControl();
            xtraUserControlLohnartBis = new XtraUserControlLohnart();
            xtraUserControlLohnartVon = new XtraUserControlLohnart();
            labelControlBisLohnart = new LabelControl();
            labelControlVonLohnart = new LabelControl();
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new LanguageSelector();
            labelControlSprache = new LabelControl();
            reportFilterStorageControl1 = new ReporFilterStorageControl();
            ((ISupportInitialize)panelControlContent).BeginInit();
            panelControlContent.SuspendLayout();
            ((ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(panelControlContent, "panelControlContent");
            panelControlContent.BorderStyle = BorderStyles.NoBorder;
            panelControlContent.Controls.Add(xtraUserControlLohnartBis);
            panelControlContent.Controls.Add(xtraUserControlLohnartVon);
            panelControlContent.Controls.Add(labelControlBisLohnart);
            panelControlContent.Controls.Add(labelControlVonLohnart);
            panelControlContent.Name = "panelControlContent";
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
            ((UserControlBase)languageSelector1).NotifyEnabled = true;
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
            // LohnartenDialogV2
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
            Name = "LohnartenDialogV2";
            Load += ReportInputBaseForm_Load;
            ((ISupportInitialize)panelControlContent).EndInit();
            panelControlContent.ResumeLayout(false);
            panelControlContent.PerformLayout();
            ((ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
