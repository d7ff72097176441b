/*
 * Dialog form that collects the inputs for a payout list report: selected employees, a payroll
 * run, a payment type index and a language. The constructor gives a list-and-labels report
 * delegate a LohnblattReportHandler, the model, a factory that reads the controls into an
 * OldBaseReportInput, and a validator. On Load the delegate sets up the UI and filter storage,
 * then defaults are filled in. UpdateParameters reverses the factory by writing stored parameters
 * back into the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.V2
{
    public partial class AuszahlungsListeDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        #region Members

        /// <summary>
        /// Built once in the constructor and used by the Load handler to set up the UI; the input
        /// factory and the validator it holds read the controls only when invoked.
        /// </summary>
        private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;
        private readonly MouseScrollController _mouseController;

        #endregion


        #region Construction

        internal AuszahlungsListeDialogV2(ReportModel model)
        {
            // Must run before the constructor sets ReportType, because the storage control is only
            // created here.
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // NurBar is true only for index 1, so indexes 0, 2 and -1 (nothing chosen) all give
            // false, while ZahlungsArt keeps the raw index.
            _delegate = new ReportDialogDelegateListAndLabels<OldBaseReportInput>
                (new LohnblattReportHandler(),
                    model,
                    mainForm => new OldBaseReportInput
                    {
                        Lohnlauf = xtraUserControlLL1.GetValue(),
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                        NurBar = comboBoxEditZahlungsart.SelectedIndex == 1,
                        ZahlungsArt = comboBoxEditZahlungsart.SelectedIndex,
                        Language = languageSelector1.GetSelected().Language
                    }, () =>
                    {
                        bool valid = true;

                        // The error is cleared first, so a selection that has since been fixed
                        // removes the old message.
                        mitarbeiterSelectorMulti1.ErrorText = null;
                        // Only the employee selection is checked; an empty payroll run or payment
                        // type still passes.
                        if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                        {
                            mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                            valid = false;
                        }

                        return valid;
                    });

            reportFilterStorageControl1.ReportType = ReportDataType.AuszahlungslisteV2;
        }

        #endregion

        #region ReportDialogBase

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsPdfReport => true;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPdfControl LLPreviewControl { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.XtraEditors.XtraForm Form => this;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckEdit CheckEditFavorit => checkEditFavorit;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;


        public void UpdateParameters(IReportParams parameters)
        {
            // Throws InvalidCastException for any parameter type other than OldBaseReportInput.
            var p = (OldBaseReportInput) parameters;

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            xtraUserControlLL1.SetValue(p.Lohnlauf);
            // NurBar is not restored separately, since the factory derives it from this index
            // again.
            comboBoxEditZahlungsart.SelectedIndex = p.ZahlungsArt;
        }

        #endregion


        #region Events

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips the delegate and the business lookups while the form is opened in the
            // designer.
            if (DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, reportFilterStorageControl1);

            // These defaults are applied after InitUI: the current payroll run key, and every
            // employee checked.
            xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);

            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        #endregion
    }
}
