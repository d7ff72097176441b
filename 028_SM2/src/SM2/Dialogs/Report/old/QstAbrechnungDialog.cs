/*
 * Collects the input for a report: selected employees, a month range, a year, a canton and a
 * language. These values go to a ReportDialogDelegate together with a LohnkontoReportHandler and
 * the model. The constructor gives the delegate two lambdas: one reads the controls into an
 * OldReportInputParams, and one validates them. On Load, outside design mode, the delegate sets up
 * the UI with the filter storage control, and then every employee is checked by default.
 * UpdateParameters goes the other way and writes a params object back into the controls.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Commons;
using SM2.Reports.InputParams;
using SM2.Reports.Handlers;
using SM2.BIZ.Model;

namespace SM2.Dialogs.Report.old
{
    public partial class QstAbrechnungDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        public bool IsPdfReport
        { 
            get
            {
                return false;
            }
        }
    
        public CommonsUI.UserControls.LanguageSelector LanguageSelector
        {
            get { return this.languageSelector1; }
        }
    
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }
    
        public DevExpress.XtraEditors.XtraForm Form
        {
            get { return this; }
        }
    
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        internal QstAbrechnungDialog(ReportModel model)
        {
            InitializeComponent();

            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);

            simpleButtonEdit.Visible = false;
            this.mitarbeiterSelectorMulti1.ShowAll();

            // The factory ignores its mainForm argument and reads only this dialog's controls. The
            // designer limits both spin edits to 1..12. If no year is selected, Value?.jahr is
            // null and Convert.ToInt32 yields 0. Kanton is taken from the combo box's display
            // text, not from its EditValue.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                  new LohnkontoReportHandler()
                , model
                , mainForm => new OldReportInputParams
                {
                      MitarbeiterList = this.mitarbeiterSelectorMulti1.Selected
                    , VonMonat = Convert.ToInt32(this.spinEditVonMonat.Value)
                    , BisMonat = Convert.ToInt32(this.spinEditBisMonat.Value)
                    , Jahr = Convert.ToInt32(this.xtraUserControlJahrSelektion1.Value?.jahr)
                    , Kanton = this.imageComboBoxEditFAKKanton.Text
                    , Language = this.languageSelector1.GetSelected().Language
                }
                , () =>
                {
                    // Clearing the error first means a message from an earlier failed check
                    // disappears once a valid selection is made.
                    this.mitarbeiterSelectorMulti1.ErrorText = null;

                    // An empty selection fails validation, and the selector shows the "please
                    // select" text.
                    if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        this.mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                }
            );

            this.reportFilterStorageControl1.ReportType = ReportDataType.QSTAbrechnungRekap;
        }
    
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            this._delegate.InitUI(this, this.reportFilterStorageControl1);
            this.mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    
        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // The direct cast throws InvalidCastException for any other IReportParams type.
            OldReportInputParams p = (OldReportInputParams)parameters;
    
            this.mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            this.xtraUserControlJahrSelektion1.SetJahr(p.Jahr);

            this.spinEditVonMonat.EditValue = Convert.ToInt32(p.VonMonat);
            this.spinEditBisMonat.EditValue = Convert.ToInt32(p.BisMonat);

            // The canton is restored through EditValue, although the factory reads it from Text.
            this.imageComboBoxEditFAKKanton.EditValue = p.Kanton;
        }

	public DevExpress.XtraEditors.CheckEdit CheckEditFavorit {get {return this.checkEditFavorit;}}
	public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken {get {return this.simpleButtonDrucken;}}
	public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit {get {return this.simpleButtonEdit;}}
    }
}
