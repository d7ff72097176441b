/*
 * Collects the input for the address list report. The constructor passes a report handler, the
 * model and two lambdas to a ReportDialogDelegate: one builds an OldBaseReportInput from the
 * checked employee keys and the chosen language, and the other rejects an empty selection. On
 * Load, the delegate initialises the UI with the filter storage control, and then every employee
 * is checked. UpdateParameters pushes stored parameters back into both selectors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Commons;
using CommonsUI;
using CommonsUI.UserControls;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

using SM2.Reports.Handlers;
using DevExpress.XtraEditors.Controls;

namespace SM2.Dialogs.Report
{
    public partial class AdressenListeDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;

        internal AdressenListeDialog(ReportModel model)
        {
            InitializeComponent();
            _delegate = new ReportDialogDelegate<OldBaseReportInput>(
                new LohnblattReportHandler(),
                model, mainForm =>
                {
                    // Only the key_mitarbeiter values are stored, and UpdateParameters hands that
                    // same key list back to SetSelected.
                    return new OldBaseReportInput
                    {
                        MitarbeiterList = mitarbeiterSelectorMulti1.Selected
                            ?.Select(x => x.key_mitarbeiter)
                            .ToList(),
                        Language = this.languageSelector1.GetSelected().Language,


                    };
                }
                , () =>
                {
                    // Any earlier error is cleared first, so a selection that is now valid stops
                    // showing the message. With zero employees checked, the error text is set and
                    // false is returned.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                }
                );
            // Tags the saved filters with the address list report type.
            reportFilterStorageControl1.ReportType = ReportDataType.AdressenListe;
        }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form
        {
            get
            {
                return this;
            }
        }


        public LanguageSelector LanguageSelector
        {
            get
            {
                return this.languageSelector1;
            }
        }

        public CheckEdit CheckEditFavorit
        {
            get
            {
                return this.checkEditFavorit;
            }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get
            {
                return this.simpleButtonDrucken;
            }
        }

        public SimpleButton SimpleButtonEdit
        {
            get
            {
                return this.simpleButtonEdit;
            }
        }

        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws InvalidCastException for any IStoreableParams that is not an
            // OldBaseReportInput.
            var storedParams = (OldBaseReportInput)parameters;
            mitarbeiterSelectorMulti1.SetSelected(storedParams.MitarbeiterList);
            this.languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(storedParams.Language));
            

        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            _delegate.InitUI(this,reportFilterStorageControl1);
            // Because every employee starts checked, the validation passes unless the user
            // unchecks them all.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
    }
}
