/*
 * Collects the inputs for a PDF report in a dialog: selected employees, a year, a month range, a
 * canton text and a language. The constructor builds a report delegate with two callbacks. One
 * callback turns the current control values into OldReportInputParams. The other blocks the report
 * when no employee is selected. UpdateParameters writes stored parameters back into the same
 * controls. The Load handler hands the form and the filter storage control to the delegate's
 * InitUI, then checks all employees by default.
 */
#region Using Directives

using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.InputParams;
using SM2.Reports.Handlers;
using System;
using System.Windows.Forms;
using Commons;
using Commons.API;
using CommonsUI.API;

#endregion

namespace SM2.Dialogs.Report.V2
{
	public partial class QstAbrechnungDialogV2 : DevExpress.XtraEditors.XtraForm, IReportDialog
	{
		#region Members

		/// <summary>
		/// Built once in the constructor, holding the parameter factory and the validator; InitUI
		/// is called on it in the Load handler.
		/// </summary>
		private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
		private readonly MouseScrollController _mouseController;
		#endregion

		/// <summary>
		/// Dates are derived from year and months: with VonMonat 3 and BisMonat 5, VonDatum is the
		/// first day of month 3 and BisDatum the last day of month 5 via LastDayOfMonth. With no
		/// year selected, Convert.ToInt32(null) yields 0 and the DateTime constructor throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal QstAbrechnungDialogV2(ReportModel model)
		{
			InitializeComponent();
			_mouseController = new MouseScrollController(this);
            mitarbeiterSelectorMulti1.ShowAll();
            // Starts on the first canton item so the Kanton text read by the factory is not empty.
            imageComboBoxEditFAKKanton.SelectedIndex = 0;

			//Init
			_delegate = new ReportDialogDelegateListAndLabels<OldReportInputParams>(new LohnkontoReportHandler(), model, (MainForm mainForm) => new OldReportInputParams()
			{
                MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                Kanton = imageComboBoxEditFAKKanton.Text,
                Language = this.languageSelector1.GetSelected().Language,
                VonDatum = new DateTime(Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),Convert.ToInt32(spinEditVonMonat.Value),1),
                BisDatum = new DateTime(Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr), Convert.ToInt32(spinEditBisMonat.Value), 1).LastDayOfMonth()
            }, () =>
            {
                // Clears the previous message first so it disappears once a selection is made.
                mitarbeiterSelectorMulti1.ErrorText = null;
                if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                return true;
            });

            reportFilterStorageControl1.ReportType = ReportDataType.QSTAbrechnungRekapV2;

		}

        #region IReportDialog Implementation

        public bool IsPdfReport => true;
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public DevExpress.XtraEditors.XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The direct cast throws InvalidCastException for any other IReportParams type.
            OldReportInputParams details = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(details.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(details.Language));
            
            xtraUserControlJahrSelektion1.SetJahr(details.Jahr);

            spinEditVonMonat.EditValue = Convert.ToInt32(details.VonMonat);
            spinEditBisMonat.EditValue = Convert.ToInt32(details.BisMonat);

            imageComboBoxEditFAKKanton.EditValue = details.Kanton;
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips delegate setup while the form is hosted in the designer.
            if (this.DesignMode) return;

            _delegate.InitUI(this, this.reportFilterStorageControl1);
		    mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        #endregion

    }
}
