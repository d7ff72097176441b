/*
 * Dialog that gathers the input for the address list report: a multi-selection of employees and an
 * output language. The constructor wires a ReportDialogDelegate with two lambdas. One builds an
 * OldBaseReportInput from the current state of the controls; the other rejects an empty employee
 * selection. On Load the delegate's InitUI receives the form and the filter-storage control, and
 * UpdateParameters writes a stored input back into the two controls. The IReportDialog properties
 * hand the form's own controls to the shared report code.
 */
using Commons;
using Commons.API;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using System;
using DevExpress.Export.Xl;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;

namespace SM2.Dialogs.Report.old
{
    public partial class AdressenListeDialog : XtraForm, IReportDialog
    {
        #region Felder

        readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        /// <summary>
        /// Built once in the constructor from the handler, the model, the input factory and the
        /// validator. The Load handler uses it again, so construction must finish before InitUI
        /// runs.
        /// </summary>
        private readonly ReportDialogDelegate<SM2.Reports.InputParams.OldBaseReportInput> _delegate;

        #endregion

        #region Konstruktoren

        internal AdressenListeDialog(ReportModel model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            simpleButtonEdit.Visible = false;
            _delegate = new ReportDialogDelegate<OldBaseReportInput>
                            (new LohnblattReportHandler(),
                             model,
                             mainForm => new OldBaseReportInput
                             {
                                 MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                                 Language = languageSelector1.GetSelected().Language
                             },
                             () =>
                             {
                                 // Clearing the error first removes a message left by an earlier
                                 // failed check. Example: with 0 employees checked, the resource
                                 // text is shown and false is returned; with 1 or more, the error
                                 // stays empty and true is returned.
                                 mitarbeiterSelectorMulti1.ErrorText = null;
                                 if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                                 {
                                     mitarbeiterSelectorMulti1.ErrorText =
                                         Resources.Allgemein_BitteAuswählen;
                                     return false;
                                 }
                                 return true;
                             });
            // Sets the stored-filter category on the storage control before Load passes that
            // control to InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.AdressListe;
        }

        #endregion

        #region Properties

        #region IReportDialog Members

        public bool IsPdfReport
        {
            get { return false; }
        }

        public IPdfControl LLPreviewControl { get; set; }

        public SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form
        {
            get { return this; }
        }

        public LanguageSelector LanguageSelector
        {
            get { return languageSelector1; }
        }

        public CheckEdit CheckEditFavorit
        {
            get { return checkEditFavorit; }
        }

        public SimpleButton SimpleButtonDrucken
        {
            get { return simpleButtonDrucken; }
        }

        public SimpleButton SimpleButtonEdit
        {
            get { return simpleButtonEdit; }
        }

        #endregion

        #endregion

        #region Methoden zum Belegen der Felder

        public void UpdateParameters(IReportParams parameters)
        {
            // A null argument gives null here and fails on the next line. Any parameter object
            // that is not an OldBaseReportInput makes the cast throw.
            var p = (OldBaseReportInput) parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            // The stored language value is turned back into a culture through
            // CultureInfoProvider.ByLanguage so that the selector can show it.
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
        }

        #endregion

        #region EventhandlerMethoden
        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Lets the designer open the form without calling InitUI or touching the employee
            // list.
            if (DesignMode)
            {
                return;
            }
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Runs only after InitUI has received the form and the storage control.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
        #endregion
    }
}
