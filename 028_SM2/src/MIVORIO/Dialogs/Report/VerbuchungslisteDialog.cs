/*
 * Collects the parameters for a report over one pay run and a range of wage types. A
 * ReportDialogDelegate is given a report handler, the model, a factory that reads both wage-type
 * controls, the pay run, the hide-unassigned checkbox, the language and the pay run's label into
 * an OldReportInputParams, and a validator that always passes. UpdateParameters restores the
 * language, both wage types and the pay run from stored parameters. On Load the current pay run is
 * preselected, and leaving the From wage-type lookup copies its value into the To control, or
 * clears both when From is empty.
 */
using System;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report
{
    public partial class VerbuchungslisteDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        internal VerbuchungslisteDialog(SM2.BIZ.Model.ReportModel model)
        {
            InitializeComponent();
            // The pay-run control is read twice: once for the key and once to look up its label
            // through Lohnlauf.Bezeichnung.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm => new OldReportInputParams
                {
                    VonLoa = this.xtraUserControlLohnartVon.GetValue(),
                    BisLoa = this.xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = this.xtraUserControlLL1.GetValue(),
                    NichtKontierteLoaAusblenden =
                        this.checkEditNichtKontierteAusblenden.Checked,
                    Language = this.languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(this.xtraUserControlLL1.GetValue())
                },
                () =>
                {
                    // Nothing is checked, so printing is never blocked, including when From lies
                    // above To.
                    return true;
                } );

            // Needs InitializeComponent to have run first, since the designer creates this control
            // with ReportType set to null.
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.VERBUCHUNGSLISTE;
        }

        public DevExpress.XtraEditors.SplitGroupPanel? SplitGroupPanel { get; set; }
        public DevExpress.XtraEditors.XtraForm Form => this;
        public CommonsUI.UserControls.LanguageSelector LanguageSelector => this.languageSelector1;
        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit => this.checkEditFavorit;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken => this.simpleButtonDrucken;
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit => this.simpleButtonEdit;

        public void UpdateParameters(Commons.IStoreableParams parameters)
        {
            // Throws InvalidCastException if the stored parameters are not an
            // OldReportInputParams.
            var i = (OldReportInputParams)parameters;
            this.languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(i.Language));
            this.xtraUserControlLohnartVon.SetValue(i.VonLoa);
            this.xtraUserControlLohnartBis.SetValue(i.BisLoa);
            this.xtraUserControlLL1.SetValue(i.LohnLauf);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            _delegate.InitUI(this, this.reportFilterStorageControl1);

            this.xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            // Only the From control's inner lookup is hooked, so editing To never changes From.
            this.xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += this.gridLookUpEditLoa_LostFocus;
        }

        /// <summary>
        /// For example, leaving From on wage type 500 sets To to 500 as well, giving a one-type
        /// range that the user can then widen by changing To.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object? sender, EventArgs e)
        {
            // An empty From resets both controls, and the copy below then sets To's edit value to
            // null too.
            if (this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                this.xtraUserControlLohnartVon.ResetSelections();
                this.xtraUserControlLohnartBis.ResetSelections();
            }

            // Runs in both branches, so To always ends up matching From in both edit value and
            // Loa.
            this.xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            this.xtraUserControlLohnartBis.Loa = this.xtraUserControlLohnartVon.Loa;
        }
    }
}
