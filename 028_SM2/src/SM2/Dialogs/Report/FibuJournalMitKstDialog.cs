/*
 * Turns the dialog's filter controls into an OldReportInputParams object and writes saved ones
 * back into them. The constructor gives a ReportDialogDelegate two lambdas: one reads every
 * control into a new params object, the other fails and shows an error when no employee is
 * selected. UpdateParameters is the reverse path, putting stored params into the same controls. On
 * load, outside design mode, the delegate is set up with the filter storage control, default run
 * and employees are set, and lost-focus handlers copy each "from" value into its "to" field so
 * that one value becomes a one-item range.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.GUI;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;

namespace SM2.Dialogs.Report
{
    public partial class FibuJournalMitKstDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        internal FibuJournalMitKstDialog(ReportModel model)
        {
            InitializeComponent();

            // Both lambdas read the controls at the moment they are called, so the params reflect
            // the current screen; LohnLauf and LohnlaufBezeichnung each call GetValue on the run
            // control separately.
            _delegate = new ReportDialogDelegate<OldReportInputParams>(new LohnkontoReportHandler(), model,
                            mainForm => new OldReportInputParams
                            {
                                MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                                Language = languageSelector1.GetSelected().Language,
                                VonLoa = xtraUserControlLohnartVon.GetValue(),
                                BisLoa = xtraUserControlLohnartBis.GetValue(),
                                VonBetrag = Convert.ToDouble(spinEditVonBetrag.Value),
                                BisBetrag = Convert.ToDouble(spinEditBisBetrag.Value),
                                LohnLauf = this.xtraUserControlLL1.GetValue(),
                                VonFibu= textEditVonFibu.Text,
                                BisFibu=textEditBisFibu.Text,
                                VonKst = textEditVonKst.Text,
                                BisKst = textEditBisKst.Text,

                                LohnlaufBezeichnung = Lohnlauf.Bezeichnung(this.xtraUserControlLL1.GetValue())
                            },
                            () =>
                            {
                                // Clearing the error first means a selection that is now valid no
                                // longer shows an earlier message.
                                mitarbeiterSelectorMulti1.ErrorText = null;

                                if (mitarbeiterSelectorMulti1.Selected.Count == 0) 
                                {
                                    mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen; 
                                    return false;
                                }

                                return true;
                            });
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.Lohnkonto;
        }

        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public CommonsUI.UserControls.LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        /// <summary>
        /// The cast throws InvalidCastException for params of another type. The method mirrors the
        /// factory lambda field by field, but LohnlaufBezeichnung is not restored because it is
        /// derived from LohnLauf.
        /// </summary>
        public void UpdateParameters(Commons.IStoreableParams parameters)
        {
            OldReportInputParams parms = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(parms.MitarbeiterList);
            languageSelector1.SetSelected(parms.Language.ByLanguage());
            xtraUserControlLohnartVon.SetValue(parms.VonLoa);
            xtraUserControlLohnartBis.SetValue(parms.BisLoa);
            spinEditVonBetrag.EditValue = parms.VonBetrag;
            spinEditBisBetrag.EditValue = parms.BisBetrag;
            xtraUserControlLL1.SetValue(parms.LohnLauf);
            textEditVonFibu.Text = parms.VonFibu;
            textEditBisFibu.Text = parms.BisFibu;
            textEditVonKst.Text = parms.VonKst;
            textEditBisKst.Text = parms.BisKst;
        }
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Load also fires inside the designer; returning early keeps the delegate setup,
            // defaults and handler wiring to runtime only.
            if (DesignMode)
                return;

            _delegate.InitUI(this,this.reportFilterStorageControl1);


            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);

            this.xtraUserControlLohnartVon.gridLookUpEdit1.LostFocus += gridLookUpEditLoa_LostFocus;
            textEditVonKst.LostFocus += textEditVonKst_LostFocus;
            this.textEditVonFibu.LostFocus += textEditVonFibu_LostFocus;
        }
            
        /// <summary>
        /// Overwrites any existing Bis text: typing 4000 in Von and leaving the field sets Bis to
        /// 4000, which the user can then widen.
        /// </summary>
        private void textEditVonKst_LostFocus(object sender, EventArgs e)
        {
            this.textEditBisKst.Text = this.textEditVonKst.Text ;
        }

        private void textEditVonFibu_LostFocus(object sender, EventArgs e)
        {
            
            this.textEditBisFibu.Text = this.textEditVonFibu.Text;
        }

        /// <summary>
        /// An empty Von resets both lookups; in every case Von's EditValue and Loa are then copied
        /// to Bis, so picking wage type 100 in Von and leaving it sets Bis to 100.
        /// </summary>
        private void gridLookUpEditLoa_LostFocus(object sender, EventArgs e)
        {

            if (this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue == null)
            {
                this.xtraUserControlLohnartVon.ResetSelections();
                this.xtraUserControlLohnartBis.ResetSelections();

            }


            this.xtraUserControlLohnartBis.gridLookUpEdit1.EditValue = this.xtraUserControlLohnartVon.gridLookUpEdit1.EditValue;
            this.xtraUserControlLohnartBis.Loa = this.xtraUserControlLohnartVon.Loa;
        }
    }
}
