/*
 * Dialog that gathers a Lohnlauf, a Lohnart range, a language and a set of Mitarbeiter for a
 * report and passes them to a ReportDialogDelegateListAndLabels. The delegate receives
 * MainFormReporting to build the OldReportInputParams, and a validation callback that requires at
 * least one selected Mitarbeiter. Load lets the delegate set up the UI, presets the current
 * Lohnlauf and checks all Mitarbeiter. UpdateParameters restores stored parameters into the
 * controls.
 */
namespace SM2.Dialogs.Report.V2;

using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.InputParams;
using System;
using System.Windows.Forms;

public partial class VorerfassungDialogV2 : XtraForm, IReportDialog
{
    private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
    private readonly MouseScrollController _mouseController;

    internal VorerfassungDialogV2(ReportModel model)
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
        _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new SM2.Reports.Handlers.LohnkontoReportHandler(), model, MainFormReporting,
            () =>
            {
                // The error text is cleared first, so a message from an earlier failed check
                // disappears once a Mitarbeiter is selected. With none selected, the callback
                // shows the prompt and returns false.
                mitarbeiterSelectorMulti1.ErrorText = null;
                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                    return false;
                }

                return true;
            });
        reportFilterStorageControl1.ReportType = ReportDataType.VorerfassungV2;
    }

    private OldReportInputParams MainFormReporting(MainForm mainForm)
    {
        // Reads the controls each time it is called. LohnlaufBezeichnung is looked up from the
        // same Lohnlauf key that fills LohnLauf.
        return new OldReportInputParams
        {
            LohnLauf = xtraUserControlLL1.GetValue(),
            MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
            Language = languageSelector1.GetSelected().Language,
            VonLoa = xtraUserControlLohnartVon.GetValue(),
            BisLoa = xtraUserControlLohnartBis.GetValue(),

            LohnlaufBezeichnung = BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
        };
    }

    public bool IsPdfReport => true;

    public LanguageSelector LanguageSelector => languageSelector1;

    public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;

    public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

    public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;

    public void UpdateParameters(IReportParams parameters)
    {
        // Casts without checking, so a different IReportParams type throws InvalidCastException.
        var x = (OldReportInputParams)parameters;
        mitarbeiterSelectorMulti1.SetSelected(x.MitarbeiterList);
        languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(x.Language));
        xtraUserControlLL1.SetValue(x.LohnLauf);
        xtraUserControlLohnartVon.SetValue(x.VonLoa);
        xtraUserControlLohnartBis.SetValue(x.BisLoa);
    }

    public IPdfControl LLPreviewControl { get; set; }

    public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

    public XtraForm Form => this;

    #region Events

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
        // Skips delegate setup and data lookups when the form is opened in the designer.
        if (DesignMode)
        {
            return;
        }

        _delegate.InitUI(this, reportFilterStorageControl1);
        // Set after InitUI, so the current Lohnlauf replaces any value the control held then; the
        // Mitarbeiter list then starts out fully checked.
        xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
        mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
    }
    #endregion
}
