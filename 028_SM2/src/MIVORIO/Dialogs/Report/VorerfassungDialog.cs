/*
 * Collects the parameters for a report over one pay run and a set of employees. A
 * ReportDialogDelegate is given a report handler, the model, a factory that reads the pay-run
 * control and the selected employee keys into an OldBaseReportInput, and a validator that blocks
 * the report while no employee is selected. UpdateParameters writes a stored input back into the
 * controls. On Load the delegate wires up the dialog and the filter storage control, then the
 * current pay run is preselected and all employees are checked.
 */
using System;
using System.Linq;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report;

public partial class VorerfassungDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
{
    private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;

    internal VorerfassungDialog(ReportModel model)
    {
        InitializeComponent();
        // Both lambdas are stored and run later, so they read the controls' values at the time
        // they are invoked.
        _delegate = new ReportDialogDelegate<OldBaseReportInput>(
            new LohnblattReportHandler(),
            model,
            mainForm => new OldBaseReportInput
            {
                Lohnlauf = this.xtraUserControlLL1.GetValue(),
                MitarbeiterList = mitarbeiterSelectorMulti1.Selected
                    ?.Select(x => x.key_mitarbeiter)
                    .ToList()
            },
            () =>
            {
                // Clearing first removes the error from an earlier failed attempt once the
                // selection is valid.
                this.mitarbeiterSelectorMulti1.ErrorText = null;
                if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    this.mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                    return false;
                }

                return true;
            });

        // Needs InitializeComponent to have run first, since the designer creates this control
        // with ReportType set to null.
        reportFilterStorageControl1.ReportType = Commons.ReportDataType.VORERFASSUNG;
    }

    public CommonsUI.UserControls.LanguageSelector LanguageSelector => this.languageSelector1;
    public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => this.checkEditFavorit;
    public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => this.simpleButtonDrucken;
    public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => this.simpleButtonEdit;

    public void UpdateParameters(Commons.IStoreableParams parameters)
    {
        // Throws InvalidCastException if the stored parameters are not an OldBaseReportInput.
        var i = (OldBaseReportInput)parameters;
        this.mitarbeiterSelectorMulti1.SetSelected(i.MitarbeiterList);
        this.languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(i.Language));
        this.xtraUserControlLL1.SetValue(i.Lohnlauf);
    }

    public DevExpress.XtraEditors.SplitGroupPanel? SplitGroupPanel { get; set; }
    public DevExpress.XtraEditors.XtraForm Form => this;

    private void ReportInputBaseForm_Load(object sender, EventArgs e)
    {
        // In the designer there is no delegate setup and no pay-run data to load, so nothing runs.
        if (DesignMode) return;
        _delegate.InitUI(this, this.reportFilterStorageControl1);
        // These defaults are applied after InitUI.
        this.xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
        this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
    }
}
