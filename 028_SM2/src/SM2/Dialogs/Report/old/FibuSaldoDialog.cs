/*
 * Gathers the filter input for a report run through a LohnkontoReportHandler and passes it to a
 * ReportDialogDelegate. The constructor gives the delegate a factory that reads the current
 * control values into an OldReportInputParams, and a check that requires at least one selected
 * Mitarbeiter. UpdateParameters does the reverse and writes stored parameters back into the
 * controls. On Load, InitUI runs before the Lohnlauf and Mitarbeiter defaults are set, and leaving
 * the Von Fibu field copies its text into Bis Fibu.
 */
using System;
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using SplitGroupPanel = DevExpress.XtraEditors.SplitGroupPanel;

namespace SM2.Dialogs.Report.old
{
    public partial class FibuSaldoDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        private readonly MouseScrollController _mouseController;

        internal FibuSaldoDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // The edit button is hidden here, though SimpleButtonEdit still exposes it to callers.
            simpleButtonEdit.Visible = false;
            // The factory reads the controls each time it is invoked. LohnLauf and
            // LohnlaufBezeichnung come from separate GetValue calls on the same control, and the
            // spin values are converted from decimal to double.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                    BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    VonFibu = textEditVonFibu.Text,
                    BisFibu = textEditBisFibu.Text,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // Clearing the error first means a passing check leaves no message from an
                    // earlier failed one.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        // An empty selection shows the prompt on the selector and fails the check.
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                }
            );

            reportFilterStorageControl1.ReportType = ReportDataType.FIBUSaldo;
        }

        public IPdfControl LLPreviewControl { get; set; }
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public XtraForm Form => this;
        public bool IsPdfReport => false;

        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException if the parameters are any other IReportParams
            // type.
            var inputParams = (OldReportInputParams)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(inputParams.Language));
            mitarbeiterSelectorMulti1.SetSelected(inputParams.MitarbeiterList);
            xtraUserControlLL1.SetValue(inputParams.LohnLauf);
            spinEditVonBetrag.EditValue = inputParams.VonBetrag;
            spinEditBisBetrag.EditValue = inputParams.BisBetrag;
            textEditVonFibu.Text = inputParams.VonFibu;
            textEditBisFibu.Text = inputParams.BisFibu;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips the runtime setup while the form is hosted in the designer.
            if (DesignMode) return;

            _delegate.InitUI(this, reportFilterStorageControl1);

            // These defaults are applied after InitUI, so they override any value InitUI sets on
            // these two controls.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // when fibu von changes, also change fibu bis
            textEditVonFibu.LostFocus += textEditVonFibu_LostFocus;
        }

        private void textEditVonFibu_LostFocus(object sender, EventArgs e)
        {
            // This copy runs on every focus loss and overwrites any Bis value already typed. For
            // example, a Von value of "4000" makes Bis "4000".
            textEditBisFibu.Text = textEditVonFibu.Text;
        }
    }
}
