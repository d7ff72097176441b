/*
 * Collects a payroll run, employees, a payment method and a language into an OldBaseReportInput,
 * and hands it with a validity check to a ReportDialogDelegate built around
 * LohnblattReportHandler. The delegate is wired to the form and the filter storage control only on
 * Load, after which the current run and all employees are preselected. UpdateParameters writes a
 * stored input back into the same controls the builder lambda reads, and the public properties
 * expose the form's controls to callers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using CommonsUI.UserControls;
using CommonsUI;
using SM2.BIZ;
using SM2.Properties;

namespace SM2.Dialogs.Report
{
    public partial class AuszahlungsListeDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;

        internal AuszahlungsListeDialog(ReportModel model)
        {
            InitializeComponent();

            // The builder lambda reads the controls each time it is invoked, not at construction.
            // Index 1 of the three-item payment combo sets NurBar, and the raw index is kept in
            // ZahlungsArt.
            _delegate = new ReportDialogDelegate<OldBaseReportInput>(
                new LohnblattReportHandler(),
                model,
                mainForm => new OldBaseReportInput
                {
                    Lohnlauf = xtraUserControlLL1.GetValue(),
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    NurBar = comboBoxEditZahlungsart.SelectedIndex == 1,
                    ZahlungsArt = comboBoxEditZahlungsart.SelectedIndex,
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {

                    // Cleared first so an error from an earlier failed check disappears once
                    // employees are picked.
                    mitarbeiterSelectorMulti1.ErrorText = null;

                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });

            // Tells the storage control which report type its saved filters belong to.
            reportFilterStorageControl1.ReportType = ReportDataType.Auszahlungsliste;
        }


        public DevExpress.XtraEditors.XtraForm Form
        {
            get
            {
                return this;
            }
        }

        public CommonsUI.UserControls.LanguageSelector LanguageSelector
        {
            get
            {
                return languageSelector1;
            }
        }

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit
        {
            get
            {
                return checkEditFavorit;

            }
        }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken
        {
            get
            {
                return simpleButtonDrucken;
            }

        }
        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit
        {
            get
            {
                return simpleButtonEdit;
            }

        }
        /// <summary>
        /// Auto-property never assigned in this class, so it stays null unless set from outside.
        /// </summary>
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel
        {
            get;
            set;
        }


        public void UpdateParameters(IStoreableParams parameters)
        {

            // Any other parameter type throws InvalidCastException here. Each field goes back into
            // the control it was read from, with ZahlungsArt restored as the raw combo index.
            var input = (OldBaseReportInput)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(input.Language));
            mitarbeiterSelectorMulti1.SetSelected(input.MitarbeiterList);
            xtraUserControlLL1.SetValue(input.Lohnlauf);
            comboBoxEditZahlungsart.SelectedIndex = input.ZahlungsArt;

        }
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Returning here lets the designer render the form without running the delegate.
            if (DesignMode)
            {
                return;
            }

            _delegate.InitUI(this, reportFilterStorageControl1);
            // These defaults are applied after InitUI: the current payroll run, with every
            // employee checked.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }



    }
}
