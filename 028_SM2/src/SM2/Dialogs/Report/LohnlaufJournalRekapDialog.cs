/*
 * Collects the inputs for a payroll-run recap report in a borderless form and hands them to a
 * ReportDialogDelegate. The constructor builds that delegate from a handler, the model, a lambda
 * that turns the current control values into OldReportInputParams, and a check that fails when no
 * employee is checked. On Load the delegate is bound to the form and the filter storage control,
 * and then the defaults are set. UpdateParameters works the other way, pushing loaded parameters
 * back into the controls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report
{
    public partial class LohnlaufJournalRekapDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        #region Felder

        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        #endregion

        #region Design-Steuerung

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal LohnlaufJournalRekapDialog(ReportModel model)
        {
            InitializeComponent();

            // The param builder is a lambda, so it reads the controls each time it runs;
            // LohnlaufBezeichnung comes from the same run key as LohnLauf.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(
                handler: new LohnkontoReportHandler(),
                model: model,
                paramBuilder: (mainForm) => new OldReportInputParams
                {
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    VonLoa = xtraUserControlLohnartVon.GetValue(),
                    BisLoa = xtraUserControlLohnartBis.GetValue(),
                    LohnLauf = xtraUserControlLL1.GetValue(),
                    Language = languageSelector1.GetSelected().Language,
                    LohnlaufBezeichnung = Lohnlauf.Bezeichnung(xtraUserControlLL1.GetValue())
                },
                buildCheck: () =>
                {
                    // The old error is cleared first, so a selection that is now valid loses its
                    // marker; zero checked employees marks the selector and returns false.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }
                    return true;
                });

            // Set in the constructor, so the storage control already has its report type when Load
            // calls InitUI.
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.JournalRekap;
        }

        /// <summary>
        /// Die gesplittete ParentPanel-Ansicht
        /// </summary>
        public SplitGroupPanel SplitGroupPanel { get; set; }

        /// <summary>
        /// Die Form
        /// </summary>
        public XtraForm Form => this;

        /// <summary>
        /// Ausgewählte Sprache
        /// </summary>
        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;

        /// <summary>
        /// Checkbox: Filterung via Favorit
        /// </summary>
        public CheckEdit CheckEditFavorit => checkEditFavorit;

        /// <summary>
        /// Button: Report direkt ausführen
        /// </summary>
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        /// <summary>
        /// Button: Report manuell bearbeiten
        /// </summary>
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        /// <summary>
        /// Aktualisiert angezeigte Userinterface-Parameter nach geladenen Daten
        /// </summary>
        /// <param name="parameters"></param>
        public void UpdateParameters(Commons.IStoreableParams parameters)
        {
            // The cast throws InvalidCastException if the stored parameters are of another type.
            var p = (OldReportInputParams)parameters;

            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            // Only the language value is stored, so it is mapped back to a culture here.
            languageSelector1.SetSelected(Commons.CultureInfoProvider.ByLanguage(p.Language));

            xtraUserControlLohnartVon.SetValue(p.VonLoa);
            xtraUserControlLohnartBis.SetValue(p.BisLoa);

            xtraUserControlLL1.SetValue(p.LohnLauf);
        }

        /// <summary>
        /// If the from field is empty, both selectors are reset. In every case the to field takes
        /// the from field's edit value and Loa. Picking from 100, for example, sets to 100, a
        /// single wage type until the user changes the to field.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {
            if (xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                xtraUserControlLohnartVon.ResetSelections();
                xtraUserControlLohnartBis.ResetSelections();
            }
           xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            xtraUserControlLohnartBis.Loa = xtraUserControlLohnartVon.Loa;


        }

        #endregion

        #region Methoden

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips the delegate and data calls while the form is open in the designer.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);

            // Defaults are the current run key and all employees checked, so buildCheck passes
            // unless the user unchecks everyone.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            // Hooks the from control's inner grid editor, because the LostFocus handler is not set
            // in the designer code.
            xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
        }

        #endregion
    }
}
