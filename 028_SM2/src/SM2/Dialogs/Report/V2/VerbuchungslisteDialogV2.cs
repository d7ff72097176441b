/*
 * Dialog that gathers the inputs for a report over a range of Lohnarten within one Lohnlauf and
 * hands them to a ReportDialogDelegateListAndLabels. The constructor gives the delegate a callback
 * that reads the controls into OldReportInputParams, plus a validation callback. Load lets the
 * delegate set up the UI and presets the Lohnlauf. UpdateParameters writes stored parameters back
 * into the controls, and leaving the Von lookup copies its Lohnart into Bis.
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

public partial class VerbuchungslisteDialogV2 : XtraForm, IReportDialog
{
    private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
    private readonly MouseScrollController _mouseController;

    internal VerbuchungslisteDialogV2(ReportModel model)
    {
        InitializeComponent();
        _mouseController = new MouseScrollController(this);
        // The parameter callback reads every control each time it runs, so the values reflect the
        // dialog state at that moment. The validation callback always returns true, so no input
        // combination blocks the report.
        _delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new SM2.Reports.Handlers.LohnkontoReportHandler(), model,
            mainForm =>
            {
                return new OldReportInputParams
                {
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    NichtKontierteLoaAusblenden = checkEditNichtKontierteAusblenden.Checked,

                    Language = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                };
            },
            () => true);
        reportFilterStorageControl1.ReportType = ReportDataType.LohnartenRekapV2;
    }

    public bool IsPdfReport => true;

    public IPdfControl LLPreviewControl { get; set; }

    public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

    public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => checkEditFavorit;

    public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

    public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => simpleButtonEdit;

    public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

    public XtraForm Form => this;

    public void UpdateParameters(IReportParams parameters)
    {
        // Only OldReportInputParams are accepted; any other IReportParams type throws
        // InvalidCastException here.
        var x = (OldReportInputParams)parameters;
        languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(x.Language));
        xtraUserControlLohnartVon.SetValue(x.VonLoa);
        xtraUserControlLohnartBis.SetValue(x.BisLoa);
        xtraUserControlLL1.SetValue(x.LohnLauf);
    }

    #region Events

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
        // Skips delegate setup and data lookups when the form is opened in the designer.
        if (DesignMode)
        {
            return;
        }

        _delegate.InitUI(this, reportFilterStorageControl1);
        // This runs after InitUI, so the current Lohnlauf replaces whatever the control held at
        // that point.
        xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);

        xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
    }


    private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
    {
        // An emptied Von field resets both lookups. In every case Bis then takes Von's EditValue
        // and Loa, so picking a Lohnart in Von gives a one-Lohnart range until Bis is changed.
        if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
        {
            xtraUserControlLohnartVon.ResetSelections();
            xtraUserControlLohnartBis.ResetSelections();
        }

        xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
        xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;
    }
    #endregion
}
