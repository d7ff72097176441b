/*
 * Collects the input for a payroll-run journal report: employee selection, from/to wage type,
 * from/to amount, page break per person, payroll run and language. A ReportDialogDelegate paired
 * with a LohnkontoReportHandler reads these controls into OldReportInputParams and runs a check
 * that at least one employee is selected. On load, the delegate wires up the UI and filter
 * storage, the payroll run is preset to the current key, and leaving the "from" wage type copies
 * it into "to". UpdateParameters pushes stored parameters back into the same controls.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report.old;

public partial class LohnlaufJournalDialog : XtraForm, IReportDialog
{
    private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
    private readonly MouseScrollController _mouseController;

    internal LohnlaufJournalDialog(ReportModel model)
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);

        // The edit button stays hidden in this dialog, though the SimpleButtonEdit property still
        // exposes it.
        simpleButtonEdit.Visible = false;

        //Initialize dialog delegate
        _delegate = new ReportDialogDelegate<OldReportInputParams>(
            new LohnkontoReportHandler(), model,
            mainForm => new OldReportInputParams
            {
                MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                VonLoa = xtraUserControlLohnartVon.GetValue(),
                BisLoa = xtraUserControlLohnartBis.GetValue(),
                VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                SeitenvorschubProPerson = checkEditSeitenVorschub.Checked,
                LohnLauf = xtraUserControlLL1.GetValue(),
                Language = languageSelector1.GetSelected().Language,
                LohnlaufBezeichnung = SM2.BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
            },
            () =>
            {
                // Clearing first removes an earlier warning once employees are chosen; with none
                // selected the message is set again and the check fails.
                mitarbeiterSelectorMulti1.ErrorText = null;

                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                    return false;
                }

                return true;
            });

        //Report-filter initializing
        reportFilterStorageControl1.ReportType = Commons.ReportDataType.LohnlaufJournal;
    }


    public bool IsPdfReport => false;

    public IPdfControl LLPreviewControl { get; set; }
    public SplitGroupPanel SplitGroupPanel { get; set; }

    public XtraForm Form => this;


    public LanguageSelector LanguageSelector => languageSelector1;

    public CheckEdit CheckEditFavorit => checkEditFavorit;
    public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
    public SimpleButton SimpleButtonEdit => simpleButtonEdit;


    public void UpdateParameters(Commons.API.IReportParams parameters)
    {
        // The cast expects OldReportInputParams; any other parameter type throws
        // InvalidCastException.
        var reportParams = (OldReportInputParams)parameters;

        mitarbeiterSelectorMulti1.SetSelected(reportParams.MitarbeiterList);
        languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(reportParams.Language));

        xtraUserControlLohnartVon.SetValue(reportParams.VonLoa);
        xtraUserControlLohnartBis.SetValue(reportParams.BisLoa);
        spinEditVonBetrag.EditValue = reportParams.VonBetrag;
        spinEditBisBetrag.EditValue = reportParams.BisBetrag;

        checkEditSeitenVorschub.Checked = reportParams.SeitenvorschubProPerson;

        xtraUserControlLL1.SetValue(reportParams.LohnLauf);
    }


    /// <summary>
    /// Makes the range default to a single wage type. If "from" is empty, both controls are reset
    /// first and the null is then copied into "to".
    /// </summary>
    private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
    {
        if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
        {
            xtraUserControlLohnartVon.ResetSelections();
            xtraUserControlLohnartBis.ResetSelections();
        }

        xtraUserControlLohnartBis.gridLookUpEdit1.EditValue =
            xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
        xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
    }

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
        // Skips delegate setup and data access while the designer hosts the form.
        if (DesignMode)
        {
            return;
        }

        _delegate.InitUI(this, reportFilterStorageControl1);

        xtraUserControlLL1.SetValue(SM2.BIZ.Lohnlauf.AktuellerKey);

        // Only the "from" lookup is hooked, so changing "to" by hand never overwrites "from".
        xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
    }
}
