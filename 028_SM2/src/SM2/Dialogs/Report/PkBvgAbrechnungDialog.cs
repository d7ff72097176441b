/*
 * Builds the input for a pension-fund statement and hands it to a ReportDialogDelegate together
 * with a LohnkontoReportHandler and the model. One callback reads the employee selection, month
 * range, year and language into OldReportInputParams. A second callback rejects an empty employee
 * selection. UpdateParameters writes stored parameters back into the same controls.
 */
using DevExpress.XtraEditors;
using Commons;
using CommonsUI.UserControls;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Dialogs.Report;
using SM2.GUI;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using System;
using System.Linq;

namespace SM2.Dialogs.Report
{
    public partial class PkBvgAbrechnungDialog : XtraForm, IReportDialog
    {
        private ReportDialogDelegate<OldReportInputParams> _delegate;

        internal PkBvgAbrechnungDialog(ReportModel model)
        {
            InitializeComponent();

            this.mitarbeiterSelectorMulti1.ShowAll();

            // If the year selector holds no value, Value?.jahr is null and Convert.ToInt32 turns
            // it into 0. The designer limits both month spinners to 1–12, so March to June arrives
            // as VonMonat 3 and BisMonat 6.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                new LohnkontoReportHandler()
                , model
                , mainForm => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Language = this.languageSelector1.GetSelected().Language,
                }
                , () =>
                {
                    // Clears the earlier error first, so the message goes away once a selection
                    // has been made.
                    this.mitarbeiterSelectorMulti1.ErrorText = null;

                    if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        // Puts the Resources.Allgemein_BitteAuswählen text on the selector and
                        // reports the input as invalid.
                        this.mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            // Tells the filter storage control which report type its saved filters belong to.
            this.reportFilterStorageControl1.ReportType = ReportDataType.PKBVGAbrechnung;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector
        {
            get
            {
                return languageSelector1;
            }
        }

        public CheckEdit CheckEditFavorit
        {
            get
            {
                return checkEditFavorit;
            }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get
            {
                return simpleButtonDrucken;
            }
        }

        public SimpleButton SimpleButtonEdit
        {
            get
            {
                return simpleButtonEdit;
            }
        }

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException for any other parameter type.
            var parametersTyped = (OldReportInputParams)parameters;
            this.mitarbeiterSelectorMulti1.SetSelected(parametersTyped.MitarbeiterList);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(parametersTyped.Language));
            this.xtraUserControlJahrSelektion1.SetJahr(parametersTyped.Jahr);
            spinEditVonMonat.EditValue = Convert.ToInt32(parametersTyped.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(parametersTyped.BisMonat);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // DesignMode is true while the form is hosted in the designer, and returning here
            // keeps InitUI and the employee defaults out of that case.
            if (this.DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, this.reportFilterStorageControl1);
            // Runs only after InitUI has received this form and the filter storage control.
            this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    }
}
