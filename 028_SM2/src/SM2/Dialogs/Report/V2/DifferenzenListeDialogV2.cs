/*
 * Collects the filter input for a difference report and hands it to a shared report delegate. The
 * constructor builds the delegate from a LohnkontoReportHandler, a lambda that reads the input
 * controls into an OldReportInputParams, and a validation lambda. It also tags the filter storage
 * control with the DifferenzenListe report type. On Load the delegate wires up the UI and the
 * dialog then sets its defaults, while UpdateParameters pushes stored parameters back into the
 * same controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using Commons;
using Commons.API;
using System;
using CommonsUI.UserControls;
using System.Windows.Forms;
using System.Resources;

#pragma warning disable 618

namespace SM2.Dialogs.Report.V2
{
    public partial class DifferenzenListeDialogV2 : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        private readonly MouseScrollController _mouseController;

        internal DifferenzenListeDialogV2(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            // The lambda reads the controls each time it is called, not at construction, so it
            // picks up the current selections; the Bezeichnung of both Lohnlauf values is looked
            // up there too.
            _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(
                new LohnkontoReportHandler(), model,
                mainForm => new OldReportInputParams()
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                    BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                    LohnLauf2 = xtraUserControlLL2.GetValue(),
                    LohnlaufBezeichnung2 = Lohnlauf.Bezeichnung(xtraUserControlLL2.GetValue()),
                    Language = languageSelector1.GetSelected().Language
                }, () =>
                {
                    // Clearing first removes a message left over from an earlier failed check.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    // An empty employee selection is the only case that fails validation.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            reportFilterStorageControl1.ReportType = ReportDataType.DifferenzenListe;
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
            // A parameter object of any other type makes this cast throw an InvalidCastException.
            OldReportInputParams p = (OldReportInputParams) parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);
            spinEditVonBetrag.EditValue = p.VonBetrag;
            spinEditBisBetrag.EditValue = p.BisBetrag;
            xtraUserControlLL1.SetValue(p.LohnLauf);
            xtraUserControlLL2.SetValue(p.LohnLauf2);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returning in the designer keeps the delegate and resource lookups from running on
            // the design surface.
            if (base.DesignMode)
            {
                return;
            }

            // These defaults are applied after InitUI: both Lohnlauf pickers start on the current
            // key and all employees are checked.
            _delegate.InitUI(this, reportFilterStorageControl1);
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            xtraUserControlLL2.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
            labelControlLohnlauf.Text = Resources.Lohnkonto_Basislohnlauf;
            labelControlVonBetrag.Text = Resources.Lohnkonto_Lohnkonto_Load_Von_Differenz;
            labelControlBisBetrag.Text = Resources.Lohnkonto_Lohnkonto_Load_Bis_Differenz;
            // Only the Von lookup is hooked, so editing Bis directly is never overwritten by this
            // handler.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        /// <summary>
        /// Whenever the Von lookup loses focus, Bis is made to match it. If Von is empty, both
        /// selections are reset before the copy. Otherwise Von's EditValue and Loa are copied into
        /// Bis; for example, choosing X in Von and tabbing away makes Bis X too.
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
    }
}
