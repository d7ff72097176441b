/*
 * Collects the filter inputs for the differences report: employees, a wage type range from/to, an
 * amount range, two payroll runs and a language. The constructor wraps these controls in a
 * ReportDialogDelegate with a factory that builds OldReportInputParams from the current control
 * values and a check that at least one employee is selected. UpdateParameters copies stored
 * parameters back into the same controls. On Load the delegate sets up the UI first, then defaults
 * are applied. Leaving the from wage type copies it into the to wage type.
 */
using Commons;
using Commons.API;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using System;
using System.Windows.Forms;
using CommonsUI.UserControls;

namespace SM2.Dialogs.Report.old
{
    public partial class DifferenzenListeDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Owns the report handler, the parameter factory and the validation callback passed in the
        /// constructor.
        /// </summary>
        readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        readonly MouseScrollController _mouseController;

        public bool IsPdfReport => false;

        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => this.languageSelector1;

        public CheckEdit CheckEditFavorit => this.checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => this.simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => this.simpleButtonEdit;

        internal DifferenzenListeDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            this.simpleButtonEdit.Visible = false;
            // The factory reads every control when it is invoked, not when it is built, and
            // ignores its mainForm argument. SpinEdit values are converted to double. Each payroll
            // run key is read twice: once as the value and once for Bezeichnung.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model, (mainForm) =>
                new OldReportInputParams()
                {
                    MitarbeiterList = this.mitarbeiterSelectorMulti1.Selected,
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                    BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                    LohnLauf =  xtraUserControlLL1.GetValue(),
                    LohnlaufBezeichnung = SM2.BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue()),
                    LohnLauf2 =  xtraUserControlLL2.GetValue(),
                    LohnlaufBezeichnung2 = SM2.BIZ.Lohnlauf.Bezeichnung(xtraUserControlLL2.GetValue()),
                    Language = languageSelector1.GetSelected().Language,
                }, () =>
                 {
                     // Clearing first keeps an earlier message from staying visible after a valid
                     // selection. An empty selection sets the message and blocks the report.
                     mitarbeiterSelectorMulti1.ErrorText = null;
                     if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                     {
                         mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                         return false;
                     }
                     return true;
                 });

            this.reportFilterStorageControl1.ReportType = Commons.ReportDataType.DifferenzenListe; 
        }

        public void UpdateParameters(IReportParams parameters)
        {
            // A parameters object of any other type makes this cast throw.
            OldReportInputParams loadedParameters = (OldReportInputParams)parameters;

            this.mitarbeiterSelectorMulti1.SetSelected(loadedParameters.MitarbeiterList);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(loadedParameters.Language));
            this.xtraUserControlLohnartVon.SetValue(loadedParameters.VonLoa);
            this.xtraUserControlLohnartBis.SetValue(loadedParameters.BisLoa);
            this.spinEditVonBetrag.EditValue = loadedParameters.VonBetrag;
            this.spinEditBisBetrag.EditValue = loadedParameters.BisBetrag;
            this.xtraUserControlLL1.SetValue(loadedParameters.LohnLauf);
            this.xtraUserControlLL2.SetValue(loadedParameters.LohnLauf2);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips the delegate and data setup while the form is hosted in the designer.
            if (this.DesignMode)
            {
                return;
            }
            this._delegate.InitUI(this, this.reportFilterStorageControl1);

            // Both payroll runs start on the current key, so the two compared runs are the same
            // until the user changes one.
            this.xtraUserControlLL1.SetValue(BIZ.Lohnlauf.AktuellerKey);
            this.xtraUserControlLL2.SetValue(BIZ.Lohnlauf.AktuellerKey);
            this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            this.labelControlLohnlauf.Text = Properties.Resources.Lohnkonto_Basislohnlauf;
            this.labelControlVonBetrag.Text = Properties.Resources.Lohnkonto_Lohnkonto_Load_Von_Differenz;
            this.labelControlBisBetrag.Text = Properties.Resources.Lohnkonto_Lohnkonto_Load_Bis_Differenz;

            // The handler is attached on each Load, so a form loaded twice would run it twice per
            // focus loss.
            this.xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += new System.EventHandler(this.gridLookUpEditLoa_LostFocus);
        }

        private void gridLookUpEditLoa_LostFocus(object sender, System.EventArgs e)
        {
            // A cleared from wage type resets both selectors. The copy below then carries the null
            // value into the to selector as well.
            if (this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                this.xtraUserControlLohnartVon.ResetSelections();
                this.xtraUserControlLohnartBis.ResetSelections(); 
            }

            // After a value is picked, the to wage type mirrors the from one. For example,
            // choosing wage type 100 in the from field gives the range 100 to 100 until the to
            // field is edited.
            this.xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            this.xtraUserControlLohnartBis.Loa = this.xtraUserControlLohnartVon.Loa;
        }
    }
}
